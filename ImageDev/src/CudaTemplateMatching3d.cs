using static ImageDev.Data;
using IOLink;
using IOLink_Cuda;
using System;

namespace ImageDev
{
    /// <summary>
    /// Reflect the parameters and results of the algorithm CudaTemplateMatching3d
    /// </summary>
    public sealed class CudaTemplateMatching3d : GenericAlgorithm
    {
        // Constructors
        public CudaTemplateMatching3d() : base("CudaTemplateMatching3d")
        { }

        /// <summary>
        /// 3D image to match with **inputTemplate**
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
        /// 3D template image to match with **inputImage**
        /// </summary>
        public ImageView inputTemplate
        {
            get => m_inputTemplate;
            set
            {
                if (value == null)
                    SetImage("inputTemplate", null);
                else
                    SetImage("inputTemplate", value);

                m_inputTemplate = value;
            }
        }

        /// <summary>
        /// Binary 3D image indicating the voxels in **inputTemplate** that are compared with **inputImage**
        /// </summary>
        public ImageView inputMask
        {
            get => m_inputMask;
            set
            {
                if (value == null)
                    SetImage("inputMask", null);
                else
                    SetImage("inputMask", value);

                m_inputMask = value;
            }
        }

        /// <summary>
        /// Binary 3D filter image
        /// </summary>
        public ImageView inputFilter
        {
            get => m_inputFilter;
            set
            {
                if (value == null)
                    SetImage("inputFilter", null);
                else
                    SetImage("inputFilter", value);

                m_inputFilter = value;
            }
        }

        /// <summary>
        /// Rotate **inputMask** with each transform
        /// </summary>
        public Boolean rotateMask
        {
            get => GetBool("rotateMask");
            set => SetBool("rotateMask", value);
        }

        /// <summary>
        /// Transforms tried to obtain the best match
        /// </summary>
        public DataFrameView transformTable
        {
            get => m_transformTable;
            set
            {
                // Unlike the image setters, the table passes null straight through with no branch,
                // and the value is set as a const data frame.
                SetDataFrameViewConst("transformTable", value);

                m_transformTable = value;
            }
        }

        public TilingMode tilingMode
        {
            get => (TilingMode)GetEnumeration("tilingMode");
            set => SetEnumeration("tilingMode", (int)value);
        }

        /// <summary>
        /// Memory tile size in x, y, and z dimensions
        /// </summary>
        public UInt32[] tileSize
        {
            // There are three components, x, y and z; the 2D filters use two.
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
        /// Match results for each offset location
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
        /// Index in **transformTable** of the best match at each voxel
        /// </summary>
        public ImageView outputTransformIndexImage
        {
            // Each voxel holds a row index into transformTable, so this output is only meaningful
            // together with the table used in the same run.
            get => m_outputTransformIndexImage;
            set
            {
                if (value == null)
                    SetImage("outputTransformIndexImage", null);
                else
                    SetImage("outputTransformIndexImage", value);

                m_outputTransformIndexImage = value;
            }
        }

        /// <summary>
        /// Execute the algorithm
        /// </summary>
        public override void Execute()
        {
            bool autoOutputImage = false;

            // Each output is checked on its own, so a caller may supply one and leave the other to
            // be allocated.
            if (m_outputImage == null)
            {
                // The 1x1 UINT8 device image is a placeholder only; it does not fix the size or
                // type of the match scores.
                outputImage = IOLink_Cuda.CudaImageFactory.AllocateCoalesced(new VectorXu64(1, 1), (DataType)DataTypeId.UINT8);

                autoOutputImage = true;
            }

            bool autoOutputTransformIndexImage = false;

            if (m_outputTransformIndexImage == null)
            {
                // This is a second, independent placeholder, so the two outputs never share
                // storage.
                outputTransformIndexImage = IOLink_Cuda.CudaImageFactory.AllocateCoalesced(new VectorXu64(1, 1), (DataType)DataTypeId.UINT8);

                autoOutputTransformIndexImage = true;
            }

            // Both placeholders already exist before this point, so a failure after the first
            // allocation leaves both bound to their parameters.
            try
            {
                base.Execute();
            }
            catch
            {
                // Each flag clears only the output created in this call, so a caller-provided
                // image survives a failed run.
                if (autoOutputImage)
                    m_outputImage = null;

                // This is checked separately from the score image because either one may have been
                // supplied by the caller.
                if (autoOutputTransformIndexImage)
                    m_outputTransformIndexImage = null;

                // The original exception goes on unchanged once both fields are reset.
                throw;
            }
        }

        public enum TilingMode
        {
            NONE = 0,

            USER_DEFINED = 1
        }

        private ImageView m_inputImage;
        private ImageView m_inputTemplate;
        private ImageView m_inputMask;
        private ImageView m_inputFilter;
        private DataFrameView m_transformTable;
        private CudaContext m_cudaContext;
        private ImageView m_outputImage;
        private ImageView m_outputTransformIndexImage;
    }
}
