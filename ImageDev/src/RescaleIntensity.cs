/*
 * Wraps the base algorithm named "RescaleIntensity". The input and output images are cached in
 * fields and registered with the base. The class also forwards to the base an output data type
 * choice, a range mode and three pairs of doubles, which the base keeps and returns on each read.
 * Execute creates an output view if one is missing, then calls base.Execute.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
    public sealed class RescaleIntensity : GenericAlgorithm
    {
        private ImageView m_inputImage;
        private ImageView m_outputImage;

        public RescaleIntensity() :
            base("RescaleIntensity")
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
        /// The nine members are numbered 0 to 8 in order, ending with SAME_AS_INPUT. The base
        /// stores the int, so reordering the members would change the meaning of stored values.
        /// </summary>
        public enum OutputType : int
        {
            UNSIGNED_INTEGER_8_BIT = 0,
            UNSIGNED_INTEGER_16_BIT = 1,
            UNSIGNED_INTEGER_32_BIT = 2,
            SIGNED_INTEGER_8_BIT = 3,
            SIGNED_INTEGER_16_BIT = 4,
            SIGNED_INTEGER_32_BIT = 5,
            FLOAT_32_BIT = 6,
            FLOAT_64_BIT = 7,
            SAME_AS_INPUT = 8
        };

        public OutputType outputType
        {
            get
            {
                return (OutputType)GetEnumeration("outputType");
            }
            set
            {
                SetEnumeration("outputType", (int)value);
            }
        }

        /// <summary>
        /// This class does not link a mode to any of the three range pairs below; all three are
        /// forwarded whatever the mode.
        /// </summary>
        public enum RangeMode : int
        {
            MIN_MAX = 0,
            OTHER = 1,
            PERCENTILE = 2
        };

        public RangeMode rangeMode
        {
            get
            {
                return (RangeMode)GetEnumeration("rangeMode");
            }
            set
            {
                SetEnumeration("rangeMode", (int)value);
            }
        }

        /// <summary>
        /// Each range is a two-element double vector, and no order of its two elements is enforced
        /// here.
        /// </summary>
        public double[] percentageRange
        {
            get
            {
                return GetVector2d("percentageRange");
            }
            set
            {
                SetVector2d("percentageRange", value);
            }
        }

        public double[] intensityInputRange
        {
            get
            {
                return GetVector2d("intensityInputRange");
            }
            set
            {
                SetVector2d("intensityInputRange", value);
            }
        }

        public double[] intensityOutputRange
        {
            get
            {
                return GetVector2d("intensityOutputRange");
            }
            set
            {
                SetVector2d("intensityOutputRange", value);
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

            // The placeholder is always UINT8, even when outputType asks for another type, because
            // Execute does not read outputType.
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
                // Only a placeholder made above is cleared before the rethrow; an output the
                // caller set keeps its field.
                if (bOutputImageWasAllocated)
                {
                    m_outputImage = null;
                }
                throw;
            }
        }
    }
}
