/*
 * Wraps the native algorithm registered as "ConvolutionWithImage" as a set of typed properties,
 * which it then runs through the GenericAlgorithm base. The three image properties pass their
 * value to SetImage and also cache it in a private field, so their getters return the cached
 * reference. The two enumeration parameters are kept only in the base and are read back by key on
 * every get. Execute makes sure an output image is registered before calling base.Execute. If the
 * run throws, Execute forgets an output image only when it created that image itself.
 */
using IOLink;

namespace ImageDev
{
    public sealed class ConvolutionWithImage : Data.GenericAlgorithm
    {
        public ConvolutionWithImage()
            : base("ConvolutionWithImage")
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
                // Null and non-null values both go to SetImage under the same key, so assigning
                // null also clears the registered input. The field is written only after SetImage
                // returns, so if SetImage throws, the cached reference is left as it was.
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

        public IOLink.ImageView inputKernelImage
        {
            get
            {
                return m_inputKernelImage;
            }

            set
            {
                if (value == null)
                {
                    SetImage("inputKernelImage", null);
                }
                else
                {
                    SetImage("inputKernelImage", value);
                }

                m_inputKernelImage = value;
            }
        }

        public AutoScale autoScale
        {
            get
            {
                // The base stores an int, and the cast maps it back by position: 0 gives NO and 1
                // gives YES.
                return (AutoScale)GetEnumeration("autoScale");
            }

            set
            {
                SetEnumeration("autoScale", (int)value);
            }
        }

        public FilterMode filterMode
        {
            get
            {
                return (FilterMode)GetEnumeration("filterMode");
            }

            set
            {
                // The (int) cast sends 0 for FREQUENCY and 1 for SPATIAL. Reordering the enum
                // members would change the number the base receives.
                SetEnumeration("filterMode", (int)value);
            }
        }

        public IOLink.ImageView outputImage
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
            // Records whether this call created the output, so the catch block can discard an
            // image it allocated without touching one the caller supplied.
            bool outputImageAllocated = false;

            if (m_outputImage == null)
            {
                // When no output is set, a 1x1 UINT8 image is assigned through the setter, so it
                // is both passed to SetImage and cached. After a successful run it stays in
                // m_outputImage, and later calls reuse it instead of allocating again.
                outputImage = IOLink.ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), 
                                                               (DataType)IOLink.DataTypeId.UINT8);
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
                    // Clears the field directly rather than through the setter, so SetImage is not
                    // called again. The next Execute then sees null and allocates a new image.
                    m_outputImage = null;
                }

                throw;
            }
        }

        public enum AutoScale
        {
            NO = 0,
            YES
        }

        public enum FilterMode
        {
            FREQUENCY = 0,
            SPATIAL
        }

        private IOLink.ImageView m_inputImage;
        private IOLink.ImageView m_inputKernelImage;
        private IOLink.ImageView m_outputImage;
    }
}
