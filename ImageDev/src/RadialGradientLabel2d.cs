/*
 * Wraps "RadialGradientLabel2d", which has the same parameters as RadialGradientContour2d. X and Y
 * gradient images, a marker image and a projection mode go in, and normal and tangent images come
 * out. Images are registered by name and kept in fields, while the mode lives in the base store.
 * Execute fills in placeholders for unset outputs, runs the base algorithm once, and on a throw
 * forgets only the placeholders it created before rethrowing.
 */
using IOLink;
using static ImageDev.Data;
namespace ImageDev {
    public sealed class RadialGradientLabel2d : GenericAlgorithm {
        private ImageView m_inputImageX;
        private ImageView m_inputImageY;
        private ImageView m_inputMarkerImage;
        private ImageView m_outputNormalImage;
        private ImageView m_outputTangentImage;
        /// <summary>
        /// Values are cast to int for SetEnumeration and cast back on read, so these numbers, not
        /// the names, reach the base.
        /// </summary>
        public enum ProjectionMode : int {
            GRADIENT_NORMAL = 0,
            GRADIENT_NORMAL_TANGENTIAL = 1 }

        public RadialGradientLabel2d() : base("RadialGradientLabel2d") { }

        public ImageView inputImageX { set { if (value == null) SetImage("inputImageX", null);
                else SetImage("inputImageX", value);
                m_inputImageX = value; }
            get { return m_inputImageX; } }

        public ImageView inputImageY { set { if (value == null) SetImage("inputImageY", null);
                else SetImage("inputImageY", value);
                m_inputImageY = value; }
            get { return m_inputImageY; } }

        public ImageView inputMarkerImage { set { if (value == null) SetImage("inputMarkerImage", null);
                else SetImage("inputMarkerImage", value);
                m_inputMarkerImage = value; }
            get { return m_inputMarkerImage; } }

        public RadialGradientLabel2d.ProjectionMode projectionMode { set { SetEnumeration("projectionMode", (int)value); }
            get { return (ProjectionMode)GetEnumeration("projectionMode"); } }

        public ImageView outputNormalImage { set { if (value == null) SetImage("outputNormalImage", null);
                else SetImage("outputNormalImage", value);
                m_outputNormalImage = value; }
            get { return m_outputNormalImage; } }

        public ImageView outputTangentImage { set { if (value == null) SetImage("outputTangentImage", null);
                else SetImage("outputTangentImage", value);
                m_outputTangentImage = value; }
            get { return m_outputTangentImage; } }

        public override void Execute() {
            // Placeholders are 1 by 1 UINT8 images assigned through the setters, so the base sees
            // them under the output names.
            bool outputNormalImage_is_allocated = false;
            if (m_outputNormalImage == null) {
                outputNormalImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (DataType)DataTypeId.UINT8);
                outputNormalImage_is_allocated = true;
            }
            bool outputTangentImage_is_allocated = false;
            if (m_outputTangentImage == null) {
                outputTangentImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (DataType)DataTypeId.UINT8);
                outputTangentImage_is_allocated = true;
            }


            // Example: with the normal output unset and the tangent output supplied,
            // m_outputNormalImage is null again after a failed run while the tangent image stays
            // cached.
            try { base.Execute(); } catch
            {
                if (outputNormalImage_is_allocated) m_outputNormalImage = null;
                if (outputTangentImage_is_allocated) m_outputTangentImage = null;
                throw;
            }
        }
    }
}
