/*
 * Wraps the base algorithm named "Pruning2d". It takes a binary input image, a pruning mode and an
 * iteration count, and produces a binary output image, all forwarded to the base by string key.
 * Execute gives a null output a 1x1 UINT8 placeholder, runs the base, and on failure clears that
 * placeholder from the cached field before rethrowing.
 */
using IOLink;

namespace ImageDev
{
    public sealed class Pruning2d
      : Data.GenericAlgorithm
    {
        private ImageView m_inputBinaryImage;
        private ImageView m_outputBinaryImage;

        public Pruning2d()
          : base("Pruning2d")
        {}
        /// <summary>
        /// RIGOROUS and PERMISSIVE are sent to the base as 0 and 1.
        /// </summary>
        public enum PruningMode 
        {
          RIGOROUS = 0,
          PERMISSIVE = 1,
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

        public PruningMode pruningMode 
        {
            get => (PruningMode)GetEnumeration("pruningMode");
            set => SetEnumeration("pruningMode", (int)value);
        }

        public int numberOfIterations 
        {
            // The iteration count is a signed Int32 passed as given; zero or negative values are
            // not rejected here.
            get => GetInt32("numberOfIterations");
            set => SetInt32("numberOfIterations", value);
        }

        public ImageView outputBinaryImage 
        {
            get => m_outputBinaryImage;
            set
            {
                if (value == null) 
                {
                  SetImage("outputBinaryImage", null);
                }
                else 
                {
                  SetImage("outputBinaryImage", value);
                }
                m_outputBinaryImage = value;
            }
        }

        public override void Execute()
        {
            bool outputBinaryImageAllocated = false;
            if (outputBinaryImage == null)
            {
                // The placeholder is assigned through the property so the base also receives it,
                // and the flag marks it as created by this call.
                outputBinaryImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] {1, 1}), DataTypeId.UINT8);
                outputBinaryImageAllocated = true;
            }
            try
            {
                base.Execute();
            }
            catch
            {
                if (outputBinaryImageAllocated)
                {
                    // Only the placeholder is cleared, so an output image the caller assigned
                    // remains after a failed run.
                    m_outputBinaryImage = null;
                }
                throw;
            }
        }
    }
}
