/*
 * Wraps the base algorithm named "Resize2d", which has an input image, an output image, a
 * two-element integer shape and an interpolation mode. The images are cached in fields and
 * registered with the base by key, while shape and the mode are stored only in the base. Execute
 * creates a placeholder output if needed, then hands over to base.Execute.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
    public sealed class Resize2d : GenericAlgorithm
    {
        private ImageView m_inputImage;
        private ImageView m_outputImage;

        public Resize2d() :
            base("Resize2d")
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
        /// The shape is held as signed 32-bit ints, so negative entries can be set. Nothing here
        /// rejects them or checks that the array has two elements.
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

            // The 1 by 1 UINT8 placeholder ignores shape. After a successful run the field still
            // holds it, so later calls reuse it.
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
                // The view is dropped only when it was allocated above, so the caller's output is
                // kept on failure.
                if (bOutputImageWasAllocated)
                {
                    m_outputImage = null;
                }
                throw;
            }
        }
    }
}
