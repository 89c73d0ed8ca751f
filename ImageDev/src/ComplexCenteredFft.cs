/*
 * Runs the base algorithm named "ComplexCenteredFft" on one input view and exposes two output
 * views, for the real and imaginary parts. Each output is registered with the base by its setter
 * and cached in a field. Execute checks the outputs one by one and allocates a 1x1 UINT8 view for
 * each that is still null. It then runs base.Execute, and on failure clears only the views it
 * allocated.
 */
#pragma warning disable

namespace ImageDev
{
    public sealed class ComplexCenteredFft : Data.GenericAlgorithm
    {
        private IOLink.ImageView m_inputImage;
        private IOLink.ImageView m_outputRealImage;
        private IOLink.ImageView m_outputImaginaryImage;

        public ComplexCenteredFft() : base("ComplexCenteredFft")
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
            // The allocated type is UINT8 whichever output it is for. A caller can assign views of
            // another type beforehand, and those are registered instead.
            if (m_outputRealImage == null)
            {
                outputRealImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { 1, 1 }), (IOLink.DataType)IOLink.DataTypeId.UINT8);
                releaseOutput = true;
            }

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
                // Each flag is tested separately. If the caller supplied outputRealImage but not
                // outputImaginaryImage, only the imaginary field is reset here.
                if (releaseOutput)
                    m_outputRealImage = null;
                if (releaseOutput2)
                    m_outputImaginaryImage = null;
                // The bare throw keeps the base's exception and its stack trace.
                throw;
            }
        }
    }
}
