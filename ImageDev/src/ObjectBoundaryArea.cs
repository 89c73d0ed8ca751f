/*
 * Measures the total boundary area of objects in a binary image, optionally within a mask, and
 * returns it through a measurement wrapper created in the constructor. Both images are registered
 * with the base by name and cached. Execute gets a result handle, runs the base, and binds the
 * handle only on success.
 */
using System;
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{

    /** <summary>
      <para>Computes the total boundary area (surface in 3D) of objects in a binary image.</para>
    </summary> */
    public sealed class ObjectBoundaryArea : GenericAlgorithm
    {
        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectBoundaryArea']/method[@name='constructor']/overload[@name='default']/doc/*"/> */
        public ObjectBoundaryArea() : base("ObjectBoundaryArea") { m_outputMeasurement = new ObjectBoundaryAreaMsr(); }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectBoundaryArea']/method[@name='destructor']/overload[@name='default']/doc/*"/> */
        ~ObjectBoundaryArea() { Dispose(false); }
        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectBoundaryArea']/method[@name='Dispose']/overload[@name='bool-boolean']/doc/*"/> */
        protected override void Dispose(bool disposing) { base.Dispose(disposing); }

        private ImageView m_inputBinaryImage = default;
        public ImageView inputBinaryImage
        {
            get { return m_inputBinaryImage; }

            set {
                if (value == null) { SetImage("inputBinaryImage", null); }
        else { SetImage("inputBinaryImage", value); }
                m_inputBinaryImage = value;
            }
        }

        /// <summary>
        /// The mask is handled exactly like the binary input. Setting null passes null to the base.
        /// </summary>
        private ImageView m_inputMaskImage = default;
        public ImageView inputMaskImage
        {
            get { return m_inputMaskImage; }

            set {
                if (value == null) { SetImage("inputMaskImage", null); }
        else { SetImage("inputMaskImage", value); }
                m_inputMaskImage = value;
            }
        }

        /// <summary>
        /// There is no setter, so the same wrapper instance is rebound on every successful run.
        /// </summary>
        private ObjectBoundaryAreaMsr m_outputMeasurement = default;
        public ObjectBoundaryAreaMsr outputMeasurement
        {
            get { return m_outputMeasurement; }

        }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectBoundaryArea']/method[@name='Execute']/overload[@name='default']/doc/*"/> */
        public override void Execute()
        {
 // The handle is requested before base.Execute and attached after it. Any exception detaches the
 // wrapper with IntPtr.Zero and is rethrown, so results from a failed run are never exposed.
 try { IntPtr cAllocMsr = base.InitObjectModel("outputMeasurement"); base.Execute(); outputMeasurement.SetInterface(cAllocMsr); } catch { m_outputMeasurement.SetInterface(IntPtr.Zero); throw; }
        }
    }
}
