using System;

namespace ImageDev {
    /**
     * <summary>Computes the erosion of a binary image with a discrete structuring element that is a ball</summary>
     *
     * \par Availability:
     * Plugin ImageDev
     *
     * \par Image3d topology:
     * - \ref image3d-naming
     * - \ref image3d-interpixel
     *
     * \par Detailed description:
     * The erosion of a set \f$A\f$ by a set of structuring element \f$B\f$ is the set denoted \f$A\!\ominus\!B\f$ and defined by:
     * \f[
     *  A\!\ominus\!B = \{ z | z + b \in A \ for\ every\ b \in B \} = \left ( \ \bigcup_{-b \in B} A_{-b} \right )^c
     * \f]
     *
     * It has for effect to shrink objects, \f$kernelRadius\f$ being the radius of the discrete ball structuring element.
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
     * - This algorithm is included in the chains: Image3dSegmentation, ImageFourierSpace3d, and Image3dSegmentationPSF<BR>
    **/
    public sealed class ErosionBall3d : Data.GenericAlgorithm {
        //--------------------------------------------------------------------------
        //
        // Public attributes
        //
        //--------------------------------------------------------------------------
        private IOLink.ImageView m_inputImage;
        /// <summary>
        /// Holds the output the engine writes into, mirrored under "outputImage".
        /// </summary>
        private IOLink.ImageView m_outputImage;

        /** The precision of the discrete shape */
        public enum Precision
        {
            /**
            * <i>Faster but less precise process.</i>
            */
            FASTER = 0,

            /**
            * <i>Slower but more precise process.</i>
            */
            PRECISE = 1
        }

        /**
         * <b>Object image to erode.</b>
        **/
        public IOLink.ImageView inputImage
        {
            get {
                // The cached reference.
                return m_inputImage;
            }
            set {
                // Null is forwarded, which clears the engine's input.
                if (value != null)
                    SetImage("inputImage", value);
                else
                    SetImage("inputImage", null);
                // Updated after the engine call returns.
                m_inputImage = value;
            }
        }

        /**
         * <b>Radius of the discrete ball</b><BR>
         * Type: integer number
        **/
        public uint kernelRadius
        {
            get {
                // Engine-held value, not cached here.
                return GetUInt32("kernelRadius");
            }
            set {
                // Unsigned, so no negative radius can be sent.
                SetUInt32("kernelRadius", value);
            }
        }

        /**
         * <b>Precision of the discrete shape</b><BR>
         * Type: integer number
        **/
        public Precision precision
        {
            get {
                // The cast from int is unchecked.
                return (Precision)GetEnumeration("precision");
            }
            set {
                // FASTER 0 and PRECISE 1 are sent as ints.
                SetEnumeration("precision", (int)value);
            }
        }

        /**
         * <b>Eroded object image.</b>
        **/
        public IOLink.ImageView outputImage
        {
            get {
                // Null until supplied or allocated.
                return m_outputImage;
            }
            set {
                // Null unbinds the output in the engine.
                if (value != null)
                    SetImage("outputImage", value);
                else
                    SetImage("outputImage", null);
                // Cached once SetImage succeeds.
                m_outputImage = value;
            }
        }

        /**
         * <summary>Create an instance of ErosionBall3d</summary>
        **/
        public ErosionBall3d() : base("ErosionBall3d") {
        }

        //--------------------------------------------------------------------------
        //
        // Public methods
        //
        //--------------------------------------------------------------------------
        public override void Execute() {
            // Marks a placeholder created by this call.
            bool _allocatedOutputImage = false;
            // A preassigned output is reused.
            if (m_outputImage == null) {
                // The property setter binds the placeholder to "outputImage".
                outputImage = IOLink.ImageViewFactory.Allocate(
                    new IOLink.VectorXu64(new ulong[] { 1, 1 }),
                    (IOLink.DataType)IOLink.DataTypeId.UINT8);
                // Set only after the assignment completes.
                _allocatedOutputImage = true;
            }
            try {
                // Runs the engine operation.
                base.Execute();
            } catch {
                if (_allocatedOutputImage) {
                    // Drops only this call's placeholder from the cache.
                    m_outputImage = null;
                }
                // The exception propagates unchanged.
                throw;
            }
        }
    }
}
