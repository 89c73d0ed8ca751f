/*
 * Wraps a native dictionary of single-value results so managed code can read each value, save the
 * dictionary to a file, load it back, or flatten it into a data frame. SetInterface binds the
 * dictionary handle and caches, for each of seven named results, a native array handle and a
 * FieldInformation built from it. Every getter calls CheckInit before reading element 0 of its
 * cached array. Read creates and fills a native dictionary and then hands it to SetInterface, the
 * step that makes the getters usable. Native failures are reported through WrappingProxy's error
 * state and raised as exceptions carrying Data.GetLastError().
 */
using System;

using IOLink;

namespace ImageDev {
    /// <summary>
    /// m_init and m_dic come from the base model: SetInterface writes them, CheckInit reads m_init,
    /// and Write and ToDataFrame pass m_dic to native calls.
    /// </summary>
    public class AxisPropagationBinary3dMsr : Data.GenericObjectModel
    {
        /// <summary>
        /// Fields come in pairs: a native array handle looked up by name, and the FieldInformation
        /// built from that same handle, so after SetInterface both describe one array.
        /// </summary>
        private IntPtr m_objIsVolumePierced;
        private FieldInformation m_objIsVolumePiercedInformation;
        private IntPtr m_objVoidThickness;
        private FieldInformation m_objVoidThicknessInformation;
        private IntPtr m_objVoidThicknessInVoxel;
        private FieldInformation m_objVoidThicknessInVoxelInformation;
        private IntPtr m_objVoidToVolumeThickness;
        private FieldInformation m_objVoidToVolumeThicknessInformation;
        private IntPtr m_objShortestDistance;
        private FieldInformation m_objShortestDistanceInformation;
        private IntPtr m_objShortestDistanceInVoxel;
        private FieldInformation m_objShortestDistanceInVoxelInformation;
        private IntPtr m_objShortestDistanceToVolumeThickness;
        private FieldInformation m_objShortestDistanceToVolumeThicknessInformation;
       
        /// <summary>
        /// The constructor is internal, so outside callers get instances from Read. Internal code
        /// that constructs one must call SetInterface with a non-zero handle before any getter will
        /// work.
        /// </summary>
        internal AxisPropagationBinary3dMsr()
        {
        }

        /// <summary>
        /// A zero handle marks the measurement unavailable and clears m_dic. The cached array
        /// fields are left as they were, but CheckInit blocks access to them.
        /// </summary>
        internal void SetInterface(IntPtr dic)
        {
            if (dic == IntPtr.Zero) {
                m_init = false;
                m_dic = IntPtr.Zero;
                return;
            }

            // Each array is found by its exact string key. A result added to the native dictionary
            // needs its own field pair and lookup here before a getter can read it.
            m_objIsVolumePierced = WrappingProxy.CVpDictionary_GetArrayByName(dic, "isVolumePierced");
            m_objIsVolumePiercedInformation = new FieldInformation(m_objIsVolumePierced);
            m_objVoidThickness = WrappingProxy.CVpDictionary_GetArrayByName(dic, "voidThickness");
            m_objVoidThicknessInformation = new FieldInformation(m_objVoidThickness);
            m_objVoidThicknessInVoxel = WrappingProxy.CVpDictionary_GetArrayByName(dic, "voidThicknessInVoxel");
            m_objVoidThicknessInVoxelInformation = new FieldInformation(m_objVoidThicknessInVoxel);
            m_objVoidToVolumeThickness = WrappingProxy.CVpDictionary_GetArrayByName(dic, "voidToVolumeThickness");
            m_objVoidToVolumeThicknessInformation = new FieldInformation(m_objVoidToVolumeThickness);
            m_objShortestDistance = WrappingProxy.CVpDictionary_GetArrayByName(dic, "shortestDistance");
            m_objShortestDistanceInformation = new FieldInformation(m_objShortestDistance);
            m_objShortestDistanceInVoxel = WrappingProxy.CVpDictionary_GetArrayByName(dic, "shortestDistanceInVoxel");
            m_objShortestDistanceInVoxelInformation = new FieldInformation(m_objShortestDistanceInVoxel);
            m_objShortestDistanceToVolumeThickness = WrappingProxy.CVpDictionary_GetArrayByName(dic, "shortestDistanceToVolumeThickness");
            m_objShortestDistanceToVolumeThicknessInformation = new FieldInformation(m_objShortestDistanceToVolumeThickness);

            // m_init is set only after every lookup has run, so the object is marked available
            // once all cached fields are filled.
            m_init = true;
            m_dic = dic;
        }

        /// <summary>
        /// Every getter and Information property calls this guard first. It throws a plain
        /// Exception, which is distinct from the ArgumentException a failed native read raises.
        /// </summary>
        internal void CheckInit()
        {
            if (!m_init) {
                throw new Exception("Measurement not available.");
            }
        }
        
        /// <summary>
        /// Write does not call CheckInit, so an unbound object passes its current m_dic straight to
        /// the native writer. A return of 0 means failure and raises InvalidOperationException with
        /// the native error text.
        /// </summary>
        public void Write(String pathName)
        {
            if (0 == WrappingProxy.CVpDictionary_Write(m_dic, pathName))
                throw new System.InvalidOperationException(Data.GetLastError());
        }

