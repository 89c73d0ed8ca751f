/*
 * Produces an object image with interiors removed by handing the input and output views to the
 * GenericAlgorithm base by name. The views are also cached in fields. Execute creates a
 * placeholder output when none was set.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{

    /** <summary>
      <para>Removes interior parts of input objects</para>
    </summary> */
    public sealed class ObjectBoundaries : GenericAlgorithm
    {
        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectBoundaries']/method[@name='constructor']/overload[@name='default']/doc/*"/> */
        public ObjectBoundaries() : base("ObjectBoundaries") { }

        /// <summary>
        /// This cache is returned by the getter. The setter is the only place that updates it along
        /// with the base.
        /// </summary>
        private ImageView m_inputObjectImage = default;
        public ImageView inputObjectImage
        {
            get { return m_inputObjectImage; }

            set {
                if (value == null) { SetImage("inputObjectImage", null); }
        else { SetImage("inputObjectImage", value); }
                m_inputObjectImage = value;
            }
        }

        /// <summary>
        /// Execute tests this field for null to decide whether to allocate.
        /// </summary>
        private ImageView m_outputObjectImage = default;
        public ImageView outputObjectImage
        {
            get { return m_outputObjectImage; }

            set {
                if (value == null) { SetImage("outputObjectImage", null); }
        else { SetImage("outputObjectImage", value); }
                m_outputObjectImage = value;
            }
        }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectBoundaries']/method[@name='Execute']/overload[@name='default']/doc/*"/> */
        public override void Execute()
        {
bool cAllocCx = false;
// The missing output becomes a 1x1 UINT8 view, assigned through the setter so the base registers
// it. The flag marks it as created here.
if (m_outputObjectImage == null) { outputObjectImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{1, 1}), (DataType)DataTypeId.UINT8); cAllocCx = true; }
 // On an exception only that placeholder is dropped from the cache before rethrowing. A
 // placeholder from a successful run is kept and reused.
 try { base.Execute(); } catch { if (cAllocCx) { m_outputObjectImage = null; } throw; }
        }
    }
}
