using IOLink;
using System;
using System.Runtime.InteropServices;

namespace ImageDev
{
    ///<summary>
    /// <para>The document of PorosityPercentageMsr is missing. </para>
    ///</summary>
    public class PorosityPercentageMsr : Data.GenericObjectModel
    {
        /// <summary>
        /// Internal constructor; only Read or library code calling SetInterface yields a usable
        /// instance.
        /// </summary>
        internal PorosityPercentageMsr() : base() { }

        /// <summary>
        /// Binds the native dictionary; a zero handle clears m_init so percentage and
        /// percentageInformation throw.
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

            m_objPercentage = WrappingProxy.CVpDictionary_GetArrayByName(dic, "percentage");
            m_objPercentageInformation = new FieldInformation(m_objPercentage);

            // Set only after the percentage handle is cached, so a bound object never holds a
            // stale handle.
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
        /// <para>Function to write a PorosityPercentageMsr type variable to a JSON file. </para>
        ///</summary>
        ///<param name="pathName">string type. Output file. </param>
        public void Write(string pathName)
        {
            // There is no CheckInit here; a return of 0 from the native write is turned into
            // InvalidOperationException with the last native error.
            int retValue = WrappingProxy.CVpDictionary_Write(m_dic, pathName);
            if (retValue == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }
        }

        ///<summary>
        /// <para>Function to read a PorosityPercentageMsr type variable from a JSON file. </para>
        ///</summary>
        ///<param name="pathName">string type. Input file. </param>
        ///<returns>Return PorosityPercentageMsr type. The restored variable. </returns>
        public static PorosityPercentageMsr Read(string pathName)
        {
            // Initialize the variable.
            PorosityPercentageMsr objClassVar = new PorosityPercentageMsr();

            // Read from a file.
            System.IntPtr dic = WrappingProxy.CVpDictionary_New("PorosityPercentageMsr");
            // The read result is checked before binding, so a failed read never produces a
            // half-filled object.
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
            // Allocated empty (0 by 0, no schema); the native call fills rows and columns.
            IOLink.DataFrameView viewer = IOLink.DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[2] { 0, 0 }), attachmentSchema, columnSchema);

            // Extract pointers.
            System.Runtime.InteropServices.HandleRef viewerPtr = IOLink.DataFrameView.getCPtr(viewer);
            // No index columns, since percentage is a single scalar.
            string[] columns = new string[0];

            // Fill-in data view.
            WrappingProxy.CVpDictionary_ToDataFrame(this.m_dic, viewerPtr.Handle, columns);
            // The fill call returns nothing, so errors are read from the native error flag.
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            // Return the view.
            return viewer;

        }
        private System.IntPtr m_objPercentage;
        private FieldInformation m_objPercentageInformation;
        ///<summary>
        /// <para>Get percentageInformation, FieldInformation type. </para>
        /// <para>The dtype of percentage is returned value is double. </para> 
        ///</summary>
        public FieldInformation percentageInformation
        {
            get
            {
                CheckInit();
                return m_objPercentageInformation;
            }
        }
        /// <summary>
        /// <para>Get percentage value, double type. </para>
        /// </summary>
        public double percentage()
        {
            // Check initialization.
            CheckInit();

            // Extract values based on index.
                long[] index = new long[1];
            // A zero-valued one-element index reads the single stored percentage.
            double retValue = WrappingProxy.CVpArray_GetValueAsDouble(m_objPercentage, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            } 

            // Check results.
            return retValue;
        }
    }
}
