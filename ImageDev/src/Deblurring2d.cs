/*
 * Exposes the Deblurring2d algorithm's parameters as properties that forward to the base
 * GenericAlgorithm by name, and keeps the two images in local fields. Execute runs the algorithm
 * after making sure an output image exists.
 */
using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
    /// <summary>
    /// Reflect the parameters and results of the algorithm Deblurring2d
    /// </summary>
    public sealed class Deblurring2d : GenericAlgorithm
    {
        // Constructors
        public Deblurring2d() : base("Deblurring2d")
        { }

        /// <summary>
        /// 2D image to sharpen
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
        /// Sharpening factor
        /// </summary>
        public double sharpeningFactor
        {
            get => GetFloat64("sharpeningFactor");
            set => SetFloat64("sharpeningFactor", value);
        }

        /// <summary>
        /// Pixel data type of sharpened image
        /// </summary>
        public OutputType outputType
        {
            // Read back from the base on each get rather than cached in a field.
            get => (OutputType)GetEnumeration("outputType");
            set => SetEnumeration("outputType", (int)value);
        }

        /// <summary>
        /// Sharpened 2D image
        /// </summary>
        public ImageView outputImage
        {
            get => m_outputImage;
            set
            {
                if (value == null)
                    SetImage("outputImage", null);
                else
                    SetImage("outputImage", value);

                m_outputImage = value;
            }
        }

        /// <summary>
        /// Execute the algorithm
        /// </summary>
        public override void Execute()
        {
            bool autoOutputImage = false;

            // After a successful run the field is non-null, so a later Execute reuses that same
            // image instead of allocating a new one.
            if (m_outputImage == null)
            {
                outputImage = IOLink.ImageViewFactory.Allocate(new VectorXu64(1, 1), (DataType)DataTypeId.UINT8);

                autoOutputImage = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                // Resetting only the field leaves a caller-provided image untouched. The
                // placeholder is removed from the getter before the exception propagates.
                if (autoOutputImage)
                    m_outputImage = null;

                throw;
            }
        }

        /// <summary>
        /// The enum travels through its integer value in both directions, so SAME_AS_INPUT is sent
        /// as 0 and FLOAT_32_BIT as 1, and renumbering these changes what the base receives.
        /// </summary>
        public enum OutputType
        {
            SAME_AS_INPUT = 0,

            FLOAT_32_BIT = 1
        }

        private ImageView m_inputImage;
        private ImageView m_outputImage;
    }
}
