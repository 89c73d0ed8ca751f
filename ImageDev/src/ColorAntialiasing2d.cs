/*
 * Exposes the "ColorAntialiasing2d" algorithm of the GenericAlgorithm base through typed
 * properties: one input view, two integer parameters and one output view. Image setters register
 * views with the base by name and cache them locally, while the integers are held only by the
 * base. Execute registers an output if none is set, then delegates to base.Execute.
 */
#pragma warning disable

namespace ImageDev
{
    public sealed class ColorAntialiasing2d : Data.GenericAlgorithm
    {
        private IOLink.ImageView m_inputColorImage;
        private IOLink.ImageView m_outputColorImage;

        public ColorAntialiasing2d() : base("ColorAntialiasing2d")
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
                // Both branches make the same call, so null is passed to SetImage as well. The
                // field is assigned only after SetImage returns, so if SetImage throws, the getter
                // keeps the previous view.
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

        public int kernelSize
        {
            get
            {
                return GetInt32("kernelSize");
            }
            set
            {
                SetInt32("kernelSize", value);
            }
        }

        public int numberOfIterations
        {
            get
            {
                return GetInt32("numberOfIterations");
            }
            set
            {
                SetInt32("numberOfIterations", value);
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
                // With no output set, a 1x1 UINT8 view is assigned through the property, so
                // SetImage registers it before base.Execute runs.
                outputColorImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { 1, 1 }), (IOLink.DataType)IOLink.DataTypeId.UINT8);
                releaseOutput = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                // Only a view made in this call is forgotten, and only in the field.
                if (releaseOutput)
                    m_outputColorImage = null;
                throw;
            }
        }
    }
}
