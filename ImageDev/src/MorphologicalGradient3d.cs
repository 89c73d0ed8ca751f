/*
 * Computes a 3D morphological gradient by forwarding named images and options to the
 * GenericAlgorithm base. Views are cached in fields, while radius, gradient mode and precision
 * exist only in the base. Set the input and options before Execute. Execute adds a placeholder
 * output if the caller gave none, then leaves all computation to base.Execute.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{

    /** <summary>
      <para>Compute spherical morphological gradient using in-place algorithm</para>
      <para></para>
      <para>reference: Anthony Vincent (2011), "In-place 2D and 3D Mathematical Morphology"</para>
    </summary> */
    public sealed class MorphologicalGradient3d : GenericAlgorithm
    {
        /** <include file="IOLinkTextGenerator_csharp.xml" path="enum[@name='MorphologicalGradient3d::Precision']/doc/*"/> */
        public enum Precision
        {
            ///<summary>Compute morphological operators using separated directions</summary>
            FASTER = 0,
            ///<summary>Compute morphological operators considering local pixel/voxel value</summary>
            PRECISE = 1
        }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="enum[@name='MorphologicalGradient3d::GradientMode']/doc/*"/> */
        public enum GradientMode
        {
            ///<summary>Internal gradient</summary>
            INTERNAL = 0,
            ///<summary>External gradient</summary>
            EXTERNAL = 1,
            ///<summary>Centered gradient</summary>
            CENTERED = 2
        }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='MorphologicalGradient3d']/method[@name='constructor']/overload[@name='default']/doc/*"/> */
        public MorphologicalGradient3d() : base("MorphologicalGradient3d") { }

        /// <summary>
        /// The setter updates both the base registration and this cache. The getter reads only the
        /// cache.
        /// </summary>
        private ImageView m_inputImage = default;
        public ImageView inputImage
        {
            get { return m_inputImage; }

            set {
                if (value == null) { SetImage("inputImage", null); }
        else { SetImage("inputImage", value); }
                m_inputImage = value;
            }
        }

        /// <summary>
        /// Setter and getter go straight to the base. The unsigned type rules out negative radii at
        /// this layer.
        /// </summary>
        public uint kernelRadius
        {
            get { return GetUInt32("kernelRadius"); }

            set { SetUInt32("kernelRadius", value); }
        }

        /// <summary>
        /// The cast from int is unchecked, so an integer outside 0 to 2 comes back as an unnamed
        /// GradientMode.
        /// </summary>
        public GradientMode gradientMode
        {
            get { return (GradientMode) GetEnumeration("gradientMode"); }

            set { SetEnumeration("gradientMode", (int) value); }
        }

        /// <summary>
        /// Precision is stored as an int under the name precision. Reading it back does not check
        /// that the value is FASTER or PRECISE.
        /// </summary>
        public Precision precision
        {
            get { return (Precision) GetEnumeration("precision"); }

            set { SetEnumeration("precision", (int) value); }
        }

        /// <summary>
        /// This field is null until the caller sets it or Execute creates a placeholder. Execute
        /// tests this field, not the base, to decide whether to allocate.
        /// </summary>
        private ImageView m_outputImage = default;
        public ImageView outputImage
        {
            get { return m_outputImage; }

            set {
                if (value == null) { SetImage("outputImage", null); }
        else { SetImage("outputImage", value); }
                m_outputImage = value;
            }
        }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='MorphologicalGradient3d']/method[@name='Execute']/overload[@name='default']/doc/*"/> */
        public override void Execute()
        {
bool cAllocCx = false;
// The 1x1 UINT8 placeholder is assigned through the property, so SetImage registers it with the
// base before the run.
if (m_outputImage == null) { outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{1, 1}), (DataType)DataTypeId.UINT8); cAllocCx = true; }
 // If the run throws, a placeholder created in this call is removed from the cache only, and the
 // exception propagates unchanged.
 try { base.Execute(); } catch { if (cAllocCx) { m_outputImage = null; } throw; }
        }
    }
}
