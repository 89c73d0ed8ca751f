using System;

namespace ImageDev {
    /**
     * <summary>Transforms a binary image into another where the value of a non-empty pixel is replaced by the Euclidean distance
     * between itself and the closest pixel in the background (if mappingMode==INSIDE), or inversely replace
     * pixels in the background by the Euclidean distance between itself and the closest pixel of the object
     * (if mappingMode==OUTSIDE).</summary>
     *
     * \par Availability:
     * Plugin ImageDev
     *
     * \par Image2d topology:
     * - \ref image2d-naming
     * - \ref image2d-interpixel
     *
     * \par Detailed description:
     * The thinning algorithme used is based on the work of T.Saito and J.I.Toriwaki. It was implemented 
     * in Fine WaterProject Software.<P>
     *
     * \par Complementary image: Yes
     *
     * \par Complementary image possibility: Yes
     *
     * \image html image2dMorpho.png "2D image mathematical morphology operations."
     *
     * \image latex image2dMorpho.png "2D image mathematical morphology operations." width=12cm
     *
     * <b> Layout and data proccesing: </b>
     * - The computation is multithreaded, and is applied independently to each 2D image.<BR>
     * - The level of details of the messages returned by the method \ref verbose depends on the parameter value.
     * - This algorithm is <B>not</B> included in any chain.
    **/
    public sealed class EuclideanDistanceMap2d : Data.GenericAlgorithm {
        //--------------------------------------------------------------------------
        //
        // Public attributes
        //
        //--------------------------------------------------------------------------
        private IOLink.ImageView m_inputObjectImage;
        /// <summary>
        /// The cached map output, bound as "outputMapImage".
        /// </summary>
        private IOLink.ImageView m_outputMapImage;

        /// <summary>
        /// INSIDE 0 and OUTSIDE 1 are sent as ints.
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
        /// ZERO 0 and MIRROR 1 are sent as ints.
        /// </summary>
        public enum BorderCondition
        {
            /**
            * <i>Set pixels that are outside the image to a null value</i>
            */
            ZERO = 0,

            /**
            * <i>Apply mirror condition at the border<i>
            */
            MIRROR = 1
        }

        /**
         * <b>Object image (in 0-255 gray levels or 16 labels).</b>
        **/
        public IOLink.ImageView inputObjectImage
        {
            get {
                // The cached reference.
                return m_inputObjectImage;
            }
            set {
                // Null is also forwarded.
                if (value != null)
                    SetImage("inputObjectImage", value);
                else
                    SetImage("inputObjectImage", null);
                // Cached after SetImage.
                m_inputObjectImage = value;
            }
        }

        /**
         * <b>Compute Euclidean distance inside or outside the object</b>
        **/
        public MappingMode mappingMode
        {
            get {
                // Unchecked cast.
                return (MappingMode)GetEnumeration("mappingMode");
            }
            set {
                // The member's int value goes to the engine.
                SetEnumeration("mappingMode", (int)value);
            }
        }

        /**
         * <b>Apply a mirror condition or put pixel outside to null value</b>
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
         * <b>Euclidean distance map in gray levels, or the labels that disappear</b>
         * <b>in case of labels.</b>
        **/
        public IOLink.ImageView outputMapImage
        {
            get {
                // Null until supplied or allocated.
                return m_outputMapImage;
            }
            set {
                // Null unbinds.
                if (value != null)
                    SetImage("outputMapImage", value);
                else
                    SetImage("outputMapImage", null);
                // Cached after success.
                m_outputMapImage = value;
            }
        }

        /**
         * <summary>Create an instance of EuclideanDistanceMap2d</summary>
        **/
        public EuclideanDistanceMap2d() : base("EuclideanDistanceMap2d") {
        }

        //--------------------------------------------------------------------------
        //
        // Public methods
        //
        //--------------------------------------------------------------------------
        public override void Execute() {
            // Placeholder ownership flag.
            bool _allocatedOutputMapImage = false;
            // A caller-provided map image is kept.
            if (m_outputMapImage == null) {
                // The placeholder is registered through the setter.
                outputMapImage = IOLink.ImageViewFactory.Allocate(
                    new IOLink.VectorXu64(new ulong[] { 1, 1 }),
                    (IOLink.DataType)IOLink.DataTypeId.UINT8);
                // Set after registration.
                _allocatedOutputMapImage = true;
            }
            try {
                // Native run.
                base.Execute();
            } catch {
                if (_allocatedOutputMapImage) {
                    // Resets the cached map only.
                    m_outputMapImage = null;
                }
                // Rethrow.
                throw;
            }
        }
    }
}
