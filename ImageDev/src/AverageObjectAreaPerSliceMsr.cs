/*
 * Binds a native measurement dictionary holding two single-value arrays, "pixelCount" and "area",
 * and exposes each through a parameterless getter with matching metadata. Read allocates and loads
 * the dictionary, then SetInterface resolves both handles before setting the init flag. Both
 * getters read index 0, since there is no time axis. ToDataFrame passes an empty names list. Each
 * native call is followed by an error check that rethrows the last error message.
 */
using System;
using System.Runtime.InteropServices;
using IOLink;

namespace ImageDev
{
    public class AverageObjectAreaPerSliceMsr : Data.GenericObjectModel
    {
        private nint m_objPixelCount;
        private FieldInformation m_objPixelCountInformation;

        private nint m_objArea;
        private FieldInformation m_objAreaInformation;

        internal AverageObjectAreaPerSliceMsr()
        {}

        /// <summary>
        /// Both arrays are looked up before m_init is set to true. A zero handle instead clears the
        /// flag and m_dic, so guarded members throw.
        /// </summary>
        internal void SetInterface(nint dic)
        {
            if (dic == IntPtr.Zero)
            {
                m_init = false;
                m_dic = IntPtr.Zero;
                return;
            }

            m_objPixelCount = WrappingProxy.CVpDictionary_GetArrayByName(dic, "pixelCount");
            m_objPixelCountInformation = new FieldInformation(m_objPixelCount);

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

        public static AverageObjectAreaPerSliceMsr Read(string pathName)
        {
            AverageObjectAreaPerSliceMsr ret = new AverageObjectAreaPerSliceMsr();

            nint dic = WrappingProxy.CVpDictionary_New("AverageObjectAreaPerSliceMsr");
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
            // The names list is empty, consistent with getters that take no time index.
            string[] allNames = new string[] {};
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, refDf.Handle, allNames);
            if (WrappingProxy.CVpError_Failed())
                throw new InvalidOperationException(Data.GetLastError());
            return df;
        }

        public FieldInformation pixelCountInformation { get { CheckInit(); return m_objPixelCountInformation; } }

        public double pixelCount()
        {
            CheckInit();
            // pixelCount is read through the double getter at fixed index {0}, so the result is a
            // double, not an integer count.
            var idc = new[] { (long)0 }; double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objPixelCount, idc, false);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return ret;
        }

        public FieldInformation areaInformation { get { CheckInit(); return m_objAreaInformation; } }

        public double area()
        {
            CheckInit();
            // area also reads index {0}, returning the single stored value on every call.
            var idc = new[] { (long)0 }; double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objArea, idc, false);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return ret;
        }
    }
}
