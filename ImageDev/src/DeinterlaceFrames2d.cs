/*
 * Wraps DeinterlaceFrames2d, which splits one input image into an even-frame output and an
 * odd-frame output. The setters register each image with the base by name and cache it, while
 * splitMode is stored only in the base. Execute fills in a placeholder for each output the caller
 * left unset. It tracks the two outputs separately, so a failure clears only what this call
 * created.
 */
using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
    /// <summary>
    /// Reflect the parameters and results of the algorithm DeinterlaceFrames2d
    /// </summary>
    public sealed class DeinterlaceFrames2d : GenericAlgorithm
    {
        // Constructors
        public DeinterlaceFrames2d() : base("DeinterlaceFrames2d")
        { }

        /// <summary>
        /// 2D interlaced image to de-interlace
        /// </summary>
        public ImageView inputImage
        {
            get => m_inputImage;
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
        /// Half-size or full-size output images
        /// </summary>
        public SplitMode splitMode
        {
            get => (SplitMode)GetEnumeration("splitMode");
            set => SetEnumeration("splitMode", (int)value);
        }

        /// <summary>
        /// 2D image of the even frame
        /// </summary>
        public ImageView outputEvenImage
        {
            get => m_outputEvenImage;
            set
            {
                // The cached field is written only after SetImage returns.
                if (value == null)
                    SetImage("outputEvenImage", null);
                else
                    SetImage("outputEvenImage", value);

                m_outputEvenImage = value;
            }
        }

        /// <summary>
        /// 2D image of the odd frame
        /// </summary>
        public ImageView outputOddImage
        {
            get => m_outputOddImage;
            set
            {
                if (value == null)
                    SetImage("outputOddImage", null);
                else
                    SetImage("outputOddImage", value);

                m_outputOddImage = value;
            }
        }

        /// <summary>
        /// Execute the algorithm
        /// </summary>
        public override void Execute()
        {
            // Each output has its own flag, so a caller may supply one output and let the other be
            // allocated here.
            bool autoOutputEvenImage = false;

            if (m_outputEvenImage == null)
            {
                outputEvenImage = IOLink.ImageViewFactory.Allocate(new VectorXu64(1, 1), (DataType)DataTypeId.UINT8);

                autoOutputEvenImage = true;
            }

            bool autoOutputOddImage = false;

            if (m_outputOddImage == null)
            {
                // The same 1x1 UINT8 placeholder as for the even frame, assigned through the
                // property so that SetImage registers it.
                outputOddImage = IOLink.ImageViewFactory.Allocate(new VectorXu64(1, 1), (DataType)DataTypeId.UINT8);

                autoOutputOddImage = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                // Both resets run before rethrowing, so neither getter is left pointing at a
                // placeholder from this failed call.
                if (autoOutputEvenImage)
                    m_outputEvenImage = null;

                if (autoOutputOddImage)
                    m_outputOddImage = null;

                throw;
            }
        }

        /// <summary>
        /// The cast sends HALF_IMAGE as 0 and FULL_IMAGE as 1, so these numeric values decide what
        /// the base receives.
        /// </summary>
        public enum SplitMode
        {
            HALF_IMAGE = 0,

            FULL_IMAGE = 1
        }

        private ImageView m_inputImage;
        private ImageView m_outputEvenImage;
        private ImageView m_outputOddImage;
    }
}
