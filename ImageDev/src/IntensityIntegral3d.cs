/*
 * Wraps a base-class 3D intensity-sum measurement whose result is read through an
 * IntensityIntegral3dMsr built in the constructor. Execute requests a native handle for
 * outputMeasurement, runs the base algorithm, and attaches the handle only when that run returns.
 * If anything in the try throws, the measurement's interface is set to IntPtr.Zero and the
 * exception is rethrown.
 */
using System;

namespace ImageDev
{
    /// <summary>
    /// Computes sum of pixel intensity in the provided 3D image
    /// </summary>
    public sealed class IntensityIntegral3d : Data.GenericAlgorithm
    {
        public IntensityIntegral3d() : base("IntensityIntegral3d")
        {
            m_outputMeasurement = new IntensityIntegral3dMsr();
        }
        /// <summary>
        /// The finalizer runs Dispose(false), which only forwards to the base class.
        /// </summary>
        ~IntensityIntegral3d()
        {
            Dispose(false);
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    

        private IOLink.ImageView m_inputImage;
        /// <summary>
        /// 3D scalar image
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

        private IntensityIntegral3dMsr m_outputMeasurement;
        /// <summary>
        /// pixel intensity sum
        /// </summary>
        public IntensityIntegral3dMsr outputMeasurement
        {
            get { return m_outputMeasurement; }
        }

        public override void Execute()
        {
            try
            {
                IntPtr outputMeasurement__Ptr = InitObjectModel("outputMeasurement");
                base.Execute();
                // Reached only when base.Execute did not throw.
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
