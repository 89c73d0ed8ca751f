/*
 * Runs the base algorithm named "ColorToGrayscale" on one input view and exposes three output
 * views. Each output has its own field, its own setter registration and its own allocation flag,
 * so a caller may supply any subset of the outputs and leave the rest to Execute. Execute
 * allocates a 1x1 UINT8 view for every output that is still null, all before base.Execute. On
 * failure it clears exactly the outputs it allocated.
 */
#pragma warning disable

namespace ImageDev
{
    public sealed class ColorToGrayscale : Data.GenericAlgorithm
    {
        private IOLink.ImageView m_inputColorImage;
        private IOLink.ImageView m_outputGrayImage1;
        private IOLink.ImageView m_outputGrayImage2;
        private IOLink.ImageView m_outputGrayImage3;

        public ColorToGrayscale() : base("ColorToGrayscale")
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

        /// <summary>
        /// The getter returns the cached field, not a value read from the base, so it shows
        /// whichever view was last assigned here or by Execute.
        /// </summary>
        public IOLink.ImageView outputGrayImage1
        {
            get
            {
                return m_outputGrayImage1;
            }
            set
            {
                if (value == null)
                {
                    SetImage("outputGrayImage1", null);
                }
                else
                {
                    SetImage("outputGrayImage1", value);
                }
                m_outputGrayImage1 = value;
            }
        }

        public IOLink.ImageView outputGrayImage2
        {
            get
            {
                return m_outputGrayImage2;
            }
            set
            {
                if (value == null)
                {
                    SetImage("outputGrayImage2", null);
                }
                else
                {
                    SetImage("outputGrayImage2", value);
                }
                m_outputGrayImage2 = value;
            }
        }

        public IOLink.ImageView outputGrayImage3
        {
            get
            {
                return m_outputGrayImage3;
            }
            set
            {
                if (value == null)
                {
                    SetImage("outputGrayImage3", null);
                }
                else
                {
                    SetImage("outputGrayImage3", value);
                }
                m_outputGrayImage3 = value;
            }
        }

        public override void Execute()
        {
            // Three independent flags are needed because the outputs are checked separately. For
            // example, with outputGrayImage1 supplied and the other two null, only releaseOutput2
            // and releaseOutput3 become true.
            bool releaseOutput = false;
            if (m_outputGrayImage1 == null)
            {
                outputGrayImage1 = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { 1, 1 }), (IOLink.DataType)IOLink.DataTypeId.UINT8);
                releaseOutput = true;
            }

            bool releaseOutput2 = false;
            if (m_outputGrayImage2 == null)
            {
                outputGrayImage2 = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { 1, 1 }), (IOLink.DataType)IOLink.DataTypeId.UINT8);
                releaseOutput2 = true;
            }

            bool releaseOutput3 = false;
            if (m_outputGrayImage3 == null)
            {
                // All three allocations finish before the try block. An exception from Allocate or
                // SetImage here therefore skips the cleanup and leaves views allocated earlier in
                // this call in their fields.
                outputGrayImage3 = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { 1, 1 }), (IOLink.DataType)IOLink.DataTypeId.UINT8);
                releaseOutput3 = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                // Fields are nulled directly rather than through the setters, so no SetImage call
                // runs during cleanup.
                if (releaseOutput)
                    m_outputGrayImage1 = null;
                if (releaseOutput2)
                    m_outputGrayImage2 = null;
                if (releaseOutput3)
                    m_outputGrayImage3 = null;
                throw;
            }
        }
    }
}
