using System;

namespace ImageDev {
    /**
     * <summary>Computes the erosion of a binary image with a discrete structuring element that is a disk.</summary>
     *
     * \par Availability:
     * Plugin ImageDev
     *
     * \par Image2d topology:
     * - \ref image2d-naming
     * - \ref image2d-interpixel
     *
     * \par Detailed description:
     * The erosion of a set \f$A\f$ by a set of structuring element \f$B\f$ is the set denoted \f$A\!\ominus\!B\f$ and defined by:
     * \f[
     *  A\!\ominus\!B = \{ z | z + b \in A \ for\ every\ b \in B \} = \left ( \ \bigcup_{-b \in B} A_{-b} \right )^c
     * \f]
     *
     * It has for effect to shrink objects, \f$kernelRadius\f$ being the radius of the discrete disk structuring element.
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
    public sealed class ErosionDisk2d : Data.GenericAlgorithm {
        //--------------------------------------------------------------------------
        //
        // Public attributes
        //
        //--------------------------------------------------------------------------
        private IOLink.ImageView m_inputImage;
        /// <summary>
        /// The cached output, mirrored in the engine as "outputImage".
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
         * <b>Binary image to erode.</b>
        **/
        public IOLink.ImageView inputImage
        {
            get {
                // Returns the cached reference.
                return m_inputImage;
            }
            set {
                // Null is forwarded, which clears the engine input.
                if (value != null)
                    SetImage("inputImage", value);
                else
                    SetImage("inputImage", null);
                // Cached after the engine call.
                m_inputImage = value;
            }
        }

        /**
         * <b>Radius of the discrete disk</b>
         * <b>(\f$ \mathtt{k=2*kernelRadius+1} \f$ voxels).</b><BR>
         * Type: integer number
        **/
        public uint kernelRadius
        {
            get {
                // Read from the engine.
                return GetUInt32("kernelRadius");
            }
            set {
                // Unsigned. By the doc formula a radius of 3 gives k = 7.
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
                // Unchecked cast from int.
                return (Precision)GetEnumeration("precision");
            }
            set {
                // FASTER 0 and PRECISE 1 go to the engine.
                SetEnumeration("precision", (int)value);
            }
        }

        /**
         * <b>Eroded binary image.</b>
        **/
        public IOLink.ImageView outputImage
        {
            get {
                // Null until provided or allocated.
                return m_outputImage;
            }
            set {
                // Null unbinds the output.
                if (value != null)
                    SetImage("outputImage", value);
                else
                    SetImage("outputImage", null);
                // Cached after SetImage succeeds.
                m_outputImage = value;
            }
        }

        /**
         * <summary>Create an instance of ErosionDisk2d</summary>
        **/
        public ErosionDisk2d() : base("ErosionDisk2d") {
        }

        //--------------------------------------------------------------------------
        //
        // Public methods
        //
        //--------------------------------------------------------------------------
        public override void Execute() {
            // Ownership flag for a placeholder made in this call.
            bool _allocatedOutputImage = false;
            // A caller's output is reused.
            if (m_outputImage == null) {
                // Registered with the engine through the setter.
                outputImage = IOLink.ImageViewFactory.Allocate(
                    new IOLink.VectorXu64(new ulong[] { 1, 1 }),
                    (IOLink.DataType)IOLink.DataTypeId.UINT8);
                // Set after successful registration.
                _allocatedOutputImage = true;
            }
            try {
                // Engine execution.
                base.Execute();
            } catch {
                if (_allocatedOutputImage) {
                    // Clears only this call's placeholder from the cache.
                    m_outputImage = null;
                }
                // Original exception rethrown.
                throw;
            }
        }
    }
}
