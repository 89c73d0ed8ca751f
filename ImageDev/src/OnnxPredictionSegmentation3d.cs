using System;

namespace ImageDev
{
    /// <summary>
    /// This operator computes predictions using an ONNX object-based segmentation model for a 3D image.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This operator computes predictions using an ONNX object-based segmentation model for a 3D image. It transforms the network output into a full res input image (no downsampling by the net hopefully). Essentially it returns the binary object images associated with the outputs of the network, using whichever heuristic is necessary to convert unmarked object pixels into background when chopping objects apart along a provided boundary mask.
    /// </para><para>
    /// A tile-based processing algorithm is used to process large images. Large 3D and 3D+t images are fully supported. You can adjust each tile size and the tile overlap between tiles. The larger the tile sizes, the less memory it uses. Note that very large tiles may need a lot of GPU memory and could crash your computer!
    /// </para><para>
    /// Note that an ONNX model stores its data in a dims x dim0 x dim1 ... x dimN memory layout. IOLink supports NDHWC, NCDHW, NDWHC, NDHW, NWHDC normally. The output of this operator is always a lateral binary image per object.
    /// </para>
    /// </remarks>
    public sealed class OnnxPredictionSegmentation3d : Data.GenericAlgorithm
    {
        #region Private fields

        /// <summary>
        /// Inputs and outputs are cached here and also pushed to the base class by name.
        /// </summary>
        IOLink.ImageView m_inputImage;
        OnnxModel m_inputOnnxModel;
        IOLink.ImageView m_outputObjectImage;

        #endregion

        #region Constructor, finalizer and Dispose

        public OnnxPredictionSegmentation3d() : base("OnnxPredictionSegmentation3d") 
        {
            // A default model exists from construction, so inputOnnxModel is never null until a
            // caller assigns null.
            m_inputOnnxModel = new OnnxModel();
        }

        ~OnnxPredictionSegmentation3d() 
        {
            Dispose(false);
        }

        protected override void Dispose(bool disposing) 
        {
            base.Dispose(disposing);
        }

        #endregion

        #region Enumerations

        /// <summary>
        /// N*D*H*W*C: batch index, channel, width, height, and depth; N*C*D*H*W: batch index, width, height, depth and channel; N*D*W*H*C: batch index, depth, height, width, and channel; N*D*H*W: batch index, width, height, and depth ; N*W*H*D*C: batch index, depth, height, width, and channel.
        /// </summary>
        public enum DataFormat
        {
            /// <summary>
            /// Values are passed as Int32 by position; the five 3D layouts do not match the 2D
            /// enumeration by value.
            /// </summary>
            NDHWC, NCDHW, NDWHC, NDHW, NWHDC
        }

        /// <summary>
        /// Normalization type of the input.
        /// </summary>
        public enum InputNormalizationType
        {
            NONE, MIN_MAX, STANDARDIZATION
        }

        /// <summary>
        /// Normalization scope: normalize the input image globally (considering the minimum/maximum range of the entire 3d+t stack), or normalize the input image volume by volume (minimum/maximum range is computed per volume). Per volume is useful to boost the contrast for blurry images. Single 3d images are always normalized per volume.
        /// </summary>
        public enum NormalizationScope
        {
            /// <summary>
            /// PER_VOLUME takes the position that PER_SLICE holds in the 2D operators.
            /// </summary>
            GLOBAL, PER_VOLUME
        }

        #endregion

        #region Properties

        public IOLink.ImageView inputImage
        {
            get { return m_inputImage;}
            set 
            {
                // Both branches call SetImage, so null clears the parameter as well as the cached
                // field.
                if (value is null) {SetImage("inputImage", null);}
                else {SetImage("inputImage", value);}
                m_inputImage = value;
            }
        }

        public OnnxModel inputOnnxModel
        {
            get { return m_inputOnnxModel; }
            set
            {
                // The field is stored before SetObjectModel reads m_dic from it; assigning null
                // throws after the field has already changed.
                m_inputOnnxModel = value;
                SetObjectModel("inputOnnxModel", m_inputOnnxModel.m_dic);
            }
        }

        /// <summary>
        /// N*D*H*W*C: batch index, channel, width, height, and depth; N*C*D*H*W: batch index, width, height, depth and channel; N*D*W*H*C: batch index, depth, height, width, and channel; N*D*H*W: batch index, width, height, and depth ; N*W*H*D*C: batch index, depth, height, width, and channel.
        /// </summary>
        public DataFormat dataFormat
        {
            get { return (DataFormat)GetEnumeration("dataFormat"); }
            set { SetEnumeration("dataFormat", (Int32)value); }
        }
        /// <summary>
        /// Normalization type of the input.
        /// </summary>
        public InputNormalizationType inputNormalizationType
        {
            get { return (InputNormalizationType)GetEnumeration("inputNormalizationType"); }
            set { SetEnumeration("inputNormalizationType", (Int32)value); }
        }
        /// <summary>
        /// Normalization range: minimum and maximum range. Normalization: 0%% pixel intensity corresponds to normalization range minimum and 100%% corresponds to normalization range maximum; standardization: zero mean and unit standard deviation. Ignored for standardization.
        /// </summary>
        public double[] normalizationRange
        {
            get { return GetVector2d("normalizationRange"); }
            set { SetVector2d("normalizationRange", value); }
        }
        /// <summary>
        /// Normalization scope: normalize the input image globally (considering the minimum/maximum range of the entire 3d+t stack), or normalize the input image volume by volume (minimum/maximum range is computed per volume). Per volume is useful to boost the contrast for blurry images. Single 3d images are always normalized per volume.
        /// </summary>
        public NormalizationScope normalizationScope
        {
            get { return (NormalizationScope)GetEnumeration("normalizationScope"); }
            set { SetEnumeration("normalizationScope", (Int32)value); }
        }
        /// <summary>
        /// Size of a tile for processing a large input image. Set to 0,0,0 for no tiling. Size must be a multiple of 4 along a lateral dimension.
        /// </summary>
        public uint[] tileSize
        {
            // Three components; 0,0,0 turns tiling off, and for example 64,64,16 meets the
            // multiple-of-4 rule laterally.
            get { return GetVector3u32("tileSize"); }
            set { SetVector3u32("tileSize", value); }
        }
        /// <summary>
        /// Tile overlap expands the size of a tile to read more lateral pixels outside of a tile. A 0 value gives fixed tile sizes. A higher value creates overlapping neighbor tiles — beware processing time!
        /// </summary>
        public uint tileOverlap
        {
            // Overlap widens each tile on every side, so for example a 64 tile with overlap 8
            // reads 80 pixels per axis.
            get { return GetUInt32("tileOverlap"); }
            set { SetUInt32("tileOverlap", value); }
        }

        public IOLink.ImageView outputObjectImage
        {
            get { return m_outputObjectImage;}
            set 
            {
                if (value is null) {SetImage("outputObjectImage", null);}
                else {SetImage("outputObjectImage", value);}
                m_outputObjectImage = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// A null output gets a 1x1 UINT8 placeholder so the run has a view to write into; a
        /// caller-supplied view is used as is.
        /// </summary>
        public override void Execute() 
        {
            var newOutputObjectImage = false;
            if (outputObjectImage is null)
            {
                outputObjectImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1, 1), (IOLink.DataType)IOLink.DataTypeId.UINT8);
                newOutputObjectImage = true; 
            }
            // Only a placeholder made in this call is dropped on failure; the exception is then
            // rethrown.
            try { base.Execute(); } catch { if (newOutputObjectImage) {m_outputObjectImage=null;} throw; }
        }

        #endregion
    }
}
