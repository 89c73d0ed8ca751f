/*
 * Wraps the base algorithm named "PolylineExtrusion3d", which works on ArrayXd arrays, not images.
 * The input polyline and output surface are set on the base with SetArrayXd and cached in fields.
 * Two lengths, a node count and a direction vector live only in the base. Execute creates a
 * placeholder output array when none is set, then runs the base and rethrows any failure
 * unchanged.
 */
using IOLink;

namespace ImageDev
{
    public sealed class PolylineExtrusion3d
      : Data.GenericAlgorithm
    {
        /// <summary>
        /// These array fields are handled the way image fields are elsewhere: the setter passes
        /// null or the array to SetArrayXd, then caches it.
        /// </summary>
        private ArrayXd m_inputPolyline;
        private ArrayXd m_outputSurface;

        public PolylineExtrusion3d()
          : base("PolylineExtrusion3d")
        {}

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

        public double forwardLength 
        {
            get => GetFloat64("forwardLength");
            set => SetFloat64("forwardLength", value);
        }

        public double backwardLength 
        {
            get => GetFloat64("backwardLength");
            set => SetFloat64("backwardLength", value);
        }

        /// <summary>
        /// nodeCount is unsigned, so it cannot be negative; zero is not rejected here.
        /// </summary>
        public uint nodeCount 
        {
            get => GetUInt32("nodeCount");
            set => SetUInt32("nodeCount", value);
        }

        public double[] direction 
        {
            get => GetVector3d("direction");
            set => SetVector3d("direction", value);
        }

        public ArrayXd outputSurface 
        {
            get => m_outputSurface;
            set
            {
                if (value == null) 
                {
                  SetArrayXd("outputSurface", null);
                }
                else 
                {
                  SetArrayXd("outputSurface", value);
                }
                m_outputSurface = value;
            }
        }

        public override void Execute()
        {
            if (outputSurface == null)
            {
                // No flag records this placeholder and the catch only rethrows, so after a failed
                // run the placeholder stays in outputSurface and in the base.
                outputSurface = new ArrayXd(new VectorXu64(1));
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
