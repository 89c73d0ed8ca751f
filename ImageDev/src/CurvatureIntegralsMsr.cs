/*
 * Exposes two curvature values, mean and total, stored in a native dictionary as single readings
 * with no index parameter. Read loads the dictionary and passes it to SetInterface, which caches
 * both array handles and their FieldInformation before marking the object bound. The value methods
 * call CheckInit and read element zero of their array. ToDataFrame converts the whole dictionary
 * with an empty dimension list.
 */
using IOLink;
using System;
using System.Runtime.InteropServices;

namespace ImageDev
{
    public class CurvatureIntegralsMsr : Data.GenericObjectModel
    {
        private IntPtr m_objMeanCurvature;
        private FieldInformation m_objMeanCurvatureInformation;
        private IntPtr m_objTotalCurvature;
        private FieldInformation m_objTotalCurvatureInformation;

        internal CurvatureIntegralsMsr()
        {}

        internal void SetInterface(IntPtr dic)
        {
            // A zero handle unbinds the object, so all four public readers throw from CheckInit.
            if (dic == IntPtr.Zero)
            {
                m_init = false;
                m_dic = IntPtr.Zero;
                return;
            }

            m_objMeanCurvature = WrappingProxy.CVpDictionary_GetArrayByName(dic, "meanCurvature");
            m_objMeanCurvatureInformation = new FieldInformation(m_objMeanCurvature);
            m_objTotalCurvature = WrappingProxy.CVpDictionary_GetArrayByName(dic, "totalCurvature");
            m_objTotalCurvatureInformation = new FieldInformation(m_objTotalCurvature);

            // Set after both lookups, so a bound object has both handles.
            m_init = true;
            m_dic = dic;
        }

        internal void CheckInit()
        {
            if (!m_init)
            {
                throw new Exception("Measurement not available.");
            }
        }

        /// <summary>
        /// Write skips CheckInit and treats a zero native result as failure.
        /// </summary>
        public void Write(string pathName)
        {
            if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
            {
                throw new InvalidOperationException(Data.GetLastError());
            }
        }

        public static CurvatureIntegralsMsr Read(string pathName)
        {
            CurvatureIntegralsMsr msr = new CurvatureIntegralsMsr();
            IntPtr dic = WrappingProxy.CVpDictionary_New("CurvatureIntegralsMsr");
            // SetInterface runs only when the read into the new "CurvatureIntegralsMsr" dictionary
            // succeeds.
            if (WrappingProxy.CVpDictionary_Read(dic, pathName) == 0)
            {
                throw new InvalidOperationException(Data.GetLastError());
            }
            msr.SetInterface(dic);
            return msr;
        }

        public DataFrameView ToDataFrame()
        {
            ulong[] shape = new ulong[2];

            DataType[] colType = new DataType[0];

            // Create new DataFrame based on the keys and types found
            IOLink.DataFrameView frame = IOLink.DataFrameViewFactory.Allocate(new Vector2u64(shape), new string[0], colType);

            // Convert the DataFrame C# proxy to a C++ HandleRef for interop
            HandleRef frame_handle = IOLink.DataFrameView.getCPtr(frame);

            // No dimension names are passed, unlike the per-time and per-slice classes; the values
            // here take no index.
            string[] terminalDimensions = new string[]
            {
            };

            // Call the C++ function to handle the heavy lifting
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, frame_handle.Handle, terminalDimensions);

            // The conversion returns nothing, so the error flag decides whether to throw.
            if (WrappingProxy.CVpError_Failed())
            {
                throw new InvalidOperationException(Data.GetLastError());
            }
            
            return frame;
        }

        public FieldInformation meanCurvatureInformation
        {
            get
            {
                CheckInit();
                return m_objMeanCurvatureInformation;
            }
        }

        public FieldInformation totalCurvatureInformation
        {
            get
            {
                CheckInit();
                return m_objTotalCurvatureInformation;
            }
        }
            
        public double meanCurvature()
        {
            CheckInit();
            // new long[1] holds {0}, so this reads the first element of "meanCurvature".
            long[] index = new long[1];
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objMeanCurvature, index, false);
            // A native failure is signalled by the shared flag and becomes an ArgumentException
            // even though the caller passed no argument.
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }
        public double totalCurvature()
        {
            CheckInit();
            // The same {0} index, this time read from the "totalCurvature" array.
            long[] index = new long[1];
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objTotalCurvature, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }
    }
}
