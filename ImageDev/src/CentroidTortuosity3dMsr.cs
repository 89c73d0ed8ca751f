/*
 * Wraps a native dictionary holding a single double result, with file read and write and
 * DataFrameView export. SetInterface caches the result's array handle and FieldInformation. The
 * getter calls CheckInit and then reads element 0. Read fills a new native dictionary from disk
 * and binds it. Native failures raise exceptions carrying Data.GetLastError().
 */
using System;

using IOLink;

namespace ImageDev {
    public class CentroidTortuosity3dMsr : Data.GenericObjectModel
    {
        private IntPtr m_objTortuosityFactor;
        private FieldInformation m_objTortuosityFactorInformation;
       
        /// <summary>
        /// The constructor is internal, so callers obtain instances through Read.
        /// </summary>
        internal CentroidTortuosity3dMsr()
        {
        }

        /// <summary>
        /// A zero handle marks the object unavailable. Otherwise the tortuosityFactor array is
        /// cached before m_init is set.
        /// </summary>
        internal void SetInterface(IntPtr dic)
        {
            if (dic == IntPtr.Zero) {
                m_init = false;
                m_dic = IntPtr.Zero;
                return;
            }

            m_objTortuosityFactor = WrappingProxy.CVpDictionary_GetArrayByName(dic, "tortuosityFactor");
            m_objTortuosityFactorInformation = new FieldInformation(m_objTortuosityFactor);

            m_init = true;
            m_dic = dic;
        }

        internal void CheckInit()
        {
            if (!m_init) {
                throw new Exception("Measurement not available.");
            }
        }
        
        /// <summary>
        /// Write skips CheckInit. A native return of 0 becomes InvalidOperationException.
        /// </summary>
        public void Write(String pathName)
        {
            if (0 == WrappingProxy.CVpDictionary_Write(m_dic, pathName))
                throw new System.InvalidOperationException(Data.GetLastError());
        }

        /// <summary>
        /// SetInterface runs only when the native read returns non-zero.
        /// </summary>
        public static CentroidTortuosity3dMsr Read(String pathName)
        {
            CentroidTortuosity3dMsr dic = new CentroidTortuosity3dMsr();
            IntPtr hdl = WrappingProxy.CVpDictionary_New("CentroidTortuosity3dMsr");
            if (0 == WrappingProxy.CVpDictionary_Read(hdl, pathName))
                throw new System.InvalidOperationException(Data.GetLastError());
            dic.SetInterface(hdl);
            return dic;
        }

        /// <summary>
        /// Fills an initially empty frame in place, with no dimension ignored, and checks the error
        /// flag afterward.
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
            string[] ignoredDims = { };

            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, handle.Handle, ignoredDims);
            
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            return ret;
        }

        public FieldInformation tortuosityFactorInformation
        {
            get
            {
                CheckInit();
                return m_objTortuosityFactorInformation;
            }
        }
        /// <summary>
        /// The zero-filled one-element index reads element 0. A native failure raises
        /// ArgumentException.
        /// </summary>
        public double tortuosityFactor()
        {
            CheckInit();

            long[] idx = new long[1];
            double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objTortuosityFactor, idx, false);
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.ArgumentException(Data.GetLastError());
            }
            return ret;
        }
    }
}
