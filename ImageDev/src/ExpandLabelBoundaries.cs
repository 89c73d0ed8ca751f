namespace ImageDev {
    /**
     * <summary>Expands labels by adding non labeled voxels on the boundaries of the labels.</summary>
     *
     * \par Availability:
     * Plugin ImageDev
     *
     * \par Image3d topology:
     * - \ref image3d-naming
     * - \ref image3d-interpixel
     *
     * \par Detailed description:
     * Expands 16-bits label images. For each pair of labels found in the image, this algorithm finds the voxels of the result
     * image which are labeled and have background voxels in their neighborhood. Those voxels form the boundary of the labels.
     * Then appends all the non labeled voxels to the collected voxels parting from the next pair of voxels.<BR>
     *
     * Expanding a label is adding all boundary voxels.
     *
     * <TABLE BORDER="0">
     * <TR><TD>inputLabelImage</TD><TD><img src="ExpandLabelBoundaries1.png" align="center"><TD>outputLabelImage</TD><TD><img src="ExpandLabelBoundaries2.png" align="center"></TD></TR>
     * </TABLE>
     *
     * If two labels are touching each other, they are not expanded.
     * See ExpandLabelsOnBackGround three dimensions for more information.
     *
     * \par Neighborhood connectivity:
     * Select between 6,18 and 26 connectivity.<br>
     *
     * <TABLE BORDER="0">
     * <TR><TD>connectivity6_neighborhood.png</TD><TD>connectivity18_neighborhood.png</TD><TD>connectivity26_neighborhood.png</TD></TR>
     * </TABLE>
     *
     * \par Complementary image: No
     *
     * \par Complementary image possibility: No
     *
     * \image html image3dMorpho.png "3D image mathematical morphology operations."
     *
     * \image latex image3dMorpho.png "3D image mathematical morphology operations." width=12cm
     *
     * <b> Layout and data proccesing: </b>
     * - The computation is multithreaded.
     * - The level of details of the messages returned by the method \ref verbose depends on the parameter value.
     * - This algorithm is <B>not</B> included in any chain.
    **/
    public sealed class ExpandLabelBoundaries : Data.GenericAlgorithm {
        //--------------------------------------------------------------------------
        //
        // Public attributes
        //
        //--------------------------------------------------------------------------
        private IOLink.ImageView m_inputLabelImage;
        /// <summary>
        /// The cached label output, bound as "outputLabelImage".
        /// </summary>
        private IOLink.ImageView m_outputLabelImage;

        /// <summary>
        /// 6, 18 and 26 connectivity map to 0, 1 and 2 when sent.
        /// </summary>
        public enum Neighborhood
        {
            /**
            * <i>6-connectivity would relabel each border which is in touch with</i>
            * <i>foreground voxels</i>
            */
            CONNECTIVITY_6 = 0,

            /**
            * <i>18-connectivity would take care of voxels from the background touching</i>
            * <i>a boundary with an adjacence of 12 voxels</i>
            */
            CONNECTIVITY_18 = 1,

            /**
            * <i>26-connectivity would take care of voxels from the background touching</i>
            * <i>a boundary with an adjacence of 20 voxels</i>
            */
            CONNECTIVITY_26 = 2
        }

        /**
         * <b>Image on which labels are expanded.</b>
        **/
        public IOLink.ImageView inputLabelImage
        {
            // The cached reference.
            get {
                return m_inputLabelImage;
            }
            set {
                // Null is forwarded too.
                if (value != null)
                    SetImage("inputLabelImage", value);
                else
                    SetImage("inputLabelImage", null);
                // Cached after SetImage.
                m_inputLabelImage = value;
            }
        }

        /**
         * <b>The neighborhood type of the discretized curve around which boundaries are fused</b>
        **/
        public Neighborhood neighborhood
        {
            get {
                // Unchecked cast.
                return (Neighborhood)GetEnumeration("neighborhood");
            }
            set {
                // Sends 0, 1 or 2.
                SetEnumeration("neighborhood", (int)value);
            }
        }

        /**
         * <b>Resulting image.</b>
        **/
        public IOLink.ImageView outputLabelImage
        {
            get {
                // Null until provided or allocated.
                return m_outputLabelImage;
            }
            set {
                // Null unbinds.
                if (value != null)
                    SetImage("outputLabelImage", value);
                else
                    SetImage("outputLabelImage", null);
                // Cached after success.
                m_outputLabelImage = value;
            }
        }

        /**
         * <summary>Create an instance of ExpandLabelBoundaries</summary>
        **/
        public ExpandLabelBoundaries() : base("ExpandLabelBoundaries") {
        }

        //--------------------------------------------------------------------------
        //
        // Public methods
        //
        //--------------------------------------------------------------------------
        public override void Execute() {
            // Placeholder ownership flag.
            bool _allocatedOutputLabelImage = false;
            // A caller's label output is reused.
            if (m_outputLabelImage == null) {
                // The 1x1 UINT8 placeholder is registered through the setter.
                outputLabelImage = IOLink.ImageViewFactory.Allocate(
                    new IOLink.VectorXu64(new ulong[] { 1, 1 }),
                    (IOLink.DataType)IOLink.DataTypeId.UINT8);
                // Set after registration.
                _allocatedOutputLabelImage = true;
            }
            try {
                // Engine run.
                base.Execute();
            } catch {
                if (_allocatedOutputLabelImage) {
                    // Cache reset only.
                    m_outputLabelImage = null;
                }
                // Rethrow.
                throw;
            }
        }
    }
}
