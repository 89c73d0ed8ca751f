/*
 * Runs the base algorithm named "ConvexHull2d" with one input view and one output view, both named
 * for binary images. The setters register each view with SetImage and cache it, and the getters
 * return the cache. Execute allocates a 1x1 UINT8 output view if none is assigned and delegates to
 * base.Execute. If that call throws, it resets the output field only when the view was allocated
 * here.
 */
#pragma warning disable

namespace ImageDev
{
    public sealed class ConvexHull2d : Data.GenericAlgorithm
    {
        private IOLink.ImageView m_inputBinaryImage;
        private IOLink.ImageView m_outputBinaryImage;

        public ConvexHull2d() : base("ConvexHull2d")
        {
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

        public IOLink.ImageView outputBinaryImage
        {
            get
            {
                return m_outputBinaryImage;
            }
            set
            {
                if (value == null)
                {
                    SetImage("outputBinaryImage", null);
                }
                else
                {
                    SetImage("outputBinaryImage", value);
                }
                m_outputBinaryImage = value;
            }
        }

        public override void Execute()
        {
            bool releaseOutput = false;
            // Checking the field gives the same result as calling the getter, because the getter
            // returns this same field.
            if (m_outputBinaryImage == null)
            {
                outputBinaryImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { 1, 1 }), (IOLink.DataType)IOLink.DataTypeId.UINT8);
                releaseOutput = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                if (releaseOutput)
                    m_outputBinaryImage = null;
                throw;
            }
        }
    }
}
