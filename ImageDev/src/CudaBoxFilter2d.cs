/*
 * Wraps the native algorithm registered as "CudaBoxFilter2d". It takes an input image, kernel
 * sizes in X and Y, a tiling mode with a tile size, and a CUDA context, and fills an output image.
 * Images and the context are registered with the base and cached in fields, while the sizes and
 * modes are stored only in the base. Execute allocates a 1x1 UINT8 output through
 * CudaImageFactory.AllocateCoalesced when none is set, runs the base, and forgets that output if
 * the run throws.
 */
using IOLink;
using IOLink_Cuda;

namespace ImageDev
{
    public sealed class CudaBoxFilter2d : Data.GenericAlgorithm
    {
        public CudaBoxFilter2d()
            : base("CudaBoxFilter2d")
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
                // Forwards null and non-null values alike, so assigning null clears the registered
                // input and the cached field.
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
        /// Unsigned 32-bit, so the base never receives a negative size from this property.
        /// </summary>
        public uint kernelSizeX
        {
            get
            {
                return GetUInt32("kernelSizeX");
            }

            set
            {
                SetUInt32("kernelSizeX", value);
            }
        }

        public uint kernelSizeY
        {
            get
            {
                return GetUInt32("kernelSizeY");
            }

            set
            {
                SetUInt32("kernelSizeY", value);
            }
        }

        public TilingMode tilingMode
        {
            get
            {
                // Stored as an int: NONE reads back as 0 and USER_DEFINED as 1.
                return (TilingMode)GetEnumeration("tilingMode");
            }

            set
            {
                SetEnumeration("tilingMode", (int)value);
            }
        }

        /// <summary>
        /// Two unsigned 32-bit components, forwarded with SetVector2u32, for example {256, 256}.
        /// </summary>
        public uint[] tileSize
        {
            get
            {
                return GetVector2u32("tileSize");
            }

            set
            {
                SetVector2u32("tileSize", value);
            }
        }

        public Data.CudaContext cudaContext
        {
            get
            {
                return m_cudaContext;
            }

            set
            {
                // Passed to the base first and cached second, so a throwing SetCudaContext leaves
                // the previous context in the field.
                SetCudaContext("cudaContext", value);

                m_cudaContext = value;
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
            // Set when this call allocates the output, so the catch block leaves a caller-supplied
            // image cached.
            bool outputImageAllocated = false;

            if (m_outputImage == null)
            {
                // The image comes from CudaImageFactory.AllocateCoalesced, which is 1x1 UINT8. The
                // setter registers it with SetImage, and after a successful run it stays cached
                // and is reused.
                outputImage = CudaImageFactory.AllocateCoalesced(new VectorXu64(new ulong[] { 1, 1 }), 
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
                    // Clears the field only, so the next call allocates again; SetImage is not
                    // called here.
                    m_outputImage = null;
                }

                throw;
            }
        }

        public enum TilingMode
        {
            NONE = 0,
            USER_DEFINED
        }

        private IOLink.ImageView m_inputImage;
        private Data.CudaContext m_cudaContext;
        private IOLink.ImageView m_outputImage;
    }
}
