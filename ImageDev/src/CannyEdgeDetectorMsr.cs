/*
 * Wraps a native dictionary with two per-slice double results so they can be read by slice index,
 * saved or loaded, or converted into a DataFrameView. SetInterface caches a handle and a
 * FieldInformation for each result array. The getters call CheckInit and then read the element at
 * the given slice index. When exporting, ToDataFrame tells the native conversion to ignore the
 * "slice" dimension. Native failures become exceptions built from Data.GetLastError().
 */
using System;

using IOLink;

namespace ImageDev {
    public class CannyEdgeDetectorMsr : Data.GenericObjectModel
    {
        private IntPtr m_objThresholdLow;
        private FieldInformation m_objThresholdLowInformation;
        private IntPtr m_objThresholdHigh;
        private FieldInformation m_objThresholdHighInformation;
       
        /// <summary>
        /// The constructor is internal, so instances come from Read or from internal code followed
        /// by SetInterface.
        /// </summary>
        internal CannyEdgeDetectorMsr()
        {
        }

        /// <summary>
        /// A zero handle marks the object unavailable. Otherwise both threshold arrays are looked
        /// up by key before m_init is set.
        /// </summary>
        internal void SetInterface(IntPtr dic)
        {
            if (dic == IntPtr.Zero) {
                m_init = false;
                m_dic = IntPtr.Zero;
                return;
            }

            m_objThresholdLow = WrappingProxy.CVpDictionary_GetArrayByName(dic, "thresholdLow");
            m_objThresholdLowInformation = new FieldInformation(m_objThresholdLow);
            m_objThresholdHigh = WrappingProxy.CVpDictionary_GetArrayByName(dic, "thresholdHigh");
            m_objThresholdHighInformation = new FieldInformation(m_objThresholdHigh);

            m_init = true;
            m_dic = dic;
        }

        /// <summary>
        /// Guard for every getter. It throws a plain Exception when the object is unbound.
        /// </summary>
        internal void CheckInit()
        {
            if (!m_init) {
                throw new Exception("Measurement not available.");
            }
        }
        
        /// <summary>
        /// Write does not call CheckInit. A native return of 0 raises InvalidOperationException.
        /// </summary>
        public void Write(String pathName)
        {
            if (0 == WrappingProxy.CVpDictionary_Write(m_dic, pathName))
                throw new System.InvalidOperationException(Data.GetLastError());
        }

        /// <summary>
        /// The dictionary is bound only after the native read from pathName returns non-zero.
        /// </summary>
        public static CannyEdgeDetectorMsr Read(String pathName)
        {
            CannyEdgeDetectorMsr dic = new CannyEdgeDetectorMsr();
            IntPtr hdl = WrappingProxy.CVpDictionary_New("CannyEdgeDetectorMsr");
            if (0 == WrappingProxy.CVpDictionary_Read(hdl, pathName))
                throw new System.InvalidOperationException(Data.GetLastError());
            dic.SetInterface(hdl);
            return dic;
        }

        public DataFrameView ToDataFrame()
        {
            string[] axisLabels = { };
            IOLink.DataType[] dataTypes = { };
            Vector2u64 size_none = new Vector2u64();
            size_none[0] = 0;
            size_none[1] = 0;
            DataFrameView ret = DataFrameViewFactory.Allocate(size_none, axisLabels, dataTypes);
            var handle = DataFrameView.getCPtr(ret);
            // The "slice" name is passed as a dimension for the native conversion to ignore. The
            // other measurements pass an empty list.
            string[] ignoredDims = new string[] { "slice" };

            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, handle.Handle, ignoredDims);
            
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            return ret;
        }

        public FieldInformation thresholdLowInformation
        {
            get
            {
                CheckInit();
                return m_objThresholdLowInformation;
            }
        }
        /// <summary>
        /// Reads the value at position sliceIndex. For example, thresholdLow(2) sets idx to {2} and
        /// reads element 2 as a double. An index the native read rejects raises ArgumentException.
        /// </summary>
        public double thresholdLow(int sliceIndex)
        {
            CheckInit();

            long[] idx = new long[1];
            idx[0] = sliceIndex;
            double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objThresholdLow, idx, false);
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.ArgumentException(Data.GetLastError());
            }
            return ret;
        }

        public FieldInformation thresholdHighInformation
        {
            get
            {
                CheckInit();
                return m_objThresholdHighInformation;
            }
        }
        /// <summary>
        /// Uses the same per-slice read as thresholdLow, applied to the thresholdHigh array.
        /// </summary>
        public double thresholdHigh(int sliceIndex)
        {
            CheckInit();

            long[] idx = new long[1];
            idx[0] = sliceIndex;
            double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objThresholdHigh, idx, false);
            if (WrappingProxy.CVpError_Failed()) {
                throw new System.ArgumentException(Data.GetLastError());
            }
            return ret;
        }
    }
}
