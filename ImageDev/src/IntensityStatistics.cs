using System;

namespace ImageDev
{
    /// <summary>
    /// Computes image intensity statistics according to user defined range
    /// </summary>
    public sealed class IntensityStatistics : Data.GenericAlgorithm
    {
        public IntensityStatistics() : base("IntensityStatistics")
        {
            m_outputMeasurement = new StatisticsMsr();
        }
        ~IntensityStatistics()
        {
            Dispose(false);
        }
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
            // The integer values are sent as-is: MIN_MAX is 0 and OTHER is 1.
            get { return (RangeMode)GetEnumeration("rangeMode"); }
            set { SetEnumeration("rangeMode", (int)value); }
        }

        /// <summary>
        /// [vmin, vmax] a 2d-vector with signed integral type
        /// </summary>
        public int[] intensityInputRange
        {
            // The two int32 bounds take effect only when rangeMode is OTHER.
            get { return GetVector2i32("intensityInputRange"); }
            set { SetVector2i32("intensityInputRange", value); }
        }

        private StatisticsMsr m_outputMeasurement;
        /// <summary>
        /// Statistics characterizing an image
        /// </summary>
        public StatisticsMsr outputMeasurement
        {
            get { return m_outputMeasurement; }
        }

        public override void Execute()
        {
            try
            {
                // The result slot is prepared first, and the wrapper is bound once the algorithm
                // returns.
                IntPtr outputMeasurement__Ptr = InitObjectModel("outputMeasurement");
                base.Execute();
                outputMeasurement.SetInterface(outputMeasurement__Ptr);
            }
            catch
            {        
                // After an exception the measurement is left with no interface.
                m_outputMeasurement.SetInterface(IntPtr.Zero);
                throw;
            }
        }
    }
}
