/*
 * Wraps the base algorithm named "PasteImage2d". Its inputs are a source image and a destination
 * image, and it produces an output image; all three are set on the base by string key and cached
 * in fields. Two origins and an area size are read and written through the base's two-component
 * vector accessors and kept only in the base. Execute adds a 1x1 UINT8 placeholder output when
 * none is set, runs the base, and on failure removes that placeholder from the cached field before
 * rethrowing.
 */
using IOLink;

namespace ImageDev
{
    public sealed class PasteImage2d
      : Data.GenericAlgorithm
    {
        private ImageView m_inputSource;
        private ImageView m_inputDestination;
        private ImageView m_outputImage;

        public PasteImage2d()
          : base("PasteImage2d")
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
        /// The destination is a separate input from outputImage; setting one does not set the
        /// other.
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
            // The origins use signed 32-bit vectors while areaSize uses unsigned ones, so a size
            // cannot be negative. The arrays go to the base with no length check here.
            get => GetVector2i32("originSource");
            set => SetVector2i32("originSource", value);
        }

        public int[] originDestination 
        {
            get => GetVector2i32("originDestination");
            set => SetVector2i32("originDestination", value);
        }

        public uint[] areaSize 
        {
            get => GetVector2u32("areaSize");
            set => SetVector2u32("areaSize", value);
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
                // outputImage is read through its getter, which returns the cached field, so only
                // a caller who never assigned an output gets the placeholder.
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
                    // Direct field assignment skips SetImage, so only the locally cached reference
                    // is reset after a failed run.
                    m_outputImage = null;
                }
                throw;
            }
        }
    }
}
