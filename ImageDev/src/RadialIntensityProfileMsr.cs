using IOLink;
using System;
using System.Runtime.InteropServices;

namespace ImageDev
{
    ///<summary>
    /// <para>The document of RadialIntensityProfileMsr is missing. </para>
    ///</summary>
    public class RadialIntensityProfileMsr : Data.GenericObjectModel
    {
        /// <summary>
        /// Internal constructor; instances are usable only after SetInterface binds a nonzero
        /// dictionary.
        /// </summary>
        internal RadialIntensityProfileMsr() : base() { }

        /// <summary>
        /// Caches handles for the radius, mean and standardDeviation arrays from one dictionary. A
        /// zero handle leaves all three accessors throwing.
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

            m_objRadius = WrappingProxy.CVpDictionary_GetArrayByName(dic, "radius");
            m_objRadiusInformation = new FieldInformation(m_objRadius);

            m_objMean = WrappingProxy.CVpDictionary_GetArrayByName(dic, "mean");
            m_objMeanInformation = new FieldInformation(m_objMean);

            m_objStandardDeviation = WrappingProxy.CVpDictionary_GetArrayByName(dic, "standardDeviation");
            m_objStandardDeviationInformation = new FieldInformation(m_objStandardDeviation);

            // The flag is set last, so accessors run only once all three handles and their
            // FieldInformation exist.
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
        /// <para>Function to write a RadialIntensityProfileMsr type variable to a JSON file. </para>
        ///</summary>
        ///<param name="pathName">string type. Output file. </param>
        public void Write(string pathName)
        {
            // A return of 0 means failure; the message comes from the native last-error state.
            int retValue = WrappingProxy.CVpDictionary_Write(m_dic, pathName);
            if (retValue == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }
        }

        ///<summary>
        /// <para>Function to read a RadialIntensityProfileMsr type variable from a JSON file. </para>
        ///</summary>
        ///<param name="pathName">string type. Input file. </param>
        ///<returns>Return RadialIntensityProfileMsr type. The restored variable. </returns>
        public static RadialIntensityProfileMsr Read(string pathName)
        {
            // Initialize the variable.
            RadialIntensityProfileMsr objClassVar = new RadialIntensityProfileMsr();

            // Read from a file.
            System.IntPtr dic = WrappingProxy.CVpDictionary_New("RadialIntensityProfileMsr");
            // The read is checked before SetInterface, so a bad file throws instead of yielding an
            // uninitialized result.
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
            // Empty 0 by 0 view; shape and schema come from the native fill.
            IOLink.DataFrameView viewer = IOLink.DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[2] { 0, 0 }), attachmentSchema, columnSchema);

            // Extract pointers.
            System.Runtime.InteropServices.HandleRef viewerPtr = IOLink.DataFrameView.getCPtr(viewer);
            // Index column names for the view, matching the radiusIndex and time indices the
            // accessors take. mean and standardDeviation also take a channel index that is not
            // named here.
            string[] columns = new string[2] {"radiusIndex","time" };

            // Fill-in data view.
            WrappingProxy.CVpDictionary_ToDataFrame(this.m_dic, viewerPtr.Handle, columns);
            // The native fill reports failure only through the error flag, checked straight after.
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            // Return the view.
            return viewer;

        }
        private System.IntPtr m_objRadius;
        private FieldInformation m_objRadiusInformation;
        ///<summary>
        /// <para>Get radiusInformation, FieldInformation type. </para>
        /// <para>The dtype of radius is returned value is UInt64. </para> 
        ///</summary>
        public FieldInformation radiusInformation
        {
            get
            {
                CheckInit();
                return m_objRadiusInformation;
            }
        }
        /// <summary>
        /// <para>Get radius value, UInt64 type. </para>
        /// </summary>
        public UInt64 radius(System.Int32 radiusIndex)
        {
            // Check initialization.
            CheckInit();

            // Extract values based on index.
                long[] index = new long[1] {radiusIndex  };
            // radius takes one index, radiusIndex, widened from Int32 to long. An out-of-range
            // value fails natively and is rethrown as ArgumentException.
            UInt64 retValue = WrappingProxy.CVpArray_GetValueAsUInt(m_objRadius, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            } 

            // Check results.
            return retValue;
        }
        private System.IntPtr m_objMean;
        private FieldInformation m_objMeanInformation;
        ///<summary>
        /// <para>Get meanInformation, FieldInformation type. </para>
        /// <para>The dtype of mean is returned value is double. </para> 
        ///</summary>
        public FieldInformation meanInformation
        {
            get
            {
                CheckInit();
                return m_objMeanInformation;
            }
        }
        /// <summary>
        /// <para>Get mean value, double type. </para>
        /// </summary>
        public double mean(System.Int32 radiusIndex, System.Int32 channel, System.Int32 time)
        {
            // Check initialization.
            CheckInit();

            // Extract values based on index.
                long[] index = new long[3] {radiusIndex, channel, time  };
            // Index order is radiusIndex, channel, time and must match the native array layout.
            // For example, {2, 0, 1} reads radius bin 2, channel 0, time 1.
            double retValue = WrappingProxy.CVpArray_GetValueAsDouble(m_objMean, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            } 

            // Check results.
            return retValue;
        }
        private System.IntPtr m_objStandardDeviation;
        private FieldInformation m_objStandardDeviationInformation;
        ///<summary>
        /// <para>Get standardDeviationInformation, FieldInformation type. </para>
        /// <para>The dtype of standardDeviation is returned value is double. </para> 
        ///</summary>
        public FieldInformation standardDeviationInformation
        {
            get
            {
                CheckInit();
                return m_objStandardDeviationInformation;
            }
        }
        /// <summary>
        /// <para>Get standardDeviation value, double type. </para>
        /// </summary>
        public double standardDeviation(System.Int32 radiusIndex, System.Int32 channel, System.Int32 time)
        {
            // Check initialization.
            CheckInit();

            // Extract values based on index.
                long[] index = new long[3] {radiusIndex, channel, time  };
            // Uses the same three-index order as mean, so the two arrays line up element by
            // element.
            double retValue = WrappingProxy.CVpArray_GetValueAsDouble(m_objStandardDeviation, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            } 

            // Check results.
            return retValue;
        }
    }
}
