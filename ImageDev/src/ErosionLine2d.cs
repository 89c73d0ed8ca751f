using System;

namespace ImageDev {
    /**
     * <summary>Computes the erosion of a 2D image with a discrete structuring element which is a line,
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
     * The line operator transforms \f$pixel(x,y)\f$ into Minimum(\f$pixel(x-i\,cos(a),y+i\,sin(a))\f$, \f$i=0,...,-r\f$),
     * where \f$r\f$ is the specified \f$kernelRadius\f$ and \f$a\f$ the specified \f$orientationAngle\f$.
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
    public sealed class ErosionLine2d : Data.GenericAlgorithm {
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
                // Null also reaches the engine.
                if (value != null)
                    SetImage("inputImage", value);
                else
                    SetImage("inputImage", null);
                // Cached after SetImage returns.
                m_inputImage = value;
            }
        }

        /**
         * <b>Orientation angle, from x-axis east-west axis, positive clockwise.</b><BR>
         * Type: floating point number
        **/
        public double orientationAngle
        {
            get {
                // Engine-held angle. The doc describes it as positive clockwise from the x-axis.
                return GetFloat64("orientationAngle");
            }
            set {
                // No range check is made here.
                SetFloat64("orientationAngle", value);
            }
        }

        /**
         * <b>Line half width, assumed to be even if not update automatically.</b><BR>
        **/
        public uint kernelRadius
        {
            get {
                // Engine value. Per the doc line operator, offsets i run from 0 to -r, so r = 2
                // covers three pixels.
                return GetUInt32("kernelRadius");
            }
            set {
                // Unsigned, so a negative length cannot be sent.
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
                // Null clears the binding.
                if (value != null)
                    SetImage("outputImage", value);
                else
                    SetImage("outputImage", null);
                // Cached after success.
                m_outputImage = value;
            }
        }

        /**
         * <summary>Create an instance of ErosionLine2d</summary>
        **/
        public ErosionLine2d() : base("ErosionLine2d") {
        }

        //--------------------------------------------------------------------------
        //
        // Public methods
        //
        //--------------------------------------------------------------------------
        public override void Execute() {
            // Ownership of any placeholder made in this call.
            bool _allocatedOutputImage = false;
            // A caller-provided output is kept.
            if (m_outputImage == null) {
                // The setter registers the placeholder.
                outputImage = IOLink.ImageViewFactory.Allocate(
                    new IOLink.VectorXu64(new ulong[] { 1, 1 }),
                    (IOLink.DataType)IOLink.DataTypeId.UINT8);
                // Set after registration.
                _allocatedOutputImage = true;
            }
            try {
                // Engine call.
                base.Execute();
            } catch {
                if (_allocatedOutputImage) {
                    // Resets the cache only.
                    m_outputImage = null;
                }
                // Rethrows as is.
                throw;
            }
        }
    }
}
