using System;

namespace ImageDev {
    /**
     * <summary>Applied on a 3D image, estimate the shortest path through this image according sample stack trough in a given coordinates axis</summary>
     *
     * \par Detailed description:
     * <BR>The shortest paths is estimated on each section of the stack.
     * <BR>The two points with extremum coordinates on the given axis representing respectively the first and seconds poles are used to initialize the binary image
     * <BR>Threshold and label selection on binary image should be able to indentify a one pixel line of the communication canal of the object
     *
     * \par Availability:
     * Plugin ImageDev
     *
     * \par Image3d topology:
     * - \ref image3d-naming
     * - \ref image3d-interpixel
     *
     * \par Complementary image: No
     *
     * \par Complementary image possibility: No
     *
     * <b> Layout and data proccesing: </b>
     * - The computation is multithreaded, and is applied independently to each 3D image.<BR>
     * - This algorithm is <B>not</B> included in any chain.<BR>
    **/
    public sealed class EstimateShortestPath3d : Data.GenericAlgorithm {
        //--------------------------------------------------------------------------
        //
        // Public attributes
        //
        //--------------------------------------------------------------------------
        private IOLink.ImageView m_inputImage;
        /// <summary>
        /// The cached binary output, bound as "outputBinaryImage".
        /// </summary>
        private IOLink.ImageView m_outputBinaryImage;

        /** The axis on which the two poles are seeked */
        public enum Axis
        {
            /// <summary>
            /// Axis value 0 sent to the engine.
            /// </summary>
            X_AXIS = 0,

            /// <summary>
            /// Axis value 1.
            /// </summary>
            Y_AXIS = 1,

            /// <summary>
            /// Axis value 2.
            /// </summary>
            Z_AXIS = 2
        }

        /**
         * <b>Gray level input image.</b>
        **/
        public IOLink.ImageView inputImage
        {
            get {
                // The cached reference.
                return m_inputImage;
            }
            set {
                // Null is forwarded too.
                if (value != null)
                    SetImage("inputImage", value);
                else
                    SetImage("inputImage", null);
                // Cached after SetImage.
                m_inputImage = value;
            }
        }

        /**
         * <b>Two seed values between 0 and 255. First one should be the mask of the object while, second is the point which is added inside binary image where the process start.</b><BR>
         * Type: integer number
        **/
        public int[] maskAndSeedValues
        {
            get {
                // A two-element vector: the mask value first, then the seed value, each meant to
                // be in 0 to 255.
                return GetVector2i32("maskAndSeedValues");
            }
            set {
                // The length and range are not checked here. The engine's Vector2i32 setter
                // receives the array.
                SetVector2i32("maskAndSeedValues", value);
            }
        }

        /**
         * <b>Threshold value for binary conversion and one pixel'line extraction.</b>
        **/
        public int maximumThreshold
        {
            get {
                // Engine-held threshold.
                return GetInt32("maximumThreshold");
            }
            set {
                // Signed and unchecked.
                SetInt32("maximumThreshold", value);
            }
        }

        /**
         * <b>The direction along which we try to find the two poles</b>
        **/
        public Axis axis
        {
            get {
                // Unchecked cast from the stored int.
                return (Axis)GetEnumeration("axis");
            }
            set {
                // Sends 0, 1 or 2.
                SetEnumeration("axis", (int)value);
            }
        }

        /**
         * <b>Skeletion'binary image.</b>
         * <b>Warning: selected only one pixel on each column of the image, to keep 3D structure exact topology would be required.</b>
        **/
        public IOLink.ImageView outputBinaryImage
        {
            get {
                // Null until supplied or allocated.
                return m_outputBinaryImage;
            }
            set {
                // Null unbinds.
                if (value != null)
                    SetImage("outputBinaryImage", value);
                else
                    SetImage("outputBinaryImage", null);
                // Cached after success.
                m_outputBinaryImage = value;
            }
        }

        /**
         * <summary>Create an instance of EstimateShortestPath3d</summary>
        **/
        public EstimateShortestPath3d() : base("EstimateShortestPath3d") {
        }

        //--------------------------------------------------------------------------
        //
        // Public methods
        //
        //--------------------------------------------------------------------------
        public override void Execute() {
            // Whether this call created the placeholder.
            bool _allocatedOutputBinaryImage = false;
            // A caller's binary output is reused.
            if (m_outputBinaryImage == null) {
                // Bound under "outputBinaryImage" by the setter.
                outputBinaryImage = IOLink.ImageViewFactory.Allocate(
                    new IOLink.VectorXu64(new ulong[] { 1, 1 }),
                    (IOLink.DataType)IOLink.DataTypeId.UINT8);
                // Set once registered.
                _allocatedOutputBinaryImage = true;
            }
            try {
                // Engine execution.
                base.Execute();
            } catch {
                if (_allocatedOutputBinaryImage) {
                    // Cache-only reset.
                    m_outputBinaryImage = null;
                }
                // Rethrow.
                throw;
            }
        }
    }
}
