/*
 * Wraps a native measurement dictionary whose "count" array holds one value, and exposes it with
 * its field metadata. Read creates the dictionary, loads it from a file and passes it to
 * SetInterface, which caches the array handle and marks the object initialised. The count getter
 * is guarded by CheckInit and always reads index 0. Native failures are detected after each call
 * and rethrown with the last error text.
 */
using System;
using System.Runtime.InteropServices;
using IOLink;

namespace ImageDev
{
    public class AverageObjectCountPerSliceMsr : Data.GenericObjectModel
    {
        private nint m_objCount;
        private FieldInformation m_objCountInformation;

        internal AverageObjectCountPerSliceMsr()
        {}

        /// <summary>
        /// A zero handle leaves m_init false, so later calls to count or countInformation throw.
        /// Otherwise the handle and metadata are stored before the flag is raised.
        /// </summary>
        internal void SetInterface(nint dic)
        {
            if (dic == IntPtr.Zero)
            {
                m_init = false;
                m_dic = IntPtr.Zero;
                return;
            }

            m_objCount = WrappingProxy.CVpDictionary_GetArrayByName(dic, "count");
            m_objCountInformation = new FieldInformation(m_objCount);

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

        public static AverageObjectCountPerSliceMsr Read(string pathName)
        {
            AverageObjectCountPerSliceMsr ret = new AverageObjectCountPerSliceMsr();

            nint dic = WrappingProxy.CVpDictionary_New("AverageObjectCountPerSliceMsr");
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
            // No names are passed with the frame handle, since this measurement has no time index.
            string[] allNames = new string[] {};
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, refDf.Handle, allNames);
            if (WrappingProxy.CVpError_Failed())
                throw new InvalidOperationException(Data.GetLastError());
            return df;
        }

        public FieldInformation countInformation { get { CheckInit(); return m_objCountInformation; } }

        public double count()
        {
            CheckInit();
            // The index is fixed at {0} and the value comes back as a double through the native
            // getter. An error reported afterwards becomes an ArgumentException.
            var idc = new[] { (long)0 }; double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objCount, idc, false);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return ret;
        }
    }
}
