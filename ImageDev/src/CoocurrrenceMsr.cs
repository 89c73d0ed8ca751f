/*
 * Exposes texture measurements stored in a native dictionary, one value per time step: a pixel
 * count read as an unsigned integer and thirteen metrics read as doubles. Read loads the
 * dictionary from a file and passes it to SetInterface, which looks up each named array once and
 * caches its handle and FieldInformation before setting m_init and m_dic. Every property and value
 * method calls CheckInit, then reads through the cached handle, using the time index for values,
 * and checks the native error flag. ToDataFrame converts the whole dictionary, passing "time" as
 * its dimension list.
 */
using IOLink;
using System;
using System.Runtime.InteropServices;

namespace ImageDev
{
    public class CoocurrrenceMsr : Data.GenericObjectModel
    {
        /// <summary>
        /// Each measurement is a pair of fields: the raw native array handle used for element reads
        /// and the FieldInformation built from that same handle in SetInterface.
        /// </summary>
        private IntPtr m_objPixelCount;
        private FieldInformation m_objPixelCountInformation;
        private IntPtr m_objASM;
        private FieldInformation m_objASMInformation;
        private IntPtr m_objContrast;
        private FieldInformation m_objContrastInformation;
        private IntPtr m_objCorrelation;
        private FieldInformation m_objCorrelationInformation;
        private IntPtr m_objSSV;
        private FieldInformation m_objSSVInformation;
        private IntPtr m_objIDM;
        private FieldInformation m_objIDMInformation;
        private IntPtr m_objSumAverage;
        private FieldInformation m_objSumAverageInformation;
        private IntPtr m_objSumVariance;
        private FieldInformation m_objSumVarianceInformation;
        private IntPtr m_objSumEntropy;
        private FieldInformation m_objSumEntropyInformation;
        private IntPtr m_objEntropy;
        private FieldInformation m_objEntropyInformation;
        private IntPtr m_objDifferenceVariance;
        private FieldInformation m_objDifferenceVarianceInformation;
        private IntPtr m_objDifferenceEntropy;
        private FieldInformation m_objDifferenceEntropyInformation;
        private IntPtr m_objCorrelationInfo1;
        private FieldInformation m_objCorrelationInfo1Information;
        private IntPtr m_objCorrelationInfo2;
        private FieldInformation m_objCorrelationInfo2Information;

        internal CoocurrrenceMsr()
        {}

        /// <summary>
        /// Binds this wrapper to a native dictionary; it has to run before any accessor, and Read
        /// is the path shown here that calls it.
        /// </summary>
        internal void SetInterface(IntPtr dic)
        {
            // With a zero handle the object is marked unbound and the cached array fields are not
            // touched; CheckInit is what stops the accessors from reading them.
            if (dic == IntPtr.Zero)
            {
                m_init = false;
                m_dic = IntPtr.Zero;
                return;
            }

            // Lookups use the exact key strings of the native dictionary, such as "ASM" and
            // "correlationInfo1"; changing a key here changes which array the matching accessor
            // reads.
            m_objPixelCount = WrappingProxy.CVpDictionary_GetArrayByName(dic, "pixelCount");
            m_objPixelCountInformation = new FieldInformation(m_objPixelCount);
            m_objASM = WrappingProxy.CVpDictionary_GetArrayByName(dic, "ASM");
            m_objASMInformation = new FieldInformation(m_objASM);
            m_objContrast = WrappingProxy.CVpDictionary_GetArrayByName(dic, "contrast");
            m_objContrastInformation = new FieldInformation(m_objContrast);
            m_objCorrelation = WrappingProxy.CVpDictionary_GetArrayByName(dic, "correlation");
            m_objCorrelationInformation = new FieldInformation(m_objCorrelation);
            m_objSSV = WrappingProxy.CVpDictionary_GetArrayByName(dic, "SSV");
            m_objSSVInformation = new FieldInformation(m_objSSV);
            m_objIDM = WrappingProxy.CVpDictionary_GetArrayByName(dic, "IDM");
            m_objIDMInformation = new FieldInformation(m_objIDM);
            m_objSumAverage = WrappingProxy.CVpDictionary_GetArrayByName(dic, "sumAverage");
            m_objSumAverageInformation = new FieldInformation(m_objSumAverage);
            m_objSumVariance = WrappingProxy.CVpDictionary_GetArrayByName(dic, "sumVariance");
            m_objSumVarianceInformation = new FieldInformation(m_objSumVariance);
            m_objSumEntropy = WrappingProxy.CVpDictionary_GetArrayByName(dic, "sumEntropy");
            m_objSumEntropyInformation = new FieldInformation(m_objSumEntropy);
            m_objEntropy = WrappingProxy.CVpDictionary_GetArrayByName(dic, "entropy");
            m_objEntropyInformation = new FieldInformation(m_objEntropy);
            m_objDifferenceVariance = WrappingProxy.CVpDictionary_GetArrayByName(dic, "differenceVariance");
            m_objDifferenceVarianceInformation = new FieldInformation(m_objDifferenceVariance);
            m_objDifferenceEntropy = WrappingProxy.CVpDictionary_GetArrayByName(dic, "differenceEntropy");
            m_objDifferenceEntropyInformation = new FieldInformation(m_objDifferenceEntropy);
            m_objCorrelationInfo1 = WrappingProxy.CVpDictionary_GetArrayByName(dic, "correlationInfo1");
            m_objCorrelationInfo1Information = new FieldInformation(m_objCorrelationInfo1);
            m_objCorrelationInfo2 = WrappingProxy.CVpDictionary_GetArrayByName(dic, "correlationInfo2");
            m_objCorrelationInfo2Information = new FieldInformation(m_objCorrelationInfo2);

            // Set last, so a passing CheckInit implies all fourteen array handles were fetched.
            m_init = true;
            m_dic = dic;
        }

