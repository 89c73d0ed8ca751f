/*
 * Wraps the base algorithm registered as "RemoveSmallHoles" in typed properties. Each of the two
 * image properties keeps a local reference and hands the view to the base under a matching string
 * key. holeSize has no field, so its getter always reads the value back from the base. Execute
 * makes sure an output view exists, then passes control to base.Execute.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
    public sealed class RemoveSmallHoles : GenericAlgorithm
    {
        private ImageView m_inputObjectImage;
        private ImageView m_outputObjectImage;

        public RemoveSmallHoles() :
            base("RemoveSmallHoles")
        {
        }

        public ImageView inputObjectImage
        {
            get
            {
                return m_inputObjectImage;
            }
            set
            {
                if (value == null)
                {
                    SetImage("inputObjectImage", null);
                }
                else
                {
                    SetImage("inputObjectImage", value);
                }
                m_inputObjectImage = value;
            }
        }

        public double holeSize
        {
            get
            {
                return GetFloat64("holeSize");
            }
            set
            {
                SetFloat64("holeSize", value);
            }
        }

        public ImageView outputObjectImage
        {
            get
            {
                return m_outputObjectImage;
            }
            set
            {
                if (value == null)
                {
                    SetImage("outputObjectImage", null);
                }
                else
                {
                    SetImage("outputObjectImage", value);
                }
                m_outputObjectImage = value;
            }
        }

        public override void Execute()
        {
            bool bOutputObjectImageWasAllocated = false;

            // When no output is set, a 1 by 1 UINT8 view is assigned through the property, so the
            // field and the base key agree. After a successful run it stays set, and later calls
            // reuse it.
            if (m_outputObjectImage == null)
            {
                outputObjectImage = ImageViewFactory.Allocate(new VectorXu64(1, 1), DataTypeId.UINT8);
                bOutputObjectImageWasAllocated = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                // Only a view allocated above is dropped before rethrowing, so the next Execute
                // allocates again. An output the caller set stays in place.
                if (bOutputObjectImageWasAllocated)
                {
                    m_outputObjectImage = null;
                }
                throw;
            }
        }
    }
}
