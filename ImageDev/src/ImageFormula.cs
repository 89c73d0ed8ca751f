using System;

namespace ImageDev
{
    /// <summary>
    /// Performs pixel-wise arithmetic and logical operations between up to three inputs.
    /// </summary>
    public sealed class ImageFormula : Data.GenericAlgorithm
    {
        /// <summary>
        /// The algorithm name is the key under which all of the parameters below are stored.
        /// </summary>
        public ImageFormula() : base("ImageFormula")
        {
        }

        private IOLink.ImageView m_inputImage1;
        /// <summary>
        /// Input image 1
        /// </summary>
        public IOLink.ImageView inputImage1
        {
            get { return m_inputImage1; }
            set
            {
                // Unused operands may stay null, because the formula decides which of the three
                // inputs it reads.
                if (value == null)
                    SetImage("inputImage1", null);
                else
                    SetImage("inputImage1", value);
                m_inputImage1 = value;
            }
        }

        private IOLink.ImageView m_inputImage2;
        /// <summary>
        /// Input image 2
        /// </summary>
        public IOLink.ImageView inputImage2
        {
            get { return m_inputImage2; }
            set
            {
                if (value == null)
                    SetImage("inputImage2", null);
                else
                    SetImage("inputImage2", value);
                m_inputImage2 = value;
            }
        }

        private IOLink.ImageView m_inputImage3;
        /// <summary>
        /// Input image 3
        /// </summary>
        public IOLink.ImageView inputImage3
        {
            get { return m_inputImage3; }
            set
            {
                if (value == null)
                    SetImage("inputImage3", null);
                else
                    SetImage("inputImage3", value);
                m_inputImage3 = value;
            }
        }

        /// <summary>
        /// The expression to evaluate, for example (`inputImage1` `+` `inputImage2`)`*`3.14159265
        /// </summary>
        public string formula
        {
            // The formula goes through its own typed accessor rather than plain string storage,
            // and it refers to the inputs by their property names.
            get { return GetImageFormula("formula"); }
            set { SetImageFormula("formula", value); }
        }

        /// <summary>
        /// The integer values are sent to the algorithm as-is, so reordering or renumbering them
        /// changes the meaning. LABEL_16_BIT and UNSIGNED_INTEGER_16_BIT share the same element
        /// width.
        /// </summary>
        public enum OutputType : int
        {
            /// <summary>
            /// unsigned-integer-8-bit 8-bit-unsigned-integer
            /// </summary>
            UNSIGNED_INTEGER_8_BIT = 0,
            /// <summary>
            /// signed-integer-8-bit 8-bit-signed-integer
            /// </summary>
            SIGNED_INTEGER_8_BIT = 1,
            /// <summary>
            /// signed-integer-16-bit 16-bit-signed-integer
            /// </summary>
            SIGNED_INTEGER_16_BIT = 2,
            /// <summary>
            /// unsigned-integer-16-bit 16-bit-unsigned-integer
            /// </summary>
            UNSIGNED_INTEGER_16_BIT = 3,
            /// <summary>
            /// 16-bit-unsigned-integer LABEL_16_BIT
            /// </summary>
            LABEL_16_BIT = 4,
            /// <summary>
            /// BINARY bit
            /// </summary>
            BINARY = 5,
            /// <summary>
            /// signed-integer-32-bit 32-bit-signed-integer
            /// </summary>
            SIGNED_INTEGER_32_BIT = 6,
            /// <summary>
            /// float-32-bit 32-bit-float
            /// </summary>
            FLOAT_32_BIT = 7,
        };
        /// <summary>
        /// {unsigned-integer-8-bit, signed-integer-8-bit, signed-integer-16-bit, unsigned-integer-16-bit, 16-bit-unsigned-integer, bit, signed-integer-32-bit, float-32-bit}
        /// </summary>
        public OutputType outputType
        {
            // A value cast from an out-of-range integer is passed through unchanged.
            get { return (OutputType)GetEnumeration("outputType"); }
            set { SetEnumeration("outputType", (int)value); }
        }

        private IOLink.ImageView m_outputImage;
        /// <summary>
        /// Output image; if output image's type is not provided, then it is based on output type, by default, uses largest input image type, unless output type is provided
        /// </summary>
        public IOLink.ImageView outputImage
        {
            get { return m_outputImage; }
            set
            {
                if (value == null)
                    SetImage("outputImage", null);
                else
                    SetImage("outputImage", value);
                m_outputImage = value;
            }
        }    


        public override void Execute()
        {
            bool bOutputImageiMustBeDestroyed = false;
            // A 1x1 UINT8 placeholder is allocated here. Going by the outputImage summary, the
            // result type then comes from outputType or from the input types rather than from this
            // placeholder.
            if (m_outputImage == null)
            {
                outputImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64((ulong)1, (ulong)1), IOLink.DataTypeId.UINT8);
                bOutputImageiMustBeDestroyed = true;
            }
            try
            {
                base.Execute();
            }
            catch (Exception)
            {        
                // Only a placeholder made by this call is forgotten, and the exception is rethrown
                // unchanged.
                if(bOutputImageiMustBeDestroyed)
                    m_outputImage = null;
                throw;
            }
        }
    }
}
