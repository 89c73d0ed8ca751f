using System;

namespace ImageDev {
    /**
     * <summary>Measure on a 2d binary image the difference between the number of foreground objects and the number of holes within these objects</summary>
     *
     * \par Availability:
     * Plugin ImageDev
     *
     * \par Detailed description:
     * Given a 2D image, the number of objects is measured with an 8-neighborhood and the number
     * of holes with a 4-neighborhood (I. Vincent, "Efficient Computation of Various Types of
     * Skeletons"), and then substracted (Vincent 91).
     *
     * \par Complementary image: No
     *
     * \par Complementary image possibility: No
     *
     * \image html measInfo2d.png "2D image measurements."
     *
     * \image latex measInfo2d.png "2D image measurements." width=12cm
     *
     * <b> Layout and data proccesing: </b>
     * - This algorithm computes for each 2D image of the input 4D image, and returns <I>nx,ny</I> measurement vectors, where <I>nx</I> and <I>ny</I> are the dimensionality of the
     *  4D input-image in the first two dimensions.
     * - The computation is NOT multithreaded => several algorithms might be launched simultaneously.
     * - The level of details of the messages returned by the method \ref verbose depends on the parameter value.
     * - This algorithm can work on label images.
     * - This algorithm is NOT included in any chain.
    **/
    public sealed class EulerNumber2d : Data.GenericAlgorithm {
        //--------------------------------------------------------------------------
        //
        // Public attributes
        //
        //--------------------------------------------------------------------------
        private IOLink.ImageView m_inputBinaryImage;
        /// <summary>
        /// Created in the constructor and never replaced, so outputMeasurement is never null.
        /// </summary>
        private Euler2dMsr m_outputMeasurement;

        /**
         * <summary>Create an instance of EulerNumber2d</summary>
        **/
        public EulerNumber2d() : base("EulerNumber2d") {
            // Allocated up front so callers can hold the result object before Execute runs.
            m_outputMeasurement = new Euler2dMsr();
        }

        /**
         * <summary>Destroy an instance of EulerNumber2d</summary>
        **/
        ~EulerNumber2d() {
            // The finalizer path passes false, so only the base class's non-managed cleanup runs
            // here.
            Dispose(false);
        }

        /// <summary>
        /// Adds nothing beyond the base implementation.
        /// </summary>
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        /**
         * <b>Multi-dimensional image</b>
        **/
        public IOLink.ImageView inputBinaryImage {
            // The cached reference.
            get { return m_inputBinaryImage; }
            set {
                // Null is also forwarded.
                if (value != null)
                    SetImage("inputBinaryImage", value);
                else
                    SetImage("inputBinaryImage", null);
                // Cached after SetImage.
                m_inputBinaryImage = value;
            }
        }

        /**
         * <b>Contains all Euler 2d measures.</b>
        **/
        public Euler2dMsr outputMeasurement {
            // Read-only, because the engine fills this object and callers do not replace it.
            get { return m_outputMeasurement; }
        }

        //--------------------------------------------------------------------------
        //
        // Public methods
        //
        //--------------------------------------------------------------------------
        public override void Execute() {
            try {
                // Obtained before the run so the engine writes its results into this object model.
                System.IntPtr interfacePtr =
                    InitObjectModel("outputMeasurement");
                base.Execute();
                // Attached only after a successful run, so the measurement never points at a
                // half-filled result.
                outputMeasurement.SetInterface(interfacePtr);
            } catch {
                // On failure the interface is detached to zero, so stale results from an earlier
                // run are not read.
                m_outputMeasurement.SetInterface(System.IntPtr.Zero);
                // Rethrow.
                throw;
            }
        }
    }
}
