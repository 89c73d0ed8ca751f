using IOLink;
using System;
using System.Runtime.InteropServices;

namespace ImageDev
{
    ///<summary>
    /// <para>The document of SegmentationMetricsMacroMsr is missing. </para>
    ///</summary>
    public class SegmentationMetricsMacroMsr : Data.GenericObjectModel
    {
        /// <summary>
        /// Internal constructor; usable only after SetInterface binds a nonzero dictionary.
        /// </summary>
        internal SegmentationMetricsMacroMsr() : base() { }

        /// <summary>
        /// Caches six per-time metric arrays. A zero handle leaves every accessor throwing.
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

            // Set after all six handles are fetched, so no accessor sees a partly bound object.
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
        /// <para>Function to write a SegmentationMetricsMacroMsr type variable to a JSON file. </para>
        ///</summary>
        ///<param name="pathName">string type. Output file. </param>
        public void Write(string pathName)
        {
            // No CheckInit; a native return of 0 means the write failed.
            int retValue = WrappingProxy.CVpDictionary_Write(m_dic, pathName);
            if (retValue == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }
        }

        ///<summary>
        /// <para>Function to read a SegmentationMetricsMacroMsr type variable from a JSON file. </para>
        ///</summary>
        ///<param name="pathName">string type. Input file. </param>
        ///<returns>Return SegmentationMetricsMacroMsr type. The restored variable. </returns>
        public static SegmentationMetricsMacroMsr Read(string pathName)
        {
            // Initialize the variable.
            SegmentationMetricsMacroMsr objClassVar = new SegmentationMetricsMacroMsr();

            // Read from a file.
            System.IntPtr dic = WrappingProxy.CVpDictionary_New("SegmentationMetricsMacroMsr");
            // The read result is checked before binding the dictionary.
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
            // Allocated empty; the native fill determines rows and columns.
            IOLink.DataFrameView viewer = IOLink.DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[2] { 0, 0 }), attachmentSchema, columnSchema);

            // Extract pointers.
            System.Runtime.InteropServices.HandleRef viewerPtr = IOLink.DataFrameView.getCPtr(viewer);
            // Single index column, time, since every metric here is one value per time step.
            string[] columns = new string[1] {"time" };

            // Fill-in data view.
            WrappingProxy.CVpDictionary_ToDataFrame(this.m_dic, viewerPtr.Handle, columns);
            // The fill reports failure only via the native error flag.
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            // Return the view.
            return viewer;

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
            // The time index is passed as the sole array index. An out-of-range time is reported
            // by the native side and rethrown as ArgumentException.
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
            // One value per time step, read like sensitivity.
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
            // One value per time step, read like sensitivity.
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
            // One value per time step, read like sensitivity.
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
            // One value per time step, read like sensitivity.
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
            // One value per time step, read like sensitivity.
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
