/*
 * Wraps the base algorithm named "PeakExtractor". It sends an input image, a peak count, a
 * threshold, a radius vector and a method choice to the base by string key. No output image is
 * involved, so Execute allocates nothing. It requests a native pointer for the PeakExtractorMsr
 * created in the constructor, runs the base, and binds the pointer to that measurement only on
 * success.
 */
using System;
using IOLink;

namespace ImageDev
{
    public sealed class PeakExtractor
      : Data.GenericAlgorithm
    {
        private ImageView m_inputImage;
        private PeakExtractorMsr m_outputMeasurement;

        public PeakExtractor()
          : base("PeakExtractor")
        {
            m_outputMeasurement = new PeakExtractorMsr();
        }

        ~PeakExtractor()
        {
            Dispose(false);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        /// <summary>
        /// FAST is the only member and is sent as 0.
        /// </summary>
        public enum Method 
        {
          FAST = 0,
        }

        public ImageView inputImage 
        {
            get => m_inputImage;
            set
            {
                if (value == null) 
                {
                  SetImage("inputImage", null);
                }
                else 
                {
                  SetImage("inputImage", value);
                }
                m_inputImage = value;
            }
        }

        public uint numberOfPeaks 
        {
            get => GetUInt32("numberOfPeaks");
            set => SetUInt32("numberOfPeaks", value);
        }

        public double threshold 
        {
            get => GetFloat64("threshold");
            set => SetFloat64("threshold", value);
        }

        /// <summary>
        /// The radius is an unsigned three-component vector kept only in the base, so a negative
        /// radius cannot be expressed.
        /// </summary>
        public uint[] radius 
        {
            get => GetVector3u32("radius");
            set => SetVector3u32("radius", value);
        }

        public Method method 
        {
            get => (Method)GetEnumeration("method");
            set => SetEnumeration("method", (int)value);
        }

        public PeakExtractorMsr outputMeasurement => m_outputMeasurement;
        public override void Execute()
        {
            try
            {
                IntPtr objectPtr = InitObjectModel("outputMeasurement");

                base.Execute();

                outputMeasurement.SetInterface(objectPtr);
            }
            catch
            {
                // Resetting to IntPtr.Zero leaves the measurement detached after a failure, and
                // the exception then propagates unchanged.
                m_outputMeasurement.SetInterface(IntPtr.Zero);
                throw;
            }
        }
    }
}
