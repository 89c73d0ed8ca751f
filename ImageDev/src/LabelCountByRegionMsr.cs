/*
 * Wraps a native measurement dictionary that holds two arrays indexed by region, region values and
 * label counts, and supports reading and writing files and converting to a data frame. Read
 * creates and fills the dictionary, then SetInterface caches one array handle per field and marks
 * the object bound. Each accessor checks that flag, reads one element by region index, and turns
 * native errors into exceptions.
 */
namespace ImageDev
{
    public class LabelCountByRegionMsr : Data.GenericObjectModel
    {
        public void Write(string pathName)
        {
            if(WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
                throw new System.InvalidOperationException(Data.GetLastError());
        }
        public static LabelCountByRegionMsr Read(string pathName)
        {
            var msr = new LabelCountByRegionMsr();
            var dic = WrappingProxy.CVpDictionary_New("LabelCountByRegionMsr");
            // Throws before binding when the native reader returns zero, so a failed read never
            // yields an unbound object to the caller.
            if(WrappingProxy.CVpDictionary_Read(dic, pathName) == 0)
                throw new System.InvalidOperationException(Data.GetLastError());
            msr.SetInterface(dic);
            return msr;
        }
        public IOLink.DataFrameView ToDataFrame()
        {
            var elementNames = new string[]{};
            var types = new IOLink.DataType[]{};
            var data = IOLink.DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[2]), elementNames, types);
            var dataCPtr = IOLink.DataFrameView.getCPtr(data);
            // "region" names the index dimension for the conversion, which is the same index both
            // accessors take.
            var ds = new string[]{"region"};
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dataCPtr.Handle, ds);
            if(WrappingProxy.CVpError_Failed())
                throw new System.InvalidOperationException(Data.GetLastError());
            return data;
        }
        internal LabelCountByRegionMsr() {}
        internal void SetInterface(System.IntPtr dic)
        {
            // A zero handle resets the object to unbound, after which CheckInit makes each
            // accessor throw "Measurement not available."
            if(dic == System.IntPtr.Zero)
            {
                m_init = false;
                m_dic = System.IntPtr.Zero;
                return;
            }
            m_objRegion = WrappingProxy.CVpDictionary_GetArrayByName(dic, "region");
            m_objRegionInformation = new FieldInformation(m_objRegion);
            m_objLabelCount = WrappingProxy.CVpDictionary_GetArrayByName(dic, "labelCount");
            m_objLabelCountInformation = new FieldInformation(m_objLabelCount);
            m_init = true;
            m_dic = dic;
        }
        internal void CheckInit()
        {
            if(!m_init)
                throw new System.Exception("Measurement not available.");
        }
        private System.IntPtr m_objRegion = new System.IntPtr();
        private FieldInformation m_objRegionInformation;
        public FieldInformation regionInformation { get{CheckInit(); return m_objRegionInformation;} }
        /// <summary>
        /// The parameter shares the method's name; position i is widened to a long index, and the
        /// result is the integer stored at that position in the region array.
        /// </summary>
        public long region(int region)
        {
            CheckInit();
            var indices = new long[] {region};
            var v = WrappingProxy.CVpArray_GetValueAsInt(m_objRegion, indices, false);
            if (WrappingProxy.CVpError_Failed())
                throw new System.ArgumentException(Data.GetLastError());
            return v;
        }
        private System.IntPtr m_objLabelCount = new System.IntPtr();
        private FieldInformation m_objLabelCountInformation;
        public FieldInformation labelCountInformation { get{CheckInit(); return m_objLabelCountInformation;} }
        /// <summary>
        /// Takes the same position as region; a native error for that position raises
        /// ArgumentException after the error check.
        /// </summary>
        public long labelCount(int region)
        {
            CheckInit();
            var indices = new long[] {region};
            var v = WrappingProxy.CVpArray_GetValueAsInt(m_objLabelCount, indices, false);
            if (WrappingProxy.CVpError_Failed())
                throw new System.ArgumentException(Data.GetLastError());
            return v;
        }
    }
}
