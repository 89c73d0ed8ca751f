/*
 * Wraps a native dictionary of nine single-value results (one boolean and eight doubles) so they
 * can be read one at a time, written to or read from a file, or converted into a DataFrameView.
 * SetInterface looks up each result array by name and caches both its handle and a
 * FieldInformation. Each getter first calls CheckInit and then reads element 0 of its cached
 * array. Read builds a native dictionary of this type, fills it from disk and binds it. Write and
 * ToDataFrame use the bound handle directly. Native status codes and the WrappingProxy error flag
 * become exceptions carrying Data.GetLastError().
 */
using System;

using IOLink;

namespace ImageDev {
    /// <summary>
    /// m_init and m_dic are inherited from the base model and hold the binding that SetInterface
    /// establishes.
    /// </summary>
    public class AxisPropagationDistance3dMsr : Data.GenericObjectModel
    {
        /// <summary>
        /// Each IntPtr and the FieldInformation that follows it are filled together in SetInterface
        /// from the same named array.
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
        /// The two maximumDistance pairs extend the result set beyond the seven pairs that come
        /// before them.
        /// </summary>
        private IntPtr m_objMaximumDistance;
        private FieldInformation m_objMaximumDistanceInformation;
        private IntPtr m_objMaximumDistanceInVoxel;
        private FieldInformation m_objMaximumDistanceInVoxelInformation;
       
        /// <summary>
        /// The constructor is internal, so instances come from Read or from internal code that must
        /// call SetInterface next.
        /// </summary>
        internal AxisPropagationDistance3dMsr()
        {
        }

        /// <summary>
        /// A zero handle clears m_dic and turns every getter into a "Measurement not available."
        /// exception. The cached array fields are not reset.
        /// </summary>
        internal void SetInterface(IntPtr dic)
        {
            if (dic == IntPtr.Zero) {
                m_init = false;
                m_dic = IntPtr.Zero;
                return;
            }

            // Array keys are exact strings, and each must match a name in the native dictionary
            // for its field pair to refer to real data.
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
            // These keys are looked up the same way as the others and are read later by
            // maximumDistance and maximumDistanceInVoxel.
            m_objMaximumDistance = WrappingProxy.CVpDictionary_GetArrayByName(dic, "maximumDistance");
            m_objMaximumDistanceInformation = new FieldInformation(m_objMaximumDistance);
            m_objMaximumDistanceInVoxel = WrappingProxy.CVpDictionary_GetArrayByName(dic, "maximumDistanceInVoxel");
            m_objMaximumDistanceInVoxelInformation = new FieldInformation(m_objMaximumDistanceInVoxel);

            // Availability is set only after all nine lookups, so every cached field is filled
            // before any getter can pass CheckInit.
            m_init = true;
            m_dic = dic;
        }

        /// <summary>
        /// Throws a plain Exception when the object is unbound. This is separate from the
        /// ArgumentException raised by failed value reads.
        /// </summary>
        internal void CheckInit()
        {
            if (!m_init) {
                throw new Exception("Measurement not available.");
            }
        }
        
        /// <summary>
        /// Skips CheckInit and hands m_dic directly to the native writer. A return of 0 is treated
        /// as failure and raised as InvalidOperationException.
        /// </summary>
        public void Write(String pathName)
        {
            if (0 == WrappingProxy.CVpDictionary_Write(m_dic, pathName))
                throw new System.InvalidOperationException(Data.GetLastError());
        }

        /// <summary>
        /// Creates the native dictionary under this class's type name and fills it from pathName.
        /// SetInterface runs only if the read returns non-zero.
        /// </summary>
        public static AxisPropagationDistance3dMsr Read(String pathName)
        {
            AxisPropagationDistance3dMsr dic = new AxisPropagationDistance3dMsr();
            IntPtr hdl = WrappingProxy.CVpDictionary_New("AxisPropagationDistance3dMsr");
            if (0 == WrappingProxy.CVpDictionary_Read(hdl, pathName))
                throw new System.InvalidOperationException(Data.GetLastError());
            dic.SetInterface(hdl);
            return dic;
        }

        /// <summary>
        /// The frame starts empty (size 0 by 0, with no labels or types). The native conversion
        /// fills it through the pointer taken from it.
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
            // No dimension is excluded. Other measurements can list dimension names here to skip
            // them.
            string[] ignoredDims = { };

            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, handle.Handle, ignoredDims);
            
            // The conversion reports errors only through the global flag, which is checked right
            // after the call.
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
        /// The one-element index is zero-filled by default, so this reads the boolean at position
        /// 0.
        /// </summary>
        public Boolean isVolumePierced()
        {
            CheckInit();

            long[] idx = new long[1];
            Boolean ret = WrappingProxy.CVpArray_GetValueAsBoolean(m_objIsVolumePierced, idx, false);
            // A native read failure is raised as ArgumentException with the native error text.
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
        /// The same read pattern as the boolean getter, using the double accessor on element 0.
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
        /// Element 0 of the voidThicknessInVoxel array.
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
        /// Element 0 of the voidToVolumeThickness array, checked for native failure afterward.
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
        /// Element 0 of the shortestDistanceInVoxel array, guarded by CheckInit.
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
        /// Element 0 of the shortestDistanceToVolumeThickness array.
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

        /// <summary>
        /// Like the other Information properties, this returns the FieldInformation cached at
        /// binding time rather than querying the dictionary again.
        /// </summary>
        public FieldInformation maximumDistanceInformation
        {
            get
            {
                CheckInit();
                return m_objMaximumDistanceInformation;
            }
        }
        /// <summary>
        /// Reads element 0 of the maximumDistance array as a double. If the native call sets its
        /// error flag, ArgumentException is raised.
        /// </summary>
        public double maximumDistance()
        {
            CheckInit();

            long[] idx = new long[1];
            double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objMaximumDistance, idx, false);
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.ArgumentException(Data.GetLastError());
            }
            return ret;
        }

        public FieldInformation maximumDistanceInVoxelInformation
        {
            get
            {
                CheckInit();
                return m_objMaximumDistanceInVoxelInformation;
            }
        }
        /// <summary>
        /// This is the final getter. It uses the same zero-index double read on the
        /// maximumDistanceInVoxel array.
        /// </summary>
        public double maximumDistanceInVoxel()
        {
            CheckInit();

            long[] idx = new long[1];
            double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objMaximumDistanceInVoxel, idx, false);
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.ArgumentException(Data.GetLastError());
            }
            return ret;
        }
    }
}
