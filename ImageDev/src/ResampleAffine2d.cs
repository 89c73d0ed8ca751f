/*
 * Drives the base algorithm named "ResampleAffine2d" through typed properties. The input and
 * output images are cached in fields and also registered with the base by key. Every other setting
 * lives only in the base and is fetched on each read: the two enumerations, the 2d bounding box
 * vectors and angle, the uint pair of dimensions, the padding value and the 3 by 3 transform.
 * Nothing is checked here, so the base sees each value exactly as it was set. Execute supplies an
 * output view if none exists, then runs base.Execute.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
    public sealed class ResampleAffine2d : GenericAlgorithm
    {
        private ImageView m_inputImage;
        private ImageView m_outputImage;

        public ResampleAffine2d() :
            base("ResampleAffine2d")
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
        /// The setter stores the member's int and the getter casts it straight back. An int other
        /// than 0 or 1 therefore comes back as an unnamed enum value, not as an error.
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

        public double[] boundingBoxMin
        {
            get
            {
                return GetVector2d("boundingBoxMin");
            }
            set
            {
                SetVector2d("boundingBoxMin", value);
            }
        }

        public double[] boundingBoxMax
        {
            get
            {
                return GetVector2d("boundingBoxMax");
            }
            set
            {
                SetVector2d("boundingBoxMax", value);
            }
        }

        public double boundingBoxAngle
        {
            get
            {
                return GetFloat64("boundingBoxAngle");
            }
            set
            {
                SetFloat64("boundingBoxAngle", value);
            }
        }

        public enum SamplingMode : int
        {
            AUTOMATIC = 0,
            MANUAL = 1
        };

        public SamplingMode samplingMode
        {
            get
            {
                return (SamplingMode)GetEnumeration("samplingMode");
            }
            set
            {
                SetEnumeration("samplingMode", (int)value);
            }
        }

        /// <summary>
        /// The dimensions are held as two unsigned 32-bit values, so negative sizes cannot be
        /// expressed. The pair goes to the base as given.
        /// </summary>
        public uint[] imageDimensions
        {
            get
            {
                return GetVector2u32("imageDimensions");
            }
            set
            {
                SetVector2u32("imageDimensions", value);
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
        /// For this 2d algorithm the transform is a 3 by 3 matrix, passed to the base under
        /// "transform" and read back from it on each get.
        /// </summary>
        public Matrix3d transform
        {
            get
            {
                return GetMatrix3d("transform");
            }
            set
            {
                SetMatrix3d("transform", value);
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

            // An unset output gets a 1 by 1 UINT8 view through the setter. This method reads
            // neither imageDimensions nor samplingMode, so the placeholder has that size however
            // those are set.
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
                // Only the placeholder is dropped before rethrowing; an output the caller set
                // remains.
                if (bOutputImageWasAllocated)
                {
                    m_outputImage = null;
                }
                throw;
            }
        }
    }
}
