/*
 * Wraps DentalMeshExtraction3d, which takes a binary 3D image, a 3D image, an arch curve array and
 * three distances, and produces five ArrayXd results. Images go through SetImage and arrays
 * through SetArrayXd, and each is also cached in a field that its getter returns, while the
 * distances are stored only in the base. Execute gives every unset output array a one-element
 * placeholder before running. Its catch only rethrows, so placeholders created before a failed run
 * stay assigned.
 */
using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
    /// <summary>
    /// Reflect the parameters and results of the algorithm DentalMeshExtraction3d
    /// </summary>
    public sealed class DentalMeshExtraction3d : GenericAlgorithm
    {
        // Constructors
        public DentalMeshExtraction3d() : base("DentalMeshExtraction3d")
        { }

        /// <summary>
        /// 3D binary input image
        /// </summary>
        public ImageView inputBinaryImage
        {
            get => m_inputBinaryImage;
            set
            {
                if (value == null)
                    SetImage("inputBinaryImage", null);
                else
                    SetImage("inputBinaryImage", value);

                m_inputBinaryImage = value;
            }
        }

        /// <summary>
        /// 3D input image
        /// </summary>
        public ImageView inputImage
        {
            get => m_inputImage;
            set
            {
                if (value == null)
                    SetImage("inputImage", null);
                else
                    SetImage("inputImage", value);

                m_inputImage = value;
            }
        }

        /// <summary>
        /// Arch curve points
        /// </summary>
        public ArrayXd inputArchCurve
        {
            get => m_inputArchCurve;
            set
            {
                // Arrays use SetArrayXd rather than SetImage. As with the images, the field is
                // updated only after that call returns.
                if (value == null)
                    SetArrayXd("inputArchCurve", null);
                else
                    SetArrayXd("inputArchCurve", value);

                m_inputArchCurve = value;
            }
        }

        /// <summary>
        /// Downward extrusion distance
        /// </summary>
        public double extrusionDown
        {
            // The three distances are plain doubles written to and read from the base by name,
            // with no check or conversion here.
            get => GetFloat64("extrusionDown");
            set => SetFloat64("extrusionDown", value);
        }

        /// <summary>
        /// Upward extrusion distance
        /// </summary>
        public double extrusionUp
        {
            get => GetFloat64("extrusionUp");
            set => SetFloat64("extrusionUp", value);
        }

        /// <summary>
        /// Search length along each ray
        /// </summary>
        public double searchLength
        {
            get => GetFloat64("searchLength");
            set => SetFloat64("searchLength", value);
        }

        /// <summary>
        /// Output arch curve points
        /// </summary>
        public ArrayXd outputArchCurve
        {
            get => m_outputArchCurve;
            set
            {
                if (value == null)
                    SetArrayXd("outputArchCurve", null);
                else
                    SetArrayXd("outputArchCurve", value);

                m_outputArchCurve = value;
            }
        }

        /// <summary>
        /// Output inside arch curve points
        /// </summary>
        public ArrayXd outputInsideArchCurve
        {
            get => m_outputInsideArchCurve;
            set
            {
                if (value == null)
                    SetArrayXd("outputInsideArchCurve", null);
                else
                    SetArrayXd("outputInsideArchCurve", value);

                m_outputInsideArchCurve = value;
            }
        }

        /// <summary>
        /// Output outside arch curve points
        /// </summary>
        public ArrayXd outputOutsideArchCurve
        {
            get => m_outputOutsideArchCurve;
            set
            {
                if (value == null)
                    SetArrayXd("outputOutsideArchCurve", null);
                else
                    SetArrayXd("outputOutsideArchCurve", value);

                m_outputOutsideArchCurve = value;
            }
        }

        /// <summary>
        /// Output directions
        /// </summary>
        public ArrayXd outputDirections
        {
            get => m_outputDirections;
            set
            {
                if (value == null)
                    SetArrayXd("outputDirections", null);
                else
                    SetArrayXd("outputDirections", value);

                m_outputDirections = value;
            }
        }

        /// <summary>
        /// Output mesh points
        /// </summary>
        public ArrayXd outputMesh
        {
            get => m_outputMesh;
            set
            {
                if (value == null)
                    SetArrayXd("outputMesh", null);
                else
                    SetArrayXd("outputMesh", value);

                m_outputMesh = value;
            }
        }

        /// <summary>
        /// Execute the algorithm
        /// </summary>
        public override void Execute()
        {
            // The check goes through the getter, which returns the cached field, so an array set
            // earlier, or a placeholder from a previous run, is reused rather than replaced.
            if (outputArchCurve == null)
            {
                // VectorXu64(1u) gives a one-element array. It only ensures that something is
                // registered for this output, and it is assigned through the property so that
                // SetArrayXd receives it.
                outputArchCurve = new ArrayXd(new VectorXu64(1u));
            }

            if (outputInsideArchCurve == null)
            {
                // The remaining outputs get the same one-element placeholder, each checked on its
                // own, so any mix of caller-supplied and generated arrays works.
                outputInsideArchCurve = new ArrayXd(new VectorXu64(1u));
            }

            if (outputOutsideArchCurve == null)
            {
                outputOutsideArchCurve = new ArrayXd(new VectorXu64(1u));
            }

            if (outputDirections == null)
            {
                outputDirections = new ArrayXd(new VectorXu64(1u));
            }

            if (outputMesh == null)
            {
                outputMesh = new ArrayXd(new VectorXu64(1u));
            }

            try
            {
                // The base run starts with all five outputs registered, and the caller later reads
                // them through the output getters, which return the objects assigned here.
                base.Execute();
            }
            catch
            {
                // Nothing is reset before rethrowing, so placeholders created above stay assigned
                // after a failure and the next Execute reuses them.
                throw;
            }
        }

        /// <summary>
        /// Each field holds the last value passed to its setter. Being private, none of them is
        /// written by the base run.
        /// </summary>
        private ImageView m_inputBinaryImage;
        private ImageView m_inputImage;
        private ArrayXd m_inputArchCurve;
        private ArrayXd m_outputArchCurve;
        private ArrayXd m_outputInsideArchCurve;
        private ArrayXd m_outputOutsideArchCurve;
        private ArrayXd m_outputDirections;
        private ArrayXd m_outputMesh;
    }
}
