using IOLink;
using System;
using System.Runtime.InteropServices;

namespace ImageDev
{
    ///<summary>
    /// <para>The document of RegionSimilarityMsr is missing. </para>
    ///</summary>
    public class RegionSimilarityMsr : Data.GenericObjectModel
    {
        /// <summary>
        /// Internal constructor; only Read or SetInterface from library code produce a bound
        /// instance.
        /// </summary>
        internal RegionSimilarityMsr() : base() { }

        /// <summary>
        /// Caches sensitivity, specificity and dice handles, each indexed by label. A zero
        /// dictionary handle leaves the object unbound.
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

            m_objDice = WrappingProxy.CVpDictionary_GetArrayByName(dic, "dice");
            m_objDiceInformation = new FieldInformation(m_objDice);

            // Set only after all three handles exist, so CheckInit guarantees every field is
            // available.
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
        /// <para>Function to write a RegionSimilarityMsr type variable to a JSON file. </para>
        ///</summary>
        ///<param name="pathName">string type. Output file. </param>
        public void Write(string pathName)
        {
            // Not guarded by CheckInit; a native return of 0 becomes InvalidOperationException.
            int retValue = WrappingProxy.CVpDictionary_Write(m_dic, pathName);
            if (retValue == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }
        }

        ///<summary>
        /// <para>Function to read a RegionSimilarityMsr type variable from a JSON file. </para>
        ///</summary>
        ///<param name="pathName">string type. Input file. </param>
        ///<returns>Return RegionSimilarityMsr type. The restored variable. </returns>
        public static RegionSimilarityMsr Read(string pathName)
        {
            // Initialize the variable.
            RegionSimilarityMsr objClassVar = new RegionSimilarityMsr();

            // Read from a file.
            System.IntPtr dic = WrappingProxy.CVpDictionary_New("RegionSimilarityMsr");
            // Checked before SetInterface, so a failed read throws rather than returning an
            // unbound object.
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
            // Empty initial view; the native fill sets its size and schema.
            IOLink.DataFrameView viewer = IOLink.DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[2] { 0, 0 }), attachmentSchema, columnSchema);

            // Extract pointers.
            System.Runtime.InteropServices.HandleRef viewerPtr = IOLink.DataFrameView.getCPtr(viewer);
            // Single index column, because every field in this type is indexed by label alone.
            string[] columns = new string[1] {"label" };

            // Fill-in data view.
            WrappingProxy.CVpDictionary_ToDataFrame(this.m_dic, viewerPtr.Handle, columns);
            // Errors from the fill come only through the native error flag.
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
        public double sensitivity(System.Int32 label)
        {
            // Check initialization.
            CheckInit();

            // Extract values based on index.
                long[] index = new long[1] {label  };
            // The label is passed directly as the array index; no offset is applied here. A label
            // outside the stored range is reported by the native side as ArgumentException.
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
        public double specificity(System.Int32 label)
        {
            // Check initialization.
            CheckInit();

            // Extract values based on index.
                long[] index = new long[1] {label  };
            // Same one-index read by label as sensitivity.
            double retValue = WrappingProxy.CVpArray_GetValueAsDouble(m_objSpecificity, index, false);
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
        public double dice(System.Int32 label)
        {
            // Check initialization.
            CheckInit();

            // Extract values based on index.
                long[] index = new long[1] {label  };
            // Same one-index read by label; dice values share the label indexing of the other two
            // fields.
            double retValue = WrappingProxy.CVpArray_GetValueAsDouble(m_objDice, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            } 

            // Check results.
            return retValue;
        }
    }
}
