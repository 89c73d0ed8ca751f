using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
    /// <summary>
    ///  ClosestBoundaryPoints3d creates an image map image where each pixel contains the distance to the closest background pixel (euclidean distance transform). The map is similar to the result of the GreyWeightedDistanceTransform plugin. In addition, the plugin creates coordinate images that measure the distance of each pixel to center pixel (outputXImage, outputImageY and outputImageZ). For the two dimensions case, look at the ClosestBoundaryPoints2d plugin.
    /// </summary>
    public sealed class ClosestBoundaryPoints3d : GenericAlgorithm
    {
        /// <summary>
        /// Each field mirrors the image registered under the key of the same name.
        /// </summary>
        private ImageView m_inputBinaryImage = null;
        private ImageView m_outputMapImage = null;
        private ImageView m_outputImageX = null;
        private ImageView m_outputImageY = null;
        private ImageView m_outputImageZ = null;

        /// <summary>
        /// The inputBinaryImage parameter specify the input image name.
        /// </summary>
        public ImageView inputBinaryImage
        {
            get
            {
                return this.m_inputBinaryImage;
            }
            set
            {
                if (value is null)
                    this.SetImage("inputBinaryImage", null);
                else
                    this.SetImage("inputBinaryImage", value);
                // The field is assigned after SetImage, so the getter never returns an image the
                // store refused.
                this.m_inputBinaryImage = value;
            }
        }

        /// <summary>
        /// The outputMapImage is the result image of the euclidean distance map transform.
        /// </summary>
        public ImageView outputMapImage
        {
            get
            {
                return this.m_outputMapImage;
            }
            set
            {
                if (value is null)
                    this.SetImage("outputMapImage", null);
                else
                    this.SetImage("outputMapImage", value);
                this.m_outputMapImage = value;
            }
        }

        /// <summary>
        /// The outputImageX is the result image that measures the distance on axis x with the closest boundary or background point.
        /// </summary>
        public ImageView outputImageX
        {
            get
            {
                return this.m_outputImageX;
            }
            set
            {
                if (value is null)
                    this.SetImage("outputImageX", null);
                else
                    this.SetImage("outputImageX", value);
                this.m_outputImageX = value;
            }
        }

        /// <summary>
        /// The outputImageY is the result image that measures the distance on axis y with the closest boundary or background point.
        /// </summary>
        public ImageView outputImageY
        {
            get
            {
                return this.m_outputImageY;
            }
            set
            {
                if (value is null)
                    this.SetImage("outputImageY", null);
                else
                    this.SetImage("outputImageY", value);
                this.m_outputImageY = value;
            }
        }

        /// <summary>
        /// The outputImageZ is the result image that measures the distance on axis z with the closest boundary or background point.
        /// </summary>
        public ImageView outputImageZ
        {
            get
            {
                return this.m_outputImageZ;
            }
            set
            {
                if (value is null)
                    this.SetImage("outputImageZ", null);
                else
                    this.SetImage("outputImageZ", value);
                this.m_outputImageZ = value;
            }
        }

        /// <summary>
        /// Each of the four outputs is handled independently: a null one gets a placeholder, a set
        /// one is left as it is.
        /// </summary>
        public override void Execute()
        {
            bool outputMapImage_allocated = false;
            // A 1x1 UINT8 placeholder is used only so the base has an output to fill; it says
            // nothing about the result's size or type.
            if (this.m_outputMapImage is null) { outputMapImage = ImageViewFactory.Allocate(new VectorXu64(1, 1), (DataType)(DataTypeId.UINT8)); outputMapImage_allocated = true; }
            bool outputImageX_allocated = false;
            if (this.m_outputImageX is null) { outputImageX = ImageViewFactory.Allocate(new VectorXu64(1, 1), (DataType)(DataTypeId.UINT8)); outputImageX_allocated = true; }
            bool outputImageY_allocated = false;
            if (this.m_outputImageY is null) { outputImageY = ImageViewFactory.Allocate(new VectorXu64(1, 1), (DataType)(DataTypeId.UINT8)); outputImageY_allocated = true; }
            bool outputImageZ_allocated = false;
            // The Z output follows the same rule as X and Y, with its own flag.
            if (this.m_outputImageZ is null) { outputImageZ = ImageViewFactory.Allocate(new VectorXu64(1, 1), (DataType)(DataTypeId.UINT8)); outputImageZ_allocated = true; }
            // On failure each placeholder created in this call is cleared, so a retry does not
            // reuse a half-written image; caller images are kept.
            try { base.Execute(); }
            catch { if (outputMapImage_allocated) this.m_outputMapImage = null; if (outputImageX_allocated) this.m_outputImageX = null; if (outputImageY_allocated) this.m_outputImageY = null; if (outputImageZ_allocated) this.m_outputImageZ = null; throw; }
        }

        public ClosestBoundaryPoints3d() : base("ClosestBoundaryPoints3d") { }
    }
}
