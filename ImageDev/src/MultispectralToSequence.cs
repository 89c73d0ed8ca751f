/*
 * Converts a multispectral image into a sequence image through the GenericAlgorithm base, with
 * both views registered by name and cached locally. Execute supplies a placeholder output if none
 * is set, and the reordering itself happens in base.Execute.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{

    /** <summary>
      <para>Reorganizes the data from WxHx(SxC) to SxWxHxC.</para>
    </summary> */
    public sealed class MultispectralToSequence : GenericAlgorithm
    {
        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='MultispectralToSequence']/method[@name='constructor']/overload[@name='default']/doc/*"/> */
        public MultispectralToSequence() : base("MultispectralToSequence") { }

        private ImageView m_inputColorImage = default;
        public ImageView inputColorImage
        {
            get { return m_inputColorImage; }

            set {
                if (value == null) { SetImage("inputColorImage", null); }
        else { SetImage("inputColorImage", value); }
                m_inputColorImage = value;
            }
        }

        /// <summary>
        /// Execute checks this field to decide whether it must create a target view.
        /// </summary>
        private ImageView m_outputSequence = default;
        public ImageView outputSequence
        {
            get { return m_outputSequence; }

            set {
                if (value == null) { SetImage("outputSequence", null); }
        else { SetImage("outputSequence", value); }
                m_outputSequence = value;
            }
        }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='MultispectralToSequence']/method[@name='Execute']/overload[@name='default']/doc/*"/> */
        public override void Execute()
        {
bool cAllocCx = false;
// With no sequence view set, a 1x1 UINT8 view is assigned through the setter so the base has an
// output. cAllocCx records that it was made here.
if (m_outputSequence == null) { outputSequence = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{1, 1}), (DataType)DataTypeId.UINT8); cAllocCx = true; }
 // A throw clears only that self-made placeholder from the cache and rethrows. A caller's view
 // survives.
 try { base.Execute(); } catch { if (cAllocCx) { m_outputSequence = null; } throw; }
        }
    }
}
