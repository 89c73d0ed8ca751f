/*
 * Wraps a native dictionary holding eight double results so they can be read individually, saved
 * or loaded as a file, or exported to a DataFrameView. SetInterface binds the dictionary handle,
 * then looks up each result array by name and caches its handle with a FieldInformation describing
 * it. Every value getter and Information property calls CheckInit first, so nothing can be read
 * until a non-zero handle has been bound. Read is the public way to obtain a bound instance.
 * Native failures surface as exceptions built from Data.GetLastError().
 */
using System;

using IOLink;

namespace ImageDev {
    /// <summary>
    /// The base model supplies m_init and m_dic, which SetInterface sets and the other members
    /// consult.
    /// </summary>
    public class AxisPropagationLabel3dMsr : Data.GenericObjectModel
    {
        /// <summary>
        /// Each handle and the FieldInformation after it are built together from one named native
        /// array.
        /// </summary>
        private IntPtr m_objPoreVolume;
        private FieldInformation m_objPoreVolumeInformation;
        private IntPtr m_objConnectedPoreVolume;
        private FieldInformation m_objConnectedPoreVolumeInformation;
        private IntPtr m_objIsolatedPoreVolume;
        private FieldInformation m_objIsolatedPoreVolumeInformation;
        private IntPtr m_objConnectivity;
        private FieldInformation m_objConnectivityInformation;
        private IntPtr m_objConnectedPoreMean;
        private FieldInformation m_objConnectedPoreMeanInformation;
        private IntPtr m_objConnectedPoreStdDev;
        private FieldInformation m_objConnectedPoreStdDevInformation;
        private IntPtr m_objIsolatedPoreMean;
        private FieldInformation m_objIsolatedPoreMeanInformation;
        private IntPtr m_objIsolatedPoreStdDev;
        private FieldInformation m_objIsolatedPoreStdDevInformation;
       
        /// <summary>
        /// The constructor is internal. Outside code obtains instances through Read, which calls
        /// SetInterface before returning.
        /// </summary>
        internal AxisPropagationLabel3dMsr()
        {
        }

        /// <summary>
        /// A zero handle marks the object unavailable and clears m_dic. The cached fields keep
        /// their earlier values but stay unreachable behind CheckInit.
        /// </summary>
        internal void SetInterface(IntPtr dic)
        {
            if (dic == IntPtr.Zero) {
                m_init = false;
                m_dic = IntPtr.Zero;
                return;
            }

            // Lookups use exact key strings. Renaming a key on the native side without changing it
            // here leaves that field pair pointing at whatever the lookup returns for a missing
            // name.
            m_objPoreVolume = WrappingProxy.CVpDictionary_GetArrayByName(dic, "poreVolume");
            m_objPoreVolumeInformation = new FieldInformation(m_objPoreVolume);
            m_objConnectedPoreVolume = WrappingProxy.CVpDictionary_GetArrayByName(dic, "connectedPoreVolume");
            m_objConnectedPoreVolumeInformation = new FieldInformation(m_objConnectedPoreVolume);
            m_objIsolatedPoreVolume = WrappingProxy.CVpDictionary_GetArrayByName(dic, "isolatedPoreVolume");
            m_objIsolatedPoreVolumeInformation = new FieldInformation(m_objIsolatedPoreVolume);
            m_objConnectivity = WrappingProxy.CVpDictionary_GetArrayByName(dic, "connectivity");
            m_objConnectivityInformation = new FieldInformation(m_objConnectivity);
            // The mean and standard-deviation keys are resolved the same way as the volume keys.
            // Their getters read element 0 like all the others.
            m_objConnectedPoreMean = WrappingProxy.CVpDictionary_GetArrayByName(dic, "connectedPoreMean");
            m_objConnectedPoreMeanInformation = new FieldInformation(m_objConnectedPoreMean);
            m_objConnectedPoreStdDev = WrappingProxy.CVpDictionary_GetArrayByName(dic, "connectedPoreStdDev");
            m_objConnectedPoreStdDevInformation = new FieldInformation(m_objConnectedPoreStdDev);
            m_objIsolatedPoreMean = WrappingProxy.CVpDictionary_GetArrayByName(dic, "isolatedPoreMean");
            m_objIsolatedPoreMeanInformation = new FieldInformation(m_objIsolatedPoreMean);
            m_objIsolatedPoreStdDev = WrappingProxy.CVpDictionary_GetArrayByName(dic, "isolatedPoreStdDev");
            m_objIsolatedPoreStdDevInformation = new FieldInformation(m_objIsolatedPoreStdDev);

            // The object is marked available only after all eight lookups, so no getter can see a
            // partly filled set of fields.
            m_init = true;
            m_dic = dic;
        }

        /// <summary>
        /// Unbound access throws a plain Exception. Value read failures use ArgumentException
        /// instead.
        /// </summary>
        internal void CheckInit()
        {
            if (!m_init) {
                throw new Exception("Measurement not available.");
            }
        }
        
        /// <summary>
        /// There is no CheckInit here, so m_dic goes straight to the native writer. A return of 0
        /// raises InvalidOperationException with the native message.
        /// </summary>
        public void Write(String pathName)
        {
            if (0 == WrappingProxy.CVpDictionary_Write(m_dic, pathName))
                throw new System.InvalidOperationException(Data.GetLastError());
        }

