/*
 * Wraps DecorrelationStretch2d, which takes one color image and produces one. The setters register
 * each image with the base by name and keep it in a field, and Execute supplies a placeholder
 * output when none is set.
 */
using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
    /// <summary>
    /// Reflect the parameters and results of the algorithm DecorrelationStretch2d
    /// </summary>
    public sealed class DecorrelationStretch2d : GenericAlgorithm
    {
        // Constructors
        public DecorrelationStretch2d() : base("DecorrelationStretch2d")
        { }

        /// <summary>
        /// 2D color image to stretch
        /// </summary>
        public ImageView inputColorImage
        {
            get => m_inputColorImage;
            set
            {
                if (value == null)
                    SetImage("inputColorImage", null);
                else
                    SetImage("inputColorImage", value);

                m_inputColorImage = value;
            }
        }

        /// <summary>
        /// Stretched color image
        /// </summary>
        public ImageView outputColorImage
        {
            get => m_outputColorImage;
            set
            {
                if (value == null)
                    SetImage("outputColorImage", null);
                else
                    SetImage("outputColorImage", value);

                m_outputColorImage = value;
            }
        }

        /// <summary>
        /// Execute the algorithm
        /// </summary>
        public override void Execute()
        {
            bool autoOutputColorImage = false;

            if (m_outputColorImage == null)
            {
                // The placeholder is a 1x1 UINT8 image. Going through the property rather than the
                // field is what registers it with SetImage.
                outputColorImage = IOLink.ImageViewFactory.Allocate(new VectorXu64(1, 1), (DataType)DataTypeId.UINT8);

                autoOutputColorImage = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                // If the run fails, only a placeholder made in this call is cleared from the
                // field, so the getter returns null again and the next Execute allocates a fresh
                // one.
                if (autoOutputColorImage)
                    m_outputColorImage = null;

                throw;
            }
        }

        private ImageView m_inputColorImage;
        private ImageView m_outputColorImage;
    }
}
