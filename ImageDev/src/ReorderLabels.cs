/*
 * Runs the base algorithm named "ReorderLabels", which takes one label image in and one out and
 * has no numeric settings. Each image property caches the view locally and forwards it to the base
 * by key. Its getter returns the cached view and does not ask the base. Execute fills in a
 * placeholder output if needed before calling base.Execute.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
    public sealed class ReorderLabels : GenericAlgorithm
    {
        private ImageView m_inputLabelImage;
        private ImageView m_outputLabelImage;

        public ReorderLabels() :
            base("ReorderLabels")
        {
        }

        public ImageView inputLabelImage
        {
            get
            {
                return m_inputLabelImage;
            }
            set
            {
                if (value == null)
                {
                    SetImage("inputLabelImage", null);
                }
                else
                {
                    SetImage("inputLabelImage", value);
                }
                m_inputLabelImage = value;
            }
        }

        public ImageView outputLabelImage
        {
            get
            {
                return m_outputLabelImage;
            }
            set
            {
                if (value == null)
                {
                    SetImage("outputLabelImage", null);
                }
                else
                {
                    SetImage("outputLabelImage", value);
                }
                m_outputLabelImage = value;
            }
        }

        public override void Execute()
        {
            bool bOutputLabelImageWasAllocated = false;

            if (m_outputLabelImage == null)
            {
                // The placeholder is UINT8 whatever type the input has. It remains set after a
                // successful run, so a second Execute reuses it.
                outputLabelImage = ImageViewFactory.Allocate(new VectorXu64(1, 1), DataTypeId.UINT8);
                bOutputLabelImageWasAllocated = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                // Clearing only the field lets the next call allocate again.
                if (bOutputLabelImageWasAllocated)
                {
                    m_outputLabelImage = null;
                }
                throw;
            }
        }
    }
}
