using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
    /// <summary>
    ///  The purpose of the Closing3d plugin is to compute the closing operator also knowed as the max-min (center) methods. In this case, the kernel is composed by pixels in a neighborhood that are defined once chosen a connectivity 6, 18 or 26 connexite. It computes the maximum followed by the minimum (center) of the gray levels in the pixels specified by the structuring element.<br/><br/> The 6-connexity is equivalent to a ball of radius 1 (a sphere), the 26-connexity is equivalent to a cube of length 2 and the 18-connexity can be seen as a frontier between this two connectivities as shown in the next figure.<br/><br/> The following figure illustrates the neighborhood of the closing operator. The neighborhood provided by the 6-connexity (left), 18-connexity (center) and 26-connexity (right). The connexity-neighborhood coherence is easily visible in this figure. The 6/26 neighborhood are equivalent to the dilation ball/cube. The added pixels in the 26 connectivity (right figure) space that are not seen in the 18 connectivity (center figure) simulate the cube structuring element.
    /// </summary>
    public sealed class Closing3d : GenericAlgorithm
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
                // An unsigned value, so a negative radius cannot be stored.
                return this.GetUInt32("kernelRadius");
            }
            set
            {
                this.SetUInt32("kernelRadius", value);
            }
        }

        /// <summary>
        /// The neighborhood parameter defines the neighborhood, the type of pixels in the neighborhood. The structuring element as shape can be defined as followed: for 6 connexity: for 18 connexity: for 26 connexity: Warning, "conn_6", "conn_18" and "conn_26" strings cannot be used.
        /// </summary>
        public Neighborhood neighborhood
        {
            get
            {
                // The stored integer is cast unchecked; only 0, 1 and 2 have names.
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
                // The stored integer is cast unchecked to the two-valued enum.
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
        /// A missing output gets a 1x1 UINT8 placeholder owned by this call.
        /// </summary>
        public override void Execute()
        {
            bool outputImage_allocated = false;
            // The placeholder's shape and type are not the result's; it only gives the base an
            // output to write into.
            if (this.m_outputImage is null) { outputImage = ImageViewFactory.Allocate(new VectorXu64(1, 1), (DataType)(DataTypeId.UINT8)); outputImage_allocated = true; }
            // On failure only a placeholder made here is dropped; a caller-supplied output is
            // kept.
            try { base.Execute(); }
            catch { if (outputImage_allocated) this.m_outputImage = null; throw; }
        }

        public Closing3d() : base("Closing3d") { }

        /// <summary>
        /// The border management.
        /// </summary>
        public enum BorderPolicy
        {
            LIMITED = 0,
            EXTENDED = 1
        }

        /// <summary>
        /// The neighborhood.
        /// </summary>
        public enum Neighborhood
        {
            /// <summary>
            /// The values are stored codes: 6 is 0, 18 is 1, 26 is 2. Inserting a member would
            /// shift them.
            /// </summary>
            CONNECTIVITY_6 = 0,
            CONNECTIVITY_18 = 1,
            CONNECTIVITY_26 = 2
        }
    }
}
