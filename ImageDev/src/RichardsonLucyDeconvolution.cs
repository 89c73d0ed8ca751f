/*
 * Wraps the base algorithm named "RichardsonLucyDeconvolution", which takes an input image and a
 * PSF image and yields an output image. All three images are cached in fields and registered with
 * the base by key. The iteration count, initial estimate and filter mode exist only in the base.
 * Execute allocates a placeholder only for the output, never for the PSF, then runs base.Execute.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
    public sealed class RichardsonLucyDeconvolution : GenericAlgorithm
    {
        private ImageView m_inputImage;
        private ImageView m_inputPsfImage;
        private ImageView m_outputImage;

        public RichardsonLucyDeconvolution() :
            base("RichardsonLucyDeconvolution")
        {
        }

        public ImageView inputImage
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

        /// <summary>
        /// This is a second input, separate from inputImage. A null here is forwarded to the base
        /// like any other value, and Execute does not catch it.
        /// </summary>
        public ImageView inputPsfImage
        {
            get
            {
                return m_inputPsfImage;
            }
            set
            {
                if (value == null)
                {
                    SetImage("inputPsfImage", null);
                }
                else
                {
                    SetImage("inputPsfImage", value);
                }
                m_inputPsfImage = value;
            }
        }

        /// <summary>
        /// The count is unsigned, so a negative value cannot be set, but zero is passed through
        /// unchecked.
        /// </summary>
        public uint numberOfIterations
        {
            get
            {
                return GetUInt32("numberOfIterations");
            }
            set
            {
                SetUInt32("numberOfIterations", value);
            }
        }

        /// <summary>
        /// The estimate is stored as 0 or 1 and cast back on read without validation.
        /// </summary>
        public enum InitialEstimate : int
        {
            CONSTANT = 0,
            INPUT_IMAGE = 1
        };

        public InitialEstimate initialEstimate
        {
            get
            {
                return (InitialEstimate)GetEnumeration("initialEstimate");
            }
            set
            {
                SetEnumeration("initialEstimate", (int)value);
            }
        }

        /// <summary>
        /// The mode is also sent as its int. Execute does not read this setting or any other.
        /// </summary>
        public enum FilterMode : int
        {
            SPATIAL = 0,
            FREQUENCY = 1
        };

        public FilterMode filterMode
        {
            get
            {
                return (FilterMode)GetEnumeration("filterMode");
            }
            set
            {
                SetEnumeration("filterMode", (int)value);
            }
        }

        public ImageView outputImage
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
            bool bOutputImageWasAllocated = false;

            // With no output set, a 1 by 1 UINT8 view is assigned through the setter. It stays
            // after a successful run, so repeated runs on one object reuse it.
            if (m_outputImage == null)
            {
                outputImage = ImageViewFactory.Allocate(new VectorXu64(1, 1), DataTypeId.UINT8);
                bOutputImageWasAllocated = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                // Only the placeholder is dropped, and then the exception is rethrown.
                if (bOutputImageWasAllocated)
                {
                    m_outputImage = null;
                }
                throw;
            }
        }
    }
}
