using System;
using System.Runtime.InteropServices;

namespace ImageDev {
    /**
     * <summary>Computes the entropy of a gray-level image in a specific window around each voxel.</summary>
     *
     * \par Availability:
     * Plugin ImageDev
     *
     * \par Reference:
     * J. Sijbers, A.J. den Dekker, M. Van Audekerke, M. Verhoye and D. Van Dyck:<BR>
     * Estimation of the amount of information in an image,<BR>
     * in Proc. 7th Ann. Symp. Adv. Sch. Computing and Imaging (ASCI'97), pp. 236-243, 1997.
     *
     * \par Detailed description:
     * This filter is adapted from Jan Sijbers information theory based tools toolbox that was
     * initially developed for Matlab and is available online:
     * <A href="http://visielab.uantwerpen.be/informationtheory">http://visielab.uantwerpen.be/informationtheory</A>.<P>
     *
     * The entropy computed is the
     * <A href="http://en.wikipedia.org/wiki/Entropy_(information_theory)">Shanon's entropy</A>
     * based on <A href="http://en.wikipedia.org/wiki/Information_content">Information content</A>.
     * The image is scanned and for each voxel x, a window of associated gray-levels is extracted.
     * The entropy for the window Win(x) of size n is defined as:
     * <center>
     * Ent(x) = - (1/n)*Sum Log(Prob(Win(x)[i]))
     * </center>
     * where Win(x) is the ball neighborhood of x of given radius or the cubic neighborhood
     * depending on specified options.
     *
     * \par Complementary image: No
     *
     * \par Complementary image possibility: No
     *
     * \image html image3dFilter.png "3D image filtering operations."
     *
     * \image latex image3dFilter.png "3D image filtering operations." width=12cm
     *
     * <b> Layout and data proccesing: </b>
     * - The computation is multithreaded.<BR>
     * - The level of details of the messages returned by the method \ref verbose depends on the parameter value.
     * - This algorithm is <B>not</B> included in any chain.
     * - This algorithm can NOT work on label images (e.g. 16-bits images).
    **/
    public sealed class EntropyFilter3d : Data.GenericAlgorithm {
        //--------------------------------------------------------------------------
        //
        // Public attributes
        //
        //--------------------------------------------------------------------------
        private IOLink.ImageView m_inputImage;
        /// <summary>
        /// The field mirrors the image last given to the engine under the same name, so the getter
        /// returns what the setter stored without a round trip.
        /// </summary>
        private IOLink.ImageView m_outputImage;

        /** The shape of the kernel used to structure the image */
        public enum KernelShape
        {
            /**
            * <i>In the case of a cubic neighborhood, the smoothing is made over the local window</i>
            * <i>determined by:</i> \f$ \delta_l = neighborhoodWidth \f$
            */
            CUBE = 0,

            /**
            * <i>The smoothing is made over the hypersphere of radius</i> <i>\f$ r = neighborhoodWidth \f$</i>
            * <i>The smoothing is made over the local window determined by:</i><BR>
            */
            BALL = 1
        }

        /**
         * <b>The image on which the </b>\f$3^{rd} dimension\f$ <b>entropy is processed</b><BR>
         * Type: gray-level
        **/
        public IOLink.ImageView inputImage
        {
            get {
                // Returns the cached reference, not a value read back from the engine.
                return m_inputImage;
            }
            set {
                // Both branches pass the value through, so a null clears the engine's binding as
                // well as the cached field.
                if (value != null)
                    SetImage("inputImage", value);
                else
                    SetImage("inputImage", null);
                // The field is written only after SetImage returns, so if SetImage throws, the
                // cache still holds the previous image.
                m_inputImage = value;
            }
        }

        /**
         * <b>The shape of the kernel used to structure the image</b><BR>
         * <B>Default value: KernelShape.CUBE</B>
        **/
        public KernelShape kernelShape
        {
            get {
                // The engine stores the enumeration as an int and the cast does not check it, so
                // an unlisted value comes back as an undefined KernelShape.
                return (KernelShape)GetEnumeration("kernelShape");
            }
            set {
                // The enum's int values, CUBE 0 and BALL 1, are what the engine receives, so
                // renumbering the members changes the parameter sent.
                SetEnumeration("kernelShape", (int)value);
            }
        }

        /**
         * <b>The half width of the neighborhood to analyze</b><BR>
         * <B>Default value: 3</B>
        **/
        public uint kernelRadius
        {
            get {
                // The radius lives in the engine under the name "kernelRadius", and this wrapper
                // keeps no copy of it.
                return GetUInt32("kernelRadius");
            }
            set {
                // The value is unsigned, so a negative radius cannot be expressed here.
                SetUInt32("kernelRadius", value);
            }
        }

        /**
         * <b>The result is the entropy in a window (or a ball) of size n around each</b>
         * <b>voxel in the input image. The returned type is FLOAT32.</b><BR>
         * Type: gray-level
        **/
        public IOLink.ImageView outputImage
        {
            get {
                // Stays null until Execute allocates a placeholder or a caller assigns one.
                return m_outputImage;
            }
            set {
                if (value != null)
                    SetImage("outputImage", value);
                else
                    SetImage("outputImage", null);
                // A caller-supplied output is cached here, and Execute then leaves it in place
                // instead of allocating.
                m_outputImage = value;
            }
        }

        /**
         * <summary>Create an instance of EntropyFilter3d</summary>
        **/
        public EntropyFilter3d() : base("EntropyFilter3d") {
        }

        //--------------------------------------------------------------------------
        //
        // Public methods
        //
        //--------------------------------------------------------------------------
        public override void Execute() {
            // Records whether this call made the placeholder, so a failure only discards an image
            // this method created.
            bool _allocatedOutputImage = false;
            // A caller-provided output is reused as is.
            if (m_outputImage == null) {
                // Goes through the property setter, not the field, so the placeholder is also
                // registered with the engine under "outputImage".
                outputImage = IOLink.ImageViewFactory.Allocate(
                    new IOLink.VectorXu64(new ulong[] { 1, 1 }),
                    (IOLink.DataType)IOLink.DataTypeId.UINT8);
                // Set only after the assignment succeeds, so a failed allocation leaves nothing to
                // roll back.
                _allocatedOutputImage = true;
            }
            try {
                // Runs the native operation by the name passed to the base constructor.
                base.Execute();
            } catch {
                if (_allocatedOutputImage) {
                    // Only the cached field is cleared, and the engine's "outputImage" binding is
                    // left as it was, so the next Execute allocates a new placeholder.
                    m_outputImage = null;
                }
                // Rethrows with the original stack trace.
                throw;
            }
        }
    }
}
