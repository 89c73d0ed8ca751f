using System.Runtime.InteropServices;

namespace ImageDev {
    /**
     * <summary>Weighted recursive filtering using the exponential function combined with the boxcar function approach</summary>
     *
     * \par Availability:
     * Plugin ImageDev
     *
     * \par Detailed description:
     * This linear filter combines the boxcar function approach with an exponential weighting of the form:
     * <br><center>
     * <img src="boxcarfilter.png">
     * </center>
     *
     * This filter is computationally faster than convolving an image with a boxcar function since the filtered image is computed
     * recursively and thus does not depends on the kernel size. The acceleration factor versus a standard convolution algorithm is:
     * <br><center>
     * <img src="boxcarfilter_acceleration.png">
     * </center>
     *
     * The inverse Fourier transform transform of the boxcar filter combined with an exponential function exhibits
     * a discontinuity at the origin, and this property explain why the output of this filter is a spatially nonresponsive
     * background, below a specific step height \f$h\f$ the signal is averaged to the background level, and what above the step is radially smoothed.
     *
     * Because of its small computational cost, the boxcar filter can be run with very large kernel radius without computational
     * cost, and then reversing the gray level to select the local maxima allow to estimate a signal starting with a high quality
     * automatic background estimation. To do so, perform a few iterations of a closing with a 3x4 python slice kernel:
     * <br><center>
     * <img src="python_slice.png">
     * </center>
     *
     * <b>Kernel definition:</b><br>
     * By default values defining kernel half widths are automatically computed according to the 3 following equations below.
     * Any of outputed by this algorithm can be used as input in order to keep an unchanged kernel.
     *
     * \f[
     *   ExponentialFilterAlpha_{\mathtt{'inputImage'}} = \frac{MaximumInputgrayLevel_{\mathtt{'inputImage'}}}{ExponentialFilterAlpha}
     * \f]
     *
     * with \f$\mathtt{ExponentialFilterAlpha}\f$ the user input defining the pace of the decay, see illustration below.<br>
     *
     * \f[
     *   R_\mathtt{xai} = Min \left ( ln \left .\right ( ExponentialFilterAlpha_{\mathtt{i}} \right .\left ) \right .\left . \left .\right / R_\mathtt{xi}\right . \right )
     * \f] \f$ \forall i = \{ 0,...,nd-1 \} \f$ where \f$nd=2\f$ for 2D images and \f$nd=3\f$ for 3D images.
     *
     * \f[
     *   \widehat{R}_\mathtt{xi} = Round \left ( \frac{ln \left .\right ( Precision_\mathtt{i} \right .\left ) \right . }{R_\mathtt{xi}} - Precision_{\mathtt{i}-1} \right )
     * \f] \f$ \forall i = \{ 1,...,(nd-1) \} \f$ where \f$nd=2\f$ for 2D images and \f$nd=3\f$ for 3D images.
     *
     *  \par Kernel creation example using the parameter file:
     *
     * \include exponentialFilter2d_creation.txt
     *
     *  \par Kernel update example using the parameter file:
     *
     * \include exponentialFilter2d_update.txt
     *
     * <TABLE BORDER="0">
     * <TR><TD>inputImage</TD><TD><img src="exponentialFilter2d_defaultKernel.png" align="center"><TD>outputExponentialFilter2d</TD><TD><img src="exponentialFilter2d_defaultKernelOutput.png" align="center"></TD></TR>
     * </TABLE>
     *
     * \par Complementary image: No
     *
     * \par Complementary image possibility: No
     *
     * \image html linearFilter.png "Linear filtering operations."
     *
     * \image latex linearFilter.png "Linear filtering operations." width=12cm
     *
     * <b> Layout and data proccesing: </b>
     * - The computation is multithreaded, and is applied independently to each 2D image.<BR>
     * - The level of details of the messages returned by the method \ref verbose depends on the parameter value.
     * - This algorithm is <B>not</B> included in any chain.<BR>
    **/
    public sealed class ExponentialFilter2d : Data.GenericAlgorithm {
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

        /** Enable auto scaling */
        public enum AutoScale
        {
            /// <summary>
            /// NO is sent as 0.
            /// </summary>
            NO = 0,

            /// <summary>
            /// YES is sent as 1.
            /// </summary>
            YES = 1
        }

        /**
         * <b>2D/3D real gray level input image where each dimension is of length 2^Precision_{'dimemsion index'}.</b>
        **/
        public IOLink.ImageView inputImage
        {
            // The cached reference.
            get {
                return m_inputImage;
            }
            set {
                // Null is forwarded too.
                if (value != null)
                    SetImage("inputImage", value);
                else
                    SetImage("inputImage", null);
                // Cached after SetImage.
                m_inputImage = value;
            }
        }

        /**
         * <b>Exponential exponent (must be > 1).</b><BR>
         * <B>Default value: 64.000</B>
        **/
        public double alphaFactor
        {
            // Engine-held factor, documented as required to be greater than 1.
            get {
                return GetFloat64("alphaFactor");
            }
            set {
                // No check is made here, so values of 1 or less reach the engine unchanged.
                SetFloat64("alphaFactor", value);
            }
        }

        /**
         * <b>2D/3D input kernel size.</b><BR>
         * <B>Default value: [ 1 1 ]</B>
        **/
        public int[] kernelSize
        {
            // A two-element vector in this 2D wrapper, default [1 1].
            get {
                return GetVector2i32("kernelSize");
            }
            set {
                // The array length is not checked before sending.
                SetVector2i32("kernelSize", value);
            }
        }

        /**
         * <b>True (yes) to enable auto-scaling, false (no) to disable auto-scaling.</b>
        **/
        public AutoScale autoScale
        {
            // Unchecked cast.
            get {
                return (AutoScale)GetEnumeration("autoScale");
            }
            set {
                // Sends 0 or 1.
                SetEnumeration("autoScale", (int)value);
            }
        }

        /**
         * <b>2D/3D gray-level output image.</b>
        **/
        public IOLink.ImageView outputImage
        {
            // Null until supplied or allocated.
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
         * <summary>Create an instance of ExponentialFilter2d</summary>
        **/
        public ExponentialFilter2d() : base("ExponentialFilter2d") {
        }

        //--------------------------------------------------------------------------
        //
        // Public methods
        //
        //--------------------------------------------------------------------------
        public override void Execute() {
            // Marks a placeholder made by this call.
            bool _allocatedOutputImage = false;
            // A caller-provided output is reused.
            if (m_outputImage == null) {
                // The setter binds the placeholder.
                outputImage = IOLink.ImageViewFactory.Allocate(
                    new IOLink.VectorXu64(new ulong[] { 1, 1 }),
                    (IOLink.DataType)IOLink.DataTypeId.UINT8);
                // Set once registered.
                _allocatedOutputImage = true;
            }
            try {
                // Engine run.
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
