using IOLink;
using System;
using System.Runtime.InteropServices;

namespace ImageDev
{
    ///<summary>
    /// <para>The document of PercolationThreshold3dMsr is missing. </para>
    ///</summary>
    public class PercolationThreshold3dMsr : Data.GenericObjectModel
    {
        /// <summary>
        /// The constructor is internal, so instances come from Read or from library code that then
        /// calls SetInterface; until then every accessor throws.
        /// </summary>
        internal PercolationThreshold3dMsr() : base() { }

        /// <summary>
        /// Binds this object to a native dictionary and caches one array handle per field. A zero
        /// handle leaves the object uninitialized rather than throwing.
        /// </summary>
        internal void SetInterface(System.IntPtr dic)
        {
            if (dic == System.IntPtr.Zero)
            {
                // Reset explicitly so a rebind with a zero handle also disables the accessors of a
                // previously bound object.
                m_init = false;
                m_dic = System.IntPtr.Zero;
                return;
            }

            // Extract arrays.

            m_objIsVolumePierced = WrappingProxy.CVpDictionary_GetArrayByName(dic, "isVolumePierced");
            // The FieldInformation is built right after its array handle, so each pair always
            // refers to the same native array.
            m_objIsVolumePiercedInformation = new FieldInformation(m_objIsVolumePierced);

            m_objThreshold = WrappingProxy.CVpDictionary_GetArrayByName(dic, "threshold");
            m_objThresholdInformation = new FieldInformation(m_objThreshold);

            // The flag is set only after every field handle is fetched, so CheckInit never passes
            // on a partly bound object.
            m_init = true;
            m_dic = dic;
        }

        /// <summary>
        /// Guard called by every accessor; it throws a plain Exception, not
        /// InvalidOperationException, when no dictionary is bound.
        /// </summary>
        internal void CheckInit()
        {
            if (!m_init)
            {
                throw new System.Exception("Measurement not available.");
            }
        }

        ///<summary>
        /// <para>Function to write a PercolationThreshold3dMsr type variable to a JSON file. </para>
        ///</summary>
        ///<param name="pathName">string type. Output file. </param>
        public void Write(string pathName)
        {
            // Write does not call CheckInit, so on an unbound object the zero m_dic goes straight
            // to the native call. A return of 0 means failure.
            int retValue = WrappingProxy.CVpDictionary_Write(m_dic, pathName);
            if (retValue == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }
        }

        ///<summary>
        /// <para>Function to read a PercolationThreshold3dMsr type variable from a JSON file. </para>
        ///</summary>
        ///<param name="pathName">string type. Input file. </param>
        ///<returns>Return PercolationThreshold3dMsr type. The restored variable. </returns>
        public static PercolationThreshold3dMsr Read(string pathName)
        {
            // Initialize the variable.
            PercolationThreshold3dMsr objClassVar = new PercolationThreshold3dMsr();

            // Read from a file.
            System.IntPtr dic = WrappingProxy.CVpDictionary_New("PercolationThreshold3dMsr");
            // The dictionary is created with the type name before reading, and the read result is
            // checked before SetInterface, so a failed read throws instead of returning an object.
            int retValue = WrappingProxy.CVpDictionary_Read(dic, pathName);
            if (retValue == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            // The handle returned by CVpDictionary_New is never zero-checked here; SetInterface is
            // what turns a zero into an uninitialized object.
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
            // The view starts as 0 by 0 with empty schemas; the native fill call sets its shape
            // and columns.
            IOLink.DataFrameView viewer = IOLink.DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[2] { 0, 0 }), attachmentSchema, columnSchema);

            // Extract pointers.
            System.Runtime.InteropServices.HandleRef viewerPtr = IOLink.DataFrameView.getCPtr(viewer);
            // No index columns because every field here is a single value read at index zero.
            string[] columns = new string[0];

            // Fill-in data view.
            WrappingProxy.CVpDictionary_ToDataFrame(this.m_dic, viewerPtr.Handle, columns);
            // Failure is reported through the native error state, not a return value, so it must
            // be checked right after the fill call.
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            // Return the view.
            return viewer;

        }
        private System.IntPtr m_objIsVolumePierced;
        private FieldInformation m_objIsVolumePiercedInformation;
        ///<summary>
        /// <para>Get isVolumePiercedInformation, FieldInformation type. </para>
        /// <para>The dtype of is returned value is bool. </para> 
        ///</summary>
        public FieldInformation isVolumePiercedInformation
        {
            get
            {
                CheckInit();
                return m_objIsVolumePiercedInformation;
            }
        }
        /// <summary>
        /// <para>Get isVolumePierced value, bool type. </para>
        /// </summary>
        public bool isVolumePierced()
        {
            // Check initialization.
            CheckInit();

            // Extract values based on index.
                long[] index = new long[1];
            // An index of length one holding zero reads the single stored value; the array is
            // taken as one-dimensional.
            bool retValue = WrappingProxy.CVpArray_GetValueAsBoolean(m_objIsVolumePierced, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                // Native read failures such as a bad index or a type mismatch surface as
                // ArgumentException carrying the native message.
                throw new System.ArgumentException(Data.GetLastError());
            } 

            // Check results.
            return retValue;
        }
        private System.IntPtr m_objThreshold;
        private FieldInformation m_objThresholdInformation;
        ///<summary>
        /// <para>Get thresholdInformation, FieldInformation type. </para>
        /// <para>The dtype of threshold is returned value is double. </para> 
        ///</summary>
        public FieldInformation thresholdInformation
        {
            get
            {
                CheckInit();
                return m_objThresholdInformation;
            }
        }
        /// <summary>
        /// <para>Get threshold value, double type. </para>
        /// </summary>
        public double threshold()
        {
            // Check initialization.
            CheckInit();

            // Extract values based on index.
                long[] index = new long[1];
            // Same single-element read as isVolumePierced: index {0}, converted to double.
            double retValue = WrappingProxy.CVpArray_GetValueAsDouble(m_objThreshold, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            } 

            // Check results.
            return retValue;
        }
    }
}
