/*
 * The 3d counterpart of the 2d wrapper, for the base algorithm "ResizeWithRatio3d", with the same
 * members except that shape carries three signed integers. The images are cached in fields and
 * forwarded to the base by key. shape, the interpolation mode, the padding value and the
 * calibration flag are stored only in the base. Execute provides an output placeholder if needed,
 * then calls base.Execute.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
    public sealed class ResizeWithRatio3d : GenericAlgorithm
    {
        private ImageView m_inputImage;
        private ImageView m_outputImage;

        public ResizeWithRatio3d() :
            base("ResizeWithRatio3d")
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
        /// The three signed ints are sent as they are, so a negative entry or a wrong-length array
        /// is not caught here.
        /// </summary>
        public int[] shape
        {
            get
            {
                return GetVector3i32("shape");
            }
            set
            {
                SetVector3i32("shape", value);
            }
        }

        /// <summary>
        /// The mode is stored as the int 0 or 1, and reading casts straight back, so any other
        /// stored int gives an unnamed member.
        /// </summary>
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

            // The placeholder extent has two components, 1 and 1, even for this 3d algorithm. The
            // view is UINT8 and reaches the base through the setter.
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
                // Clearing only what was allocated here keeps an output the caller provided
                // intact.
                if (bOutputImageWasAllocated)
                {
                    m_outputImage = null;
                }
                throw;
            }
        }
    }
}
