/*
 * Wraps the native algorithm registered as "CudaErosion2d". It is configured by an input image, an
 * unsigned kernel radius, a neighborhood, a tiling mode with a tile size, and a CUDA context, and
 * it fills an output image. Images and the context are registered with the base and cached
 * locally, while the other parameters are held only in the base and read back by key. Execute
 * allocates a 1x1 UINT8 output with CudaImageFactory.AllocateCoalesced if none is set and runs the
 * base. If the run throws, it forgets the output only when this call allocated it.
 */
using IOLink;
using IOLink_Cuda;

namespace ImageDev
{
    public sealed class CudaErosion2d : Data.GenericAlgorithm
    {
        public CudaErosion2d()
            : base("CudaErosion2d")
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
                // Assigning null forwards null to SetImage and caches it, which clears the input
                // on both sides.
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
        /// Unsigned, so negative radii cannot be stored through this property.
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
                // Positions become ints: CONNECTIVITY_4 is 0 and CONNECTIVITY_8 is 1.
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
                // Stored as an int, with NONE as 0 and USER_DEFINED as 1.
                SetEnumeration("tilingMode", (int)value);
            }
        }

        /// <summary>
        /// Two unsigned 32-bit components, for example {512, 256}, forwarded with SetVector2u32.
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
                // The field is written only after SetCudaContext returns, so a throwing call keeps
                // the previous cached context.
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
            // Lets the catch block discard only an output that this call created.
            bool outputImageAllocated = false;

            if (m_outputImage == null)
            {
                // Allocates a 1x1 UINT8 image with CudaImageFactory.AllocateCoalesced and assigns
                // it through the setter, so it is registered before base.Execute. It stays cached
                // after a successful run.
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
                    // Only the field is cleared, not the registration through SetImage, so the
                    // next Execute allocates again.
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
