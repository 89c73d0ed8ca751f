/*
 * Exposes two time-indexed arrays of a native measurement dictionary, "thresholdLow" and
 * "thresholdHigh", as double getters with matching FieldInformation properties. Read allocates and
 * loads the dictionary, then SetInterface resolves both array handles and sets the init flag last.
 * Getters and metadata properties refuse access through CheckInit until that has happened. After
 * each native call, the error state is checked and any failure is converted to an exception
 * carrying the last error message.
 */
using System;
using System.Runtime.InteropServices;
using IOLink;

namespace ImageDev
{
    public class AutoSegmentation3PhasesMsr : Data.GenericObjectModel
    {
        private nint m_objThresholdLow;
        private FieldInformation m_objThresholdLowInformation;

        private nint m_objThresholdHigh;
        private FieldInformation m_objThresholdHighInformation;

        internal AutoSegmentation3PhasesMsr()
        {}

        /// <summary>
        /// Both array lookups complete before m_init is set. A zero handle instead clears the flag
        /// and the stored dictionary, so later getters throw "Measurement not available."
        /// </summary>
        internal void SetInterface(nint dic)
        {
            if (dic == IntPtr.Zero)
            {
                m_init = false;
                m_dic = IntPtr.Zero;
                return;
            }

            m_objThresholdLow = WrappingProxy.CVpDictionary_GetArrayByName(dic, "thresholdLow");
            m_objThresholdLowInformation = new FieldInformation(m_objThresholdLow);

            m_objThresholdHigh = WrappingProxy.CVpDictionary_GetArrayByName(dic, "thresholdHigh");
            m_objThresholdHighInformation = new FieldInformation(m_objThresholdHigh);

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

        public static AutoSegmentation3PhasesMsr Read(string pathName)
        {
            AutoSegmentation3PhasesMsr ret = new AutoSegmentation3PhasesMsr();

            nint dic = WrappingProxy.CVpDictionary_New("AutoSegmentation3PhasesMsr");
            // A zero return signals a failed read. The exception is raised before SetInterface, so
            // no partly bound result escapes.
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
            // "time" is the only name passed with the frame handle, matching the single index both
            // threshold getters take.
            string[] allNames = { "time" };
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, refDf.Handle, allNames);
            if (WrappingProxy.CVpError_Failed())
                throw new InvalidOperationException(Data.GetLastError());
            return df;
        }

        public FieldInformation thresholdLowInformation { get { CheckInit(); return m_objThresholdLowInformation; } }

        public double thresholdLow(int time)
        {
            CheckInit();
            // Time 4 becomes the index {4}, and the low threshold stored at that position is
            // returned. Errors are detected afterwards from the native error state.
            var idc = new[] { (long)time }; double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objThresholdLow, idc, false);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return ret;
        }

        public FieldInformation thresholdHighInformation { get { CheckInit(); return m_objThresholdHighInformation; } }

        public double thresholdHigh(int time)
        {
            CheckInit();
            // Same lookup as thresholdLow but on the high array, so both values for one time share
            // the same index.
            var idc = new[] { (long)time }; double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objThresholdHigh, idc, false);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return ret;
        }
    }
}
