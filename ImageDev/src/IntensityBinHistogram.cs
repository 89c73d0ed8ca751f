using System;

namespace ImageDev
{
    /// <summary>
    /// Computes the intensity histogram with user defined bin.
    /// BEWARE: contrary to the multiscale histogram this histogram is not rebinnable.
    /// However its overall computation time is much faster than the multiscale histogram
    /// computation time
    /// </summary>
    public sealed class IntensityBinHistogram : Data.GenericAlgorithm
    {
        /// <summary>
        /// The histogram measurement exists from construction, but it has no data until Execute
        /// succeeds.
        /// </summary>
        public IntensityBinHistogram() : base("IntensityBinHistogram")
        {
            m_outputMeasurement = new IntensityBinHistogramMsr();
        }
        ~IntensityBinHistogram()
        {
            Dispose(false);
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    

        private IOLink.ImageView m_inputImage;
        /// <summary>
        /// 2D or 3D scalar arbitrary type image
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

        /// <summary>
        /// These are two doubles, unlike the int range used by IntensityHistogram.
        /// </summary>
        public double[] intensityInputRange
        {
            get { return GetVector2d("intensityInputRange"); }
            set { SetVector2d("intensityInputRange", value); }
        }

        /// <summary>
        /// Size of bin, default value = 1
        /// </summary>
        public double binSize
        {
            get { return GetFloat64("binSize"); }
            set { SetFloat64("binSize", value); }
        }

        private IntensityBinHistogramMsr m_outputMeasurement;
        public IntensityBinHistogramMsr outputMeasurement
        {
            get { return m_outputMeasurement; }
        }

        public override void Execute()
        {
            try
            {
                // The output slot must be initialised before base.Execute, and its pointer is
                // bound to the wrapper afterward.
                IntPtr outputMeasurement__Ptr = InitObjectModel("outputMeasurement");
                base.Execute();
                outputMeasurement.SetInterface(outputMeasurement__Ptr);
            }
            catch
            {        
                // After a failure the wrapper is detached, so reading it cannot touch a half-built
                // result.
                m_outputMeasurement.SetInterface(IntPtr.Zero);
                throw;
            }
        }
    }
}
