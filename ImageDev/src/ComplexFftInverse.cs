/*
 * Drives the base algorithm named "ComplexFftInverse": real and imaginary input views go in, and
 * real and imaginary output views come out. Each view is bound by its setter through SetImage and
 * cached in a field. Execute leaves the inputs as assigned but supplies any missing output itself
 * with a 1x1 UINT8 view, real first and then imaginary, all before base.Execute. On failure it
 * resets only the outputs it supplied and rethrows.
 */
#pragma warning disable

namespace ImageDev
{
    public sealed class ComplexFftInverse : Data.GenericAlgorithm
    {
        private IOLink.ImageView m_inputRealImage;
        private IOLink.ImageView m_inputImaginaryImage;
        /// <summary>
        /// The output fields double as the "already supplied" test in Execute: a non-null field
        /// means no allocation for that output.
        /// </summary>
        private IOLink.ImageView m_outputRealImage;
        private IOLink.ImageView m_outputImaginaryImage;

        public ComplexFftInverse() : base("ComplexFftInverse")
        {
        }

        public IOLink.ImageView inputRealImage
        {
            get
            {
                return m_inputRealImage;
            }
            set
            {
                if (value == null)
                {
                    SetImage("inputRealImage", null);
                }
                else
                {
                    SetImage("inputRealImage", value);
                }
                m_inputRealImage = value;
            }
        }

        public IOLink.ImageView inputImaginaryImage
        {
            get
            {
                return m_inputImaginaryImage;
            }
            set
            {
                if (value == null)
                {
                    SetImage("inputImaginaryImage", null);
                }
                else
                {
                    SetImage("inputImaginaryImage", value);
                }
                m_inputImaginaryImage = value;
            }
        }

        public IOLink.ImageView outputRealImage
        {
            get
            {
                return m_outputRealImage;
            }
            set
            {
                if (value == null)
                {
                    SetImage("outputRealImage", null);
                }
                else
                {
                    SetImage("outputRealImage", value);
                }
                m_outputRealImage = value;
            }
        }

        public IOLink.ImageView outputImaginaryImage
        {
            get
            {
                return m_outputImaginaryImage;
            }
            set
            {
                if (value == null)
                {
                    SetImage("outputImaginaryImage", null);
                }
                else
                {
                    SetImage("outputImaginaryImage", value);
                }
                m_outputImaginaryImage = value;
            }
        }

        public override void Execute()
        {
            bool releaseOutput = false;
            if (m_outputRealImage == null)
            {
                outputRealImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { 1, 1 }), (IOLink.DataType)IOLink.DataTypeId.UINT8);
                releaseOutput = true;
            }

            bool releaseOutput2 = false;
            if (m_outputImaginaryImage == null)
            {
                // If this second allocation throws, the try block has not yet been entered, so a
                // real output allocated just above stays in its field.
                outputImaginaryImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { 1, 1 }), (IOLink.DataType)IOLink.DataTypeId.UINT8);
                releaseOutput2 = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                // Both resets are guarded by flags, so a caller-supplied view is never cleared.
                // Their order does not matter because they touch separate fields.
                if (releaseOutput)
                    m_outputRealImage = null;
                if (releaseOutput2)
                    m_outputImaginaryImage = null;
                throw;
            }
        }
    }
}