        /// <summary>
        /// Shared guard for every property and accessor below; it throws a plain Exception, not an
        /// ArgumentException, so callers can tell an unbound object from a failed element read.
        /// </summary>
        internal void CheckInit()
        {
            if (!m_init)
            {
                throw new Exception("Measurement not available.");
            }
        }

        /// <summary>
        /// Writes m_dic as it is, without CheckInit; the native writer returns zero on failure,
        /// which becomes an InvalidOperationException.
        /// </summary>
        public void Write(string pathName)
        {
            if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
            {
                throw new InvalidOperationException(Data.GetLastError());
            }
        }

        public static CoocurrrenceMsr Read(string pathName)
        {
            CoocurrrenceMsr msr = new CoocurrrenceMsr();
            // The new dictionary is created under this class's own name before the file is read
            // into it.
            IntPtr dic = WrappingProxy.CVpDictionary_New("CoocurrrenceMsr");
            if (WrappingProxy.CVpDictionary_Read(dic, pathName) == 0)
            {
                throw new InvalidOperationException(Data.GetLastError());
            }
            msr.SetInterface(dic);
            return msr;
        }

        public DataFrameView ToDataFrame()
        {
            // A two-element shape with both extents zero gives an empty frame with no column names
            // or types to start from.
            ulong[] shape = new ulong[2];

            DataType[] colType = new DataType[0];

            // Create new DataFrame based on the keys and types found
            IOLink.DataFrameView frame = IOLink.DataFrameViewFactory.Allocate(new Vector2u64(shape), new string[0], colType);

            // Convert the DataFrame C# proxy to a C++ HandleRef for interop
            HandleRef frame_handle = IOLink.DataFrameView.getCPtr(frame);

            // The single dimension name passed on is "time", the same name as the one index every
            // value accessor here takes.
            string[] terminalDimensions = new string[]
            {
                "time"
            };

            // Call the C++ function to handle the heavy lifting
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, frame_handle.Handle, terminalDimensions);

            // The conversion returns nothing, so success is judged by the native error flag
            // instead.
            if (WrappingProxy.CVpError_Failed())
            {
                throw new InvalidOperationException(Data.GetLastError());
            }
            
            return frame;
        }

        public FieldInformation pixelCountInformation
        {
            get
            {
                CheckInit();
                return m_objPixelCountInformation;
            }
        }
            
        /// <summary>
        /// The index has one entry; pixelCount(4) reads element {4} of the "pixelCount" array as an
        /// unsigned value.
        /// </summary>
        public ulong pixelCount(int time)
        {
            CheckInit();
            long[] indexZYXCT = new long[]{time};
            ulong valueReturn = WrappingProxy.CVpArray_GetValueAsUInt(m_objPixelCount, indexZYXCT, false);
            // The getter signals failure through the shared error flag rather than its return
            // value, so the flag is read straight after the call and reported as an
            // ArgumentException with the native message.
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }

        /// <summary>
        /// Returns the FieldInformation built from the "ASM" array at bind time, not a fresh native
        /// query.
        /// </summary>
        public FieldInformation aSMInformation
        {
            get
            {
                CheckInit();
                return m_objASMInformation;
            }
        }
            
        /// <summary>
        /// Reads the "ASM" array at index {time} as a double; ASM(0) reads element {0}.
        /// </summary>
        public double ASM(int time)
        {
            CheckInit();
            long[] indexZYXCT = new long[]{time};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objASM, indexZYXCT, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }

        public FieldInformation contrastInformation
        {
            get
            {
                CheckInit();
                return m_objContrastInformation;
            }
        }
            
        /// <summary>
        /// Same single-index read against the "contrast" array; any native failure for the given
        /// time surfaces as the ArgumentException below.
        /// </summary>
        public double contrast(int time)
        {
            CheckInit();
            long[] indexZYXCT = new long[]{time};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objContrast, indexZYXCT, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }

        public FieldInformation correlationInformation
        {
            get
            {
                CheckInit();
                return m_objCorrelationInformation;
            }
        }
            
