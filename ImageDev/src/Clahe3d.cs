using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
    /// <summary>
    ///  This plugin computes the contrast limited adaptive histogram. This operator has been described in []. The result is modified in such a way that the local histogram of the 3D tile equalizes the histogram. The size of the tiles are given as a parameter. <br/><br/> This plugin requires the definition of a clipping threshold based on the clipLimit parameter. This limit has been introduce in order to prevent excessive penalization of the background. The limit corresponds to a proportion of the tile size. It should belong to the range 0–1.<br/><br/> Two computation modes are given, the first one is the <code>interpolated </code>mode and the second one is the <code>sliding </code>mode. With the <code>interpolated</code> mode, the resulting image will have run only number of tiles regions (actual number respect the input image height, width, depth and the tile size).<br/><br/> With the <code>sliding</code> mode, the result is the same size than the input image. The <code>interpolated</code> mode is faster by save roughly a factor tileSize.x*tileSize.y*tileSize.z. Therefore, the user need to choose the right mode.<br/><br/> To refine the enhancement produced by the plugin, the user can adjust the number of bins used to compute the histogram. Note in particular that the threshold value need to be updated accordingly.
    /// </summary>
    public sealed class Clahe3d : GenericAlgorithm
    {
        /// <summary>
        /// The field mirrors the image registered under the "inputImage" key, so the getter returns
        /// exactly what the setter was last given.
        /// </summary>
        private ImageView m_inputImage = null;
        private ImageView m_outputImage = null;

        /// <summary>
        /// The input image.
        /// </summary>
        public ImageView inputImage
        {
            get
            {
                return this.m_inputImage;
            }
            set
            {
                // Both branches pass the same value; null clears the binding under the
                // "inputImage" key.
                if (value is null)
                    this.SetImage("inputImage", null);
                else
                    this.SetImage("inputImage", value);
                // The field is updated only after SetImage returns, so a throwing SetImage leaves
                // the previous reference in place.
                this.m_inputImage = value;
            }
        }

        /// <summary>
        /// The size of the tiles.
        /// </summary>
        public uint[] tileSize
        {
            get
            {
                // Read back from the parameter store, so this returns the stored vector rather
                // than the array that was assigned.
                return this.GetVector3u32("tileSize");
            }
            set
            {
                this.SetVector3u32("tileSize", value);
            }
        }

        /// <summary>
        /// The computation mode.
        /// </summary>
        public ComputationMode computationMode
        {
            get
            {
                // The stored integer is cast without a range check, so a value outside 0 or 1
                // becomes an unnamed ComputationMode.
                return (ComputationMode)this.GetEnumeration("computationMode");
            }
            set
            {
                this.SetEnumeration("computationMode", (int)value);
            }
        }

        /// <summary>
        /// The clip limit given as a proportion of the tile size. Should be between 0 and 1.
        /// </summary>
        public double clipLimit
        {
            get
            {
                // The documented range is 0 to 1; nothing in this wrapper enforces it.
                return this.GetFloat64("clipLimit");
            }
            set
            {
                this.SetFloat64("clipLimit", value);
            }
        }

        /// <summary>
        /// The number of bins used to compute the histogram.
        /// </summary>
        public uint numberOfBins
        {
            get
            {
                return this.GetUInt32("numberOfBins");
            }
            set
            {
                this.SetUInt32("numberOfBins", value);
            }
        }

        /// <summary>
        /// The output enhanced image.
        /// </summary>
        public ImageView outputImage
        {
            get
            {
                return this.m_outputImage;
            }
            set
            {
                if (value is null)
                    this.SetImage("outputImage", null);
                else
                    this.SetImage("outputImage", value);
                this.m_outputImage = value;
            }
        }

        /// <summary>
        /// Runs the operator, first supplying a placeholder output when none was set.
        /// </summary>
        public override void Execute()
        {
            bool outputImage_allocated = false;
            // The 1x1 UINT8 image is only a placeholder so the base has an output to fill; its
            // size and type are not the result's. The flag records that this call owns it.
            if (this.m_outputImage is null) { outputImage = ImageViewFactory.Allocate(new VectorXu64(1, 1), (DataType)(DataTypeId.UINT8)); outputImage_allocated = true; }
            // On failure a placeholder this call created is forgotten, so the next run allocates
            // afresh; an image the caller set is kept.
            try { base.Execute(); }
            catch { if (outputImage_allocated) this.m_outputImage = null; throw; }
        }

        public Clahe3d() : base("Clahe3d") { }

        /// <summary>
        /// The computation mode.
        /// </summary>
        public enum ComputationMode
        {
            /// <summary>
            /// The numeric values are what SetEnumeration stores, so reordering or renumbering them
            /// changes the meaning of saved settings.
            /// </summary>
            INTERPOLATED = 0,
            SLIDING = 1
        }
    }
}
