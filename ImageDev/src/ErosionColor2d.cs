using System;

namespace ImageDev {
    /**
     * <summary>Computes the erosion of a color image with a structuring element that is a square (8 connectivity),
     * or a 3x3 cross (4 connectivity).</summary>
     *
     * \par Availability:
     * Plugin ImageDev
     *
     * \par Image2d topology:
     * - \ref image2d-naming
     * - \ref image2d-interpixel
     *
     * \par Detailed description:
     * The erosion of a set <I>A</I> by a set of structuring element <I>B</I> is the set denoted \f$A\!\ominus\!B\f$
     * and defined by:
     * \f[
     *  A\!\ominus\!B = \{ z | z + b \in A \ for\ every\ b \in B \} = \left ( \ \bigcup_{-b \in B} A_{-b} \right )^c
     * \f]
     *
     * It has for effect to shrink objects, \f$d\f$ being the dimension of the neighborhood \f$N_\mathtt{k}\f$
     * determined by the half width <I>k</I> given as parameters, according to definition reported in \ref neighborhoods :
     * - set non-empty voxels not belonging to the eroded \p inputColorImage.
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
     * - This algorithm is included in the chains: Image2dSegmentation, and Image2dSegmentationPSF<BR>
    **/
    public sealed class ErosionColor2d : Data.GenericAlgorithm {
        //--------------------------------------------------------------------------
        //
        // Public attributes
        //
        //--------------------------------------------------------------------------
        private IOLink.ImageView m_inputColorImage;
        /// <summary>
        /// The cached color output, bound in the engine as "outputColorImage".
        /// </summary>
        private IOLink.ImageView m_outputColorImage;

        /// <summary>
        /// LUMINANCE 0 and SATURATION 1 are the ints sent to the engine.
        /// </summary>
        public enum CriterionPlane
        {
            /// <summary>
            /// Value 0, which is sent as the criterion.
            /// </summary>
            LUMINANCE = 0,

            /// <summary>
            /// Value 1, which is sent as the criterion.
            /// </summary>
            SATURATION = 1
        }

        /**
         * <b>Color image to erode.</b>
        **/
        public IOLink.ImageView inputColorImage
        {
            get {
                // Returns the cached image.
                return m_inputColorImage;
            }
            set {
                // A null is forwarded too, which unbinds the input.
                if (value != null)
                    SetImage("inputColorImage", value);
                else
                    SetImage("inputColorImage", null);
                // Cached after the engine accepts it.
                m_inputColorImage = value;
            }
        }

        /**
         * <b>Half width of the neighborhood</b>
         * <b>(\f$ \mathtt{k=2*kernelRadius+1} \f$ voxels).</b>
        **/
        public int kernelRadius
        {
            get {
                // Unlike the other erosions, this radius is a signed int, so negative values can
                // reach the engine.
                return GetInt32("kernelRadius");
            }
            set {
                // Stored in the engine only.
                SetInt32("kernelRadius", value);
            }
        }

        /**
         * <b>Color plane used as erosion criterion.</b>
        **/
        public CriterionPlane criterionPlane
        {
            get {
                // An unchecked cast from the engine's int.
                return (CriterionPlane)GetEnumeration("criterionPlane");
            }
            set {
                // Sends the member's int value.
                SetEnumeration("criterionPlane", (int)value);
            }
        }

        /**
         * <b>Eroded color image.</b>
        **/
        public IOLink.ImageView outputColorImage
        {
            get {
                // Null until assigned or allocated.
                return m_outputColorImage;
            }
            set {
                // Null clears the engine binding.
                if (value != null)
                    SetImage("outputColorImage", value);
                else
                    SetImage("outputColorImage", null);
                // Cached after SetImage returns.
                m_outputColorImage = value;
            }
        }

        /**
         * <summary>Create an instance of ErosionColor2d</summary>
        **/
        public ErosionColor2d() : base("ErosionColor2d") {
        }

        //--------------------------------------------------------------------------
        //
        // Public methods
        //
        //--------------------------------------------------------------------------
        public override void Execute() {
            // Whether this call created the placeholder.
            bool _allocatedOutputColorImage = false;
            // An existing color output is kept.
            if (m_outputColorImage == null) {
                // The setter binds the placeholder under "outputColorImage".
                outputColorImage = IOLink.ImageViewFactory.Allocate(
                    new IOLink.VectorXu64(new ulong[] { 1, 1 }),
                    (IOLink.DataType)IOLink.DataTypeId.UINT8);
                // Set once the placeholder is registered.
                _allocatedOutputColorImage = true;
            }
            try {
                // Native run, and failures go to the catch below.
                base.Execute();
            } catch {
                if (_allocatedOutputColorImage) {
                    // Resets only the cache. The engine binding stays as it was.
                    m_outputColorImage = null;
                }
                // Rethrows unchanged.
                throw;
            }
        }
    }
}
