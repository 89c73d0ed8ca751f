using IOLink;
using System;
using System.Runtime.InteropServices;

namespace ImageDev
{
    ///<summary>
    /// <para>The document of SegmentationMetricsMicroMsr is missing. </para>
    ///</summary>
    public class SegmentationMetricsMicroMsr : Data.GenericObjectModel
    {
        /// <summary>
        /// Internal constructor; usable only after SetInterface binds a nonzero dictionary.
        /// </summary>
        internal SegmentationMetricsMicroMsr() : base() { }

        /// <summary>
        /// Caches ten per-time arrays: four UInt64 counts followed by six double metrics. A zero
        /// handle leaves all of them unavailable.
        /// </summary>
        internal void SetInterface(System.IntPtr dic)
        {
            if (dic == System.IntPtr.Zero)
            {
                m_init = false;
                m_dic = System.IntPtr.Zero;
                return;
            }

            // Extract arrays.

            m_objTruePositive = WrappingProxy.CVpDictionary_GetArrayByName(dic, "truePositive");
            m_objTruePositiveInformation = new FieldInformation(m_objTruePositive);

            m_objFalsePositive = WrappingProxy.CVpDictionary_GetArrayByName(dic, "falsePositive");
            m_objFalsePositiveInformation = new FieldInformation(m_objFalsePositive);

            m_objTrueNegative = WrappingProxy.CVpDictionary_GetArrayByName(dic, "trueNegative");
            m_objTrueNegativeInformation = new FieldInformation(m_objTrueNegative);

            m_objFalseNegative = WrappingProxy.CVpDictionary_GetArrayByName(dic, "falseNegative");
            m_objFalseNegativeInformation = new FieldInformation(m_objFalseNegative);

            m_objSensitivity = WrappingProxy.CVpDictionary_GetArrayByName(dic, "sensitivity");
            m_objSensitivityInformation = new FieldInformation(m_objSensitivity);

            m_objSpecificity = WrappingProxy.CVpDictionary_GetArrayByName(dic, "specificity");
            m_objSpecificityInformation = new FieldInformation(m_objSpecificity);

            m_objPrecision = WrappingProxy.CVpDictionary_GetArrayByName(dic, "precision");
            m_objPrecisionInformation = new FieldInformation(m_objPrecision);

            m_objAccuracy = WrappingProxy.CVpDictionary_GetArrayByName(dic, "accuracy");
            m_objAccuracyInformation = new FieldInformation(m_objAccuracy);

            m_objDice = WrappingProxy.CVpDictionary_GetArrayByName(dic, "dice");
            m_objDiceInformation = new FieldInformation(m_objDice);

            m_objJaccard = WrappingProxy.CVpDictionary_GetArrayByName(dic, "jaccard");
            m_objJaccardInformation = new FieldInformation(m_objJaccard);

            // Set after all ten handles are fetched, so CheckInit guarantees each field and its
            // information are bound.
            m_init = true;
            m_dic = dic;
        }

        internal void CheckInit()
        {
            if (!m_init)
            {
                throw new System.Exception("Measurement not available.");
            }
        }

        ///<summary>
        /// <para>Function to write a SegmentationMetricsMicroMsr type variable to a JSON file. </para>
        ///</summary>
        ///<param name="pathName">string type. Output file. </param>
        public void Write(string pathName)
        {
            // No CheckInit; a native return of 0 is turned into InvalidOperationException.
            int retValue = WrappingProxy.CVpDictionary_Write(m_dic, pathName);
            if (retValue == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }
        }

        ///<summary>
        /// <para>Function to read a SegmentationMetricsMicroMsr type variable from a JSON file. </para>
        ///</summary>
        ///<param name="pathName">string type. Input file. </param>
        ///<returns>Return SegmentationMetricsMicroMsr type. The restored variable. </returns>
        public static SegmentationMetricsMicroMsr Read(string pathName)
        {
            // Initialize the variable.
            SegmentationMetricsMicroMsr objClassVar = new SegmentationMetricsMicroMsr();

            // Read from a file.
            System.IntPtr dic = WrappingProxy.CVpDictionary_New("SegmentationMetricsMicroMsr");
            // The read is checked before binding, so a failed read throws instead of returning an
            // object.
            int retValue = WrappingProxy.CVpDictionary_Read(dic, pathName);
            if (retValue == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            objClassVar.SetInterface(dic);
            return objClassVar;
        }

        ///<summary>
        /// <para>Function to write measurements to data frame. </para>
        ///</summary>
        ///<returns>Return DataFrameView type. Measurement view. </returns>
        public DataFrameView ToDataFrame()
        {
            // Create a data frame view to xyc1c2c...ct format.
            string[] attachmentSchema = new string[0];
            IOLink.DataType[] columnSchema = new IOLink.DataType[0];
            // Empty initial view; the native fill sets its shape.
            IOLink.DataFrameView viewer = IOLink.DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[2] { 0, 0 }), attachmentSchema, columnSchema);

