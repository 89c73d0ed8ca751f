using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
    /// <summary>
    ///  ClosingBall3d computes the closing-ball operator also known as the max-min (center). The ball kernel is composed by pixels in a ball (sphere for three-dimensional image ). It computes the maximum followed by the minimum (center) of the gray levels in the pixels specified by the structuring element.<br/><br/> A fast version is also provided by specifying the fast option, in this case the result is a close approximation that take into account only the projection over the three axis in order to accelerate the computation. Therefore, corners of grains in the image will be less rounded than in the accurate version.
    /// </summary>
    public sealed class ClosingBall3d : GenericAlgorithm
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
        /// The kernel size parameter defines the ball size as a geometrical figure. <br/><br/> If the image dimension is one, it defines the length of the segment, if the image dimension is two it defines the radius of the disk and if the image dimension is three it defines the radius of the ball.
        /// </summary>
        public uint kernelRadius
        {
            get
            {
                // An unsigned radius; its meaning changes with dimension: segment length in 1D,
                // disk radius in 2D, ball radius in 3D.
                return this.GetUInt32("kernelRadius");
            }
            set
            {
                this.SetUInt32("kernelRadius", value);
            }
        }

        /// <summary>
        /// Specifies if the operation is precise or faster by using projections.
        /// </summary>
        public Precision precision
        {
            get
            {
                // FASTER is 0, so a stored 0 selects the axis-projection approximation.
                return (Precision)this.GetEnumeration("precision");
            }
            set
            {
                this.SetEnumeration("precision", (int)value);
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
            if (this.m_outputImage is null) { outputImage = ImageViewFactory.Allocate(new VectorXu64(1, 1), (DataType)(DataTypeId.UINT8)); outputImage_allocated = true; }
            // On failure only a placeholder made here is cleared, so the next call allocates
            // again.
            try { base.Execute(); }
            catch { if (outputImage_allocated) this.m_outputImage = null; throw; }
        }

        public ClosingBall3d() : base("ClosingBall3d") { }

        /// <summary>
        /// The border management.
        /// </summary>
        public enum BorderPolicy
        {
            LIMITED = 0,
            EXTENDED = 1
        }

        /// <summary>
        /// The level of precision and the computing mode. 
        /// </summary>
        public enum Precision
        {
            /// <summary>
            /// The stored codes: 0 is the projection approximation, 1 the exact ball.
            /// </summary>
            FASTER = 0,
            PRECISE = 1
        }
    }
}