        /// <summary>
        /// The wrapper is bound only when the native read returns non-zero. On failure the
        /// exception is thrown before any instance is returned.
        /// </summary>
        public static AxisPropagationBinary3dMsr Read(String pathName)
        {
            AxisPropagationBinary3dMsr dic = new AxisPropagationBinary3dMsr();
            // The dictionary type is selected by this class's name string, so it must match the
            // name the native side registers.
            IntPtr hdl = WrappingProxy.CVpDictionary_New("AxisPropagationBinary3dMsr");
            if (0 == WrappingProxy.CVpDictionary_Read(hdl, pathName))
                throw new System.InvalidOperationException(Data.GetLastError());
            dic.SetInterface(hdl);
            return dic;
        }

        /// <summary>
        /// Allocates an empty frame of size 0 by 0 with no axis labels or data types, then passes
        /// its native pointer so that the native call fills that same frame in place.
        /// </summary>
        public DataFrameView ToDataFrame()
        {
            string[] axisLabels = { };
            IOLink.DataType[] dataTypes = { };
            Vector2u64 size_none = new Vector2u64();
            size_none[0] = 0;
            size_none[1] = 0;
            DataFrameView ret = DataFrameViewFactory.Allocate(size_none, axisLabels, dataTypes);
            var handle = DataFrameView.getCPtr(ret);
            // An empty list means no dimension is skipped during conversion.
            string[] ignoredDims = { };

            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, handle.Handle, ignoredDims);
            
            // The conversion returns no status, so success is checked through the native error
            // flag immediately after the call.
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            return ret;
        }

        public FieldInformation isVolumePiercedInformation
        {
            get
            {
                CheckInit();
                return m_objIsVolumePiercedInformation;
            }
        }
        /// <summary>
        /// A new long[1] is zero-filled, so this reads the boolean at index 0 without setting a
        /// position.
        /// </summary>
        public Boolean isVolumePierced()
        {
            CheckInit();

            long[] idx = new long[1];
            Boolean ret = WrappingProxy.CVpArray_GetValueAsBoolean(m_objIsVolumePierced, idx, false);
            // A failed read raises ArgumentException, whereas Write, Read and ToDataFrame raise
            // InvalidOperationException.
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.ArgumentException(Data.GetLastError());
            }
            return ret;
        }

        public FieldInformation voidThicknessInformation
        {
            get
            {
                CheckInit();
                return m_objVoidThicknessInformation;
            }
        }
        /// <summary>
        /// Works like isVolumePierced but reads the value as a double: CheckInit, then element 0 of
        /// the cached array, then the native error check.
        /// </summary>
        public double voidThickness()
        {
            CheckInit();

            long[] idx = new long[1];
            double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objVoidThickness, idx, false);
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.ArgumentException(Data.GetLastError());
            }
            return ret;
        }

        public FieldInformation voidThicknessInVoxelInformation
        {
            get
            {
                CheckInit();
                return m_objVoidThicknessInVoxelInformation;
            }
        }
        /// <summary>
        /// Element 0 of the voidThicknessInVoxel array, read as a double.
        /// </summary>
        public double voidThicknessInVoxel()
        {
            CheckInit();

            long[] idx = new long[1];
            double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objVoidThicknessInVoxel, idx, false);
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.ArgumentException(Data.GetLastError());
            }
            return ret;
        }

        public FieldInformation voidToVolumeThicknessInformation
        {
            get
            {
                CheckInit();
                return m_objVoidToVolumeThicknessInformation;
            }
        }
        /// <summary>
        /// Element 0 of the voidToVolumeThickness array. A native failure becomes an
        /// ArgumentException.
        /// </summary>
        public double voidToVolumeThickness()
        {
            CheckInit();

            long[] idx = new long[1];
            double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objVoidToVolumeThickness, idx, false);
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.ArgumentException(Data.GetLastError());
            }
            return ret;
        }

        public FieldInformation shortestDistanceInformation
        {
            get
            {
                CheckInit();
                return m_objShortestDistanceInformation;
            }
        }
        /// <summary>
        /// Reads index 0 of the cached shortestDistance handle.
        /// </summary>
        public double shortestDistance()
        {
            CheckInit();

            long[] idx = new long[1];
            double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objShortestDistance, idx, false);
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.ArgumentException(Data.GetLastError());
            }
            return ret;
        }

        public FieldInformation shortestDistanceInVoxelInformation
        {
            get
            {
                CheckInit();
                return m_objShortestDistanceInVoxelInformation;
            }
        }
        /// <summary>
        /// Element 0 of the shortestDistanceInVoxel array. CheckInit throws first if the object is
        /// unbound.
        /// </summary>
        public double shortestDistanceInVoxel()
        {
            CheckInit();

            long[] idx = new long[1];
            double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objShortestDistanceInVoxel, idx, false);
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.ArgumentException(Data.GetLastError());
            }
            return ret;
        }

        public FieldInformation shortestDistanceToVolumeThicknessInformation
        {
            get
            {
                CheckInit();
                return m_objShortestDistanceToVolumeThicknessInformation;
            }
        }
        /// <summary>
        /// This is the last result in the dictionary. It uses the same zero-index double read as
        /// the getters above.
        /// </summary>
        public double shortestDistanceToVolumeThickness()
        {
            CheckInit();

            long[] idx = new long[1];
            double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objShortestDistanceToVolumeThickness, idx, false);
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.ArgumentException(Data.GetLastError());
            }
            return ret;
        }
    }
}
