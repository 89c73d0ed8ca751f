using System;

namespace ImageDev
{
    /// <summary>
    /// This operator computes predictions using an ONNX object-based segmentation model for a 2D image.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This operator computes predictions using an ONNX object-based segmentation model for a 2D image. It transforms the network output into a full res input image (no downsampling by the net hopefully). Essentially it returns the binary object images associated with the outputs of the network, using whichever heuristic is necessary to convert unmarked object pixels into background when chopping objects apart along a provided boundary mask.
    /// </para><para>
    /// A tile-based processing algorithm is used to process large images. Large 2D and 2D+t images are fully supported. You can adjust each tile size and the tile overlap between tiles. The larger the tile sizes, the less memory it uses. Note that very large tiles may need a lot of GPU memory and could crash your computer!
    /// </para><para>
    /// Note that an ONNX model stores its data in a dims x dim0 x dim1 ... x dimN memory layout. IOLink supports NHWC, NCHW, NWHC, NHW normally. The output of this operator is always a lateral binary image per object.
    /// </para>
    /// </remarks>
    public sealed class OnnxPredictionSegmentation2d : Data.GenericAlgorithm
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

        public OnnxPredictionSegmentation2d() : base("OnnxPredictionSegmentation2d") 
        {
            // A default model exists from construction, so inputOnnxModel is never null until a
            // caller assigns null.
            m_inputOnnxModel = new OnnxModel();
        }

        ~OnnxPredictionSegmentation2d() 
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
        /// N*H*W*C: batch index, channel, width, and height; N*C*H*W: batch index, width, height, and channel; N*W*H*C: batch index, height, width, and channel; N*H*W: batch index, width, and height.
        /// </summary>
        public enum DataFormat
        {
            /// <summary>
            /// Values are passed as Int32 by position, so the order of members must stay as is.
            /// </summary>
            NHWC, NCHW, NWHC, NHW
        }

        /// <summary>
        /// Normalization type of the input.
        /// </summary>
        public enum InputNormalizationType
        {
            NONE, MIN_MAX, STANDARDIZATION
        }

        /// <summary>
        /// Normalization scope: normalize the input image globally (considering the minimum/maximum range of the entire 2d+t stack), or normalize the input image slice by slice (minimum/maximum range is computed per slice). Per slice is useful to boost the contrast for blurry images. Single 2d images are always normalized per slice.
        /// </summary>
        public enum NormalizationScope
        {
            GLOBAL, PER_SLICE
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
        /// N*H*W*C: batch index, channel, width, and height; N*C*H*W: batch index, width, height, and channel; N*W*H*C: batch index, height, width, and channel; N*H*W: batch index, width, and height.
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
        /// Normalization range: minimum and maximum range. Normalization: 0%% pixel intensity corresponds to normalization range minimum and 100%% corresponds to normalization range maximum; standardization: zero mean and unit standard deviation.
        /// </summary>
        public double[] normalizationRange
        {
            get { return GetVector2d("normalizationRange"); }
            set { SetVector2d("normalizationRange", value); }
        }
        /// <summary>
        /// Normalization scope: normalize the input image globally (considering the minimum/maximum range of the entire 2d+t stack), or normalize the input image slice by slice (minimum/maximum range is computed per slice). Per slice is useful to boost the contrast for blurry images. Single 2d images are always normalized per slice.
        /// </summary>
        public NormalizationScope normalizationScope
        {
            get { return (NormalizationScope)GetEnumeration("normalizationScope"); }
            set { SetEnumeration("normalizationScope", (Int32)value); }
        }
        /// <summary>
        /// Size of a tile for processing a large input image. Set to zero for no tiling. Size must be a multiple of 4 along a lateral dimension.
        /// </summary>
        public uint[] tileSize
        {
            // Two components, one per lateral dimension; for example 512,512 meets the
            // multiple-of-4 rule.
            get { return GetVector2u32("tileSize"); }
            set { SetVector2u32("tileSize", value); }
        }
        /// <summary>
        /// Tile overlap expands the size of a tile to read more lateral pixels outside of a tile. A 0 value gives fixed tile sizes. A higher value creates overlapping neighbor tiles — beware processing time!
        /// </summary>
        public uint tileOverlap
        {
            // Overlap widens each tile on every side, so for example a 512 tile with overlap 32
            // reads 576 pixels per axis.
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
