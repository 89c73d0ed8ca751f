/*
 * Wraps the base algorithm named "ResampleElastic2d", which takes two input images, the image
 * itself and a displacement field, and gives one output. Each of the three image properties keeps
 * a field and registers the view with the base by key. The extrapolation and interpolation modes,
 * origin, voxel size, dimensions and padding value live only in the base. Execute allocates a
 * placeholder only for the output; a missing displacement field is passed on as it is.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
    public sealed class ResampleElastic2d : GenericAlgorithm
    {
        private ImageView m_inputImage;
        private ImageView m_inputDisplacementField;
        private ImageView m_outputImage;

        public ResampleElastic2d() :
            base("ResampleElastic2d")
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
        /// This view goes to its own key, separate from inputImage. Execute neither allocates nor
        /// checks it.
        /// </summary>
        public ImageView inputDisplacementField
        {
            get
            {
                return m_inputDisplacementField;
            }
            set
            {
                if (value == null)
                {
                    SetImage("inputDisplacementField", null);
                }
                else
                {
                    SetImage("inputDisplacementField", value);
                }
                m_inputDisplacementField = value;
            }
        }

        /// <summary>
        /// The mode is stored as its int value and cast back on read. A base value other than 0 or
        /// 1 therefore comes back as an unnamed member, not as an exception.
        /// </summary>
        public enum ExtrapolationType : int
        {
            PADDING_VALUE = 0,
            NEAREST_VALUE = 1
        };

        public ExtrapolationType extrapolationType
        {
            get
            {
                return (ExtrapolationType)GetEnumeration("extrapolationType");
            }
            set
            {
                SetEnumeration("extrapolationType", (int)value);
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

        /// <summary>
        /// origin and voxelSize are both two-element double vectors. This class does not relate
        /// them to the input images; it only forwards them.
        /// </summary>
        public double[] origin
        {
            get
            {
                return GetVector2d("origin");
            }
            set
            {
                SetVector2d("origin", value);
            }
        }

        public double[] voxelSize
        {
            get
            {
                return GetVector2d("voxelSize");
            }
            set
            {
                SetVector2d("voxelSize", value);
            }
        }

        /// <summary>
        /// The dimensions are unsigned, so they cannot be negative, but a zero still passes through
        /// unchecked.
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

            // With no output set, a 1 by 1 UINT8 view is allocated and registered through the
            // setter. It persists after a successful run, so a second Execute on the same object
            // reuses it.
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
                // On failure only the field of an allocated placeholder is cleared, and the same
                // exception is rethrown.
                if (bOutputImageWasAllocated)
                {
                    m_outputImage = null;
                }
                throw;
            }
        }
    }
}
