/*
 * Wraps the base algorithm named "OrientedLinesImage2d", which takes no input image. It forwards
 * two integer sizes, an angle and an offset to the base by string key and produces one binary
 * output image. Execute gives a null output a 1x1 UINT8 placeholder first, and drops it from the
 * cached field if the run throws.
 */
using IOLink;

namespace ImageDev
{
    public sealed class OrientedLinesImage2d
      : Data.GenericAlgorithm
    {
        /// <summary>
        /// This is the only cached value here; the numeric settings live solely in the base.
        /// </summary>
        private ImageView m_outputBinaryImage;

        public OrientedLinesImage2d()
          : base("OrientedLinesImage2d")
        {}

        public int imageSizeX 
        {
            get => GetInt32("imageSizeX");
            set => SetInt32("imageSizeX", value);
        }

        public int imageSizeY 
        {
            get => GetInt32("imageSizeY");
            set => SetInt32("imageSizeY", value);
        }

        public double orientationAngle 
        {
            get => GetFloat64("orientationAngle");
            set => SetFloat64("orientationAngle", value);
        }

        public double offset 
        {
            get => GetFloat64("offset");
            set => SetFloat64("offset", value);
        }

        public ImageView outputBinaryImage 
        {
            get => m_outputBinaryImage;
            set
            {
                if (value == null) 
                {
                  SetImage("outputBinaryImage", null);
                }
                else 
                {
                  SetImage("outputBinaryImage", value);
                }
                m_outputBinaryImage = value;
            }
        }

        public override void Execute()
        {
            bool outputBinaryImageAllocated = false;
            // The flag records whether the placeholder came from this call, so the catch block
            // never clears an image the caller set.
            if (outputBinaryImage == null)
            {
                outputBinaryImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] {1, 1}), DataTypeId.UINT8);
                outputBinaryImageAllocated = true;
            }
            try
            {
                base.Execute();
            }
            catch
            {
                if (outputBinaryImageAllocated)
                {
                    m_outputBinaryImage = null;
                }
                throw;
            }
        }
    }
}
