/*
 * Binds the "ColorSpaceConversion" algorithm of the base class to one input image, one enumerated
 * colour-space choice and one output image. Views pass to the base through SetImage and are also
 * kept in fields that the getters return, while the enumeration travels as an int. Execute
 * allocates an output view when none has been assigned, runs the base, and on failure drops only
 * the view it allocated.
 */
#pragma warning disable

namespace ImageDev
{
    public sealed class ColorSpaceConversion : Data.GenericAlgorithm
    {
        /// <summary>
        /// Member numbers are the integers handed to SetEnumeration, so renumbering RGB or HSL
        /// changes what the base receives.
        /// </summary>
        public enum ColorSpace
        {
            RGB = 0,
            HSL = 1,
        }

        private IOLink.ImageView m_inputColorImage;
        private IOLink.ImageView m_outputColorImage;

        public ColorSpaceConversion() : base("ColorSpaceConversion")
        {
        }

        public IOLink.ImageView inputColorImage
        {
            get
            {
                return m_inputColorImage;
            }
            set
            {
                if (value == null)
                {
                    SetImage("inputColorImage", null);
                }
                else
                {
                    SetImage("inputColorImage", value);
                }
                m_inputColorImage = value;
            }
        }

        public ColorSpace colorSpace
        {
            get
            {
                // An int from the base other than 0 or 1 still casts to ColorSpace without error
                // and yields an unnamed value.
                return (ColorSpace)GetEnumeration("colorSpace");
            }
            set
            {
                SetEnumeration("colorSpace", (int)value);
            }
        }

        public IOLink.ImageView outputColorImage
        {
            get
            {
                return m_outputColorImage;
            }
            set
            {
                if (value == null)
                {
                    SetImage("outputColorImage", null);
                }
                else
                {
                    SetImage("outputColorImage", value);
                }
                m_outputColorImage = value;
            }
        }

        public override void Execute()
        {
            bool releaseOutput = false;
            if (m_outputColorImage == null)
            {
                outputColorImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { 1, 1 }), (IOLink.DataType)IOLink.DataTypeId.UINT8);
                releaseOutput = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                if (releaseOutput)
                    m_outputColorImage = null;
                throw;
            }
        }
    }
}
