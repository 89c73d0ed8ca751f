/*
 * Wraps a base-class histogram measurement bound to an IntensityHistogramMsr created in the
 * constructor. The range mode and integer range are stored only in the base class, while the input
 * image is also cached here. Execute requests a native handle for outputMeasurement, runs the base
 * algorithm and attaches the handle on success; on any failure it sets the measurement's interface
 * to IntPtr.Zero before rethrowing.
 */
using System;

namespace ImageDev
{
    /// <summary>
    /// Computes the image intensity histogram.
    /// </summary>
    public sealed class IntensityHistogram : Data.GenericAlgorithm
    {
        public IntensityHistogram() : base("IntensityHistogram")
        {
            m_outputMeasurement = new IntensityHistogramMsr();
        }
        ~IntensityHistogram()
        {
            Dispose(false);
        }
        /// <summary>
        /// Adds nothing to the base disposal; the finalizer above calls it with false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    

        private IOLink.ImageView m_inputImage;
        /// <summary>
        /// 2D or 3D scalar image
        /// </summary>
        public IOLink.ImageView inputImage
        {
            get { return m_inputImage; }
            set
            {
                if (value == null)
                    SetImage("inputImage", null);
                else
                    SetImage("inputImage", value);
                m_inputImage = value;
            }
        }

        public enum RangeMode : int
        {
            /// <summary>
            /// use [minIntensity, maxIntensity] of the input image
            /// </summary>
            MIN_MAX = 0,
            /// <summary>
            /// user defined, see intensityInputRange parameter
            /// </summary>
            OTHER = 1,
        };
        /// <summary>
        /// {Min_Max, Other}
        /// </summary>
        public RangeMode rangeMode
        {
            get { return (RangeMode)GetEnumeration("rangeMode"); }
            set { SetEnumeration("rangeMode", (int)value); }
        }

        /// <summary>
        /// [vmin, vmax] a 2d-vector with signed integral type
        /// </summary>
        public int[] intensityInputRange
        {
            get { return GetVector2i32("intensityInputRange"); }
            // The array goes to SetVector2i32 as given; this class checks neither its length nor
            // that the first value is below the second.
            set { SetVector2i32("intensityInputRange", value); }
        }

        private IntensityHistogramMsr m_outputMeasurement;
        public IntensityHistogramMsr outputMeasurement
        {
            get { return m_outputMeasurement; }
        }

        public override void Execute()
        {
            try
            {
                IntPtr outputMeasurement__Ptr = InitObjectModel("outputMeasurement");
                base.Execute();
                // Attached only after base.Execute returns, so the measurement never holds the
                // handle of a run that threw.
                outputMeasurement.SetInterface(outputMeasurement__Ptr);
            }
            catch
            {        
                m_outputMeasurement.SetInterface(IntPtr.Zero);
                throw;
            }
        }
    }
}
