using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
    /// <summary>
    ///  The purpose of the Closing2d plugin is to compute the closing operator also knowed as the max-min center methods. In this case, the kernel is composed by pixels in a neighborhood that are defined once chosen a connectivity 4 or 8 connexite. It computes the maximum followed by the minimum (center) of the gray levels in the pixels specified by the structuring element.<br/><br/> The following figure illustrates the computation of the closing operator. Given a white square with a haole inside it (top image), a closing by a 4-connexity generate a non filled square (bottom left image) and a closing by a 8-connexity square generate a filled square (bottom right image).
    /// </summary>
    public sealed class Closing2d : GenericAlgorithm
    {
        /// <summary>
        /// The field mirrors the image registered under the "inputImage" key.
        /// </summary>
        private ImageView m_inputImage = null;
        private ImageView m_outputImage = null;

        /// <summary>
        /// The input image.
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
                // The field is set after SetImage, so a throwing SetImage keeps the old reference.
                this.m_inputImage = value;
            }
        }

        /// <summary>
        /// The kernel size parameter defines the size of the neighborhood.
        /// </summary>
        public uint kernelRadius
        {
            get
            {
                // An unsigned value, so a negative radius cannot be stored here.
                return this.GetUInt32("kernelRadius");
            }
            set
            {
                this.SetUInt32("kernelRadius", value);
            }
        }

        /// <summary>
        /// The neighborhood parameter defines the neighborhood, the type of pixels in the neighborhood. The structuring element as shape can be defined as followed: for 4 connexity: for 8 connexity: Warning, "conn_8" and "conn_4" strings cannot be used.
        /// </summary>
        public Neighborhood neighborhood
        {
            get
            {
                // The stored integer is cast unchecked; only 0 and 1 have names.
                return (Neighborhood)this.GetEnumeration("neighborhood");
            }
            set
            {
                this.SetEnumeration("neighborhood", (int)value);
            }
        }

        /// <summary>
        /// The border management parameter defines the border management, how the pixel are taken into account when the considered pixels are outside the frame.If the limited border management is chosen, maximum and minimum operators are applied only on the valued pixels, else if the extended border management is chosen, the maximum and minimum operators are extended to all undefined pixels. That is maximum operator use a zero value and minimum operator a 255 value.
        /// </summary>
        public BorderPolicy borderPolicy
        {
            get
            {
                // Per the summary, EXTENDED pads with 0 for the maximum and 255 for the minimum,
                // values that match 8-bit data.
                return (BorderPolicy)this.GetEnumeration("borderPolicy");
            }
            set
            {
                this.SetEnumeration("borderPolicy", (int)value);
            }
        }

        /// <summary>
        /// The outputImage is the result image of the max-min operation.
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
        /// A missing output gets a 1x1 UINT8 placeholder that this call owns.
        /// </summary>
        public override void Execute()
        {
            bool outputImage_allocated = false;
            if (this.m_outputImage is null) { outputImage = ImageViewFactory.Allocate(new VectorXu64(1, 1), (DataType)(DataTypeId.UINT8)); outputImage_allocated = true; }
            // On failure only the placeholder made here is forgotten; a caller-supplied output
            // stays bound.
            try { base.Execute(); }
            catch { if (outputImage_allocated) this.m_outputImage = null; throw; }
        }

        public Closing2d() : base("Closing2d") { }

        /// <summary>
        /// The border management.
        /// </summary>
        public enum BorderPolicy
        {
            /// <summary>
            /// The numeric values are what SetEnumeration stores; renumbering changes what saved
            /// settings mean.
            /// </summary>
            LIMITED = 0,
            EXTENDED = 1
        }

        /// <summary>
        /// The neighborhood.
        /// </summary>
        public enum Neighborhood
        {
            /// <summary>
            /// 0 and 1 are the stored codes for 4- and 8-connectivity.
            /// </summary>
            CONNECTIVITY_4 = 0,
            CONNECTIVITY_8 = 1
        }
    }
}