            // Extract pointers.
            System.Runtime.InteropServices.HandleRef viewerPtr = IOLink.DataFrameView.getCPtr(viewer);
            // Single index column, time, shared by the counts and the derived metrics.
            string[] columns = new string[1] {"time" };

            // Fill-in data view.
            WrappingProxy.CVpDictionary_ToDataFrame(this.m_dic, viewerPtr.Handle, columns);
            // Fill failures are visible only through the native error flag.
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            // Return the view.
            return viewer;

        }
        private System.IntPtr m_objTruePositive;
        private FieldInformation m_objTruePositiveInformation;
        ///<summary>
        /// <para>Get truePositiveInformation, FieldInformation type. </para>
        /// <para>The dtype of truePositive is returned value is UInt64. </para> 
        ///</summary>
        public FieldInformation truePositiveInformation
        {
            get
            {
                CheckInit();
                return m_objTruePositiveInformation;
            }
        }
        /// <summary>
        /// <para>Get truePositive value, UInt64 type. </para>
        /// </summary>
        public UInt64 truePositive(System.Int32 time)
        {
            // Check initialization.
            CheckInit();

            // Extract values based on index.
                long[] index = new long[1] {time  };
            // Counts are read as UInt64, not double, so large pixel counts are returned without
            // floating-point rounding.
            UInt64 retValue = WrappingProxy.CVpArray_GetValueAsUInt(m_objTruePositive, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            } 

            // Check results.
            return retValue;
        }
        private System.IntPtr m_objFalsePositive;
        private FieldInformation m_objFalsePositiveInformation;
        ///<summary>
        /// <para>Get falsePositiveInformation, FieldInformation type. </para>
        /// <para>The dtype of falsePositive is returned value is UInt64. </para> 
        ///</summary>
        public FieldInformation falsePositiveInformation
        {
            get
            {
                CheckInit();
                return m_objFalsePositiveInformation;
            }
        }
        /// <summary>
        /// <para>Get falsePositive value, UInt64 type. </para>
        /// </summary>
        public UInt64 falsePositive(System.Int32 time)
        {
            // Check initialization.
            CheckInit();

            // Extract values based on index.
                long[] index = new long[1] {time  };
            // UInt64 count per time step, read the same way as truePositive.
            UInt64 retValue = WrappingProxy.CVpArray_GetValueAsUInt(m_objFalsePositive, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            } 

            // Check results.
            return retValue;
        }
        private System.IntPtr m_objTrueNegative;
        private FieldInformation m_objTrueNegativeInformation;
        ///<summary>
        /// <para>Get trueNegativeInformation, FieldInformation type. </para>
        /// <para>The dtype of trueNegative is returned value is UInt64. </para> 
        ///</summary>
        public FieldInformation trueNegativeInformation
        {
            get
            {
                CheckInit();
                return m_objTrueNegativeInformation;
            }
        }
        /// <summary>
        /// <para>Get trueNegative value, UInt64 type. </para>
        /// </summary>
        public UInt64 trueNegative(System.Int32 time)
        {
            // Check initialization.
            CheckInit();

            // Extract values based on index.
                long[] index = new long[1] {time  };
            // UInt64 count per time step, read the same way as truePositive.
            UInt64 retValue = WrappingProxy.CVpArray_GetValueAsUInt(m_objTrueNegative, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            } 

            // Check results.
            return retValue;
        }
        private System.IntPtr m_objFalseNegative;
        private FieldInformation m_objFalseNegativeInformation;
        ///<summary>
        /// <para>Get falseNegativeInformation, FieldInformation type. </para>
        /// <para>The dtype of falseNegative is returned value is UInt64. </para> 
        ///</summary>
        public FieldInformation falseNegativeInformation
        {
            get
            {
                CheckInit();
                return m_objFalseNegativeInformation;
            }
        }
        /// <summary>
        /// <para>Get falseNegative value, UInt64 type. </para>
        /// </summary>
        public UInt64 falseNegative(System.Int32 time)
        {
            // Check initialization.
            CheckInit();

            // Extract values based on index.
                long[] index = new long[1] {time  };
            // UInt64 count per time step, read the same way as truePositive.
            UInt64 retValue = WrappingProxy.CVpArray_GetValueAsUInt(m_objFalseNegative, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            } 

            // Check results.
            return retValue;
        }
        private System.IntPtr m_objSensitivity;
        private FieldInformation m_objSensitivityInformation;
        ///<summary>
        /// <para>Get sensitivityInformation, FieldInformation type. </para>
        /// <para>The dtype of sensitivity is returned value is double. </para> 
        ///</summary>
        public FieldInformation sensitivityInformation
        {
            get
            {
                CheckInit();
                return m_objSensitivityInformation;
            }
        }
        /// <summary>
        /// <para>Get sensitivity value, double type. </para>
        /// </summary>
        public double sensitivity(System.Int32 time)
        {
            // Check initialization.
            CheckInit();

            // Extract values based on index.
                long[] index = new long[1] {time  };
            // Double metric per time step; it shares the time index with the four counts.
            double retValue = WrappingProxy.CVpArray_GetValueAsDouble(m_objSensitivity, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            } 

            // Check results.
            return retValue;
        }
        private System.IntPtr m_objSpecificity;
        private FieldInformation m_objSpecificityInformation;
        ///<summary>
        /// <para>Get specificityInformation, FieldInformation type. </para>
        /// <para>The dtype of specificity is returned value is double. </para> 
        ///</summary>
        public FieldInformation specificityInformation
        {
            get
            {
                CheckInit();
                return m_objSpecificityInformation;
            }
        }
        /// <summary>
        /// <para>Get specificity value, double type. </para>
        /// </summary>
        public double specificity(System.Int32 time)
        {
            // Check initialization.
            CheckInit();

            // Extract values based on index.
                long[] index = new long[1] {time  };
            // Double metric per time step, read like sensitivity.
            double retValue = WrappingProxy.CVpArray_GetValueAsDouble(m_objSpecificity, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            } 

            // Check results.
            return retValue;
        }
        private System.IntPtr m_objPrecision;
        private FieldInformation m_objPrecisionInformation;
        ///<summary>
        /// <para>Get precisionInformation, FieldInformation type. </para>
        /// <para>The dtype of precision is returned value is double. </para> 
        ///</summary>
        public FieldInformation precisionInformation
        {
            get
            {
                CheckInit();
                return m_objPrecisionInformation;
            }
        }
        /// <summary>
        /// <para>Get precision value, double type. </para>
        /// </summary>
        public double precision(System.Int32 time)
        {
            // Check initialization.
            CheckInit();

            // Extract values based on index.
                long[] index = new long[1] {time  };
            // Double metric per time step, read like sensitivity.
            double retValue = WrappingProxy.CVpArray_GetValueAsDouble(m_objPrecision, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            } 

            // Check results.
            return retValue;
        }
        private System.IntPtr m_objAccuracy;
        private FieldInformation m_objAccuracyInformation;
        ///<summary>
        /// <para>Get accuracyInformation, FieldInformation type. </para>
        /// <para>The dtype of accuracy is returned value is double. </para> 
        ///</summary>
        public FieldInformation accuracyInformation
        {
            get
            {
                CheckInit();
                return m_objAccuracyInformation;
            }
        }
        /// <summary>
        /// <para>Get accuracy value, double type. </para>
        /// </summary>
        public double accuracy(System.Int32 time)
        {
            // Check initialization.
            CheckInit();

            // Extract values based on index.
                long[] index = new long[1] {time  };
            // Double metric per time step, read like sensitivity.
            double retValue = WrappingProxy.CVpArray_GetValueAsDouble(m_objAccuracy, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            } 

            // Check results.
            return retValue;
        }
        private System.IntPtr m_objDice;
        private FieldInformation m_objDiceInformation;
        ///<summary>
        /// <para>Get diceInformation, FieldInformation type. </para>
        /// <para>The dtype of dice is returned value is double. </para> 
        ///</summary>
        public FieldInformation diceInformation
        {
            get
            {
                CheckInit();
                return m_objDiceInformation;
            }
        }
        /// <summary>
        /// <para>Get dice value, double type. </para>
        /// </summary>
        public double dice(System.Int32 time)
        {
            // Check initialization.
            CheckInit();

            // Extract values based on index.
                long[] index = new long[1] {time  };
            // Double metric per time step, read like sensitivity.
            double retValue = WrappingProxy.CVpArray_GetValueAsDouble(m_objDice, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            } 

            // Check results.
            return retValue;
        }
        private System.IntPtr m_objJaccard;
        private FieldInformation m_objJaccardInformation;
        ///<summary>
        /// <para>Get jaccardInformation, FieldInformation type. </para>
        /// <para>The dtype of jaccard is returned value is double. </para> 
        ///</summary>
        public FieldInformation jaccardInformation
        {
            get
            {
                CheckInit();
                return m_objJaccardInformation;
            }
        }
        /// <summary>
        /// <para>Get jaccard value, double type. </para>
        /// </summary>
        public double jaccard(System.Int32 time)
        {
            // Check initialization.
            CheckInit();

            // Extract values based on index.
                long[] index = new long[1] {time  };
            // Double metric per time step, read like sensitivity.
            double retValue = WrappingProxy.CVpArray_GetValueAsDouble(m_objJaccard, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            } 

            // Check results.
            return retValue;
        }
    }
}
