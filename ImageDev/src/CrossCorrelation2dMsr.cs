/*
 * Exposes cross-correlation results held in a native dictionary, one entry per slice: computed
 * minimum and maximum as doubles, and matching position X and Y as unsigned integers. Read loads
 * the dictionary and passes it to SetInterface, which caches each array handle with its
 * FieldInformation and then marks the object bound. The value methods call CheckInit, read one
 * element by slice index and turn the native error flag into an ArgumentException. ToDataFrame
 * converts the whole dictionary with "slice" as its dimension list.
 */
using IOLink;
using System;
using System.Runtime.InteropServices;

namespace ImageDev
{
    public class CrossCorrelation2dMsr : Data.GenericObjectModel
    {
        /// <summary>
        /// Four handle and FieldInformation pairs, each pair built from one dictionary lookup.
        /// </summary>
        private IntPtr m_objMinComputed;
        private FieldInformation m_objMinComputedInformation;
        private IntPtr m_objMaxComputed;
        private FieldInformation m_objMaxComputedInformation;
        private IntPtr m_objMatchingPositionX;
        private FieldInformation m_objMatchingPositionXInformation;
        private IntPtr m_objMatchingPositionY;
        private FieldInformation m_objMatchingPositionYInformation;

        internal CrossCorrelation2dMsr()
        {}

        internal void SetInterface(IntPtr dic)
        {
            // With a zero handle the object is unbound, so the accessors throw from CheckInit.
            if (dic == IntPtr.Zero)
            {
                m_init = false;
                m_dic = IntPtr.Zero;
                return;
            }

            m_objMinComputed = WrappingProxy.CVpDictionary_GetArrayByName(dic, "minComputed");
            m_objMinComputedInformation = new FieldInformation(m_objMinComputed);
            m_objMaxComputed = WrappingProxy.CVpDictionary_GetArrayByName(dic, "maxComputed");
            m_objMaxComputedInformation = new FieldInformation(m_objMaxComputed);
            m_objMatchingPositionX = WrappingProxy.CVpDictionary_GetArrayByName(dic, "matchingPositionX");
            m_objMatchingPositionXInformation = new FieldInformation(m_objMatchingPositionX);
            m_objMatchingPositionY = WrappingProxy.CVpDictionary_GetArrayByName(dic, "matchingPositionY");
            m_objMatchingPositionYInformation = new FieldInformation(m_objMatchingPositionY);

            // Set after all four lookups, so a passing CheckInit implies the handles were fetched.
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
        /// Does not call CheckInit; a zero return from the native writer becomes an
        /// InvalidOperationException.
        /// </summary>
        public void Write(string pathName)
        {
            if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
            {
                throw new InvalidOperationException(Data.GetLastError());
            }
        }

        public static CrossCorrelation2dMsr Read(string pathName)
        {
            CrossCorrelation2dMsr msr = new CrossCorrelation2dMsr();
            // Created under "CrossCorrelation2dMsr"; SetInterface is reached only when reading
            // pathName succeeds.
            IntPtr dic = WrappingProxy.CVpDictionary_New("CrossCorrelation2dMsr");
            if (WrappingProxy.CVpDictionary_Read(dic, pathName) == 0)
            {
                throw new InvalidOperationException(Data.GetLastError());
            }
            msr.SetInterface(dic);
            return msr;
        }

        public DataFrameView ToDataFrame()
        {
            // An empty two-dimensional shape and no columns; the native call fills the frame
            // through its handle.
            ulong[] shape = new ulong[2];

            DataType[] colType = new DataType[0];

            // Create new DataFrame based on the keys and types found
            IOLink.DataFrameView frame = IOLink.DataFrameViewFactory.Allocate(new Vector2u64(shape), new string[0], colType);

            // Convert the DataFrame C# proxy to a C++ HandleRef for interop
            HandleRef frame_handle = IOLink.DataFrameView.getCPtr(frame);

            // The dimension list here is "slice", matching the sliceIndex parameter of the
            // accessors, where CompareMsr, CoocurrrenceMsr and CorrelationMsr pass "time".
            string[] terminalDimensions = new string[]
            {
                "slice"
            };

            // Call the C++ function to handle the heavy lifting
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, frame_handle.Handle, terminalDimensions);

            // The conversion returns nothing, so the native error flag decides whether an
            // exception is thrown.
            if (WrappingProxy.CVpError_Failed())
            {
                throw new InvalidOperationException(Data.GetLastError());
            }
            
            return frame;
        }

        public FieldInformation minComputedInformation
        {
            get
            {
                CheckInit();
                return m_objMinComputedInformation;
            }
        }
            
        /// <summary>
        /// minComputed(2) reads element {2} of "minComputed" as a double.
        /// </summary>
        public double minComputed(int sliceIndex)
        {
            CheckInit();
            long[] index = new long[]{sliceIndex};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objMinComputed, index, false);
            // The getter reports failure only through the shared error flag, so the flag is
            // checked right away and surfaced as an ArgumentException.
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }

        public FieldInformation maxComputedInformation
        {
            get
            {
                CheckInit();
                return m_objMaxComputedInformation;
            }
        }
            
        /// <summary>
        /// Reads "maxComputed" at {sliceIndex} as a double.
        /// </summary>
        public double maxComputed(int sliceIndex)
        {
            CheckInit();
            long[] index = new long[]{sliceIndex};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objMaxComputed, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }

        public FieldInformation matchingPositionXInformation
        {
            get
            {
                CheckInit();
                return m_objMatchingPositionXInformation;
            }
        }
            
        /// <summary>
        /// Unlike CorrelationMsr, the position is read with GetValueAsUInt and returned as ulong.
        /// </summary>
        public ulong matchingPositionX(int sliceIndex)
        {
            CheckInit();
            long[] index = new long[]{sliceIndex};
            ulong valueReturn = WrappingProxy.CVpArray_GetValueAsUInt(m_objMatchingPositionX, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }

        public FieldInformation matchingPositionYInformation
        {
            get
            {
                CheckInit();
                return m_objMatchingPositionYInformation;
            }
        }
            
        /// <summary>
        /// Reads "matchingPositionY" at {sliceIndex} as ulong; X and Y for one slice take two
        /// separate native reads.
        /// </summary>
        public ulong matchingPositionY(int sliceIndex)
        {
            CheckInit();
            long[] index = new long[]{sliceIndex};
            ulong valueReturn = WrappingProxy.CVpArray_GetValueAsUInt(m_objMatchingPositionY, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }
    }
}
