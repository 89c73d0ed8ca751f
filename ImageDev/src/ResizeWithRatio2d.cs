/*
 * Wraps the base algorithm named "ResizeWithRatio2d". It has an input image, an output image, a
 * two-element integer shape, an interpolation mode, a padding value and a preserveCalibration
 * flag. The images are held in fields and registered with the base by key, while the four settings
 * exist only in the base and are read back on each get. Execute creates an output placeholder when
 * none is set, then runs base.Execute.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
    public sealed class ResizeWithRatio2d : GenericAlgorithm
    {
        private ImageView m_inputImage;
        private ImageView m_outputImage;

        public ResizeWithRatio2d() :
            base("ResizeWithRatio2d")
        {
        }

        public ImageView inputImage
        {
            get
            {
                return m_inputImage;
            }
            set
            {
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
        /// The signed 32-bit pair is passed through unchanged, with no check on sign or element
        /// count in this class.
        /// </summary>
        public int[] shape
        {
            get
            {
                return GetVector2i32("shape");
            }
            set
            {
                SetVector2i32("shape", value);
            }
        }

        public enum InterpolationType : int
        {
            NEAREST_NEIGHBOR = 0,
            LINEAR = 1
        };

        public InterpolationType interpolationType
        {
            get
            {
                return (InterpolationType)GetEnumeration("interpolationType");
            }
            set
            {
                SetEnumeration("interpolationType", (int)value);
            }
        }

        public double paddingValue
        {
            get
            {
                return GetFloat64("paddingValue");
            }
            set
            {
                SetFloat64("paddingValue", value);
            }
        }

        /// <summary>
        /// The flag is a plain bool kept by the base, and this class never reads it itself.
        /// </summary>
        public bool preserveCalibration
        {
            get
            {
                return GetBool("preserveCalibration");
            }
            set
            {
                SetBool("preserveCalibration", value);
            }
        }

        public ImageView outputImage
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
            bool bOutputImageWasAllocated = false;

            // A null field gets a 1 by 1 UINT8 view through the setter. Neither shape nor
            // paddingValue plays any part in that allocation.
            if (m_outputImage == null)
            {
                outputImage = ImageViewFactory.Allocate(new VectorXu64(1, 1), DataTypeId.UINT8);
                bOutputImageWasAllocated = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                // Only the placeholder is cleared before the rethrow, so a retry allocates again.
                if (bOutputImageWasAllocated)
                {
                    m_outputImage = null;
                }
                throw;
            }
        }
    }
}
