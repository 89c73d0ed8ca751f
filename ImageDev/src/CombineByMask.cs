/*
 * Gives the base algorithm named "CombineByMask" three input views, two images and a binary one,
 * plus one output view. Each view property passes its value to SetImage under its own name and
 * stores it in a matching field. The four registrations are therefore independent and can be made
 * in any order before Execute. Execute fills in an output view only when none is assigned and
 * undoes that on failure.
 */
#pragma warning disable

namespace ImageDev
{
    public sealed class CombineByMask : Data.GenericAlgorithm
    {
        private IOLink.ImageView m_inputImage1;
        private IOLink.ImageView m_inputImage2;
        /// <summary>
        /// Execute neither checks nor allocates the inputs; only the output gets a default.
        /// </summary>
        private IOLink.ImageView m_inputBinaryImage;
        private IOLink.ImageView m_outputImage;

        public CombineByMask() : base("CombineByMask")
        {
        }

        public IOLink.ImageView inputImage1
        {
            get
            {
                return m_inputImage1;
            }
            set
            {
                if (value == null)
                {
                    SetImage("inputImage1", null);
                }
                else
                {
                    SetImage("inputImage1", value);
                }
                m_inputImage1 = value;
            }
        }

        public IOLink.ImageView inputImage2
        {
            get
            {
                return m_inputImage2;
            }
            set
            {
                if (value == null)
                {
                    SetImage("inputImage2", null);
                }
                else
                {
                    SetImage("inputImage2", value);
                }
                m_inputImage2 = value;
            }
        }

        public IOLink.ImageView inputBinaryImage
        {
            get
            {
                return m_inputBinaryImage;
            }
            set
            {
                if (value == null)
                {
                    SetImage("inputBinaryImage", null);
                }
                else
                {
                    SetImage("inputBinaryImage", value);
                }
                m_inputBinaryImage = value;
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
                // The output is assigned through the outputImage setter rather than the field, so
                // it is registered under "outputImage" before the base runs.
                outputImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { 1, 1 }), (IOLink.DataType)IOLink.DataTypeId.UINT8);
                releaseOutput = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                // No SetImage call is made here; only the field is reset, so the getter returns
                // null and the next Execute allocates anew.
                if (releaseOutput)
                    m_outputImage = null;
                throw;
            }
        }
    }
}
