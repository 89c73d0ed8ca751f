/*
 * Counts connected components in an object image, producing both a label image and a count
 * measurement. Views are registered with the base by name and cached. Execute may create a
 * placeholder label view, requests a measurement handle, runs the base, and binds the handle. A
 * failure undoes both the placeholder and the binding.
 */
using System;
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{

    /** <summary>
      <para>Computes the number of connected components in a binary image.</para>
    </summary> */
    public sealed class ObjectCount : GenericAlgorithm
    {
        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectCount']/method[@name='constructor']/overload[@name='default']/doc/*"/> */
        public ObjectCount() : base("ObjectCount") { m_outputMeasurement = new ObjectCountMsr(); }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectCount']/method[@name='destructor']/overload[@name='default']/doc/*"/> */
        ~ObjectCount() { Dispose(false); }
        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectCount']/method[@name='Dispose']/overload[@name='bool-boolean']/doc/*"/> */
        protected override void Dispose(bool disposing) { base.Dispose(disposing); }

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
        /// This is the only image output. Execute checks this field for null before deciding to
        /// allocate.
        /// </summary>
        private ImageView m_outputLabelImage = default;
        public ImageView outputLabelImage
        {
            get { return m_outputLabelImage; }

            set {
                if (value == null) { SetImage("outputLabelImage", null); }
        else { SetImage("outputLabelImage", value); }
                m_outputLabelImage = value;
            }
        }

        /// <summary>
        /// The constructor creates this wrapper once; each successful Execute binds a new handle to
        /// it.
        /// </summary>
        private ObjectCountMsr m_outputMeasurement = default;
        public ObjectCountMsr outputMeasurement
        {
            get { return m_outputMeasurement; }

        }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectCount']/method[@name='Execute']/overload[@name='default']/doc/*"/> */
        public override void Execute()
        {
bool cAllocCx = false;
// The 1x1 UINT8 placeholder is assigned through the setter so the base has a label target.
// cAllocCx marks it as owned by this call.
if (m_outputLabelImage == null) { outputLabelImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{1, 1}), (DataType)DataTypeId.UINT8); cAllocCx = true; }
 // On failure the catch does two things: it clears the cached label view if this call made it, and
 // it detaches the measurement with IntPtr.Zero. It then rethrows.
 try { IntPtr cAllocMsr = base.InitObjectModel("outputMeasurement"); base.Execute(); outputMeasurement.SetInterface(cAllocMsr); } catch { if (cAllocCx) { m_outputLabelImage = null; } m_outputMeasurement.SetInterface(IntPtr.Zero); throw; }
        }
    }
}
