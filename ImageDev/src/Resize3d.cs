/*
 * Works like the 2d resize wrapper but for the base algorithm "Resize3d", with shape as a
 * three-element signed integer vector. The images are cached in fields and also registered with
 * the base by key. shape and interpolationType are read from the base on every get. Execute
 * supplies an output placeholder, then calls base.Execute.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
    public sealed class Resize3d : GenericAlgorithm
    {
        private ImageView m_inputImage;
        private ImageView m_outputImage;

        public Resize3d() :
            base("Resize3d")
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
        /// The shape uses signed ints, so a negative or zero entry reaches the base unchecked, and
        /// the array length is not verified here either.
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

            // Even for this 3d algorithm the placeholder is a 1 by 1 UINT8 view, set through the
            // property so the base receives it.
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
                // On failure only that placeholder is forgotten, and then the original exception
                // propagates.
                if (bOutputImageWasAllocated)
                {
                    m_outputImage = null;
                }
                throw;
            }
        }
    }
}
