/*
 * Wraps a base-class statistics measurement over an intensity image and a mask image, both cached
 * in fields and registered through SetImage. The result is read through a StatisticsMsr created in
 * the constructor. Execute gets a native handle for outputMeasurement, runs the base algorithm and
 * binds the handle after success; on any failure it sets the interface to IntPtr.Zero and
 * rethrows.
 */
using System;

namespace ImageDev
{
    /// <summary>
    /// Computes statistics of image intensity in the mask
    /// </summary>
    public sealed class IntensityMaskedStatistics : Data.GenericAlgorithm
    {
        public IntensityMaskedStatistics() : base("IntensityMaskedStatistics")
        {
            m_outputMeasurement = new StatisticsMsr();
        }
        ~IntensityMaskedStatistics()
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

        private IOLink.ImageView m_inputMaskImage;
        /// <summary>
        /// 2D or 3D scalar image
        /// </summary>
        public IOLink.ImageView inputMaskImage
        {
            get { return m_inputMaskImage; }
            set
            {
                // Null is passed on as well, so clearing the mask property hands null to SetImage
                // too.
                if (value == null)
                    SetImage("inputMaskImage", null);
                else
                    SetImage("inputMaskImage", value);
                m_inputMaskImage = value;
            }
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
                // Requested inside the try, before base.Execute; it is bound to outputMeasurement
                // only once the run returns.
                IntPtr outputMeasurement__Ptr = InitObjectModel("outputMeasurement");
                base.Execute();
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
