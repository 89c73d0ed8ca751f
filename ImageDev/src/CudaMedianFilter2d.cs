using static ImageDev.Data;
using IOLink;
using IOLink_Cuda;
using System;

namespace ImageDev
{
    /// <summary>
    /// Reflect the parameters and results of the algorithm CudaMedianFilter2d
    /// </summary>
    public sealed class CudaMedianFilter2d : GenericAlgorithm
    {
        // Constructors
        public CudaMedianFilter2d() : base("CudaMedianFilter2d")
        { }

        /// <summary>
        /// 2D image to filter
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
            // The kernel length is 2r+1, so a radius of 2 gives a 5x5 window and a radius of 0
            // gives a 1x1 window.
            get => GetUInt32("kernelRadius");
            set => SetUInt32("kernelRadius", value);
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
            // The tile size has two entries here, x and y, unlike the three-entry vector used by
            // the 3D filters.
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
        /// Filtered 2D image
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

            // The output is allocated lazily, only when none is set, and a caller-assigned image
            // is used as given.
            if (m_outputImage == null)
            {
                // This is a placeholder 1x1 UINT8 CUDA image; the result's real shape and type do
                // not come from it.
                outputImage = IOLink_Cuda.CudaImageFactory.AllocateCoalesced(new VectorXu64(1, 1), (DataType)DataTypeId.UINT8);

                autoOutputImage = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                // Only the placeholder this call created is forgotten on failure; the bound
                // parameter keeps it.
                if (autoOutputImage)
                    m_outputImage = null;

                // A bare throw rethrows the exception and keeps its original stack trace.
                throw;
            }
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
