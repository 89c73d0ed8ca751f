/*
 * Exposes a native measurement dictionary of local maxima as four parallel arrays read one element
 * at a time, and lets it be saved, loaded or converted to a data frame. Read creates a dictionary
 * under the class name, loads the file, and hands the handle to SetInterface. SetInterface caches
 * one array handle and FieldInformation per field and marks the object bound. Every accessor first
 * calls CheckInit, then reads a double at the requested index and turns a native error into
 * ArgumentException, while Write, Read and ToDataFrame use InvalidOperationException.
 */
namespace ImageDev
{
    /// <summary>
    /// Holds the local maxima found: the value and X, Y and Z position of each, read by its index.
    /// </summary>
    public class LocalMaximaMsr : Data.GenericObjectModel
    {
        public void Write(string pathName)
        {
            // m_dic is the handle stored by SetInterface; a zero result from the native writer
            // means the write failed.
            if(WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
                throw new System.InvalidOperationException(Data.GetLastError());
        }
        public static LocalMaximaMsr Read(string pathName)
        {
            var msr = new LocalMaximaMsr();
            var dic = WrappingProxy.CVpDictionary_New("LocalMaximaMsr");
            // If reading fails, the exception is thrown before SetInterface, so no unbound object
            // is returned to the caller.
            if(WrappingProxy.CVpDictionary_Read(dic, pathName) == 0)
                throw new System.InvalidOperationException(Data.GetLastError());
            msr.SetInterface(dic);
            return msr;
        }
        public IOLink.DataFrameView ToDataFrame()
        {
            var elementNames = new string[]{};
            var types = new IOLink.DataType[]{};
            // The frame starts empty, with zero rows, zero columns, and no element names or types;
            // its native pointer is what the conversion receives.
            var data = IOLink.DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[2]), elementNames, types);
            var dataCPtr = IOLink.DataFrameView.getCPtr(data);
            // No index dimension is named; the frame layout comes from the native side.
            var ds = new string[]{};
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dataCPtr.Handle, ds);
            if(WrappingProxy.CVpError_Failed())
                throw new System.InvalidOperationException(Data.GetLastError());
            return data;
        }
        internal LocalMaximaMsr() {}
        internal void SetInterface(System.IntPtr dic)
        {
            // A zero handle leaves m_init false, so every accessor and information property throws
            // until a valid dictionary is bound.
            if(dic == System.IntPtr.Zero)
            {
                m_init = false;
                m_dic = System.IntPtr.Zero;
                return;
            }
            // Handles are looked up by fixed field names, and the FieldInformation for each is
            // built right after from the same handle.
            m_objValue = WrappingProxy.CVpDictionary_GetArrayByName(dic, "value");
            m_objValueInformation = new FieldInformation(m_objValue);
            m_objPositionX = WrappingProxy.CVpDictionary_GetArrayByName(dic, "positionX");
            m_objPositionXInformation = new FieldInformation(m_objPositionX);
            m_objPositionY = WrappingProxy.CVpDictionary_GetArrayByName(dic, "positionY");
            m_objPositionYInformation = new FieldInformation(m_objPositionY);
            m_objPositionZ = WrappingProxy.CVpDictionary_GetArrayByName(dic, "positionZ");
            m_objPositionZInformation = new FieldInformation(m_objPositionZ);
            // m_init is set only after all four handles are cached, so passing CheckInit means
            // each field has been looked up.
            m_init = true;
            m_dic = dic;
        }
        internal void CheckInit()
        {
            if(!m_init)
                throw new System.Exception("Measurement not available.");
        }
        private System.IntPtr m_objValue = new System.IntPtr();
        private FieldInformation m_objValueInformation;
        public FieldInformation valueInformation { get{CheckInit(); return m_objValueInformation;} }
        public double value(int peakIndex)
        {
            CheckInit();
            // The same peakIndex selects the same maximum in the position accessors below.
            var indices = new long[1] { peakIndex };
            // The native getter returns a plain double, so failure is detected from the native
            // error state rather than from the value itself.
            var v = WrappingProxy.CVpArray_GetValueAsDouble(m_objValue, indices, false);
            if (WrappingProxy.CVpError_Failed())
                throw new System.ArgumentException(Data.GetLastError());
            return v;
        }
        private System.IntPtr m_objPositionX = new System.IntPtr();
        private FieldInformation m_objPositionXInformation;
        public FieldInformation positionXInformation { get{CheckInit(); return m_objPositionXInformation;} }
        public double positionX(int peakIndex)
        {
            CheckInit();
            var indices = new long[1] { peakIndex };
            var v = WrappingProxy.CVpArray_GetValueAsDouble(m_objPositionX, indices, false);
            if (WrappingProxy.CVpError_Failed())
                throw new System.ArgumentException(Data.GetLastError());
            return v;
        }
        private System.IntPtr m_objPositionY = new System.IntPtr();
        private FieldInformation m_objPositionYInformation;
        public FieldInformation positionYInformation { get{CheckInit(); return m_objPositionYInformation;} }
        public double positionY(int peakIndex)
        {
            CheckInit();
            var indices = new long[1] { peakIndex };
            var v = WrappingProxy.CVpArray_GetValueAsDouble(m_objPositionY, indices, false);
            if (WrappingProxy.CVpError_Failed())
                throw new System.ArgumentException(Data.GetLastError());
            return v;
        }
        private System.IntPtr m_objPositionZ = new System.IntPtr();
        private FieldInformation m_objPositionZInformation;
        public FieldInformation positionZInformation { get{CheckInit(); return m_objPositionZInformation;} }
        public double positionZ(int peakIndex)
        {
            CheckInit();
            var indices = new long[1] { peakIndex };
            var v = WrappingProxy.CVpArray_GetValueAsDouble(m_objPositionZ, indices, false);
            if (WrappingProxy.CVpError_Failed())
                throw new System.ArgumentException(Data.GetLastError());
            return v;
        }
    }
}
