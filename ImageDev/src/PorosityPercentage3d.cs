/*
 * Wraps the base algorithm named "PorosityPercentage3d". It takes two input images, binary and
 * mask, set on the base by string key, and has no scalar settings. Its only output is a
 * PorosityPercentageMsr created once in the constructor. Execute requests the measurement's native
 * pointer, runs the base, and binds the pointer on success; on failure it detaches the measurement
 * and rethrows.
 */
using System;
using IOLink;

namespace ImageDev
{
    public sealed class PorosityPercentage3d
      : Data.GenericAlgorithm
    {
        private ImageView m_inputBinaryImage;
        private ImageView m_inputMaskImage;
        private PorosityPercentageMsr m_outputMeasurement;

        public PorosityPercentage3d()
          : base("PorosityPercentage3d")
        {
            m_outputMeasurement = new PorosityPercentageMsr();
        }

        ~PorosityPercentage3d()
        {
            Dispose(false);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        public ImageView inputBinaryImage 
        {
            get => m_inputBinaryImage;
            set
            {
                if (value == null) 
                {
                  SetImage("inputBinaryImage", null);
                }
                else 
                {
                  SetImage("inputBinaryImage", value);
                }
                m_inputBinaryImage = value;
            }
        }

        /// <summary>
        /// The mask is a second input image, cached and forwarded exactly like the binary image.
        /// </summary>
        public ImageView inputMaskImage 
        {
            get => m_inputMaskImage;
            set
            {
                if (value == null) 
                {
                  SetImage("inputMaskImage", null);
                }
                else 
                {
                  SetImage("inputMaskImage", value);
                }
                m_inputMaskImage = value;
            }
        }

        public PorosityPercentageMsr outputMeasurement => m_outputMeasurement;
        public override void Execute()
        {
            try
            {
                // The pointer is taken before the run and attached only after base.Execute
                // returns.
                IntPtr objectPtr = InitObjectModel("outputMeasurement");

                base.Execute();

                outputMeasurement.SetInterface(objectPtr);
            }
            catch
            {
                // Detaching with IntPtr.Zero keeps a failed run from leaving the measurement
                // bound, and the original exception then propagates.
                m_outputMeasurement.SetInterface(IntPtr.Zero);
                throw;
            }
        }
    }
}
