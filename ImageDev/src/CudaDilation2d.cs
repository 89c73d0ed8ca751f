/*
 * Wraps the native algorithm registered as "CudaDilation2d". It takes an input image, an unsigned
 * kernel radius, a neighborhood, a tiling mode with a tile size, and a CUDA context, and it fills
 * an output image. Images and the context are passed to the base and cached in fields, while the
 * radius, modes and tile size are kept only in the base. Execute allocates a 1x1 UINT8 output with
 * CudaImageFactory.AllocateCoalesced when none is set, calls base.Execute, and forgets that
 * allocated output if the run throws.
 */
using IOLink;
using IOLink_Cuda;

namespace ImageDev
{
    public sealed class CudaDilation2d : Data.GenericAlgorithm
    {
        public CudaDilation2d()
            : base("CudaDilation2d")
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
                // Null reaches SetImage as null and is cached, so the getter mirrors the last
                // assignment.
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
        /// Unsigned 32-bit, so the base receives zero or a positive radius from this property.
        /// </summary>
        public uint kernelRadius
        {
            get
            {
                return GetUInt32("kernelRadius");
            }

            set
            {
                SetUInt32("kernelRadius", value);
            }
        }

        public Neighborhood neighborhood
        {
            get
            {
                // The stored int is mapped back by position: 0 gives CONNECTIVITY_4 and 1 gives
                // CONNECTIVITY_8.
                return (Neighborhood)GetEnumeration("neighborhood");
            }

            set
            {
                SetEnumeration("neighborhood", (int)value);
            }
        }

        public TilingMode tilingMode
        {
            get
            {
                return (TilingMode)GetEnumeration("tilingMode");
            }

            set
            {
                // USER_DEFINED is sent as 1 and NONE as 0; reordering the enum would change these
                // numbers.
                SetEnumeration("tilingMode", (int)value);
            }
        }

        /// <summary>
        /// Two unsigned components, for example {256, 128}, stored with SetVector2u32.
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
                // Hands the context to the base first and caches it only if that call returns.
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
            // Set only when the branch below allocates, so a caller-supplied output survives a
            // failed run.
            bool outputImageAllocated = false;

            if (m_outputImage == null)
            {
                // A 1x1 UINT8 image from CudaImageFactory.AllocateCoalesced, assigned through the
                // setter so it is registered with SetImage. After success it remains cached and is
                // reused.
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
                    // Resets the field without calling SetImage, so the next call allocates a new
                    // image.
                    m_outputImage = null;
                }

                throw;
            }
        }

        public enum Neighborhood
        {
            CONNECTIVITY_4 = 0,
            CONNECTIVITY_8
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
