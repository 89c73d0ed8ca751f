/*
 * Wraps the base algorithm named "RescaleByFactor", which has one input image, one output image, a
 * double scale and an interpolation mode. The images are cached in fields and forwarded to the
 * base by key. The scale and the mode are held only by the base and read from it each time.
 * Execute ensures an output view exists, then calls base.Execute.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
    public sealed class RescaleByFactor : GenericAlgorithm
    {
        private ImageView m_inputImage;
        private ImageView m_outputImage;

        public RescaleByFactor() :
            base("RescaleByFactor")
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
        /// scale is a plain Float64 setting; zero or negative values are passed on without any
        /// check in this class.
        /// </summary>
        public double scale
        {
            get
            {
                return GetFloat64("scale");
            }
            set
            {
                SetFloat64("scale", value);
            }
        }

        /// <summary>
        /// The members are sent as ints 0 and 1, and reading casts the stored int back without
        /// validation.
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

            // The placeholder is 1 by 1 UINT8 whatever the scale is. This method reads neither
            // scale nor the input.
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
                // Only the placeholder is dropped, so the next attempt starts with no output.
                if (bOutputImageWasAllocated)
                {
                    m_outputImage = null;
                }
                throw;
            }
        }
    }
}
