using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
    /// <summary>
    ///  ClosingDisk3d performs a 3D morphological closing using a disk structuring element. The disk is defined by two angle parameters (thetaAngle, phiAngle) and a radius parameter (kernelRadius).<br/><br/> Closing is implemented as a composition of a dilatation and an erosion.
    /// </summary>
    public sealed class ClosingDisk3d : GenericAlgorithm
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
        /// The thetaAngle define the general orientation in three dimenions provided by the first Spherical coordinates with radius 1 and 3. All the pixels in the plane with the centered as origine and orientated with the angle phiAngle and thetaAngle are included in the disk. Negative angle could be usefull to stain more precisely feature of the image."
        /// </summary>
        public double thetaAngle
        {
            get
            {
                // Stored as given; no range or unit is enforced here, and the summary allows
                // negative angles.
                return this.GetFloat64("thetaAngle");
            }
            set
            {
                this.SetFloat64("thetaAngle", value);
            }
        }

        /// <summary>
        /// The phiAngle define the general orientation in three dimenions provided by the first Spherical coordinates with radius 1 and 3. All the pixels in the plane with the centered as origine and orientated with the angle phiAngle and thetaAngle are included in the disk. Negative angle could be usefull to stain more precisely feature of the image."
        /// </summary>
        public double phiAngle
        {
            get
            {
                // Together with thetaAngle this sets the plane of the disk; nothing here
                // normalises or checks it.
                return this.GetFloat64("phiAngle");
            }
            set
            {
                this.SetFloat64("phiAngle", value);
            }
        }

        /// <summary>
        /// The kernel size parameter defines the size of the structuring element as a geometrical figure. If a disk or line shapes are specified, this parameter gives the radius. If a rectangle shape is chosen, length is the value specified by the kernelSize in plane specified by the orientation.
        /// </summary>
        public uint kernelRadius
        {
            get
            {
                // An unsigned radius of the disk lying in the plane set by the two angles.
                return this.GetUInt32("kernelRadius");
            }
            set
            {
                this.SetUInt32("kernelRadius", value);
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
            // The placeholder's shape and type are not the result's; it only gives the base an
            // output to write into.
            if (this.m_outputImage is null) { outputImage = ImageViewFactory.Allocate(new VectorXu64(1, 1), (DataType)(DataTypeId.UINT8)); outputImage_allocated = true; }
            // On failure only a placeholder made here is cleared, so a retry allocates again.
            try { base.Execute(); }
            catch { if (outputImage_allocated) this.m_outputImage = null; throw; }
        }

        public ClosingDisk3d() : base("ClosingDisk3d") { }

        /// <summary>
        /// The border management.
        /// </summary>
        public enum BorderPolicy
        {
            /// <summary>
            /// These numeric values are the codes held in the parameter store.
            /// </summary>
            LIMITED = 0,
            EXTENDED = 1
        }
    }
}
