namespace ImageDev {
    /**
     * <summary>Expands labels or fuses them along the single pixel-width curve separating them</summary>
     *
     * \par Availability:
     * Plugin ImageDev
     *
     * \par Image3d topology:
     * - \ref image3d-naming
     * - \ref image3d-interpixel
     *
     * \par Detailed description:
     * Expands 16-bits label images.<br>
     * Fuses labels by replacing separating single pixel width curve by the value of one of the labels around. <br>
     *
     * <TABLE BORDER="0">
     * <TR><TD>inputLabelImage</TD><TD><img src="ExpandLabelBoundaries1.png" align="center"><TD>outputLabelImage</TD><TD><img src="ExpandLabelBoundaries2.png" align="center"></TD></TR>
     * </TABLE>
     *
     * <TABLE BORDER="0">
     * <TR><TD>inputLabelImage</TD><TD><img src="ExpandLabels1.png" align="center"><TD>outputLabelImage</TD><TD><img src="ExpandLabels2.png" align="center"></TD></TR>
     * </TABLE>
     *
     * Note that setting <i>neighborhood</i> to 6 makes sure that the result
     * of fusioning or expanding labels avoid creating 5 voxel-width path between two voxels of two different labels
     * following 3x connectivity.
     * <i>neighborhood</i> set to 26 does not take care of the diagonal connectivity, thus possibly creating paths of
     * 5 voxels following this axis of connectivity.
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
     * \image html imageMorpho.png "3D image mathematical morphology operations."
     *
     * \image latex imageMorpho.png "3D image mathematical morphology operations." width=12cm
     *
     * <b> Layout and data proccesing: </b>
     * - The computation is multithreaded.
     * - The level of details of the messages returned by the method \ref verbose depends on the parameter value.
     * - This algorithm is <B>not</B> included in any chain.
    **/
    public sealed class ExpandLabelsOnBackground : Data.GenericAlgorithm {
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
        /// Members map to 0, 1 and 2 for the engine.
        /// </summary>
        public enum Neighborhood
        {
            /**
            * <i>6-connectivity would leave a background line separating two labels if</i>
            * <i>these where touching following a 3x connectivity path</i>
            */
            CONNECTIVITY_6 = 0,

            /**
            * <i>18-connectivity would cancel a 5 voxel-width background path while</i>
            * <i>fusing when the touching labels would have 3x connectivity between them</i>
            */
            CONNECTIVITY_18 = 1,

            /**
            * <i>26-connectivity would loose the 3x connectivity path if the 2 labels</i>
            * <i>were in the 5 voxel-width background path</i>
            */
            CONNECTIVITY_26 = 2
        }

        /**
         * <b>Image on which labels are expanded i.e. fused along the separating single pixel-width curve</b>
        **/
        public IOLink.ImageView inputLabelImage
        {
            // The cached reference.
            get {
                return m_inputLabelImage;
            }
            set {
                // Null is forwarded as well.
                if (value != null)
                    SetImage("inputLabelImage", value);
                else
                    SetImage("inputLabelImage", null);
                // Cached after SetImage.
                m_inputLabelImage = value;
            }
        }

        /**
         * <b>The neighborhood type of the background curve separating the labels</b>
        **/
        public Neighborhood neighborhood
        {
            get {
                // Unchecked cast.
                return (Neighborhood)GetEnumeration("neighborhood");
            }
            set {
                // Sends the int value.
                SetEnumeration("neighborhood", (int)value);
            }
        }

        /**
         * <b>Resulting image.</b>
        **/
        public IOLink.ImageView outputLabelImage
        {
            get {
                // Null until supplied or allocated.
                return m_outputLabelImage;
            }
            set {
                // Null clears the binding.
                if (value != null)
                    SetImage("outputLabelImage", value);
                else
                    SetImage("outputLabelImage", null);
                // Cached after success.
                m_outputLabelImage = value;
            }
        }

        /**
         * <summary>Create an instance of ExpandLabelsOnBackground</summary>
        **/
        public ExpandLabelsOnBackground() : base("ExpandLabelsOnBackground") {
        }

        //--------------------------------------------------------------------------
        //
        // Public methods
        //
        //--------------------------------------------------------------------------
        public override void Execute() {
            // Marks a placeholder made here.
            bool _allocatedOutputLabelImage = false;
            // An existing output is kept.
            if (m_outputLabelImage == null) {
                // The setter binds the placeholder.
                outputLabelImage = IOLink.ImageViewFactory.Allocate(
                    new IOLink.VectorXu64(new ulong[] { 1, 1 }),
                    (IOLink.DataType)IOLink.DataTypeId.UINT8);
                // Set once bound.
                _allocatedOutputLabelImage = true;
            }
            try {
                // Native run.
                base.Execute();
            } catch {
                if (_allocatedOutputLabelImage) {
                    // Resets only the cache.
                    m_outputLabelImage = null;
                }
                // Rethrow.
                throw;
            }
        }
    }
}
