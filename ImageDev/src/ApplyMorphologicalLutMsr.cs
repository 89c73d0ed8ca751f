/*
 * Exposes the time-indexed "modifiedPixelCount" array of a native measurement dictionary as
 * unsigned 64-bit values, along with its field metadata. A dictionary loaded by Read is bound
 * through SetInterface, which caches the array handle and marks the object ready. Accessors
 * guarded by CheckInit throw until then. Write and ToDataFrame hand the stored dictionary handle
 * to the native layer. Each native call is followed by an error check that converts failure into
 * an exception with the last error message.
 */
using System;
using System.Runtime.InteropServices;
using IOLink;

namespace ImageDev
{
    public class ApplyMorphologicalLutMsr : Data.GenericObjectModel
    {
        private nint m_objModifiedPixelCount;
        private FieldInformation m_objModifiedPixelCountInformation;

        internal ApplyMorphologicalLutMsr()
        {}

        /// <summary>
        /// On a null handle the object is reset to uninitialised instead of throwing. Otherwise the
        /// array lookup and its metadata wrapper complete before m_init and m_dic are set.
        /// </summary>
        internal void SetInterface(nint dic)
        {
            if (dic == IntPtr.Zero)
            {
                m_init = false;
                m_dic = IntPtr.Zero;
                return;
            }

            m_objModifiedPixelCount = WrappingProxy.CVpDictionary_GetArrayByName(dic, "modifiedPixelCount");
            m_objModifiedPixelCountInformation = new FieldInformation(m_objModifiedPixelCount);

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

        public static ApplyMorphologicalLutMsr Read(string pathName)
        {
            ApplyMorphologicalLutMsr ret = new ApplyMorphologicalLutMsr();

            nint dic = WrappingProxy.CVpDictionary_New("ApplyMorphologicalLutMsr");
            if (WrappingProxy.CVpDictionary_Read(dic, pathName) == 0)
                throw new InvalidOperationException(Data.GetLastError());

            ret.SetInterface(dic);
            return ret;
        }

        public DataFrameView ToDataFrame()
        {
            string[] columnNames = new string[] {};
            DataType[] columnTypes = new DataType[] {};
            // The frame starts with zero rows, zero columns and no column names or types; the
            // native conversion fills it from the dictionary.
            DataFrameView df = DataFrameViewFactory.Allocate(new Vector2u64(new ulong[] { 0, 0 }), columnNames, columnTypes);
            HandleRef refDf = DataFrameView.getCPtr(df);
            string[] allNames = { "time" };
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, refDf.Handle, allNames);
            if (WrappingProxy.CVpError_Failed())
                throw new InvalidOperationException(Data.GetLastError());
            return df;
        }

        public FieldInformation modifiedPixelCountInformation { get { CheckInit(); return m_objModifiedPixelCountInformation; } }

        public UInt64 modifiedPixelCount(int time)
        {
            CheckInit();
            // Values are fetched through the unsigned getter rather than the double one, so counts
            // keep their integer form. A time of 5 becomes the index {5}, and an error raised by
            // the native side surfaces as an ArgumentException.
            var idc = new[] { (long)time }; UInt64 ret = WrappingProxy.CVpArray_GetValueAsUInt(m_objModifiedPixelCount, idc, false);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return ret;
        }
    }
}
