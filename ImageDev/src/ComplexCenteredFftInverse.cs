/*
 * Runs the base algorithm named "ComplexCenteredFftInverse" with two input views and two output
 * views, named for real and imaginary parts. All four views reach the base through SetImage under
 * their property names and are mirrored in fields that the getters return. Execute allocates each
 * missing output separately before calling base.Execute and tracks which ones it created. On an
 * exception it resets exactly those fields before rethrowing.
 */
#pragma warning disable

namespace ImageDev
{
    public sealed class ComplexCenteredFftInverse : Data.GenericAlgorithm
    {
        private IOLink.ImageView m_inputRealImage;
        private IOLink.ImageView m_inputImaginaryImage;
        private IOLink.ImageView m_outputRealImage;
        private IOLink.ImageView m_outputImaginaryImage;

        public ComplexCenteredFftInverse() : base("ComplexCenteredFftInverse")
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
                // Assigning null passes null to SetImage and then clears the field.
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

        /// <summary>
        /// Execute does not touch the input fields, so they stay unchanged after a failed run.
        /// </summary>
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

            // The second output has its own flag so that, independently of the first output, a
            // failure can tell a caller's view apart from one made here.
            bool releaseOutput2 = false;
            if (m_outputImaginaryImage == null)
            {
                outputImaginaryImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { 1, 1 }), (IOLink.DataType)IOLink.DataTypeId.UINT8);
                releaseOutput2 = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                // Resetting the fields directly skips SetImage. The getters return null afterward,
                // and a retry allocates new views.
                if (releaseOutput)
                    m_outputRealImage = null;
                if (releaseOutput2)
                    m_outputImaginaryImage = null;
                throw;
            }
        }
    }
}
