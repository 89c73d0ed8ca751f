/*
 * Wraps the native algorithm registered as "CudaClosing2d". It is configured by an input image, an
 * unsigned kernel radius, a neighborhood, a tiling mode with a tile size, and a CUDA context, and
 * it fills an output image. Images and the context are handed to the base and cached in fields,
 * while the radius, modes and tile size live only in the base. Execute allocates a 1x1 UINT8
 * output with CudaImageFactory.AllocateCoalesced if none is set and runs the base. If the run
 * throws, it drops the output only when this call created it.
 */
using IOLink;
using IOLink_Cuda;

namespace ImageDev
{
    public sealed class CudaClosing2d : Data.GenericAlgorithm
    {
        public CudaClosing2d()
            : base("CudaClosing2d")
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
                // A null value is sent to SetImage as null and cached, clearing the input on both
                // sides.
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
        /// Unsigned, so only zero or positive radii can be assigned through this property.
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
                // Positions map to ints: CONNECTIVITY_4 is 0 and CONNECTIVITY_8 is 1.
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
                // NONE is sent as 0 and USER_DEFINED as 1.
                SetEnumeration("tilingMode", (int)value);
            }
        }

        /// <summary>
        /// Two unsigned 32-bit components, for example {512, 512}, written with SetVector2u32.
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
                // SetCudaContext runs before the field is updated, so the cached context changes
                // only if SetCudaContext returns normally.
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
            // Records whether the output was allocated here, which limits the catch block to
            // discarding that image only.
            bool outputImageAllocated = false;

            if (m_outputImage == null)
            {
                // Allocates a 1x1 UINT8 image through CudaImageFactory.AllocateCoalesced.
                // Assigning it through the setter registers it before base.Execute, and after
                // success it is cached and reused by later calls.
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
                    // Resets the field directly without SetImage, so the next Execute allocates a
                    // new image.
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
