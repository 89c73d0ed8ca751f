/*
 * Wraps a native measurement dictionary that holds two results, an intensity integral and a volume
 * fraction, each read without an index. The class also supports reading and writing files and
 * converting to a data frame. SetInterface, called by Read, caches one array handle per field and
 * marks the object bound, and the accessors check that flag first. Native failures come back as
 * zero return codes or through CVpError_Failed and are rethrown with Data.GetLastError.
 */
namespace ImageDev
{
    public class IntensityIntegral3dMsr : Data.GenericObjectModel
    {
        public void Write(string pathName)
        {
            if(WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
                throw new System.InvalidOperationException(Data.GetLastError());
        }
        public static IntensityIntegral3dMsr Read(string pathName)
        {
            var msr = new IntensityIntegral3dMsr();
            // The dictionary is created under this class's name before the file is loaded into it.
            var dic = WrappingProxy.CVpDictionary_New("IntensityIntegral3dMsr");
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
            // No index dimension name is passed here; both fields are read without an index
            // argument.
            var ds = new string[]{};
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dataCPtr.Handle, ds);
            if(WrappingProxy.CVpError_Failed())
                throw new System.InvalidOperationException(Data.GetLastError());
            return data;
        }
        internal IntensityIntegral3dMsr() {}
        internal void SetInterface(System.IntPtr dic)
        {
            // A zero handle clears m_dic and leaves both fields unbound, so their accessors throw.
            if(dic == System.IntPtr.Zero)
            {
                m_init = false;
                m_dic = System.IntPtr.Zero;
                return;
            }
            m_objIntensityIntegral = WrappingProxy.CVpDictionary_GetArrayByName(dic, "intensityIntegral");
            m_objIntensityIntegralInformation = new FieldInformation(m_objIntensityIntegral);
            m_objVolumeFraction = WrappingProxy.CVpDictionary_GetArrayByName(dic, "volumeFraction");
            m_objVolumeFractionInformation = new FieldInformation(m_objVolumeFraction);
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
        public double intensityIntegral()
        {
            CheckInit();
            // new long[1] holds a single zero, so this always reads element [0]; there is no
            // argument to select another element.
            var indices = new long[1];
            var v = WrappingProxy.CVpArray_GetValueAsDouble(m_objIntensityIntegral, indices, false);
            // The double result cannot signal failure by itself, so the native error state is
            // checked after the call.
            if (WrappingProxy.CVpError_Failed())
                throw new System.ArgumentException(Data.GetLastError());
            return v;
        }
        private System.IntPtr m_objVolumeFraction = new System.IntPtr();
        private FieldInformation m_objVolumeFractionInformation;
        public FieldInformation volumeFractionInformation { get{CheckInit(); return m_objVolumeFractionInformation;} }
        public double volumeFraction()
        {
            CheckInit();
            // Uses the same single-element read as intensityIntegral, taking index 0 of the volume
            // fraction array.
            var indices = new long[1];
            var v = WrappingProxy.CVpArray_GetValueAsDouble(m_objVolumeFraction, indices, false);
            if (WrappingProxy.CVpError_Failed())
                throw new System.ArgumentException(Data.GetLastError());
            return v;
        }
    }
}
