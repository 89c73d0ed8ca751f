using System;

namespace ImageDev {
    /**
     * <summary>Computes the erosion of a 3D image with a discrete structuring element which is a line in space,
     * the line may be oriented</summary>
     *
     * \par Availability:
     * Plugin ImageDev
     *
     * \par Detailed description:
     * The erosion of a set \f$A\f$ by a set of structuring element \f$B\f$ is the set denoted \f$A\!\ominus\!B\f$ and defined by:
     * \f[
     *  A\!\ominus\!B = \{ z | z + b \in A \ for\ every\ b \in B \} = \left ( \ \bigcup_{-b \in B} A_{-b} \right )^c
     * \f]
     *
     * The line operator transforms \f$pixel(x,y,z)\f$ into Minimum(\f$pixel(x-i\,cos(t)\,cos(p),y+i\,sin(t)\,cos(p),z+i\,cos(p))\f$, \f$i=0,...,-r\f$),
     * where \f$r\f$ is the specified \f$kernelRadius\f$ and \f$(t,p)\f$ the specified \f$(thetaAngle,phiAngle)\f$ orientation in spherical coordinates.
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
    public sealed class ErosionLine3d : Data.GenericAlgorithm {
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
                // Null is forwarded to unbind.
                if (value != null)
                    SetImage("inputImage", value);
                else
                    SetImage("inputImage", null);
                // Cached after the engine accepts it.
                m_inputImage = value;
            }
        }

        /**
         * <b>Theta orientation angle in spherical coordinates.</b><BR>
         * Type: floating point number
        **/
        public double thetaAngle
        {
            get {
                // Theta as held by the engine.
                return GetFloat64("thetaAngle");
            }
            set {
                // Sent without range checking.
                SetFloat64("thetaAngle", value);
            }
        }

        /**
         * <b>Phi orientation angle in spherical coordinates.</b><BR>
         * Type: floating point number
        **/
        public double phiAngle
        {
            get {
                // Phi as held by the engine.
                return GetFloat64("phiAngle");
            }
            set {
                // Sent without range checking.
                SetFloat64("phiAngle", value);
            }
        }

        /**
         * <b>Line half width, assumed to be even if not update automatically.</b><BR>
         * Type: integer number
        **/
        public uint kernelRadius
        {
            get {
                // Per the doc, offsets i run from 0 to -r, so r = 3 covers four voxels.
                return GetUInt32("kernelRadius");
            }
            set {
                // Unsigned length.
                SetUInt32("kernelRadius", value);
            }
        }

        /**
         * <b>Eroded image.</b>
        **/
        public IOLink.ImageView outputImage
        {
            get {
                // Null until assigned or allocated.
                return m_outputImage;
            }
            set {
                // Null unbinds the output.
                if (value != null)
                    SetImage("outputImage", value);
                else
                    SetImage("outputImage", null);
                // Cached after SetImage.
                m_outputImage = value;
            }
        }

        /**
         * <summary>Create an instance of ErosionLine3d</summary>
        **/
        public ErosionLine3d() : base("ErosionLine3d") {
        }

        //--------------------------------------------------------------------------
        //
        // Public methods
        //
        //--------------------------------------------------------------------------
        public override void Execute() {
            // Placeholder ownership flag.
            bool _allocatedOutputImage = false;
            // An existing output is reused.
            if (m_outputImage == null) {
                // Bound to the engine via the setter.
                outputImage = IOLink.ImageViewFactory.Allocate(
                    new IOLink.VectorXu64(new ulong[] { 1, 1 }),
                    (IOLink.DataType)IOLink.DataTypeId.UINT8);
                // Set after the setter succeeds.
                _allocatedOutputImage = true;
            }
            try {
                // Native run.
                base.Execute();
            } catch {
                if (_allocatedOutputImage) {
                    // Only the cache is reset.
                    m_outputImage = null;
                }
                // Rethrow.
                throw;
            }
        }
    }
}