        /// <summary>
        /// The native dictionary is created under this class's type name. SetInterface runs only if
        /// the read from pathName returns non-zero.
        /// </summary>
        public static AxisPropagationLabel3dMsr Read(String pathName)
        {
            AxisPropagationLabel3dMsr dic = new AxisPropagationLabel3dMsr();
            IntPtr hdl = WrappingProxy.CVpDictionary_New("AxisPropagationLabel3dMsr");
            if (0 == WrappingProxy.CVpDictionary_Read(hdl, pathName))
                throw new System.InvalidOperationException(Data.GetLastError());
            dic.SetInterface(hdl);
            return dic;
        }

        /// <summary>
        /// The frame is allocated empty (size 0 by 0, with no labels or types), and the native
        /// conversion fills it through its pointer.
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
            // No dimensions are skipped during conversion.
            string[] ignoredDims = { };

            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, handle.Handle, ignoredDims);
            
            // The conversion call returns nothing, so the error flag is the only success signal.
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            return ret;
        }

        public FieldInformation poreVolumeInformation
        {
            get
            {
                CheckInit();
                return m_objPoreVolumeInformation;
            }
        }
        /// <summary>
        /// A fresh long[1] is all zero, so this reads element 0 of the poreVolume array as a
        /// double.
        /// </summary>
        public double poreVolume()
        {
            CheckInit();

            long[] idx = new long[1];
            double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objPoreVolume, idx, false);
            // A native read failure becomes an ArgumentException.
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.ArgumentException(Data.GetLastError());
            }
            return ret;
        }

        public FieldInformation connectedPoreVolumeInformation
        {
            get
            {
                CheckInit();
                return m_objConnectedPoreVolumeInformation;
            }
        }
        /// <summary>
        /// Reads element 0 of the cached connectedPoreVolume array.
        /// </summary>
        public double connectedPoreVolume()
        {
            CheckInit();

            long[] idx = new long[1];
            double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objConnectedPoreVolume, idx, false);
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.ArgumentException(Data.GetLastError());
            }
            return ret;
        }

        public FieldInformation isolatedPoreVolumeInformation
        {
            get
            {
                CheckInit();
                return m_objIsolatedPoreVolumeInformation;
            }
        }
        /// <summary>
        /// Reads element 0 of the isolatedPoreVolume array.
        /// </summary>
        public double isolatedPoreVolume()
        {
            CheckInit();

            long[] idx = new long[1];
            double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objIsolatedPoreVolume, idx, false);
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.ArgumentException(Data.GetLastError());
            }
            return ret;
        }

        public FieldInformation connectivityInformation
        {
            get
            {
                CheckInit();
                return m_objConnectivityInformation;
            }
        }
        /// <summary>
        /// Reads element 0 of the connectivity array as a double.
        /// </summary>
        public double connectivity()
        {
            CheckInit();

            long[] idx = new long[1];
            double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objConnectivity, idx, false);
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.ArgumentException(Data.GetLastError());
            }
            return ret;
        }

        public FieldInformation connectedPoreMeanInformation
        {
            get
            {
                CheckInit();
                return m_objConnectedPoreMeanInformation;
            }
        }
        /// <summary>
        /// Reads element 0 of the connectedPoreMean array.
        /// </summary>
        public double connectedPoreMean()
        {
            CheckInit();

            long[] idx = new long[1];
            double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objConnectedPoreMean, idx, false);
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.ArgumentException(Data.GetLastError());
            }
            return ret;
        }

        public FieldInformation connectedPoreStdDevInformation
        {
            get
            {
                CheckInit();
                return m_objConnectedPoreStdDevInformation;
            }
        }
        /// <summary>
        /// Reads element 0 of the connectedPoreStdDev array, with the same error check as the
        /// others.
        /// </summary>
        public double connectedPoreStdDev()
        {
            CheckInit();

            long[] idx = new long[1];
            double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objConnectedPoreStdDev, idx, false);
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.ArgumentException(Data.GetLastError());
            }
            return ret;
        }

        public FieldInformation isolatedPoreMeanInformation
        {
            get
            {
                CheckInit();
                return m_objIsolatedPoreMeanInformation;
            }
        }
        /// <summary>
        /// Reads element 0 of the isolatedPoreMean array.
        /// </summary>
        public double isolatedPoreMean()
        {
            CheckInit();

            long[] idx = new long[1];
            double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objIsolatedPoreMean, idx, false);
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.ArgumentException(Data.GetLastError());
            }
            return ret;
        }

        public FieldInformation isolatedPoreStdDevInformation
        {
            get
            {
                CheckInit();
                return m_objIsolatedPoreStdDevInformation;
            }
        }
        /// <summary>
        /// This is the last getter. It reads element 0 of the isolatedPoreStdDev array.
        /// </summary>
        public double isolatedPoreStdDev()
        {
            CheckInit();

            long[] idx = new long[1];
            double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objIsolatedPoreStdDev, idx, false);
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.ArgumentException(Data.GetLastError());
            }
            return ret;
        }
    }
}
