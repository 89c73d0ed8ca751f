/*
 * Wraps a native measurement dictionary that holds one array of intensity integrals indexed by
 * time, and supports reading and writing files and converting to a data frame. Read binds the
 * dictionary through SetInterface, which caches the array handle. The accessor checks that binding
 * and reports native errors as exceptions.
 */
namespace ImageDev
{
    public class IntensityIntegral2dMsr : Data.GenericObjectModel
    {
        public void Write(string pathName)
        {
            if(WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
                throw new System.InvalidOperationException(Data.GetLastError());
        }
        public static IntensityIntegral2dMsr Read(string pathName)
        {
            var msr = new IntensityIntegral2dMsr();
            var dic = WrappingProxy.CVpDictionary_New("IntensityIntegral2dMsr");
            // A zero return from the native reader means failure, so the new dictionary is bound
            // only when the file was read.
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
            // The single index dimension passed to the conversion is named "time", matching the
            // accessor's parameter.
            var ds = new string[]{"time"};
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dataCPtr.Handle, ds);
            if(WrappingProxy.CVpError_Failed())
                throw new System.InvalidOperationException(Data.GetLastError());
            return data;
        }
        internal IntensityIntegral2dMsr() {}
        internal void SetInterface(System.IntPtr dic)
        {
            // With a zero handle, m_init stays false, so intensityIntegral and its information
            // property throw.
            if(dic == System.IntPtr.Zero)
            {
                m_init = false;
                m_dic = System.IntPtr.Zero;
                return;
            }
            m_objIntensityIntegral = WrappingProxy.CVpDictionary_GetArrayByName(dic, "intensityIntegral");
            m_objIntensityIntegralInformation = new FieldInformation(m_objIntensityIntegral);
            m_init = true;
            m_dic = dic;
        }
        internal void CheckInit()
        {
            if(!m_init)
                throw new System.Exception("Measurement not available.");
        }
        private System.IntPtr m_objIntensityIntegral = new System.IntPtr();
        private FieldInformation m_objIntensityIntegralInformation;
        public FieldInformation intensityIntegralInformation { get{CheckInit(); return m_objIntensityIntegralInformation;} }
        public double intensityIntegral(int time)
        {
            CheckInit();
            var indices = new long[] {time};
            // The time argument is the only index; for example, time 3 reads element [3], and a
            // native error for that index surfaces as ArgumentException after the error check.
            var v = WrappingProxy.CVpArray_GetValueAsDouble(m_objIntensityIntegral, indices, false);
            if (WrappingProxy.CVpError_Failed())
                throw new System.ArgumentException(Data.GetLastError());
            return v;
        }
    }
}
