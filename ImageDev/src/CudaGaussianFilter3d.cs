using static ImageDev.Data;
using IOLink;
using IOLink_Cuda;
using System;

namespace ImageDev
{
    /// <summary>
    /// Reflect the parameters and results of the algorithm CudaGaussianFilter3d
    /// </summary>
    public sealed class CudaGaussianFilter3d : GenericAlgorithm
    {
        // Constructors
        public CudaGaussianFilter3d() : base("CudaGaussianFilter3d")
        { }

        /// <summary>
        /// 3D image to filter
        /// </summary>
        public ImageView inputImage
        {
            // The getter returns the cached field and does not read back from the algorithm, so
            // the field and the parameter agree only while every change goes through this setter.
            get => m_inputImage;
            set
            {
                // Both branches pass the same value, so a null clears the parameter in the same
                // way a view sets it.
                if (value == null)
                    SetImage("inputImage", null);
                else
                    SetImage("inputImage", value);

                m_inputImage = value;
            }
        }

        /// <summary>
        /// Filter implementation mode
        /// </summary>
        public FilterMode filterMode
        {
            get => (FilterMode)GetEnumeration("filterMode");
            set => SetEnumeration("filterMode", (int)value);
        }

        /// <summary>
        /// Standard deviation of the Gaussian kernel in x, y and z
        /// </summary>
        public Double[] standardDeviation
        {
            get => GetVector3d("standardDeviation");
            set => SetVector3d("standardDeviation", value);
        }

        /// <summary>
        /// Factor used to compute the kernel size
        /// </summary>
        public double kernelSizeFactor
        {
            get => GetFloat64("kernelSizeFactor");
            set => SetFloat64("kernelSizeFactor", value);
        }

        /// <summary>
        /// Pixel data type of filtered image
        /// </summary>
        public OutputType outputType
        {
            get => (OutputType)GetEnumeration("outputType");
            set => SetEnumeration("outputType", (int)value);
        }

        /// <summary>
        /// Use the low-memory mode
        /// </summary>
        public bool lowMemory
        {
            get => GetBool("lowMemory");
            set => SetBool("lowMemory", value);
        }

        /// <summary>
        /// No summary is given here; the value is stored as an integer enumeration like the other
        /// modes.
        /// </summary>
        public TilingMode tilingMode
        {
            get => (TilingMode)GetEnumeration("tilingMode");
            set => SetEnumeration("tilingMode", (int)value);
        }

        /// <summary>
        /// Memory tile size in x, y and z dimensions
        /// </summary>
        public UInt32[] tileSize
        {
            // This is read and written as a three-element unsigned vector, one entry each for x, y
            // and z.
            get => GetVector3u32("tileSize");
            set => SetVector3u32("tileSize", value);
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
        /// Filtered 3D image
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

            // Only a missing output is replaced; an image the caller assigned is kept and reused
            // as the destination.
            if (m_outputImage == null)
            {
                // The 1x1 UINT8 image is a placeholder allocated on the device, and its shape and
                // type are not the ones the result will have.
                outputImage = IOLink_Cuda.CudaImageFactory.AllocateCoalesced(new VectorXu64(1, 1), (DataType)DataTypeId.UINT8);

                autoOutputImage = true;
            }

            try
            {
                // On success the placeholder stays assigned, so a second Execute on this instance
                // writes into it and does not allocate again.
                base.Execute();
            }
            catch
            {
                // On failure only a placeholder made by this call is dropped, so a caller's own
                // output image is never cleared.
                if (autoOutputImage)
                    m_outputImage = null;

                throw;
            }
        }

        public enum OutputType
        {
            SAME_AS_INPUT = 0,
            FLOAT_32_BIT = 1
        }

        public enum TilingMode
        {
            NONE = 0,

            USER_DEFINED = 1
        }

        public enum FilterMode
        {
            /// <summary>
            /// SEPARABLE is the only mode, so the default value 0 is also the only valid one.
            /// </summary>
            SEPARABLE = 0
        }

        private ImageView m_inputImage;
        private CudaContext m_cudaContext;
        private ImageView m_outputImage;
    }
}
