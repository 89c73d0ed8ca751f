/*
 * Wraps the "Pruning3d" algorithm as typed properties over the GenericAlgorithm parameter store.
 * The two image properties register the image by name and also keep a local reference for their
 * getters. The mode and iteration count are written to and read from the base only. Execute
 * supplies a placeholder output when none is set, then runs the base algorithm.
 */
using IOLink;
using static ImageDev.Data;
namespace ImageDev {
    public sealed class Pruning3d : GenericAlgorithm {
        private ImageView m_inputBinaryImage;
        private ImageView m_outputBinaryImage;
        /// <summary>
        /// The integer values are what SetEnumeration receives and what the getter casts back, so
        /// renumbering them changes the mode that is sent.
        /// </summary>
        public enum PruningMode : int {
            RIGOROUS = 0,
            PERMISSIVE = 1 }

        public Pruning3d() : base("Pruning3d") { }

        public ImageView inputBinaryImage { set { if (value == null) SetImage("inputBinaryImage", null);
                else SetImage("inputBinaryImage", value);
                m_inputBinaryImage = value; }
            get { return m_inputBinaryImage; } }

        public Pruning3d.PruningMode pruningMode { set { SetEnumeration("pruningMode", (int)value); }
            get { return (PruningMode)GetEnumeration("pruningMode"); } }

        public int numberOfIterations { set { SetInt32("numberOfIterations", value); }
            get { return GetInt32("numberOfIterations"); } }

        public ImageView outputBinaryImage { set { if (value == null) SetImage("outputBinaryImage", null);
                else SetImage("outputBinaryImage", value);
                m_outputBinaryImage = value; }
            get { return m_outputBinaryImage; } }

        /// <summary>
        /// If the placeholder was created here and the run throws, only the cached field is reset,
        /// so the next call allocates again. An output the caller supplied is kept.
        /// </summary>
        public override void Execute() {
            bool outputBinaryImage_is_allocated = false;
            if (m_outputBinaryImage == null) {
                outputBinaryImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (DataType)DataTypeId.UINT8);
                outputBinaryImage_is_allocated = true;
            }


            try { base.Execute(); } catch
            {
                if (outputBinaryImage_is_allocated) m_outputBinaryImage = null;
                throw;
            }
        }
    }
}
