using System;

namespace ImageDev
{
    /// <summary>
    /// This operator computes a prediction using an ONNX model with metadata and returns a pair of images as output.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This operator computes a prediction using an ONNX model and returns a pair of images as output. A tile-based processing algorithm is used to process large images. Large 2D, 2D+t, 3D, 3D+t images are fully supported. You can adjust each tile size and the tile overlap between tiles. The larger the tile sizes, the less memory it uses. Note that very large tiles may need a lot of GPU memory and could crash your computer!
    /// </para><para>
    /// The additional metadata can store more information about the requirements of the model or about the model training. A metadata example is given below:<br><tt>
    /// metadata_props {<br> 
    /// &nbsp;key: "net_class"<br> 
    /// &nbsp;value: "FCN_Net2d"<br> 
    /// }<br> 
    /// metadata_props {<br> 
    /// &nbsp;key: "outputs"<br> 
    /// &nbsp;value: "foreground,boundaries"<br> 
    /// }<br> 
    /// metadata_props {<br> 
    /// &nbsp;key: "tilesize_multiplier"<br> 
    /// &nbsp;value: "8,8,1"<br> 
    /// }<br> 
    /// metadata_props {<br> 
    /// &nbsp;key: "patch_size"<br> 
    /// &nbsp;value: "768,768"<br> 
    /// }<br> 
    /// metadata_props {<br> 
    /// &nbsp;key: "num_input_channels"<br> 
    /// &nbsp;value: "1"<br> 
    /// }<br> 
    /// metadata_props {<br> 
    /// &nbsp;key: "num_output_channels"<br> 
    /// &nbsp;value: "2"<br> 
    /// }<br> 
    /// metadata_props {<br> 
    /// &nbsp;key: "input_normalization_type"<br> 
    /// &nbsp;value: "min_max"<br> 
    /// }<br> 
    /// metadata_props {<br> 
    /// &nbsp;key: "normalization_range"<br> 
    /// &nbsp;value: "0.000000,1.000000"<br> 
    /// }<br> 
    /// metadata_props {<br> 
    /// &nbsp;key: "normalization_scope"<br> 
    /// &nbsp;value: "global"<br> 
    /// }<br> 
    /// metadata_props {<br> 
    /// &nbsp;key: "input_height"<br> 
    /// &nbsp;value: "768"<br> 
    /// }<br> 
    /// metadata_props {<br> 
    /// &nbsp;key: "input_width"<br> 
    /// &nbsp;value: "768"<br> 
    /// }<br> 
    /// metadata_props {<br> 
    /// &nbsp;key: "output_height"<br> 
    /// &nbsp;value: "768"<br> 
    /// }<br> 
    /// metadata_props {<br> 
    /// &nbsp;key: "output_width"<br> 
    /// &nbsp;value: "768"<br> 
    /// }
    /// </tt></para><para>
    /// The following keys are available:<br> 
    /// * net_class: should be FCN_Net2d, FCN_Net3d, FCN_2d_Net+t or FCN_Net3d+t (required)<br> 
    /// * outputs: outputs channel names, separated by commas (required)<br> 
    /// * patch_size: training patch size, can depend on the network: Size is
    /// modified so that each dimension is a multiple of 2^num_downsampling_layers^
    /// (in this case 2^3^=8). For even depth networks, Size is modified so that
    /// it is the smallest multiple of 2^num_downsampling_layers^ >
    /// Size (required for batch and interactive learning; not recommended for deployment otherwise)<br> 
    /// * num_input_channels: the number of input channels of the network (required)<br> 
    /// * num_output_channels: the number of output channels of the network (required)<br> 
    /// * input_normalization_type: none, min_max, standardization (required)<br> 
    /// * normalization_range: range for normalization, <min>,<max> (default: 0;1; required if input_normalization_type=min_max)<br> 
    /// * normalization_scope: global or per_patch (default: global)<br> 
    /// * input_height: height of input images, 2D networks only (not recommended)<br> 
    /// * input_width: width of input images, 2D networks onlys (not recommended)<br> 
    /// * input_depth: depth of input images, 3D networks onlys (not recommended)<br> 
    /// * output_height: height of output images, 2D network only (not recommended)<br> 
    /// * output_width: width of output images, 2D network only (not recommended)<br> 
    /// * output_depth: depth of output images, 3D network only (not recommended)<br> 
    /// </para>
    /// </remarks>
    public sealed class OnnxMetadataBasedPrediction : Data.GenericAlgorithm
    {
        #region Private fields

        /// <summary>
        /// Inputs and outputs are cached here and also pushed to the base class by name through
        /// SetImage or SetObjectModel.
        /// </summary>
        IOLink.ImageView m_inputImage;
        OnnxModel m_inputOnnxModel;
        IOLink.ImageView m_outputImage1;
        IOLink.ImageView m_outputImage2;

        #endregion

        #region Constructor, finalizer and Dispose

        public OnnxMetadataBasedPrediction() : base("OnnxMetadataBasedPrediction") 
        {
            // A default model exists from construction, so inputOnnxModel is never null until a
            // caller assigns null.
            m_inputOnnxModel = new OnnxModel();
        }

        ~OnnxMetadataBasedPrediction() 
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
        /// Tiling mode: use minimum number of tiles, maximum number of tiles, or tile sizes from network specification.
        /// </summary>
        public enum TilingMode
        {
            MINIMUM, MAXIMUM, USER_DEFINED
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
                // throws a NullReferenceException after the field has already changed.
                m_inputOnnxModel = value;
                SetObjectModel("inputOnnxModel", m_inputOnnxModel.m_dic);
            }
        }

        /// <summary>
        /// Tiling mode: use minimum number of tiles, maximum number of tiles, or tile sizes from network specification.
        /// </summary>
        public TilingMode tilingMode
        {
            // The enumeration is stored as an Int32 by name, so reordering MINIMUM, MAXIMUM,
            // USER_DEFINED changes what stored values mean.
            get { return (TilingMode)GetEnumeration("tilingMode"); }
            set { SetEnumeration("tilingMode", (Int32)value); }
        }
        /// <summary>
        /// Size of a tile for processing a large input image. Set to zero for no tiling. Size must be a multiple of 4 along a lateral dimension.
        /// </summary>
        public uint[] tileSize
        {
            // Three components, unlike the two-component tile size of the 2D operators.
            get { return GetVector3u32("tileSize"); }
            set { SetVector3u32("tileSize", value); }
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
        /// Any output the caller left null gets a 1x1 UINT8 placeholder so the run has a view to
        /// write into; a caller-supplied view is used as is.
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
            // Only the placeholders made in this call are dropped on failure, leaving
            // caller-supplied outputs untouched; the exception is then rethrown.
            try { base.Execute(); } catch { if (newOutputImage1) {m_outputImage1=null;} if (newOutputImage2) {m_outputImage2=null;}; throw; }
        }

        #endregion
    }
}
