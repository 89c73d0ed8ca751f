/*
 * Wraps the native algorithm registered as "CropImage3d". It takes an input image, a
 * three-component area origin and a three-component area size, and fills an output image. The
 * images are registered with SetImage and cached locally, while the origin and size are stored in
 * the base and read back by key. Execute registers a 1x1 UINT8 output when none was set and runs
 * the base. If the run throws, it forgets an output only when this call allocated it.
 */
using IOLink;

namespace ImageDev
{
    public sealed class CropImage3d : Data.GenericAlgorithm
    {
        public CropImage3d()
            : base("CropImage3d")
        {
        }

        public IOLink.ImageView inputImage
        {
            get
            {
                return m_inputImage;
            }

            set
            {
                // Both branches pass the value through, so assigning null sends null to SetImage
                // and caches null.
                if (value == null)
                {
                    SetImage("inputImage", null);
                }
                else
                {
                    SetImage("inputImage", value);
                }

                m_inputImage = value;
            }
        }

        /// <summary>
        /// Three signed 32-bit components, so an origin such as {0, -3, 12} is forwarded with its
        /// negative value intact.
        /// </summary>
        public int[] areaOrigin
        {
            get
            {
                return GetVector3i32("areaOrigin");
            }

            set
            {
                SetVector3i32("areaOrigin", value);
            }
        }

        /// <summary>
        /// Three unsigned 32-bit components, for example {32, 32, 16}. Negative extents cannot be
        /// expressed.
        /// </summary>
        public uint[] areaSize
        {
            get
            {
                return GetVector3u32("areaSize");
            }

            set
            {
                SetVector3u32("areaSize", value);
            }
        }

        public IOLink.ImageView outputImage
        {
            get
            {
                return m_outputImage;
            }

            set
            {
                if (value == null)
                {
                    SetImage("outputImage", null);
                }
                else
                {
                    SetImage("outputImage", value);
                }

                m_outputImage = value;
            }
        }

        public override void Execute()
        {
            // Distinguishes an output created by this call from one the caller set, for the catch
            // block below.
            bool outputImageAllocated = false;

            if (m_outputImage == null)
            {
                // Although the crop is three-dimensional, the image allocated here is 2-component
                // 1x1 UINT8. It goes through the setter, so it is registered and cached, and it is
                // kept after a successful run.
                outputImage = IOLink.ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), 
                                                               (DataType)IOLink.DataTypeId.UINT8);
                outputImageAllocated = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                if (outputImageAllocated)
                {
                    // Resets the field directly; SetImage is not called, and the next call
                    // allocates again.
                    m_outputImage = null;
                }

                throw;
            }
        }

        private IOLink.ImageView m_inputImage;
        private IOLink.ImageView m_outputImage;
    }
}
