/*
 * Wraps "RadialGradientLabel3d": X, Y and Z gradient images and a marker image produce one normal
 * output image, with no mode or tangent output. Its parameters match RadialGradientContour3d. Each
 * image is registered by name and cached for its getter. Execute allocates a placeholder only for
 * an unset output and forgets it again if the base run throws.
 */
using IOLink;
using static ImageDev.Data;
namespace ImageDev {
    public sealed class RadialGradientLabel3d : GenericAlgorithm {
        private ImageView m_inputImageX;
        private ImageView m_inputImageY;
        private ImageView m_inputImageZ;
        private ImageView m_inputMarkerImage;
        private ImageView m_outputNormalImage;
        public RadialGradientLabel3d() : base("RadialGradientLabel3d") { }

        public ImageView inputImageX { set { if (value == null) SetImage("inputImageX", null);
                else SetImage("inputImageX", value);
                m_inputImageX = value; }
            get { return m_inputImageX; } }

        public ImageView inputImageY { set { if (value == null) SetImage("inputImageY", null);
                else SetImage("inputImageY", value);
                m_inputImageY = value; }
            get { return m_inputImageY; } }

        public ImageView inputImageZ { set { if (value == null) SetImage("inputImageZ", null);
                else SetImage("inputImageZ", value);
                m_inputImageZ = value; }
            get { return m_inputImageZ; } }

        /// <summary>
        /// Both branches forward the same value, so null clears the registered marker image and the
        /// cached field together.
        /// </summary>
        public ImageView inputMarkerImage { set { if (value == null) SetImage("inputMarkerImage", null);
                else SetImage("inputMarkerImage", value);
                m_inputMarkerImage = value; }
            get { return m_inputMarkerImage; } }

        public ImageView outputNormalImage { set { if (value == null) SetImage("outputNormalImage", null);
                else SetImage("outputNormalImage", value);
                m_outputNormalImage = value; }
            get { return m_outputNormalImage; } }

        /// <summary>
        /// The flag separates a placeholder made here from a caller's image. Only the placeholder
        /// is dropped when base.Execute throws, so a retry allocates a new one.
        /// </summary>
        public override void Execute() {
            bool outputNormalImage_is_allocated = false;
            if (m_outputNormalImage == null) {
                outputNormalImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (DataType)DataTypeId.UINT8);
                outputNormalImage_is_allocated = true;
            }


            try { base.Execute(); } catch
            {
                if (outputNormalImage_is_allocated) m_outputNormalImage = null;
                throw;
            }
        }
    }
}
