using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
    /// <summary>
    ///  ClosestBoundaryPoints2d creates an image map image where each pixel contains the distance to the closest background pixel (euclidean distance transform). The map is similar to the result of the GreyWeightedDistanceTransform plugin. In addition, the plugin creates coordinate images that measure the distance of each pixel to center pixel (outputXImage and outputYImage). For the third dimension, look at the ClosestBoundaryPoints3d plugin.
    /// </summary>
    public sealed class ClosestBoundaryPoints2d : GenericAlgorithm
    {
        /// <summary>
        /// Each field mirrors the image registered under the key of the same name.
        /// </summary>
        private ImageView m_inputBinaryImage = null;
        private ImageView m_outputMapImage = null;
        private ImageView m_outputImageX = null;
        private ImageView m_outputImageY = null;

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
                // The field is updated after SetImage, so a throwing SetImage keeps the old
                // reference.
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
        /// The outputImageX is the result image that measures the distance according to axis x to the closest boundary point.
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
        /// The outputImageY is the result image that measures the distance according to the axis y to the closest boundary point.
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
        /// Each output that is still null gets its own 1x1 UINT8 placeholder and its own ownership
        /// flag.
        /// </summary>
        public override void Execute()
        {
            bool outputMapImage_allocated = false;
            // The placeholder's shape and type are not the result's; they only give the base an
            // output to write into.
            if (this.m_outputMapImage is null) { outputMapImage = ImageViewFactory.Allocate(new VectorXu64(1, 1), (DataType)(DataTypeId.UINT8)); outputMapImage_allocated = true; }
            bool outputImageX_allocated = false;
            if (this.m_outputImageX is null) { outputImageX = ImageViewFactory.Allocate(new VectorXu64(1, 1), (DataType)(DataTypeId.UINT8)); outputImageX_allocated = true; }
            bool outputImageY_allocated = false;
            if (this.m_outputImageY is null) { outputImageY = ImageViewFactory.Allocate(new VectorXu64(1, 1), (DataType)(DataTypeId.UINT8)); outputImageY_allocated = true; }
            // On failure only the outputs allocated here are dropped, so caller-supplied images
            // survive and the next call allocates again.
            try { base.Execute(); }
            catch { if (outputMapImage_allocated) this.m_outputMapImage = null; if (outputImageX_allocated) this.m_outputImageX = null; if (outputImageY_allocated) this.m_outputImageY = null; throw; }
        }

        public ClosestBoundaryPoints2d() : base("ClosestBoundaryPoints2d") { }
    }
}
