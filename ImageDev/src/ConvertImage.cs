/*
 * Passes an input view and a target type chosen from the OutputType enumeration to the base
 * algorithm named "ConvertImage", and exposes the output view. The enumeration goes to the base as
 * an int through SetEnumeration and comes back through GetEnumeration. Execute allocates a 1x1
 * UINT8 output view when none is set and calls base.Execute. On failure it drops only the view it
 * allocated.
 */
#pragma warning disable

namespace ImageDev
{
    public sealed class ConvertImage : Data.GenericAlgorithm
    {
        /// <summary>
        /// The members run from 0 to 13 with no gaps, and each explicit number is the int sent to
        /// the base; for example, FLOAT_32_BIT is sent as 6.
        /// </summary>
        public enum OutputType
        {
            UNSIGNED_INTEGER_8_BIT = 0,
            SIGNED_INTEGER_8_BIT = 1,
            UNSIGNED_INTEGER_16_BIT = 2,
            SIGNED_INTEGER_16_BIT = 3,
            UNSIGNED_INTEGER_32_BIT = 4,
            SIGNED_INTEGER_32_BIT = 5,
            FLOAT_32_BIT = 6,
            FLOAT_64_BIT = 7,
            COMPLEX_FLOAT_32_BIT = 8,
            COMPLEX_FLOAT_64_BIT = 9,
            BINARY = 10,
            LABEL_8_BIT = 11,
            LABEL_16_BIT = 12,
            LABEL_32_BIT = 13,
        }

        private IOLink.ImageView m_inputImage;
        private IOLink.ImageView m_outputImage;

        public ConvertImage() : base("ConvertImage")
        {
        }

        public IOLink.ImageView inputImage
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

        public IOLink.ImageView outputImage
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
            bool releaseOutput = false;
            if (m_outputImage == null)
            {
                // The UINT8 type of this allocated view does not depend on outputType; an
                // outputType of FLOAT_64_BIT still gets a UINT8 view here.
                outputImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { 1, 1 }), (IOLink.DataType)IOLink.DataTypeId.UINT8);
                releaseOutput = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                if (releaseOutput)
                    m_outputImage = null;
                throw;
            }
        }
    }
}
