/*
 * Wraps the base algorithm named "PolarToCartesian2d". It takes two input images, modulus and
 * phase, and produces two output images, real and imaginary. Every image is set on the base by
 * string key and cached in a field. Execute checks each output on its own and gives any null one a
 * 1x1 UINT8 placeholder, keeping one flag per output. If the run throws, it clears only the
 * outputs it created before rethrowing.
 */
using IOLink;

namespace ImageDev
{
    public sealed class PolarToCartesian2d
      : Data.GenericAlgorithm
    {
        private ImageView m_inputModulusImage;
        private ImageView m_inputPhaseImage;
        private ImageView m_outputRealImage;
        /// <summary>
        /// Each output has its own field and its own allocation flag in Execute, so the two are
        /// handled independently.
        /// </summary>
        private ImageView m_outputImaginaryImage;

        public PolarToCartesian2d()
          : base("PolarToCartesian2d")
        {}

        public ImageView inputModulusImage 
        {
            get => m_inputModulusImage;
            set
            {
                if (value == null) 
                {
                  SetImage("inputModulusImage", null);
                }
                else 
                {
                  SetImage("inputModulusImage", value);
                }
                m_inputModulusImage = value;
            }
        }

        public ImageView inputPhaseImage 
        {
            get => m_inputPhaseImage;
            set
            {
                if (value == null) 
                {
                  SetImage("inputPhaseImage", null);
                }
                else 
                {
                  SetImage("inputPhaseImage", value);
                }
                m_inputPhaseImage = value;
            }
        }

        public ImageView outputRealImage 
        {
            get => m_outputRealImage;
            set
            {
                if (value == null) 
                {
                  SetImage("outputRealImage", null);
                }
                else 
                {
                  SetImage("outputRealImage", value);
                }
                m_outputRealImage = value;
            }
        }

        public ImageView outputImaginaryImage 
        {
            get => m_outputImaginaryImage;
            set
            {
                if (value == null) 
                {
                  SetImage("outputImaginaryImage", null);
                }
                else 
                {
                  SetImage("outputImaginaryImage", value);
                }
                m_outputImaginaryImage = value;
            }
        }

        public override void Execute()
        {
            // Both placeholders are created before the try block; if the second allocation throws,
            // the first stays assigned, since no catch covers it.
            bool outputRealImageAllocated = false;
            if (outputRealImage == null)
            {
                outputRealImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] {1, 1}), DataTypeId.UINT8);
                outputRealImageAllocated = true;
            }
            bool outputImaginaryImageAllocated = false;
            if (outputImaginaryImage == null)
            {
                // The imaginary output is filled only if the caller left it null, even when the
                // real output was supplied.
                outputImaginaryImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] {1, 1}), DataTypeId.UINT8);
                outputImaginaryImageAllocated = true;
            }
            try
            {
                base.Execute();
            }
            catch
            {
                // For example, if the caller set outputRealImage but not outputImaginaryImage,
                // only the imaginary flag is true, so only m_outputImaginaryImage is cleared here.
                if (outputRealImageAllocated)
                {
                    m_outputRealImage = null;
                }
                if (outputImaginaryImageAllocated)
                {
                    m_outputImaginaryImage = null;
                }
                throw;
            }
        }
    }
}