        /// <summary>
        /// Reads "correlation" at {time}; correlationInfo1 and correlationInfo2 are separate arrays
        /// under their own keys.
        /// </summary>
        public double correlation(int time)
        {
            CheckInit();
            long[] indexZYXCT = new long[]{time};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objCorrelation, indexZYXCT, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }

        public FieldInformation sSVInformation
        {
            get
            {
                CheckInit();
                return m_objSSVInformation;
            }
        }
            
        /// <summary>
        /// Reads the "SSV" array at {time} as a double through the handle cached in SetInterface.
        /// </summary>
        public double SSV(int time)
        {
            CheckInit();
            long[] indexZYXCT = new long[]{time};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objSSV, indexZYXCT, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }

        public FieldInformation iDMInformation
        {
            get
            {
                CheckInit();
                return m_objIDMInformation;
            }
        }
            
        /// <summary>
        /// Reads the "IDM" array; the third argument to the getter is passed as false in every
        /// accessor of this class.
        /// </summary>
        public double IDM(int time)
        {
            CheckInit();
            long[] indexZYXCT = new long[]{time};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objIDM, indexZYXCT, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }

        public FieldInformation sumAverageInformation
        {
            get
            {
                CheckInit();
                return m_objSumAverageInformation;
            }
        }
            
        /// <summary>
        /// Reads "sumAverage" at {time}; sumAverage, sumVariance and sumEntropy each come from
        /// their own key, so they are read independently.
        /// </summary>
        public double sumAverage(int time)
        {
            CheckInit();
            long[] indexZYXCT = new long[]{time};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objSumAverage, indexZYXCT, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }

        public FieldInformation sumVarianceInformation
        {
            get
            {
                CheckInit();
                return m_objSumVarianceInformation;
            }
        }
            
        /// <summary>
        /// Reads "sumVariance" at {time}; when the error flag is set, valueReturn is discarded and
        /// an exception is thrown instead.
        /// </summary>
        public double sumVariance(int time)
        {
            CheckInit();
            long[] indexZYXCT = new long[]{time};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objSumVariance, indexZYXCT, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }

        public FieldInformation sumEntropyInformation
        {
            get
            {
                CheckInit();
                return m_objSumEntropyInformation;
            }
        }
            
        /// <summary>
        /// Reads "sumEntropy" at {time}; the one-element index array is built anew on each call.
        /// </summary>
        public double sumEntropy(int time)
        {
            CheckInit();
            long[] indexZYXCT = new long[]{time};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objSumEntropy, indexZYXCT, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }

        public FieldInformation entropyInformation
        {
            get
            {
                CheckInit();
                return m_objEntropyInformation;
            }
        }
            
        /// <summary>
        /// Reads the "entropy" array at {time}, an array separate from both sumEntropy and
        /// differenceEntropy.
        /// </summary>
        public double entropy(int time)
        {
            CheckInit();
            long[] indexZYXCT = new long[]{time};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objEntropy, indexZYXCT, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }

        public FieldInformation differenceVarianceInformation
        {
            get
            {
                CheckInit();
                return m_objDifferenceVarianceInformation;
            }
        }
            
        /// <summary>
        /// Reads "differenceVariance" at {time} as a double once the CheckInit guard has passed.
        /// </summary>
        public double differenceVariance(int time)
        {
            CheckInit();
            long[] indexZYXCT = new long[]{time};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objDifferenceVariance, indexZYXCT, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }

        public FieldInformation differenceEntropyInformation
        {
            get
            {
                CheckInit();
                return m_objDifferenceEntropyInformation;
            }
        }
            
        /// <summary>
        /// Reads "differenceEntropy" at {time}; entropy(2) and differenceEntropy(2) look up
        /// different arrays at the same index.
        /// </summary>
        public double differenceEntropy(int time)
        {
            CheckInit();
            long[] indexZYXCT = new long[]{time};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objDifferenceEntropy, indexZYXCT, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }

        public FieldInformation correlationInfo1Information
        {
            get
            {
                CheckInit();
                return m_objCorrelationInfo1Information;
            }
        }
            
        /// <summary>
        /// Reads "correlationInfo1" at {time}; the dictionary key and the method name match one to
        /// one.
        /// </summary>
        public double correlationInfo1(int time)
        {
            CheckInit();
            long[] indexZYXCT = new long[]{time};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objCorrelationInfo1, indexZYXCT, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }

        public FieldInformation correlationInfo2Information
        {
            get
            {
                CheckInit();
                return m_objCorrelationInfo2Information;
            }
        }
            
        /// <summary>
        /// Reads "correlationInfo2" at {time}, the last of the fourteen arrays bound in
        /// SetInterface.
        /// </summary>
        public double correlationInfo2(int time)
        {
            CheckInit();
            long[] indexZYXCT = new long[]{time};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objCorrelationInfo2, indexZYXCT, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }
    }
}
