/*
 * Wraps the native algorithm registered as "CropImage2d", which takes an input image, a
 * two-component area origin and a two-component area size, and fills an output image. The image
 * setters register each value with SetImage and cache it in a field. The origin and size are
 * stored in the base and rebuilt from it on every get. Execute registers a 1x1 UINT8 output when
 * none was set, runs the base, and forgets that allocated output if the run throws.
 */
using IOLink;

namespace ImageDev
{
    public sealed class CropImage2d : Data.GenericAlgorithm
    {
        public CropImage2d()
            : base("CropImage2d")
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
                // Null is forwarded unchanged to SetImage and then cached, so the getter reflects
                // exactly what was last assigned.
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
        /// Signed 32-bit components, so an origin with negative values such as {-4, 10} reaches the
        /// base as given.
        /// </summary>
        public int[] areaOrigin
        {
            get
            {
                return GetVector2i32("areaOrigin");
            }

            set
            {
                SetVector2i32("areaOrigin", value);
            }
        }

        /// <summary>
        /// Unsigned components, so a size can never be negative; {64, 32} is forwarded as two
        /// 32-bit unsigned values.
        /// </summary>
        public uint[] areaSize
        {
            get
            {
                return GetVector2u32("areaSize");
            }

            set
            {
                SetVector2u32("areaSize", value);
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
            // Marks whether the output below was created here, which decides whether the catch
            // block drops it.
            bool outputImageAllocated = false;

            if (m_outputImage == null)
            {
                // Assigned through the setter so the new 1x1 UINT8 image is registered with
                // SetImage before base.Execute. On success it remains cached, and later calls
                // reuse it.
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
                    // Clears only the field, without calling SetImage, so the next Execute sees
                    // null and allocates again.
                    m_outputImage = null;
                }

                throw;
            }
        }

        private IOLink.ImageView m_inputImage;
        private IOLink.ImageView m_outputImage;
    }
}
