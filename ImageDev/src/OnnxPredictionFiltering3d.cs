using System;

namespace ImageDev
{
    /// <summary>
    /// This operator computes predictions using an ONNX model that filters an input 3D image.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This operator computes predictions using an ONNX model that filters an input 3D image. The output gray values can be represented as the same type as the input or as floating point values. It is possible to apply an inverse intensity transformation after the network output in order to normalize the results within a certain range.
    /// </para><para>
    /// A tile-based processing algorithm is used to process large images. Large 3D and 3D+t images are fully supported. You can adjust each tile size and the tile overlap between tiles. The larger the tile sizes, the less memory it uses. Note that very large tiles may need a lot of GPU memory and could crash your computer!
    /// </para><para>
    /// Note that an ONNX model stores its data in a dims x dim0 x dim1 ... x dimN memory layout. IOLink supports NDHWC, NCDHW, NDWHC, NDHW, NWHDC normally. The output of this operator is always a lateral image with one or several channels. The input normalization makes 0%% pixel intensity correspond to new normalization_range minim value and 100%% correspond to normalization_range max value. The output normalization places the min value of the network output (not pixel intensity!) to normalization_range minim value and the max value of the network output to normalization_range max value.
    /// </para>
    /// </remarks>
    public sealed class OnnxPredictionFiltering3d : Data.GenericAlgorithm
    {
        #region Private fields

        /// <summary>
        /// Inputs and outputs are cached here and also pushed to the base class by name.
        /// </summary>
        IOLink.ImageView m_inputImage;
        OnnxModel m_inputOnnxModel;
        IOLink.ImageView m_outputImage;

        #endregion

        #region Constructor, finalizer and Dispose

        public OnnxPredictionFiltering3d() : base("OnnxPredictionFiltering3d") 
        {
            // A default model exists from construction, so inputOnnxModel is never null until a
            // caller assigns null.
            m_inputOnnxModel = new OnnxModel();
        }

        ~OnnxPredictionFiltering3d() 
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
            /// Values are passed as Int32 by position; the 3D list has five members, so values from
            /// the 2D enumeration do not carry over.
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
            /// The second member is PER_VOLUME here, against PER_SLICE in the 2D operators, though
            /// both are stored as 1.
            /// </summary>
            GLOBAL, PER_VOLUME
        }

        /// <summary>
        /// Reverse normalization type. None: do nothing. Inverse: Use the given normalization range to apply a "reverse intensity transformation". Off = old_min / (new_max - new_min) * old_max - new_min. On = old_max / (new_max - new_min) * old_min - new_min. old_min/old_max = min/max of network output of the current image slice, new_min/new_max = normalization range.
        /// </summary>
        public enum OutputNormalizationType
        {
            NONE, INVERSE
        }

        /// <summary>
        /// Output type: same as the input type or 32 bit float.
        /// </summary>
        public enum OutputType
        {
            SAME_AS_INPUT, FLOAT_32_BIT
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
            // Two components, minimum then maximum.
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
        /// <summary>
        /// Reverse normalization type. None: do nothing. Inverse: Use the given normalization range to apply a "reverse intensity transformation". Off = old_min / (new_max - new_min) * old_max - new_min. On = old_max / (new_max - new_min) * old_min - new_min. old_min/old_max = min/max of network output of the current image slice, new_min/new_max = normalization range.
        /// </summary>
        public OutputNormalizationType outputNormalizationType
        {
            get { return (OutputNormalizationType)GetEnumeration("outputNormalizationType"); }
            set { SetEnumeration("outputNormalizationType", (Int32)value); }
        }
        /// <summary>
        /// Output type: same as the input type or 32 bit float.
        /// </summary>
        public OutputType outputType
        {
            get { return (OutputType)GetEnumeration("outputType"); }
            set { SetEnumeration("outputType", (Int32)value); }
        }

        public IOLink.ImageView outputImage
        {
            get { return m_outputImage;}
            set 
            {
                if (value is null) {SetImage("outputImage", null);}
                else {SetImage("outputImage", value);}
                m_outputImage = value;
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
            var newOutputImage = false;
            if (outputImage is null)
            {
                outputImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1, 1), (IOLink.DataType)IOLink.DataTypeId.UINT8);
                newOutputImage = true; 
            }
            // Only a placeholder made in this call is dropped on failure; the exception is then
            // rethrown.
            try { base.Execute(); } catch { if (newOutputImage) {m_outputImage=null;} throw; }
        }

        #endregion
    }
}
