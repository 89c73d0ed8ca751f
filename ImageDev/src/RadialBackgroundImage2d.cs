/*
 * Wraps "RadialBackgroundImage2d", which takes an input image and a mask image and fills one
 * output image. The images are registered by name and also cached in fields for the getters. The
 * background model, center mode and center point live only in the base store. Execute substitutes
 * a 1 by 1 UINT8 placeholder when no output has been assigned, then delegates to the base run.
 */
using static ImageDev.Data;
using IOLink;
namespace ImageDev {
    public sealed class RadialBackgroundImage2d : GenericAlgorithm {
        private ImageView m_inputImage;
        private ImageView m_inputMaskImage;
        private ImageView m_outputImage;
        /// <summary>
        /// SetEnumeration receives values 0 to 6 as plain integers, and POLYNOMIAL_ORDERn carries
        /// the number n, so keep each name on its number.
        /// </summary>
        public enum BackgroundModel : int {
            AVERAGE = 0,
            POLYNOMIAL_ORDER1 = 1,
            POLYNOMIAL_ORDER2 = 2,
            POLYNOMIAL_ORDER3 = 3,
            POLYNOMIAL_ORDER4 = 4,
            POLYNOMIAL_ORDER5 = 5,
            POLYNOMIAL_ORDER6 = 6 }

        public enum CenterMode : int {
            IMAGE_CENTER = 0,
            OTHER = 1 }

        public RadialBackgroundImage2d() : base("RadialBackgroundImage2d") { }

        public ImageView inputImage { set { if (value == null) SetImage("inputImage", null);
                else SetImage("inputImage", value);
                m_inputImage = value; }
            get { return m_inputImage; } }

        public ImageView inputMaskImage { set { if (value == null) SetImage("inputMaskImage", null);
                else SetImage("inputMaskImage", value);
                m_inputMaskImage = value; }
            get { return m_inputMaskImage; } }

        public RadialBackgroundImage2d.BackgroundModel backgroundModel { set { SetEnumeration("backgroundModel", (int)value); }
            get { return (BackgroundModel)GetEnumeration("backgroundModel"); } }

        public RadialBackgroundImage2d.CenterMode centerMode { set { SetEnumeration("centerMode", (int)value); }
            get { return (CenterMode)GetEnumeration("centerMode"); } }

        /// <summary>
        /// Stored through SetVector2i32 with no cached copy, so each read goes back to the base.
        /// </summary>
        public int[] centerPoint { set { SetVector2i32("centerPoint", value); }
            get { return GetVector2i32("centerPoint"); } }

        public ImageView outputImage { set { if (value == null) SetImage("outputImage", null);
                else SetImage("outputImage", value);
                m_outputImage = value; }
            get { return m_outputImage; } }

        /// <summary>
        /// The flag records whether this call created the output. On failure the field is reset
        /// only in that case, so a retry allocates a fresh placeholder while an image the caller
        /// supplied survives.
        /// </summary>
        public override void Execute() {
            bool outputImage_is_allocated = false;
            if (m_outputImage == null) {
                outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (DataType)DataTypeId.UINT8);
                outputImage_is_allocated = true;
            }


            try { base.Execute(); } catch
            {
                if (outputImage_is_allocated) m_outputImage = null;
                throw;
            }
        }
    }
}
