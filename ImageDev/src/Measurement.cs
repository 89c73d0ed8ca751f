using System;

namespace ImageDev {
    /// <summary>
    /// Base class for all calculated measurements, which store the results
    /// of a calculation. The results can be converted to a number.
    /// </summary>
    public abstract class Measurement
    {
        /// <summary>
        /// Native dictionary handle that holds the computed results; it is set once by the
        /// constructor.
        /// </summary>
        internal IntPtr m_object;
        /// <summary>
        /// Resolved lazily by InitArray and stays IntPtr.Zero until the first access that needs it.
        /// </summary>
        internal IntPtr m_array;
        /// <summary>
        /// Name of the measured value.
        /// </summary>
        /// <returns>The name.</returns>
        public abstract string Name();
        /// <summary>
        /// String describing the units, if any, used to measure the value.
        /// </summary>
        /// <returns>The physical dimension.</returns>

        public abstract string PhysDim();

        internal Measurement(IntPtr obj) {
            m_object = obj;
            m_array = IntPtr.Zero;
        }
    
        /// <summary>
        /// Looks up the result array by this measurement's name only once; later calls reuse the
        /// cached handle.
        /// </summary>
        public void InitArray() {
            if (m_array == IntPtr.Zero) {
                m_array =
                    WrappingProxy.CVpDictionary_GetArrayByName(m_object, this.Name());
            }
        }

        /// <summary>
        /// Convert the item specified by the index var to a double precision
        /// floating point number, when applicable. The number of dimensions
        /// should equal the number of dimensions of the calculated value.
        /// </summary>
        /// <param name="index">Index.</param>
        /// <returns>The double.</returns>
        public double ToDouble(long[] index) {
            
            // The array must be resolved before its shape can be compared with the index.
            InitArray();
            // The index needs one entry per dimension; for example a shape of {5, 3} needs an
            // index such as {2, 1}.
            if (WrappingProxy.CVpArray_GetShape(m_array).Length !=
                index.Length) {
                throw new ArgumentException("Invalid index");
            }
            double result =
                WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed()) {
                throw new InvalidOperationException(Data.GetLastError());
            }
            return result;
        }
        /// <summary>
        /// Convert the item specified by the index var to an unsigned long
        /// integer number, when applicable. The number of dimensions
        /// should equal the number of dimensions of the calculated value.
        /// </summary>
        /// <param name="index">Index.</param>
        public ulong ToUInt64(long[] index) {
            InitArray();
            if (WrappingProxy.CVpArray_GetShape(m_array).Length !=
                index.Length) {
                throw new ArgumentException("Invalid index");
            }
            ulong val =
                WrappingProxy.CVpArray_GetValueAsUInt(m_array, index, true);
            // The native error flag is the only sign that the value could not be converted or the
            // index was out of range.
            if (WrappingProxy.CVpError_Failed()) {
                throw new InvalidOperationException(Data.GetLastError());
            }
            return val;
        }

        /// <summary>
        /// Convert the item specified by the index var to a  signed long
        /// integer number, when applicable. The number of dimensions
        /// should equal the number of dimensions of the calculated value.
        /// </summary>
        /// <param name="index">Index.</param>
        public long ToInt64(long[] index) {
            InitArray();
            if (WrappingProxy.CVpArray_GetShape(m_array).Length !=
                index.Length) {
                throw new ArgumentException("Invalid index");
            }
            long val =
                WrappingProxy.CVpArray_GetValueAsInt(m_array, index, true);
            // The value is read first and the error flag checked after it, so a failed read never
            // returns a value.
            if (WrappingProxy.CVpError_Failed()) {
                throw new InvalidOperationException(Data.GetLastError());
            }
            return val;
        }

        /// <summary>
        /// The dimensions of the results.
        /// </summary>
        /// <returns>The shape.</returns>
        public int[] Shape() {
            InitArray();
            return WrappingProxy.CVpArray_GetShape(m_array);
        }

        /// <summary>
        /// Returns the type of the results. 
        /// </summary>
        /// <returns>The type.</returns>
        public MeasurementDataType DataType() {

            InitArray();
            // The native type codes 0, 1 and 2 map to unsigned, signed and floating; any other
            // code throws.
            switch (WrappingProxy.CVpArray_GetDataType(m_array))
            {
                case 0:
                    return MeasurementDataType.UNSIGNED_INTEGER;
                case 1:
                    return MeasurementDataType.SIGNED_INTEGER;
                case 2:
                    return MeasurementDataType.FLOATING;
                    default:
                    throw new InvalidOperationException("Unexpected error.");
            }
        }

        public FieldInformation information
        {
            get
            {
                // Each read builds a new FieldInformation over the same cached array handle.
                InitArray();

                return new FieldInformation(m_array);
            }
        }
    }
}
