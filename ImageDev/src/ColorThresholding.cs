/*
 * Drives the base algorithm named "ColorThresholding". A colour input view and three double arrays
 * for the red, green and blue ranges go in, and a view named "outputBinaryImage" comes out. Views
 * are registered via SetImage and cached in fields, while the arrays are kept only by the base
 * through SetVector2d and GetVector2d. Execute ensures an output view is registered, runs
 * base.Execute, and clears an output it created itself if that call throws.
 */
#pragma warning disable

namespace ImageDev
{
    public sealed class ColorThresholding : Data.GenericAlgorithm
    {
        private IOLink.ImageView m_inputColorImage;
        private IOLink.ImageView m_outputBinaryImage;

        public ColorThresholding() : base("ColorThresholding")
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
        /// Each range is set and read on its own, so changing one channel's array leaves the other
        /// two as the base already holds them.
        /// </summary>
        public double[] thresholdRangeRed
        {
            get
            {
                return GetVector2d("thresholdRangeRed");
            }
            set
            {
                SetVector2d("thresholdRangeRed", value);
            }
        }

        public double[] thresholdRangeGreen
        {
            get
            {
                return GetVector2d("thresholdRangeGreen");
            }
            set
            {
                SetVector2d("thresholdRangeGreen", value);
            }
        }

        public double[] thresholdRangeBlue
        {
            get
            {
                return GetVector2d("thresholdRangeBlue");
            }
            set
            {
                SetVector2d("thresholdRangeBlue", value);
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
            if (m_outputBinaryImage == null)
            {
                // releaseOutput records that this call, not the caller, supplied the view, and the
                // catch block relies on that.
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
                // The original exception is rethrown unchanged after the cleanup.
                throw;
            }
        }
    }
}
