/*
 * Sets up the "ColorStandardization" algorithm of the base class with an input image, a boolean
 * flag, two double arrays and an output image, then runs it through Execute. The image properties
 * keep the last assigned view in a field and register it with the base. The flag and arrays are
 * stored in the base and read back from it on every access. If no output view was assigned,
 * Execute creates and registers one before base.Execute runs.
 */
#pragma warning disable

namespace ImageDev
{
    public sealed class ColorStandardization : Data.GenericAlgorithm
    {
        private IOLink.ImageView m_inputImage;
        private IOLink.ImageView m_outputColorImage;

        public ColorStandardization() : base("ColorStandardization")
        {
        }

        public IOLink.ImageView inputImage
        {
            get
            {
                return m_inputImage;
            }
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

        public bool preNormalization
        {
            get
            {
                return GetBool("preNormalization");
            }
            set
            {
                SetBool("preNormalization", value);
            }
        }

        public double[] mean
        {
            get
            {
                // Each get calls GetVector3d again, so mean and standardDeviation come from the
                // base on every read rather than from a cached array.
                return GetVector3d("mean");
            }
            set
            {
                SetVector3d("mean", value);
            }
        }

        public double[] standardDeviation
        {
            get
            {
                return GetVector3d("standardDeviation");
            }
            set
            {
                SetVector3d("standardDeviation", value);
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
            // A null field, whether the output was never set or was set to null, leads to a new
            // 1x1 UINT8 view registered under "outputColorImage".
            if (m_outputColorImage == null)
            {
                outputColorImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { 1, 1 }), (IOLink.DataType)IOLink.DataTypeId.UINT8);
                releaseOutput = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                // Resetting the field lets a later Execute allocate a fresh view.
                if (releaseOutput)
                    m_outputColorImage = null;
                throw;
            }
        }
    }
}
