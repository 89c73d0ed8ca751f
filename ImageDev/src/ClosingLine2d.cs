using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
    /// <summary>
    ///  ClosingLine2d computes the closing-line operator that is a morphological operator (max-min (center)) that uses a linear kernel in a given orientation (orientationAngle).
    /// </summary>
    public sealed class ClosingLine2d : GenericAlgorithm
    {
        /// <summary>
        /// The field mirrors the image registered under the "inputImage" key.
        /// </summary>
        private ImageView m_inputImage = null;
        private ImageView m_outputImage = null;

        /// <summary>
        /// The inputImage parameter specify the input image name.
        /// </summary>
        public ImageView inputImage
        {
            get
            {
                return this.m_inputImage;
            }
            set
            {
                if (value is null)
                    this.SetImage("inputImage", null);
                else
                    this.SetImage("inputImage", value);
                // The field is assigned after SetImage, so a failed set keeps the previous image.
                this.m_inputImage = value;
            }
        }

        /// <summary>
        /// The orientationAngle defines the general orientation the line in two dimensions.
        /// </summary>
        public double orientationAngle
        {
            get
            {
                // Stored as given; no range or unit is enforced by this wrapper.
                return this.GetFloat64("orientationAngle");
            }
            set
            {
                this.SetFloat64("orientationAngle", value);
            }
        }

        /// <summary>
        /// The kernel size parameter defines the size of the line
        /// </summary>
        public uint kernelRadius
        {
            get
            {
                // An unsigned half-length of the line kernel.
                return this.GetUInt32("kernelRadius");
            }
            set
            {
                this.SetUInt32("kernelRadius", value);
            }
        }

        /// <summary>
        /// The border management parameter defines the border management, how the pixel are taken into account when the considered pixels are outside the frame.If the limited border management is chosen, maximum and minimum operators are applied only on the valued pixels, else if the extended border management is chosen, the maximum and minimum operators are extended to all undefined pixels.
        /// </summary>
        public BorderPolicy borderPolicy
        {
            get
            {
                // The stored integer is cast unchecked to the two-valued enum.
                return (BorderPolicy)this.GetEnumeration("borderPolicy");
            }
            set
            {
                this.SetEnumeration("borderPolicy", (int)value);
            }
        }

        /// <summary>
        /// The outputImage is the result image of the directional closing operation.
        /// </summary>
        public ImageView outputImage
        {
            get
            {
                return this.m_outputImage;
            }
            set
            {
                if (value is null)
                    this.SetImage("outputImage", null);
                else
                    this.SetImage("outputImage", value);
                this.m_outputImage = value;
            }
        }

        /// <summary>
        /// A missing output gets a 1x1 UINT8 placeholder owned by this call.
        /// </summary>
        public override void Execute()
        {
            bool outputImage_allocated = false;
            if (this.m_outputImage is null) { outputImage = ImageViewFactory.Allocate(new VectorXu64(1, 1), (DataType)(DataTypeId.UINT8)); outputImage_allocated = true; }
            // On failure only a placeholder made here is cleared.
            try { base.Execute(); }
            catch { if (outputImage_allocated) this.m_outputImage = null; throw; }
        }

        public ClosingLine2d() : base("ClosingLine2d") { }

        /// <summary>
        /// The border management.
        /// </summary>
        public enum BorderPolicy
        {
            /// <summary>
            /// These numbers are the stored codes.
            /// </summary>
            LIMITED = 0,
            EXTENDED = 1
        }
    }
}
