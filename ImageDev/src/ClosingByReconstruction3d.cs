using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
    /// <summary>
    ///  ClosingByReconstruction3d computes the closing by reconstruction operator. The morphological reconstruction principle restores the original shapes of the objects in the image. In the next example, some grains are eroded by a threshold and filled (closing), then the grain pattern is recovered by reconstruction by using a connectivity of 6, 18 or 26. The grains are eroded and enlarged in order to get nearest object.
    /// </summary>
    public sealed class ClosingByReconstruction3d : GenericAlgorithm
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
        /// The outputImage is the result image of the closing operation.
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
            // On failure only a placeholder made here is cleared; caller outputs survive.
            try { base.Execute(); }
            catch { if (outputImage_allocated) this.m_outputImage = null; throw; }
        }

        public ClosingByReconstruction3d() : base("ClosingByReconstruction3d") { }

        /// <summary>
        /// The neighborhood.
        /// </summary>
        public enum Neighborhood
        {
            /// <summary>
            /// The stored codes: 6 is 0, 18 is 1, 26 is 2.
            /// </summary>
            CONNECTIVITY_6 = 0,
            CONNECTIVITY_18 = 1,
            CONNECTIVITY_26 = 2
        }
    }
}
