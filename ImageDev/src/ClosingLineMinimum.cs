using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
    /// <summary>
    ///  ClosingLineMinimum closes 2D and 3D grayscale or binary images with a minimal estimator. A minimal length structuring element (SE) (a set of lines of length r) is used for the erosion (min-filtering) and dilation. For each point of the image, M SE's are defined (M = directionalityNumber).
    /// </summary>
    public sealed class ClosingLineMinimum : GenericAlgorithm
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
                // The field is assigned after SetImage, so a failed set keeps the previous image.
                this.m_inputImage = value;
            }
        }

        /// <summary>
        /// The kernel size parameter defines the size of the neighborhood.
        /// </summary>
        public int kernelRadius
        {
            get
            {
                // A signed int, so negative lengths reach the parameter store unchecked here.
                return this.GetInt32("kernelRadius");
            }
            set
            {
                this.SetInt32("kernelRadius", value);
            }
        }

        /// <summary>
        /// The number of discretized direction for the structuring elements.
        /// </summary>
        public int directionNumber
        {
            get
            {
                // The M in the summary: the number of line kernels per point. It is a signed value
                // with no check here.
                return this.GetInt32("directionNumber");
            }
            set
            {
                this.SetInt32("directionNumber", value);
            }
        }

        /// <summary>
        /// The output image.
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
            // On failure only a placeholder made here is forgotten, so the next call allocates
            // again.
            try { base.Execute(); }
            catch { if (outputImage_allocated) this.m_outputImage = null; throw; }
        }

        public ClosingLineMinimum() : base("ClosingLineMinimum") { }
    }
}
