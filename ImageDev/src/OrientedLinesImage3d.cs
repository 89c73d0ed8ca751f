/*
 * Wraps the base algorithm named "OrientedLinesImage3d", which takes no input image. Three integer
 * sizes, three angles and an offset go to the base by string key, and the result is one binary
 * output image. Execute assigns a 1x1 UINT8 placeholder when no output is set and rethrows any
 * failure after clearing that placeholder from the cached field.
 */
using IOLink;

namespace ImageDev
{
    public sealed class OrientedLinesImage3d
      : Data.GenericAlgorithm
    {
        private ImageView m_outputBinaryImage;

        public OrientedLinesImage3d()
          : base("OrientedLinesImage3d")
        {}

        public int imageSizeX 
        {
            get => GetInt32("imageSizeX");
            set => SetInt32("imageSizeX", value);
        }

        public int imageSizeY 
        {
            get => GetInt32("imageSizeY");
            set => SetInt32("imageSizeY", value);
        }

        /// <summary>
        /// All three sizes are plain Int32 values passed to the base unchecked, so zero or negative
        /// sizes are not rejected here.
        /// </summary>
        public int imageSizeZ 
        {
            get => GetInt32("imageSizeZ");
            set => SetInt32("imageSizeZ", value);
        }

        public double thetaAngle 
        {
            get => GetFloat64("thetaAngle");
            set => SetFloat64("thetaAngle", value);
        }

        public double phiAngle 
        {
            get => GetFloat64("phiAngle");
            set => SetFloat64("phiAngle", value);
        }

        /// <summary>
        /// All three angles are 64-bit floats stored as given, with no normalisation in this
        /// wrapper.
        /// </summary>
        public double alphaAngle 
        {
            get => GetFloat64("alphaAngle");
            set => SetFloat64("alphaAngle", value);
        }

        public double offset 
        {
            get => GetFloat64("offset");
            set => SetFloat64("offset", value);
        }

        public ImageView outputBinaryImage 
        {
            get => m_outputBinaryImage;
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
            bool outputBinaryImageAllocated = false;
            if (outputBinaryImage == null)
            {
                // A caller-supplied output is left as is; only a null one is replaced, through the
                // property so that the base sees it.
                outputBinaryImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] {1, 1}), DataTypeId.UINT8);
                outputBinaryImageAllocated = true;
            }
            try
            {
                base.Execute();
            }
            catch
            {
                if (outputBinaryImageAllocated)
                {
                    // The field is cleared only when the placeholder was created in this call, so
                    // a caller's own image survives a failed run.
                    m_outputBinaryImage = null;
                }
                throw;
            }
        }
    }
}
