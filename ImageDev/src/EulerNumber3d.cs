using System;

namespace ImageDev {
    /**
     * <summary>Measure on a 3d binary image the difference between the number of foreground objects and the number of holes within these objects</summary>
     *
     * \par Availability:
     * Plugin ImageDev
     *
     * \par Detailed description:
     * Given a 3D image, the number of objects is measured with a 26-neighborhood and the number
     * of holes with a 6-neighborhood (I. Vincent, "Efficient Computation of Various Types of
     * Skeletons"), and then subtracted (Vincent 91).
     *
     * \par Complementary image: No
     *
     * \par Complementary image possibility: No
     *
     * \image html measInfo3d.png "3D image measurements."
     *
     * \image latex measInfo3d.png "3D image measurements." width=12cm
     *
     * <b> Layout and data proccesing: </b>
     * - This algorithm computes for each 3D image of the input 4D image, and returns <I>nz,(nt)</I> measurement vectors,
     *   where <I>nz,nt</I> are the dimensionality of the 4D input-image in the third and fourth dimension.
     * - The computation is NOT multithreaded => several algorithms might be launched simultaneously.
     * - The level of details of the messages returned by the method \ref verbose depends on the parameter value.
     * - This algorithm can work on label images.
     * - This algorithm is NOT included in any chain.
    **/
    public sealed class EulerNumber3d : Data.GenericAlgorithm {
        //--------------------------------------------------------------------------
        //
        // Public attributes
        //
        //--------------------------------------------------------------------------
        private IOLink.ImageView m_inputBinaryImage;
        /// <summary>
        /// Created once in the constructor, so the getter never returns null.
        /// </summary>
        private Euler3dMsr m_outputMeasurement;

        /**
         * <summary>Create an instance of EulerNumber3d</summary>
        **/
        public EulerNumber3d() : base("EulerNumber3d") {
            // Allocated up front so callers can reference the result object before Execute.
            m_outputMeasurement = new Euler3dMsr();
        }

        /**
         * <summary>Destroy an instance of EulerNumber3d</summary>
        **/
        ~EulerNumber3d() {
            // Finalizer cleanup passes false.
            Dispose(false);
        }

        /// <summary>
        /// Only delegates to the base implementation.
        /// </summary>
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        /**
         * <b>Single-channel image,.</b>
        **/
        public IOLink.ImageView inputBinaryImage {
            // The cached reference.
            get { return m_inputBinaryImage; }
            set {
                // Null is forwarded.
                if (value != null)
                    SetImage("inputBinaryImage", value);
                else
                    SetImage("inputBinaryImage", null);
                // Cached after SetImage.
                m_inputBinaryImage = value;
            }
        }

        /**
         * <b>Contains all Euler 3d measures</b>
        **/
        public Euler3dMsr outputMeasurement {
            // Read-only, and filled by Execute.
            get { return m_outputMeasurement; }
        }

        //--------------------------------------------------------------------------
        //
        // Public methods
        //
        //--------------------------------------------------------------------------
        public override void Execute() {
            try {
                // Requested before running so the engine has an object model to fill.
                System.IntPtr interfacePtr =
                    InitObjectModel("outputMeasurement");
                base.Execute();
                // Bound only after success.
                outputMeasurement.SetInterface(interfacePtr);
            } catch {
                // Detached on failure so no earlier or partial result stays reachable.
                m_outputMeasurement.SetInterface(System.IntPtr.Zero);
                // Rethrow.
                throw;
            }
        }
    }
}
