using System;

namespace ImageDev {
    /// <summary>
    /// Base class for the measurement information classes, which return
    /// information about the particular measurement (e.g. Length, Width). The
    /// information class can return the name of the measurement,
    /// the physical dimension, and the physical information of this measurement.
    /// These classes do not do the calculations. They only provide information about the
    /// measurement.
    /// </summary>
    public abstract class MsrInfo {
        /// <summary>
        /// Set by derived classes; it is the key used for all native lookups of this measurement.
        /// </summary>
        internal string m_name;
        /// <summary>
        /// Measurement name
        /// </summary>
        /// <value>The name</value>
        public string name
        {
            get
            {
                return m_name;
            }
        }

        /// <summary>
        /// Returns the physical dimension;
        /// e.g. Length. 
        /// </summary>
        /// <value>The physical dimension.</value>
        public Data.PhysicalDimension physicalDimension
        {
            get
            {
                // Each read asks the native side again under the "AnalysisMsr" namespace, and can
                // throw if that lookup fails.
                return HelperMsr.GetPhysicalDimension("AnalysisMsr", m_name);
            }
        }

        /// <summary>
        /// Returns the physical information of the measurement.
        /// </summary>
        /// <value>The physical information.</value>
        public Data.PhysicalInformation physicalInformation
        {
            get
            {
                // Uses the same namespace and name as physicalDimension, so both describe the same
                // native field.
                return HelperMsr.GetPhysicalInformation("AnalysisMsr", m_name);
            }
        }

        /// <summary>
        /// Internal, so only classes in this assembly can define measurement info types.
        /// </summary>
        internal MsrInfo()
        {

		}

        /// <summary>
        /// Creates the measurement object for the given dictionary.
        /// </summary>
        /// <returns>The measurement.</returns>
        /// <param name="dic">The dictionary.</param>
        internal abstract Measurement Create(IntPtr dic);
    }
}
