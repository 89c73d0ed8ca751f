/*
 * Wraps a base-class 2D intensity-sum measurement whose result lands in an IntensityIntegral2dMsr
 * made in the constructor. Execute obtains a native handle for outputMeasurement before running
 * the base algorithm and attaches it to the measurement afterwards. On any failure it resets the
 * measurement's interface to IntPtr.Zero and rethrows.
 */
using System;

namespace ImageDev
{
    /// <summary>
    /// Computes sum of pixel intensity in the provided 2D image
    /// </summary>
    public sealed class IntensityIntegral2d : Data.GenericAlgorithm
    {
        public IntensityIntegral2d() : base("IntensityIntegral2d")
        {
            // Created once here and never reassigned, so outputMeasurement is never null and the
            // same object is rebound on each Execute.
            m_outputMeasurement = new IntensityIntegral2dMsr();
        }
        ~IntensityIntegral2d()
        {
            Dispose(false);
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    

        private IOLink.ImageView m_inputImage;
        /// <summary>
        /// 2D scalar image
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

        private IntensityIntegral2dMsr m_outputMeasurement;
        /// <summary>
        /// pixel intensity sum
        /// </summary>
        public IntensityIntegral2dMsr outputMeasurement
        {
            get { return m_outputMeasurement; }
        }

        public override void Execute()
        {
            try
            {
                IntPtr outputMeasurement__Ptr = InitObjectModel("outputMeasurement");
                base.Execute();
                outputMeasurement.SetInterface(outputMeasurement__Ptr);
            }
            catch
            {        
                // Setting IntPtr.Zero replaces whatever handle an earlier successful run had
                // attached, so a failed run leaves no earlier result bound.
                m_outputMeasurement.SetInterface(IntPtr.Zero);
                throw;
            }
        }
    }
}
