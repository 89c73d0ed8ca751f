/*
 * Wraps a native measurement dictionary containing one time-indexed "threshold" array and exposes
 * its values and metadata. Read builds the dictionary from a file and binds it through
 * SetInterface, which caches the array handle and marks the object ready. CheckInit guards the
 * getter and the metadata property. Write and ToDataFrame act on the stored dictionary handle.
 * Failures from the native layer become exceptions carrying the last error text.
 */
using System;
using System.Runtime.InteropServices;
using IOLink;

namespace ImageDev
{
    public class AutoThresholdingMsr : Data.GenericObjectModel
    {
        private nint m_objThreshold;
        private FieldInformation m_objThresholdInformation;

        internal AutoThresholdingMsr()
        {}

        /// <summary>
        /// A null dictionary resets the object to uninitialised. Otherwise m_init becomes true only
        /// after the array handle and FieldInformation are assigned.
        /// </summary>
        internal void SetInterface(nint dic)
        {
            if (dic == IntPtr.Zero)
            {
                m_init = false;
                m_dic = IntPtr.Zero;
                return;
            }

            m_objThreshold = WrappingProxy.CVpDictionary_GetArrayByName(dic, "threshold");
            m_objThresholdInformation = new FieldInformation(m_objThreshold);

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

        public static AutoThresholdingMsr Read(string pathName)
        {
            AutoThresholdingMsr ret = new AutoThresholdingMsr();

            nint dic = WrappingProxy.CVpDictionary_New("AutoThresholdingMsr");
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
            // The one name "time" passed here matches the single index the threshold getter takes.
            string[] allNames = { "time" };
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, refDf.Handle, allNames);
            if (WrappingProxy.CVpError_Failed())
                throw new InvalidOperationException(Data.GetLastError());
            return df;
        }

        public FieldInformation thresholdInformation { get { CheckInit(); return m_objThresholdInformation; } }

        public double threshold(int time)
        {
            CheckInit();
            // The int time is widened to a long inside a one-element index, so time 7 gives {7}.
            // Failure is read from the native error state rather than from the returned double.
            var idc = new[] { (long)time }; double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objThreshold, idc, false);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return ret;
        }
    }
}
