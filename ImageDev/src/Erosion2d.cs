using System;

namespace ImageDev {
    /**
     * <summary>Computes the erosion of a binary image with a structuring element that is a square (8 connectivity),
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
     * - set non-empty voxels not belonging to the eroded \p inputImage.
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
    public sealed class Erosion2d : Data.GenericAlgorithm {
        //--------------------------------------------------------------------------
        //
        // Public attributes
        //
        //--------------------------------------------------------------------------
        private IOLink.ImageView m_inputImage;
        /// <summary>
        /// Cached here and also bound in the engine as "outputImage", and the two are kept in step
        /// by the setter.
        /// </summary>
        private IOLink.ImageView m_outputImage;

        /// <summary>
        /// The int values, CONNECTIVITY_4 0 and CONNECTIVITY_8 1, are what SetEnumeration sends, so
        /// reordering the members changes the behaviour.
        /// </summary>
        public enum Neighborhood
        {
            /**
            * <i>4-connectivity</i>
            *
            * <i>2D Morphology:</i>
            *
            * <img src="connectivity2dN1_neighborhood.png">
            */
            CONNECTIVITY_4 = 0,

            /**
            * <i>8-connectivity</i>
            *
            * <i>2D Morphology:</i>
            *
            * <img src="connectivity2dN2_neighborhood.png">
            */
            CONNECTIVITY_8 = 1
        }

        /**
         * <b>Binary image to erode.</b>
        **/
        public IOLink.ImageView inputImage
        {
            get {
                // Returns the reference last assigned, or null.
                return m_inputImage;
            }
            set {
                // A null is forwarded too, which unbinds the input in the engine.
                if (value != null)
                    SetImage("inputImage", value);
                else
                    SetImage("inputImage", null);
                // Assigned only after SetImage returns without throwing.
                m_inputImage = value;
            }
        }

        /**
         * <b>Half width of the neighborhood</b>
         * <b>(\f$ \mathtt{k=2*kernelRadius+1} \f$ voxels).</b>
        **/
        public uint kernelRadius
        {
            get {
                // Unsigned, so it cannot be negative. By the formula in the doc, a radius of 2
                // gives k = 5.
                return GetUInt32("kernelRadius");
            }
            set {
                // Stored only in the engine, and this wrapper keeps no cached copy.
                SetUInt32("kernelRadius", value);
            }
        }

        /**
         * <b>Neighborhood type.</b>
        **/
        public Neighborhood neighborhood
        {
            get {
                // An unchecked cast: an out-of-range int from the engine yields an undefined enum
                // value.
                return (Neighborhood)GetEnumeration("neighborhood");
            }
            set {
                // Sends the underlying int.
                SetEnumeration("neighborhood", (int)value);
            }
        }

        /**
         * <b>Eroded binary image.</b>
        **/
        public IOLink.ImageView outputImage
        {
            get {
                // Null until Execute or a caller supplies an image.
                return m_outputImage;
            }
            set {
                // Null is passed through and clears the binding.
                if (value != null)
                    SetImage("outputImage", value);
                else
                    SetImage("outputImage", null);
                // Cached after the engine accepts it.
                m_outputImage = value;
            }
        }

        /**
         * <summary>Create an instance of Erosion2d</summary>
        **/
        public Erosion2d() : base("Erosion2d") {
        }

        //--------------------------------------------------------------------------
        //
        // Public methods
        //
        //--------------------------------------------------------------------------
        public override void Execute() {
            // Tracks ownership of any placeholder created in this call.
            bool _allocatedOutputImage = false;
            // An existing output, whatever its size or type, is reused.
            if (m_outputImage == null) {
                // Uses the setter so the engine sees the placeholder as "outputImage".
                outputImage = IOLink.ImageViewFactory.Allocate(
                    new IOLink.VectorXu64(new ulong[] { 1, 1 }),
                    (IOLink.DataType)IOLink.DataTypeId.UINT8);
                // Marked only after the setter has succeeded.
                _allocatedOutputImage = true;
            }
            try {
                // Any failure from the native call goes to the catch below.
                base.Execute();
            } catch {
                if (_allocatedOutputImage) {
                    // Forgets this call's placeholder in the cache only, and the engine binding is
                    // not reset.
                    m_outputImage = null;
                }
                // Preserves the original exception.
                throw;
            }
        }
    }
}
