/*
 * Connects the base algorithm named "ComplexFft" to one input view and two output views for the
 * real and imaginary parts. The image properties forward each assignment, including null, to
 * SetImage and keep the view in a field. Execute guarantees that both outputs are registered
 * before base.Execute by allocating a 1x1 UINT8 view for any that is null. If the run fails, it
 * undoes only its own allocations.
 */
#pragma warning disable

namespace ImageDev
{
    public sealed class ComplexFft : Data.GenericAlgorithm
    {
        private IOLink.ImageView m_inputImage;
        private IOLink.ImageView m_outputRealImage;
        private IOLink.ImageView m_outputImaginaryImage;

        public ComplexFft() : base("ComplexFft")
        {
        }

        public IOLink.ImageView inputImage
        {
            get
            {
                return m_inputImage;
            }
            // SetImage runs before the field update, so the registration and the cached field can
            // differ only if SetImage throws, in which case the field keeps its old view.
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
            // For example, a first Execute with both outputs null allocates two views and sets
            // both flags to true. After that run succeeds, a second Execute finds the fields set
            // and allocates nothing.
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
                if (releaseOutput)
                    m_outputRealImage = null;
                if (releaseOutput2)
                    m_outputImaginaryImage = null;
                throw;
            }
        }
    }
}
