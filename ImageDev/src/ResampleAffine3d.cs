/*
 * Drives the base algorithm named "ResampleAffine3d", like the 2d wrapper but with three-element
 * vectors and 4 by 4 matrices. Its settings are a bounding box given by min, max and its own
 * transform, a uint triple of dimensions, the sampling and interpolation modes, a padding value
 * and the main transform. Only the two images are cached in fields; everything else is held by the
 * base and read back on each get. Execute provides a placeholder output, then runs base.Execute.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
    public sealed class ResampleAffine3d : GenericAlgorithm
    {
        private ImageView m_inputImage;
        private ImageView m_outputImage;

        public ResampleAffine3d() :
            base("ResampleAffine3d")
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

        public double[] boundingBoxMin
        {
            get
            {
                return GetVector3d("boundingBoxMin");
            }
            set
            {
                SetVector3d("boundingBoxMin", value);
            }
        }

        public double[] boundingBoxMax
        {
            get
            {
                return GetVector3d("boundingBoxMax");
            }
            set
            {
                SetVector3d("boundingBoxMax", value);
            }
        }

        /// <summary>
        /// There are two separate Matrix4d settings, "boundingBoxTransform" and "transform", stored
        /// under different keys. Setting one leaves the other as the base holds it.
        /// </summary>
        public Matrix4d boundingBoxTransform
        {
            get
            {
                return GetMatrix4d("boundingBoxTransform");
            }
            set
            {
                SetMatrix4d("boundingBoxTransform", value);
            }
        }

        /// <summary>
        /// Both enums here use 0 and 1. The getters cast the stored int straight back, so any other
        /// stored value yields an unnamed member instead of throwing.
        /// </summary>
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
        /// The dimensions are three unsigned 32-bit counts. The setter passes the array to the base
        /// without checking its length here.
        /// </summary>
        public uint[] imageDimensions
        {
            get
            {
                return GetVector3u32("imageDimensions");
            }
            set
            {
                SetVector3u32("imageDimensions", value);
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

        public Matrix4d transform
        {
            get
            {
                return GetMatrix4d("transform");
            }
            set
            {
                SetMatrix4d("transform", value);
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

            // An unset output becomes a 1 by 1 UINT8 view, even for this 3d algorithm. The setter
            // registers it with the base before base.Execute runs.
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
                // Only the view allocated above is forgotten before the rethrow. A retry therefore
                // allocates again, and an output the caller set stays.
                if (bOutputImageWasAllocated)
                {
                    m_outputImage = null;
                }
                throw;
            }
        }
    }
}
