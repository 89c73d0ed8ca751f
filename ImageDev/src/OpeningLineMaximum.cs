/*
 * Wraps the base algorithm named "OpeningLineMaximum". Image and integer properties forward to the
 * base by string key, and Execute runs it. Image setters also cache their value in a field, while
 * the integer properties have no field and read the base on each get. A null output image is
 * replaced by a 1x1 UINT8 placeholder before the run.
 */
using IOLink;

namespace ImageDev
{
    public sealed class OpeningLineMaximum
      : Data.GenericAlgorithm
    {
        private ImageView m_inputImage;
        private ImageView m_outputImage;

        public OpeningLineMaximum()
          : base("OpeningLineMaximum")
        {}

        public ImageView inputImage 
        {
            get => m_inputImage;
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

        public int kernelRadius 
        {
            get => GetInt32("kernelRadius");
            set => SetInt32("kernelRadius", value);
        }

        public int directionNumber 
        {
            get => GetInt32("directionNumber");
            set => SetInt32("directionNumber", value);
        }

        public ImageView outputImage 
        {
            get => m_outputImage;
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
            bool outputImageAllocated = false;
            if (outputImage == null)
            {
                // The placeholder is assigned through the property so the base receives it too; an
                // output the caller supplied is never replaced.
                outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] {1, 1}), DataTypeId.UINT8);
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
                    // This writes the field directly, so after a failed run the placeholder is
                    // dropped from the getter and outputImage reads null again.
                    m_outputImage = null;
                }
                throw;
            }
        }
    }
}
