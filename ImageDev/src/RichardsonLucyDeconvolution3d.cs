/*
 * Wraps the base algorithm named "RichardsonLucyDeconvolution3d", which takes an input image and a
 * PSF image and gives an output image. Its settings are an iteration count, an initial-estimate
 * choice, a tiling mode and a tile size. The three images are cached in fields and registered with
 * the base by key, while the other settings live only in the base. Execute supplies a placeholder
 * output, then runs base.Execute.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
    public sealed class RichardsonLucyDeconvolution3d : GenericAlgorithm
    {
        private ImageView m_inputImage;
        private ImageView m_inputPsfImage;
        private ImageView m_outputImage;

        public RichardsonLucyDeconvolution3d() :
            base("RichardsonLucyDeconvolution3d")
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
        /// The PSF view is kept apart from inputImage under its own key. Execute never allocates or
        /// checks it.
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
        /// The unsigned count is passed on as it is, and this class does not reject zero.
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
        /// The three modes are numbered 0 to 2. This class forwards tileSize whatever the mode, so
        /// a tile size set while the mode is NONE is still sent.
        /// </summary>
        public enum TilingMode : int
        {
            NONE = 0,
            USER_DEFINED = 1,
            USER_DEFINED_LOW_MEMORY = 2
        };

        public TilingMode tilingMode
        {
            get
            {
                return (TilingMode)GetEnumeration("tilingMode");
            }
            set
            {
                SetEnumeration("tilingMode", (int)value);
            }
        }

        /// <summary>
        /// The tile size is three unsigned 32-bit values; neither zero entries nor the array length
        /// are checked here.
        /// </summary>
        public uint[] tileSize
        {
            get
            {
                return GetVector3u32("tileSize");
            }
            set
            {
                SetVector3u32("tileSize", value);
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

            // The placeholder is a 1 by 1 UINT8 view even though the inputs are 3d. Registering it
            // through the setter keeps the base and the field in step.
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
                // Only the allocated placeholder is dropped before the rethrow, so a later call
                // starts over with no output.
                if (bOutputImageWasAllocated)
                {
                    m_outputImage = null;
                }
                throw;
            }
        }
    }
}
