using System;
using System.Runtime.InteropServices;

namespace ImageDev {
    /**
     * <summary>Computes the erosion of a binary image with a structuring element that is a cube</summary>
     *
     * \par Availability:
     * Plugin ImageDev
     *
     * \par Image3d topology:
     * - \ref image3d-naming
     * - \ref image3d-interpixel
     *
     * \par Detailed description:
     * The erosion of a set <I>A</I> by a set of structuring element <I>B</I> is the set denoted \f$ A\!\ominus\!B \f$
     * and defined by:
     * \f[
     *  A\!\ominus\!B = \{ z | z + b \in A \ for\ every\ b \in B \} = \left ( \ \bigcup_{-b \in B} A_{-b} \right )^c
     * \f]
     *
     * It has for effect to shrink objects, \f$ d \f$ being the dimension of the neighborhood \f$ N_\mathtt{k} \f$
     * determined by the half widths <I>kx</I>, <I>ky</I> and <I>kz</I> given as parameters.<br>
     * In the case of a cubic neighborhood, the erosion is equivalent to
     * seen the <I>inputImage</I> as a set of <I>k</I> binary 2D image sections.<br>
     * See representations in the introduction part.<br>
     *
     * \par Complementary image: Yes
     *
     * \par Complementary image possibility: Yes
     *
     * \image html imageMorpho.png "3D image mathematical morphology operations."
     *
     * \image latex imageMorpho.png "3D image mathematical morphology operations." width=12cm
     *
     * <b> Layout and data proccesing: </b>
     * - The computation is multithreaded.<BR>
     * - The level of details of the messages returned by the method \ref verbose depends on the parameter value.
     * - This algorithm is included in the chains: Image3dSegmentation, ImageFourierSpace3d, and Image3dSegmentationPSF<BR>
    **/
    public sealed class Erosion3d : Data.GenericAlgorithm {
        //--------------------------------------------------------------------------
        //
        // Public attributes
        //
        //--------------------------------------------------------------------------
        private IOLink.ImageView m_inputImage;
        /// <summary>
        /// Cached output reference, and the engine holds the binding under the same name.
        /// </summary>
        private IOLink.ImageView m_outputImage;

        /// <summary>
        /// Values 0, 1 and 2 go to the engine as ints, so their order matters.
        /// </summary>
        public enum Neighborhood
        {
            /**
            * <i>6-connectivity</i><br>
            */
            CONNECTIVITY_6 = 0,

            /**
            * <i>18-connectivity</i><BR>
             *
             * <i>3D Morphology:</i>
             *
             * <center><IMG src="connectivity3dN2_neighborhood.png"></center>
            */
            CONNECTIVITY_18 = 1,

            /**
            * <i>26-connectivity</i>
            */
            CONNECTIVITY_26 = 2
        }

        /**
         * <b>Object image to erode.</b>
        **/
        public IOLink.ImageView inputImage
        {
            get {
                // Returns the cached image, not one queried from the engine.
                return m_inputImage;
            }
            set {
                // Null and non-null both reach SetImage, so clearing unbinds in the engine.
                if (value != null)
                    SetImage("inputImage", value);
                else
                    SetImage("inputImage", null);
                // Cached only once SetImage has not thrown.
                m_inputImage = value;
            }
        }

        /**
         * <b>Half width of the neighborhood (\f$ \mathtt{k}=2\mathtt{kernelRadius}+1 \f$ voxels).</b><BR>
         * <B>Default value: 1</B>
        **/
        public uint kernelRadius
        {
            get {
                // Read from the engine each time.
                return GetUInt32("kernelRadius");
            }
            set {
                // Unsigned. By the doc formula a radius of 1 gives k = 3.
                SetUInt32("kernelRadius", value);
            }
        }

        /**
         * <b>Neighborhood</b>
        **/
        public Neighborhood neighborhood
        {
            get {
                // An unchecked cast from the stored int.
                return (Neighborhood)GetEnumeration("neighborhood");
            }
            set {
                // The member's int value is the wire value.
                SetEnumeration("neighborhood", (int)value);
            }
        }

        /**
         * <b>Eroded object image.</b>
        **/
        public IOLink.ImageView outputImage
        {
            get {
                // Null until assigned or allocated by Execute.
                return m_outputImage;
            }
            set {
                // Forwarding null unbinds the output.
                if (value != null)
                    SetImage("outputImage", value);
                else
                    SetImage("outputImage", null);
                // Cached after SetImage succeeds.
                m_outputImage = value;
            }
        }

        /**
         * <summary>Create an instance of Erosion3d</summary>
        **/
        public Erosion3d() : base("Erosion3d") {
        }

        //--------------------------------------------------------------------------
        //
        // Public methods
        //
        //--------------------------------------------------------------------------
        public override void Execute() {
            // Whether this call created the placeholder output.
            bool _allocatedOutputImage = false;
            // A caller's output image is kept.
            if (m_outputImage == null) {
                // The setter registers the placeholder with the engine.
                outputImage = IOLink.ImageViewFactory.Allocate(
                    new IOLink.VectorXu64(new ulong[] { 1, 1 }),
                    (IOLink.DataType)IOLink.DataTypeId.UINT8);
                // Set only once the allocation and registration both worked.
                _allocatedOutputImage = true;
            }
            try {
                // Native execution, and any exception is handled below.
                base.Execute();
            } catch {
                if (_allocatedOutputImage) {
                    // The cached field is reset, and the engine binding is untouched.
                    m_outputImage = null;
                }
                // Rethrows the original error.
                throw;
            }
        }
    }
}
