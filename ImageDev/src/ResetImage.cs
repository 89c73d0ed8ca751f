/*
 * Runs the base algorithm named "ResetImage" with one input image, one output image and a double
 * padding value. The images are kept in fields and registered with the base by key, while
 * paddingValue lives only in the base. Execute supplies a placeholder output when none is set,
 * then calls base.Execute.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
    public sealed class ResetImage : GenericAlgorithm
    {
        private ImageView m_inputImage;
        private ImageView m_outputImage;

        public ResetImage() :
            base("ResetImage")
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
        /// The padding value is forwarded unchanged as a Float64, with no range check against the
        /// image type here.
        /// </summary>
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

            // Allocation goes through the property, so the base receives the same 1 by 1 UINT8
            // view that the field holds.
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
                // Clearing the field lets the next call allocate anew, and the exception is then
                // rethrown as it is.
                if (bOutputImageWasAllocated)
                {
                    m_outputImage = null;
                }
                throw;
            }
        }
    }
}
