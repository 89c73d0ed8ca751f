/*
 * Wraps the base algorithm named "PointSpreadFunctionImage3d". It takes no input image and builds
 * its output purely from settings: three doubles, a mode, an unsigned shape vector and a double
 * spacing vector, all stored in the base by string key. Execute supplies a 1x1 UINT8 placeholder
 * when no output is set, runs the base, and clears that placeholder from the cached field if the
 * run throws.
 */
using IOLink;

namespace ImageDev
{
    public sealed class PointSpreadFunctionImage3d
      : Data.GenericAlgorithm
    {
        private ImageView m_outputImage;

        public PointSpreadFunctionImage3d()
          : base("PointSpreadFunctionImage3d")
        {}
        /// <summary>
        /// WIDEFIELD and CONFOCAL are sent as 0 and 1 through the int cast.
        /// </summary>
        public enum MicroscopicMode 
        {
          WIDEFIELD = 0,
          CONFOCAL = 1,
        }

        public double numericalAperture 
        {
            get => GetFloat64("numericalAperture");
            set => SetFloat64("numericalAperture", value);
        }

        public double wavelength 
        {
            get => GetFloat64("wavelength");
            set => SetFloat64("wavelength", value);
        }

        public double index 
        {
            get => GetFloat64("index");
            set => SetFloat64("index", value);
        }

        public MicroscopicMode microscopicMode 
        {
            get => (MicroscopicMode)GetEnumeration("microscopicMode");
            set => SetEnumeration("microscopicMode", (int)value);
        }

        /// <summary>
        /// shape is unsigned and spacing is double; both are three-component vectors passed
        /// straight to the base.
        /// </summary>
        public uint[] shape 
        {
            get => GetVector3u32("shape");
            set => SetVector3u32("shape", value);
        }

        public double[] spacing 
        {
            get => GetVector3d("spacing");
            set => SetVector3d("spacing", value);
        }

        public ImageView outputImage 
        {
            get => m_outputImage;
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
            bool outputImageAllocated = false;
            if (outputImage == null)
            {
                // The placeholder does not use shape or spacing; it only gives the base a non-null
                // output to write to.
                outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] {1, 1}), DataTypeId.UINT8);
                outputImageAllocated = true;
            }
            try
            {
                base.Execute();
            }
            catch
            {
                if (outputImageAllocated)
                {
                    // Only an output created in this call is cleared; the exception is then
                    // rethrown unchanged.
                    m_outputImage = null;
                }
                throw;
            }
        }
    }
}
