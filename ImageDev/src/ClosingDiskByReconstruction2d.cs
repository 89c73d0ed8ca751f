using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
    /// <summary>
    ///  ClosingDiskByReconstruction2d computes the closing-disk by reconstruction operator with a sphere as structuring element. The sphere kernel is composed by pixels in a disk.
    /// </summary>
    public sealed class ClosingDiskByReconstruction2d : GenericAlgorithm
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
        /// The kernel size parameter defines the size of the disk as a geometrical figure. <br/><br/> If the image dimension is one, it defines the length of the segment, if the image dimension is two it defines the radius of the disk and if the image dimension is three it defines the radius of the ball.
        /// </summary>
        public uint kernelRadius
        {
            get
            {
                // An unsigned radius whose meaning follows the image dimension.
                return this.GetUInt32("kernelRadius");
            }
            set
            {
                this.SetUInt32("kernelRadius", value);
            }
        }

        /// <summary>
        /// The precision parameter defines the algorithmic accuracy of the disk. Two levels of precision are defined, a faster and a accurate one.
        /// </summary>
        public Precision precision
        {
            get
            {
                // The stored integer is cast unchecked; only 0 and 1 have names.
                return (Precision)this.GetEnumeration("precision");
            }
            set
            {
                this.SetEnumeration("precision", (int)value);
            }
        }

        /// <summary>
        /// The outputImage is the result image of the disk operation.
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
            // On failure only a placeholder made here is forgotten.
            try { base.Execute(); }
            catch { if (outputImage_allocated) this.m_outputImage = null; throw; }
        }

        public ClosingDiskByReconstruction2d() : base("ClosingDiskByReconstruction2d") { }

        /// <summary>
        /// The level of precision. 
        /// </summary>
        public enum Precision
        {
            /// <summary>
            /// The numeric codes are what the parameter store holds.
            /// </summary>
            FASTER = 0,
            PRECISE = 1
        }
    }
}
