using System;

namespace ImageDev
{
    /// <summary>
    /// This operator computes a prediction using an ONNX model and returns a pair of images as output.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This operator computes a prediction using an ONNX model and returns a pair of images as output. A tile-based processing algorithm is used to process large images. Large 3D and 3D+t images are fully supported. You can adjust each tile size and the tile overlap between tiles. The larger the tile sizes, the less memory it uses. Note that very large tiles may need a lot of GPU memory and could crash your computer!
    /// </para><para>
    /// Note that an ONNX model stores its data in a dims x dim0 x dim1 ... x dimN memory layout. IOLink stores data natively in NCHW memory layout. If the data format in the ONNX model is NHWC or NWHC, the values are transposed in a temp buffer (memory copy that slows the execution).
    /// </para>
    /// </remarks>
    public sealed class OnnxPredictionTwoOutputs3d : Data.GenericAlgorithm
    {
        #region Private fields

        /// <summary>
        /// Inputs and outputs are cached here and also pushed to the base class by name.
        /// </summary>
        IOLink.ImageView m_inputImage;
        OnnxModel m_inputOnnxModel;
        IOLink.ImageView m_outputImage1;
        IOLink.ImageView m_outputImage2;

        #endregion

        #region Constructor, finalizer and Dispose

        public OnnxPredictionTwoOutputs3d() : base("OnnxPredictionTwoOutputs3d") 
        {
            // A default model exists from construction, so inputOnnxModel is never null until a
            // caller assigns null.
            m_inputOnnxModel = new OnnxModel();
        }

        ~OnnxPredictionTwoOutputs3d() 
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
            // Three components; 0,0,0 turns tiling off, and for example 128,128,32 meets the
            // multiple-of-4 rule laterally.
            get { return GetVector3u32("tileSize"); }
            set { SetVector3u32("tileSize", value); }
        }
        /// <summary>
        /// Tile overlap expands the size of a tile to read more lateral pixels outside of a tile. A 0 value gives fixed tile sizes. A higher value creates overlapping neighbor tiles — beware processing time!
        /// </summary>
        public uint tileOverlap
        {
            // Overlap widens each tile on every side, so for example a 128 tile with overlap 8
            // reads 144 pixels per axis.
            get { return GetUInt32("tileOverlap"); }
            set { SetUInt32("tileOverlap", value); }
        }

        public IOLink.ImageView outputImage1
        {
            get { return m_outputImage1;}
            set 
            {
                if (value is null) {SetImage("outputImage1", null);}
                else {SetImage("outputImage1", value);}
                m_outputImage1 = value;
            }
        }

        public IOLink.ImageView outputImage2
        {
            get { return m_outputImage2;}
            set 
            {
                if (value is null) {SetImage("outputImage2", null);}
                else {SetImage("outputImage2", value);}
                m_outputImage2 = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each null output gets its own 1x1 UINT8 placeholder; the two are tracked apart so one
        /// may be caller-supplied and the other not.
        /// </summary>
        public override void Execute() 
        {
            var newOutputImage1 = false;
            if (outputImage1 is null)
            {
                outputImage1 = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1, 1), (IOLink.DataType)IOLink.DataTypeId.UINT8);
                newOutputImage1 = true; 
            }
            var newOutputImage2 = false;
            if (outputImage2 is null)
            {
                outputImage2 = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1, 1), (IOLink.DataType)IOLink.DataTypeId.UINT8);
                newOutputImage2 = true; 
            }
            // On failure only the placeholders made in this call are dropped, each by its own
            // flag, and the exception is rethrown.
            try { base.Execute(); } catch { if (newOutputImage1) {m_outputImage1=null;} if (newOutputImage2) {m_outputImage2=null;}; throw; }
        }

        #endregion
    }
}
