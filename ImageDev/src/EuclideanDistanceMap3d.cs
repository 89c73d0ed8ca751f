namespace ImageDev {
    /**
     * <summary>Transform a binary image into another where the value of an object voxel is replaced by the
     * Euclidean distance between itself and the closest voxel in the background (if mappingMode==INSIDE), or
     * inversely replace voxels in the background by the Euclidean distance between itself and
     * the closest voxel of the object (if mappingMode==OUTSIDE).</summary>
     *
     * \par Availability:
     * Plugin ImageDev
     *
     * \par Image3d topology:
     * - \ref image3d-naming
     * - \ref image3d-interpixel
     *
     * \par Detailed description:
     * The thinning algorithme used is based on the works of George Bertrand.<BR>
     * <I>A Thinning algorithm for Arbitrary Shapes in Three Dimensions</I>
     * in Rapport LIGM 95-11 May 1995 Universit Paris 7.<BR>
     * Unpublished result obtained by George Bertrand, Universit Paris 7.<P>
     *
     * \par Complementary image: Yes
     *
     * \par Complementary image possibility: Yes
     *
     * \image html image3dMorpho.png "3D image mathematical morphology operations."
     *
     * \image latex image3dMorpho.png "3D image mathematical morphology operations." width=12cm
     *
     * <b> Layout and data proccesing: </b>
     * - The computation is multithreaded.<BR>
     * - The level of details of the messages returned by the method \ref verbose depends on the parameter value.
     * - This algorithm is <B>not</B> included in any chain.
    **/
    public sealed class EuclideanDistanceMap3d : Data.GenericAlgorithm {
        //--------------------------------------------------------------------------
        //
        // Public attributes
        //
        //--------------------------------------------------------------------------
        private IOLink.ImageView m_inputBinaryImage;
        /// <summary>
        /// The cached map output, bound as "outputMapImage".
        /// </summary>
        private IOLink.ImageView m_outputMapImage;

        /// <summary>
        /// INSIDE 0 and OUTSIDE 1 are the engine values.
        /// </summary>
        public enum MappingMode
        {
            /**
            * <i>Compute the Euclidean distance inside the object</i>
            */
            INSIDE = 0,

            /**
            * <i>Compute the Euclidean distance outside the object</i>
            */
            OUTSIDE = 1
        }

        /// <summary>
        /// ZERO 0 and MIRROR 1 are the engine values.
        /// </summary>
        public enum BorderCondition
        {
            /**
            * <i>Set pixels that are outside the image to a null value</i>
            */
            ZERO = 0,

            /**
            * <i>Apply mirror condition at the image border<i>
            */
            MIRROR = 1
        }

        /**
         * <b>Binary image.</b>
        **/
        public IOLink.ImageView inputBinaryImage
        {
            get {
                // The cached reference.
                return m_inputBinaryImage;
            }
            set {
                // Null is forwarded as well.
                if (value != null)
                    SetImage("inputBinaryImage", value);
                else
                    SetImage("inputBinaryImage", null);
                // Cached after the engine call.
                m_inputBinaryImage = value;
            }
        }

        /**
         * <b>Computation of Euclidean distance inside or outside the object</b>
        **/
        public MappingMode mappingMode
        {
            get {
                // Unchecked cast.
                return (MappingMode)GetEnumeration("mappingMode");
            }
            set {
                // Sends the int value.
                SetEnumeration("mappingMode", (int)value);
            }
        }

        /**
         * <b>Choice of border condition : Zero or Mirror</b>
        **/
        public BorderCondition borderCondition
        {
            get {
                // Unchecked cast.
                return (BorderCondition)GetEnumeration("borderCondition");
            }
            set {
                // Sends 0 or 1.
                SetEnumeration("borderCondition", (int)value);
            }
        }

        /**
         * <b>Map image (FLOAT32).</b>
        **/
        public IOLink.ImageView outputMapImage
        {
            get {
                // Null until assigned or allocated.
                return m_outputMapImage;
            }
            set {
                // Null clears the binding.
                if (value != null)
                    SetImage("outputMapImage", value);
                else
                    SetImage("outputMapImage", null);
                // Cached after SetImage.
                m_outputMapImage = value;
            }
        }

        /**
         * <summary>Create an instance of EuclideanDistanceMap3d</summary>
        **/
        public EuclideanDistanceMap3d() : base("EuclideanDistanceMap3d") {
        }

        //--------------------------------------------------------------------------
        //
        // Public methods
        //
        //--------------------------------------------------------------------------
        public override void Execute() {
            // Marks a placeholder made by this call.
            bool _allocatedOutputMapImage = false;
            // An existing output is reused.
            if (m_outputMapImage == null) {
                // The setter binds the placeholder.
                outputMapImage = IOLink.ImageViewFactory.Allocate(
                    new IOLink.VectorXu64(new ulong[] { 1, 1 }),
                    (IOLink.DataType)IOLink.DataTypeId.UINT8);
                // Set once binding works.
                _allocatedOutputMapImage = true;
            }
            try {
                // Engine run.
                base.Execute();
            } catch {
                if (_allocatedOutputMapImage) {
                    // Cache reset only.
                    m_outputMapImage = null;
                }
                // Rethrow.
                throw;
            }
        }
    }
}
