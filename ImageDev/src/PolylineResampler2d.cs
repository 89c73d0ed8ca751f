/*
 * Wraps the base algorithm named "PolylineResampler2d". An input polyline and an output polyline
 * are ArrayXd values set with SetArrayXd and cached in fields. A spacing and an interpolation type
 * are kept only in the base. Execute creates a placeholder output array if none was set, runs the
 * base, and rethrows any failure without undoing that placeholder.
 */
using IOLink;

namespace ImageDev
{
    public sealed class PolylineResampler2d
      : Data.GenericAlgorithm
    {
        private ArrayXd m_inputPolyline;
        private ArrayXd m_outputPolyline;

        public PolylineResampler2d()
          : base("PolylineResampler2d")
        {}
        /// <summary>
        /// LINEAR, CUBIC and CATMULL_ROM go to the base as 0, 1 and 2.
        /// </summary>
        public enum InterpolationType 
        {
          LINEAR = 0,
          CUBIC = 1,
          CATMULL_ROM = 2,
        }

        public ArrayXd inputPolyline 
        {
            get => m_inputPolyline;
            set
            {
                if (value == null) 
                {
                  SetArrayXd("inputPolyline", null);
                }
                else 
                {
                  SetArrayXd("inputPolyline", value);
                }
                m_inputPolyline = value;
            }
        }

        public double spacing 
        {
            get => GetFloat64("spacing");
            set => SetFloat64("spacing", value);
        }

        public InterpolationType interpolationType 
        {
            get => (InterpolationType)GetEnumeration("interpolationType");
            set => SetEnumeration("interpolationType", (int)value);
        }

        public ArrayXd outputPolyline 
        {
            get => m_outputPolyline;
            set
            {
                if (value == null) 
                {
                  SetArrayXd("outputPolyline", null);
                }
                else 
                {
                  SetArrayXd("outputPolyline", value);
                }
                m_outputPolyline = value;
            }
        }

        public override void Execute()
        {
            if (outputPolyline == null)
            {
                // Assigning through the property registers the placeholder with the base; because
                // nothing clears it on failure, it remains after an exception.
                outputPolyline = new ArrayXd(new VectorXu64(1));
            }
            try
            {
                base.Execute();
            }
            catch
            {
                throw;
            }
        }
    }
}
