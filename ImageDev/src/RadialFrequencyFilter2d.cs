/*
 * Wraps "RadialFrequencyFilter2d": one input image, one output image, and scalar settings for
 * filter mode, background model, high-frequency removal, cutoff and transition band. Only the two
 * images are cached locally. Every scalar is forwarded to the base store under its own name and
 * read back from there. Execute fills in a placeholder output when none is set and then runs the
 * base algorithm.
 */
using static ImageDev.Data;
using IOLink;
namespace ImageDev {
    public sealed class RadialFrequencyFilter2d : GenericAlgorithm {
        private ImageView m_inputImage;
        private ImageView m_outputImage;
        /// <summary>
        /// This BackgroundModel is a separate type from the one in RadialBackgroundImage2d; here
        /// value 1 is POLYNOME, not a polynomial order.
        /// </summary>
        public enum BackgroundModel : int {
            AVERAGE = 0,
            POLYNOME = 1 }

        public enum FilterMode : int {
            SUBTRACT = 0,
            WIENER = 1 }

        public RadialFrequencyFilter2d() : base("RadialFrequencyFilter2d") { }

        public ImageView inputImage { set { if (value == null) SetImage("inputImage", null);
                else SetImage("inputImage", value);
                m_inputImage = value; }
            get { return m_inputImage; } }

        public RadialFrequencyFilter2d.FilterMode filterMode { set { SetEnumeration("filterMode", (int)value); }
            get { return (FilterMode)GetEnumeration("filterMode"); } }

        public RadialFrequencyFilter2d.BackgroundModel backgroundModel { set { SetEnumeration("backgroundModel", (int)value); }
            get { return (BackgroundModel)GetEnumeration("backgroundModel"); } }

        public bool removeHighFrequencies { set { SetBool("removeHighFrequencies", value); }
            get { return GetBool("removeHighFrequencies"); } }

        /// <summary>
        /// Like transitionBand below, this is a double sent through SetFloat64, with no range check
        /// in this wrapper.
        /// </summary>
        public double cutoffFrequency { set { SetFloat64("cutoffFrequency", value); }
            get { return GetFloat64("cutoffFrequency"); } }

        public double transitionBand { set { SetFloat64("transitionBand", value); }
            get { return GetFloat64("transitionBand"); } }

        public ImageView outputImage { set { if (value == null) SetImage("outputImage", null);
                else SetImage("outputImage", value);
                m_outputImage = value; }
            get { return m_outputImage; } }

        /// <summary>
        /// A 1 by 1 UINT8 image stands in for a missing output. If base.Execute throws, the field
        /// is cleared only when this call created the image, and the exception is rethrown.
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
