/*
 * Wraps a native measurement dictionary whose "area" array holds a single value with no time axis.
 * Read creates and loads the dictionary, then SetInterface resolves the array handle and marks the
 * object ready. The area getter always reads index 0. ToDataFrame passes an empty names list to
 * the conversion. Native failures are detected after each call and rethrown with the last error
 * text.
 */
using System;
using System.Runtime.InteropServices;
using IOLink;

namespace ImageDev
{
    public class Area3dMsr : Data.GenericObjectModel
    {
        private nint m_objArea;
        private FieldInformation m_objAreaInformation;

        internal Area3dMsr()
        {}

        /// <summary>
        /// A null handle leaves the object uninitialised, so area and areaInformation throw through
        /// CheckInit.
        /// </summary>
        internal void SetInterface(nint dic)
        {
            if (dic == IntPtr.Zero)
            {
                m_init = false;
                m_dic = IntPtr.Zero;
                return;
            }

            m_objArea = WrappingProxy.CVpDictionary_GetArrayByName(dic, "area");
            m_objAreaInformation = new FieldInformation(m_objArea);

            m_init = true;
            m_dic = dic;
        }

        internal void CheckInit()
        {
            if (!m_init)
                throw new Exception("Measurement not available.");
        }

        public void Write(string pathName)
        {
            if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
                throw new InvalidOperationException(Data.GetLastError());
        }

        public static Area3dMsr Read(string pathName)
        {
            Area3dMsr ret = new Area3dMsr();

            nint dic = WrappingProxy.CVpDictionary_New("Area3dMsr");
            if (WrappingProxy.CVpDictionary_Read(dic, pathName) == 0)
                throw new InvalidOperationException(Data.GetLastError());

            ret.SetInterface(dic);
            return ret;
        }

        public DataFrameView ToDataFrame()
        {
            string[] columnNames = new string[] {};
            DataType[] columnTypes = new DataType[] {};
            DataFrameView df = DataFrameViewFactory.Allocate(new Vector2u64(new ulong[] { 0, 0 }), columnNames, columnTypes);
            HandleRef refDf = DataFrameView.getCPtr(df);
            // The names list is empty here, because this measurement's getter takes no time index,
            // unlike the time-indexed wrappers.
            string[] allNames = new string[] {};
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, refDf.Handle, allNames);
            if (WrappingProxy.CVpError_Failed())
                throw new InvalidOperationException(Data.GetLastError());
            return df;
        }

        public FieldInformation areaInformation { get { CheckInit(); return m_objAreaInformation; } }

        public double area()
        {
            CheckInit();
            // The index is fixed at {0}, so each call returns the same single stored value. Any
            // native error becomes an ArgumentException.
            var idc = new[] { (long)0 }; double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objArea, idc, false);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return ret;
        }
    }
}
