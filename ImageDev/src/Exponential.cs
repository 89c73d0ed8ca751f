using System;

namespace ImageDev {
    /**
     * <summary>Exponential fonction</summary>
     *
     * \par Availability:
     * Plugin ImageDev
     *
     * \par Image3d topology:
     * - \ref image3d-naming
     * - \ref image3d-interpixel
     *
     * \par Detailed description:
     * This algorithm computes the exponential of a grey-level or floating-point image.
     *
     * \par Complementary image: No
     *
     * \par Complementary image possibility: No
     *
     * \image html imagePoint.png "3D image point operations."
     *
     * \image latex imagePoint.png "3D image point operations." width=12cm
     *
     * \par Image link:
     * The following image link(s) can be used as input(s) for this algorithm:
     * - \ref mhd3dLink
     * - \ref imageCollection3dLink
     * - \ref dicom3dLink
     *
     * <b> Layout and data proccesing: </b>
     * - The computation is multithreaded.
    **/
    public sealed class Exponential : Data.GenericAlgorithm {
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
         * <b>The input gray level or float image.</b>
        **/
        public IOLink.ImageView inputImage
        {
            // The cached reference.
            get {
                return m_inputImage;
            }
            set {
                // Null is forwarded.
                if (value != null)
                    SetImage("inputImage", value);
                else
                    SetImage("inputImage", null);
                // Cached after SetImage.
                m_inputImage = value;
            }
        }

        /**
         * <b>The exponential result gray level or float image.</b><BR>
         * Type: gray-level
        **/
        public IOLink.ImageView outputImage
        {
            // Null until assigned or allocated.
            get {
                return m_outputImage;
            }
            set {
                // Null unbinds.
                if (value != null)
                    SetImage("outputImage", value);
                else
                    SetImage("outputImage", null);
                // Cached after success.
                m_outputImage = value;
            }
        }

        /**
         * <summary>Create an instance of Exponential</summary>
        **/
        public Exponential() : base("Exponential") {
        }

        //--------------------------------------------------------------------------
        //
        // Public methods
        //
        //--------------------------------------------------------------------------
        public override void Execute() {
            // Placeholder ownership flag.
            bool _allocatedOutputImage = false;
            // A caller's output is reused.
            if (m_outputImage == null) {
                // Registered through the setter.
                outputImage = IOLink.ImageViewFactory.Allocate(
                    new IOLink.VectorXu64(new ulong[] { 1, 1 }),
                    (IOLink.DataType)IOLink.DataTypeId.UINT8);
                // Set after registration.
                _allocatedOutputImage = true;
            }
            try {
                // Engine run.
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
