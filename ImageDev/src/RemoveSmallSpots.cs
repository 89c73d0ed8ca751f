/*
 * Presents the base algorithm named "RemoveSmallSpots" as a class with typed properties. The image
 * setters store the view in a private field and forward it, null included, to the base under the
 * same key. The objectSize getter and setter go straight to the base's Float64 store. Execute
 * supplies a placeholder output when none is set, then runs base.Execute.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
    public sealed class RemoveSmallSpots : GenericAlgorithm
    {
        private ImageView m_inputObjectImage;
        private ImageView m_outputObjectImage;

        public RemoveSmallSpots() :
            base("RemoveSmallSpots")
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

        public double objectSize
        {
            get
            {
                return GetFloat64("objectSize");
            }
            set
            {
                SetFloat64("objectSize", value);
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

            // A null field means either no output was ever assigned or a placeholder was dropped
            // after a failed run. In both cases a fresh 1 by 1 UINT8 view goes in through the
            // setter.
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
                // The flag keeps an output the caller supplied untouched, and throw; rethrows the
                // original exception unchanged.
                if (bOutputObjectImageWasAllocated)
                {
                    m_outputObjectImage = null;
                }
                throw;
            }
        }
    }
}
