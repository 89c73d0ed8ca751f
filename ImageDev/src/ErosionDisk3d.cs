using System;

namespace ImageDev {
    /**
     * <summary>Computes the erosion of a binary image with a discrete structuring element that is a disk</summary>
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
     * It has for effect to shrink objects, \f$kernelRadius\f$ being the radius of the discrete disk structuring element, orientated along the line joining the center voxel to that of coordinates \f$('thetaAngle','phiAngle')\f$ in the image space, \f$'phiAngle'\f$ and \f$'thetaAngle'\f$ being azimuthal orientation angles in spherical coordinates.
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
    public sealed class ErosionDisk3d : Data.GenericAlgorithm {
        //--------------------------------------------------------------------------
        //
        // Public attributes
        //
        //--------------------------------------------------------------------------
        private IOLink.ImageView m_inputImage;
        /// <summary>
        /// The cached output, bound as "outputImage".
        /// </summary>
        private IOLink.ImageView m_outputImage;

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
                // Null is passed through to unbind.
                if (value != null)
                    SetImage("inputImage", value);
                else
                    SetImage("inputImage", null);
                // Cached after the engine call.
                m_inputImage = value;
            }
        }

        /**
         * <b>Theta orientation angle</b><BR>
         * Type: floating point number
        **/
        public double thetaAngle
        {
            get {
                // The angle is held by the engine, in whatever unit it expects.
                return GetFloat64("thetaAngle");
            }
            set {
                // Passed through unchecked.
                SetFloat64("thetaAngle", value);
            }
        }

        /**
         * <b>Phi orientation angle</b><BR>
         * Type: floating point number
        **/
        public double phiAngle
        {
            get {
                // Engine-held angle.
                return GetFloat64("phiAngle");
            }
            set {
                // Passed through unchecked.
                SetFloat64("phiAngle", value);
            }
        }

        /**
         * <b>Radius of the discrete disk</b><BR>
         * Type: integer number
        **/
        public uint kernelRadius
        {
            get {
                // Read from the engine.
                return GetUInt32("kernelRadius");
            }
            set {
                // Unsigned disk radius.
                SetUInt32("kernelRadius", value);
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
                // Null unbinds.
                if (value != null)
                    SetImage("outputImage", value);
                else
                    SetImage("outputImage", null);
                // Cached after SetImage.
                m_outputImage = value;
            }
        }

        /**
         * <summary>Create an instance of ErosionDisk3d</summary>
        **/
        public ErosionDisk3d() : base("ErosionDisk3d") {
        }

        //--------------------------------------------------------------------------
        //
        // Public methods
        //
        //--------------------------------------------------------------------------
        public override void Execute() {
            // Marks a placeholder created here.
            bool _allocatedOutputImage = false;
            // An existing output is reused.
            if (m_outputImage == null) {
                // The setter binds the placeholder in the engine.
                outputImage = IOLink.ImageViewFactory.Allocate(
                    new IOLink.VectorXu64(new ulong[] { 1, 1 }),
                    (IOLink.DataType)IOLink.DataTypeId.UINT8);
                // Set once binding succeeds.
                _allocatedOutputImage = true;
            }
            try {
                // Native run.
                base.Execute();
            } catch {
                if (_allocatedOutputImage) {
                    // Cache reset only.
                    m_outputImage = null;
                }
                // Rethrow.
                throw;
            }
        }
    }
}
