using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
    /// <summary>
    ///  The purpose of the ClosingColor2d plugin is to compute the closing operator also knowed as the max-min center methods. In this case, a color image is given as input and the computation is performed according to the grey level intensity of the neighborhood. In this case, the kernel is composed by pixels in a neighborhood that are defined once chosen a connectivity 4 or 8 connexite. The intensity defined by (R+G+B)/3 is the metric used to find the color with maximum intensity and the color with minimum intensity.
    /// </summary>
    public sealed class ClosingColor2d : GenericAlgorithm
    {
        /// <summary>
        /// The fields mirror the color images registered under the same keys.
        /// </summary>
        private ImageView m_inputColorImage = null;
        private ImageView m_outputColorImage = null;

        /// <summary>
        /// The inputColorImage is the input image of the closing operation.
        /// </summary>
        public ImageView inputColorImage
        {
            get
            {
                return this.m_inputColorImage;
            }
            set
            {
                if (value is null)
                    this.SetImage("inputColorImage", null);
                else
                    this.SetImage("inputColorImage", value);
                // The field is assigned after SetImage, so a failed set keeps the previous image.
                this.m_inputColorImage = value;
            }
        }

        /// <summary>
        /// The kernel size parameter defines the size of the neighborhood.
        /// </summary>
        public int kernelRadius
        {
            get
            {
                // Unlike the other closings this radius is a signed int, so negative values reach
                // the parameter store unchecked here.
                return this.GetInt32("kernelRadius");
            }
            set
            {
                this.SetInt32("kernelRadius", value);
            }
        }

        /// <summary>
        /// The criterion plane specifies which type of color space is used in order to compute the closing operator. Closing works only with two type of color decomposition, the first one is the color space induced by the chromacity, value (luminance) and saturation labelled HSL (HSL). The second one is based on the chromacity and a modulation given by combination of saturation and value (saturation)
        /// </summary>
        public CriterionPlane criterionPlane
        {
            get
            {
                // The stored integer is cast unchecked; only LUMINANCE 0 and SATURATION 1 have
                // names.
                return (CriterionPlane)this.GetEnumeration("criterionPlane");
            }
            set
            {
                this.SetEnumeration("criterionPlane", (int)value);
            }
        }

        /// <summary>
        /// The outputColorImage is the result image of the max-min operation.
        /// </summary>
        public ImageView outputColorImage
        {
            get
            {
                return this.m_outputColorImage;
            }
            set
            {
                if (value is null)
                    this.SetImage("outputColorImage", null);
                else
                    this.SetImage("outputColorImage", value);
                this.m_outputColorImage = value;
            }
        }

        /// <summary>
        /// A missing output gets a 1x1 UINT8 placeholder owned by this call.
        /// </summary>
        public override void Execute()
        {
            bool outputColorImage_allocated = false;
            // The placeholder is single-channel UINT8 even for a color operator; it only gives the
            // base something to fill.
            if (this.m_outputColorImage is null) { outputColorImage = ImageViewFactory.Allocate(new VectorXu64(1, 1), (DataType)(DataTypeId.UINT8)); outputColorImage_allocated = true; }
            // On failure only a placeholder made here is forgotten.
            try { base.Execute(); }
            catch { if (outputColorImage_allocated) this.m_outputColorImage = null; throw; }
        }

        public ClosingColor2d() : base("ClosingColor2d") { }

        /// <summary>
        /// The criterion plane. 
        /// </summary>
        public enum CriterionPlane
        {
            /// <summary>
            /// These numbers are the stored codes; renumbering changes saved settings.
            /// </summary>
            LUMINANCE = 0,
            SATURATION = 1
        }
    }
}
