/*
 * Exposes correlation results stored in a native dictionary, one value per time step: computed
 * minimum and maximum, matching position X and Y, and theoretical minimum and maximum, all read as
 * doubles. Read loads the dictionary from a file and passes it to SetInterface, which caches each
 * array handle and its FieldInformation, then marks the object bound. The properties and value
 * methods call CheckInit; the value methods read one element through the cached handle and turn
 * the native error flag into an exception. ToDataFrame converts the whole dictionary with "time"
 * as its dimension list.
 */
using IOLink;
using System;
using System.Runtime.InteropServices;

namespace ImageDev
{
    public class CorrelationMsr : Data.GenericObjectModel
    {
        /// <summary>
        /// Handle and FieldInformation pairs, one per dictionary key; both members of a pair come
        /// from the same lookup in SetInterface.
        /// </summary>
        private IntPtr m_objMinComputed;
        private FieldInformation m_objMinComputedInformation;
        private IntPtr m_objMaxComputed;
        private FieldInformation m_objMaxComputedInformation;
        private IntPtr m_objMatchingPositionX;
        private FieldInformation m_objMatchingPositionXInformation;
        private IntPtr m_objMatchingPositionY;
        private FieldInformation m_objMatchingPositionYInformation;
        private IntPtr m_objMinTheoretical;
        private FieldInformation m_objMinTheoreticalInformation;
        private IntPtr m_objMaxTheoretical;
        private FieldInformation m_objMaxTheoreticalInformation;

        internal CorrelationMsr()
        {}

        internal void SetInterface(IntPtr dic)
        {
            // A zero handle unbinds the object, and the accessors then throw "Measurement not
            // available." from CheckInit.
            if (dic == IntPtr.Zero)
            {
                m_init = false;
                m_dic = IntPtr.Zero;
                return;
            }

            // The key strings must match the native dictionary's array names; each lookup result
            // is also the source of the FieldInformation on the next line.
            m_objMinComputed = WrappingProxy.CVpDictionary_GetArrayByName(dic, "minComputed");
            m_objMinComputedInformation = new FieldInformation(m_objMinComputed);
            m_objMaxComputed = WrappingProxy.CVpDictionary_GetArrayByName(dic, "maxComputed");
            m_objMaxComputedInformation = new FieldInformation(m_objMaxComputed);
            m_objMatchingPositionX = WrappingProxy.CVpDictionary_GetArrayByName(dic, "matchingPositionX");
            m_objMatchingPositionXInformation = new FieldInformation(m_objMatchingPositionX);
            m_objMatchingPositionY = WrappingProxy.CVpDictionary_GetArrayByName(dic, "matchingPositionY");
            m_objMatchingPositionYInformation = new FieldInformation(m_objMatchingPositionY);
            m_objMinTheoretical = WrappingProxy.CVpDictionary_GetArrayByName(dic, "minTheoretical");
            m_objMinTheoreticalInformation = new FieldInformation(m_objMinTheoretical);
            m_objMaxTheoretical = WrappingProxy.CVpDictionary_GetArrayByName(dic, "maxTheoretical");
            m_objMaxTheoreticalInformation = new FieldInformation(m_objMaxTheoretical);

            // The flag is set after all six lookups, so a bound object has every handle fetched.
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
        /// No CheckInit here; m_dic goes to the native writer as it is, and a zero result raises
        /// InvalidOperationException with the native message.
        /// </summary>
        public void Write(string pathName)
        {
            if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
            {
                throw new InvalidOperationException(Data.GetLastError());
            }
        }

        public static CorrelationMsr Read(string pathName)
        {
            CorrelationMsr msr = new CorrelationMsr();
            // The dictionary is created under the name "CorrelationMsr" and then filled from
            // pathName; SetInterface runs only if that read succeeds.
            IntPtr dic = WrappingProxy.CVpDictionary_New("CorrelationMsr");
            if (WrappingProxy.CVpDictionary_Read(dic, pathName) == 0)
            {
                throw new InvalidOperationException(Data.GetLastError());
            }
            msr.SetInterface(dic);
            return msr;
        }

        public DataFrameView ToDataFrame()
        {
            // Zero rows and columns to start; the native conversion writes into this frame through
            // the handle taken below.
            ulong[] shape = new ulong[2];

            DataType[] colType = new DataType[0];

            // Create new DataFrame based on the keys and types found
            IOLink.DataFrameView frame = IOLink.DataFrameViewFactory.Allocate(new Vector2u64(shape), new string[0], colType);

            // Convert the DataFrame C# proxy to a C++ HandleRef for interop
            HandleRef frame_handle = IOLink.DataFrameView.getCPtr(frame);

            string[] terminalDimensions = new string[]
            {
                "time"
            };

            // Call the C++ function to handle the heavy lifting
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, frame_handle.Handle, terminalDimensions);

            // The conversion has no return value, so its outcome is read from the native error
            // flag.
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
        /// One-entry index: minComputed(5) reads element {5} of "minComputed" as a double.
        /// </summary>
        public double minComputed(int time)
        {
            CheckInit();
            long[] indexZYXCT = new long[]{time};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objMinComputed, indexZYXCT, false);
            // Failure is reported through the shared error flag, not the return value, so the flag
            // is checked at once and rethrown as ArgumentException.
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
        /// Reads "maxComputed" at {time}; minComputed(t) and maxComputed(t) read different arrays
        /// at the same index t.
        /// </summary>
        public double maxComputed(int time)
        {
            CheckInit();
            long[] indexZYXCT = new long[]{time};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objMaxComputed, indexZYXCT, false);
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
        /// Reads "matchingPositionX" at {time} as a double, so the position is not converted to an
        /// integer here.
        /// </summary>
        public double matchingPositionX(int time)
        {
            CheckInit();
            long[] indexZYXCT = new long[]{time};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objMatchingPositionX, indexZYXCT, false);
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
        /// Reads "matchingPositionY" at {time}; X and Y for one time step take two separate native
        /// reads.
        /// </summary>
        public double matchingPositionY(int time)
        {
            CheckInit();
            long[] indexZYXCT = new long[]{time};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objMatchingPositionY, indexZYXCT, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }

        public FieldInformation minTheoreticalInformation
        {
            get
            {
                CheckInit();
                return m_objMinTheoreticalInformation;
            }
        }
            
        /// <summary>
        /// Reads "minTheoretical" at {time}, an array separate from minComputed.
        /// </summary>
        public double minTheoretical(int time)
        {
            CheckInit();
            long[] indexZYXCT = new long[]{time};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objMinTheoretical, indexZYXCT, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }

        public FieldInformation maxTheoreticalInformation
        {
            get
            {
                CheckInit();
                return m_objMaxTheoreticalInformation;
            }
        }
            
        /// <summary>
        /// Reads "maxTheoretical" at {time}, the last of the six arrays bound in SetInterface.
        /// </summary>
        public double maxTheoretical(int time)
        {
            CheckInit();
            long[] indexZYXCT = new long[]{time};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objMaxTheoretical, indexZYXCT, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }
    }
}
