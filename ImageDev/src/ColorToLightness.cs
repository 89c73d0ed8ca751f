/*
 * Wraps the base algorithm named "ColorToLightness" with one input view and one output view, both
 * registered through SetImage and cached in fields. Execute registers a 1x1 UINT8 output view when
 * none is assigned and delegates to base.Execute. If that call throws, Execute forgets only a view
 * it created before rethrowing.
 */
#pragma warning disable

namespace ImageDev
{
    public sealed class ColorToLightness : Data.GenericAlgorithm
    {
        private IOLink.ImageView m_inputColorImage;
        private IOLink.ImageView m_outputGrayImage;

        public ColorToLightness() : base("ColorToLightness")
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

        public IOLink.ImageView outputGrayImage
        {
            get
            {
                return m_outputGrayImage;
            }
            set
            {
                // Setting null is allowed and forwards null to SetImage, and the next Execute then
                // allocates a new output.
                if (value == null)
                {
                    SetImage("outputGrayImage", null);
                }
                else
                {
                    SetImage("outputGrayImage", value);
                }
                m_outputGrayImage = value;
            }
        }

        public override void Execute()
        {
            bool releaseOutput = false;
            if (m_outputGrayImage == null)
            {
                outputGrayImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { 1, 1 }), (IOLink.DataType)IOLink.DataTypeId.UINT8);
                releaseOutput = true;
            }

            try
            {
                // Exceptions from the base are caught only to undo the allocation and are not
                // otherwise handled.
                base.Execute();
            }
            catch
            {
                if (releaseOutput)
                    m_outputGrayImage = null;
                throw;
            }
        }
    }
}
