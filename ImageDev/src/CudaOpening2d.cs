using static ImageDev.Data;
using IOLink;
using IOLink_Cuda;
using System;

namespace ImageDev
{
    /// <summary>
    /// Reflect the parameters and results of the algorithm CudaOpening2d
    /// </summary>
    public sealed class CudaOpening2d : GenericAlgorithm
    {
        // Constructors
        public CudaOpening2d() : base("CudaOpening2d")
        { }

        /// <summary>
        /// 2D image to morphologically transform
        /// </summary>
        public ImageView inputImage
        {
            get => m_inputImage;
            set
            {
                if (value == null)
                    SetImage("inputImage", null);
                else
                    SetImage("inputImage", value);

                m_inputImage = value;
            }
        }

        /// <summary>
        /// Radius in pixels of the square kernel; the length is **kernelRadius** * 2 + 1
        /// </summary>
        public UInt32 kernelRadius
        {
            // The window side is 2r+1; for example r = 3 gives a 7x7 square.
            get => GetUInt32("kernelRadius");
            set => SetUInt32("kernelRadius", value);
        }

        /// <summary>
        /// Structuring element connectivity
        /// </summary>
        public Neighborhood neighborhood
        {
            // CONNECTIVITY_4 is 0, so a value that has never been set reads back as the
            // 4-connected element.
            get => (Neighborhood)GetEnumeration("neighborhood");
            set => SetEnumeration("neighborhood", (int)value);
        }

        public TilingMode tilingMode
        {
            get => (TilingMode)GetEnumeration("tilingMode");
            set => SetEnumeration("tilingMode", (int)value);
        }

        /// <summary>
        /// Memory tile size in x and y dimensions
        /// </summary>
        public UInt32[] tileSize
        {
            get => GetVector2u32("tileSize");
            set => SetVector2u32("tileSize", value);
        }

        /// <summary>
        /// CUDA context and stream used internally
        /// </summary>
        public CudaContext cudaContext
        {
            get => m_cudaContext;
            set
            {
                SetCudaContext("cudaContext", value);

                m_cudaContext = value;
            }
        }

        /// <summary>
        /// Opened 2D image
        /// </summary>
        public ImageView outputImage
        {
            get => m_outputImage;
            set
            {
                if (value == null)
                    SetImage("outputImage", null);
                else
                    SetImage("outputImage", value);

                m_outputImage = value;
            }
        }

        /// <summary>
        /// Execute the algorithm
        /// </summary>
        public override void Execute()
        {
            bool autoOutputImage = false;

            // A caller-supplied output is kept; a new image is created only when the field is
            // null.
            if (m_outputImage == null)
            {
                // The placeholder is 1x1 UINT8 on the device and is not sized from the input.
                outputImage = IOLink_Cuda.CudaImageFactory.AllocateCoalesced(new VectorXu64(1, 1), (DataType)DataTypeId.UINT8);

                autoOutputImage = true;
            }

            try
            {
                // If this succeeds, the placeholder stays as the output for later runs of this
                // instance.
                base.Execute();
            }
            catch
            {
                // The field is cleared so the next call allocates again, but the parameter binding
                // is left in place.
                if (autoOutputImage)
                    m_outputImage = null;

                // Rethrows after the cleanup so the caller still sees the original failure.
                throw;
            }
        }

        public enum Neighborhood
        {
            CONNECTIVITY_4 = 0,
            CONNECTIVITY_8 = 1
        }

        public enum TilingMode
        {
            NONE = 0,

            USER_DEFINED = 1
        }

        private ImageView m_inputImage;
        private CudaContext m_cudaContext;
        private ImageView m_outputImage;
    }
}
