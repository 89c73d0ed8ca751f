/*
 * Wraps the base algorithm named "PasteImage3d". It has the same shape as the 2D paste wrapper:
 * source and destination input images plus an output image, each set on the base by string key and
 * cached. The origins and area size here use the base's three-component vector accessors and live
 * only in the base. Execute adds a 1x1 UINT8 placeholder output when none is set, runs the base,
 * and on failure removes that placeholder from the cached field before rethrowing.
 */
using IOLink;

namespace ImageDev
{
    public sealed class PasteImage3d
      : Data.GenericAlgorithm
    {
        private ImageView m_inputSource;
        private ImageView m_inputDestination;
        private ImageView m_outputImage;

        public PasteImage3d()
          : base("PasteImage3d")
        {}

        public ImageView inputSource 
        {
            get => m_inputSource;
            set
            {
                if (value == null) 
                {
                  SetImage("inputSource", null);
                }
                else 
                {
                  SetImage("inputSource", value);
                }
                m_inputSource = value;
            }
        }

        /// <summary>
        /// The destination image is an input; the pasted result is delivered through outputImage
        /// instead.
        /// </summary>
        public ImageView inputDestination 
        {
            get => m_inputDestination;
            set
            {
                if (value == null) 
                {
                  SetImage("inputDestination", null);
                }
                else 
                {
                  SetImage("inputDestination", value);
                }
                m_inputDestination = value;
            }
        }

        public int[] originSource 
        {
            // The origins are signed Int32 vectors and areaSize is unsigned, handled by the
            // three-component accessors; no length or range check is made before they reach the
            // base.
            get => GetVector3i32("originSource");
            set => SetVector3i32("originSource", value);
        }

        public int[] originDestination 
        {
            get => GetVector3i32("originDestination");
            set => SetVector3i32("originDestination", value);
        }

        public uint[] areaSize 
        {
            get => GetVector3u32("areaSize");
            set => SetVector3u32("areaSize", value);
        }

        public ImageView outputImage 
        {
            get => m_outputImage;
            set
            {
                if (value == null) 
                {
                  SetImage("outputImage", null);
                }
                else 
                {
                  SetImage("outputImage", value);
                }
                m_outputImage = value;
            }
        }

        public override void Execute()
        {
            bool outputImageAllocated = false;
            if (outputImage == null)
            {
                // The placeholder is 1x1 UINT8 regardless of the inputs' size or type; it only
                // gives the base a non-null output to work with.
                outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] {1, 1}), DataTypeId.UINT8);
                outputImageAllocated = true;
            }
            try
            {
                base.Execute();
            }
            catch
            {
                if (outputImageAllocated)
                {
                    // This runs only when this call created the placeholder, so an image the
                    // caller assigned is never cleared.
                    m_outputImage = null;
                }
                throw;
            }
        }
    }
}
