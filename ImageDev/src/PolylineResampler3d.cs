/*
 * Wraps the base algorithm named "PolylineResampler3d". Its members match the 2D resampler:
 * ArrayXd input and output polylines set with SetArrayXd and cached, plus a spacing and an
 * interpolation type kept only in the base. Execute creates a placeholder output array when none
 * is set, runs the base, and rethrows any failure unchanged.
 */
using IOLink;

namespace ImageDev
{
    public sealed class PolylineResampler3d
      : Data.GenericAlgorithm
    {
        private ArrayXd m_inputPolyline;
        private ArrayXd m_outputPolyline;

        public PolylineResampler3d()
          : base("PolylineResampler3d")
        {}
        /// <summary>
        /// The explicit values 0 to 2 are what SetEnumeration receives, so they must not be
        /// renumbered.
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
                // A caller-supplied output array is kept; only a null one is replaced, and the
                // replacement persists even if the run throws.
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
