/*
 * Wraps a native measurement dictionary that holds two per-bin arrays, intensity values and
 * counts. The values can be read by bin, saved to a file, or converted to a data frame. Read, or
 * SetInterface directly, binds the dictionary and caches one native array handle per field, and
 * each accessor checks that binding before indexing. Native failures are detected through return
 * codes or CVpError_Failed and rethrown with Data.GetLastError.
 */
namespace ImageDev
{
    public class IntensityHistogramMsr : Data.GenericObjectModel
    {
        public void Write(string pathName)
        {
            if(WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
                throw new System.InvalidOperationException(Data.GetLastError());
        }
        public static IntensityHistogramMsr Read(string pathName)
        {
            var msr = new IntensityHistogramMsr();
            var dic = WrappingProxy.CVpDictionary_New("IntensityHistogramMsr");
            // The dictionary is created under this class's name and is bound only after the file
            // read succeeds; a zero result throws before SetInterface runs, so no unbound object
            // is returned.
            if(WrappingProxy.CVpDictionary_Read(dic, pathName) == 0)
                throw new System.InvalidOperationException(Data.GetLastError());
            msr.SetInterface(dic);
            return msr;
        }
        public IOLink.DataFrameView ToDataFrame()
        {
            var elementNames = new string[]{};
            var types = new IOLink.DataType[]{};
            // Starts from an empty zero-by-zero frame with no element names or types; its native
            // handle goes to the conversion, with "bin" named as the index dimension.
            var data = IOLink.DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[2]), elementNames, types);
            var dataCPtr = IOLink.DataFrameView.getCPtr(data);
            var ds = new string[]{"bin"};
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dataCPtr.Handle, ds);
            if(WrappingProxy.CVpError_Failed())
                throw new System.InvalidOperationException(Data.GetLastError());
            return data;
        }
        internal IntensityHistogramMsr() {}
        internal void SetInterface(System.IntPtr dic)
        {
            // A zero handle leaves the object unbound, so every later accessor and information
            // property throws through CheckInit.
            if(dic == System.IntPtr.Zero)
            {
                m_init = false;
                m_dic = System.IntPtr.Zero;
                return;
            }
            m_objIntensityValue = WrappingProxy.CVpDictionary_GetArrayByName(dic, "intensityValue");
            m_objIntensityValueInformation = new FieldInformation(m_objIntensityValue);
            m_objCount = WrappingProxy.CVpDictionary_GetArrayByName(dic, "count");
            m_objCountInformation = new FieldInformation(m_objCount);
            m_init = true;
            m_dic = dic;
        }
        internal void CheckInit()
        {
            if(!m_init)
                throw new System.Exception("Measurement not available.");
        }
        private System.IntPtr m_objIntensityValue = new System.IntPtr();
        private FieldInformation m_objIntensityValueInformation;
        public FieldInformation intensityValueInformation { get{CheckInit(); return m_objIntensityValueInformation;} }
        /// <summary>
        /// The int bin is widened into a one-element long index; an error the native layer reports
        /// for it is rethrown as ArgumentException.
        /// </summary>
        public long intensityValue(int bin)
        {
            CheckInit();
            var indices = new long[] {bin};
            var v = WrappingProxy.CVpArray_GetValueAsInt(m_objIntensityValue, indices, false);
            if (WrappingProxy.CVpError_Failed())
                throw new System.ArgumentException(Data.GetLastError());
            return v;
        }
        private System.IntPtr m_objCount = new System.IntPtr();
        private FieldInformation m_objCountInformation;
        public FieldInformation countInformation { get{CheckInit(); return m_objCountInformation;} }
        /// <summary>
        /// Reads the count at the same bin index that intensityValue takes, through the unsigned
        /// native getter.
        /// </summary>
        public ulong count(int bin)
        {
            CheckInit();
            var indices = new long[] {bin};
            var v = WrappingProxy.CVpArray_GetValueAsUInt(m_objCount, indices, false);
            if (WrappingProxy.CVpError_Failed())
                throw new System.ArgumentException(Data.GetLastError());
            return v;
        }
    }
}
