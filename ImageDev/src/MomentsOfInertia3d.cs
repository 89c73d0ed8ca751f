/*
 * Computes 3D principal moments of inertia into a measurement wrapper that lives as long as this
 * object. Execute first asks the base for an outputMeasurement handle, then runs the base, then
 * binds the handle to the wrapper. The finalizer and Dispose only pass through to the base.
 */
using System;
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{

    /** <summary>
      <para>Compute the principal moments of inertia of a 3D image.</para>
    </summary> */
    public sealed class MomentsOfInertia3d : GenericAlgorithm
    {
        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='MomentsOfInertia3d']/method[@name='constructor']/overload[@name='default']/doc/*"/> */
        public MomentsOfInertia3d() : base("MomentsOfInertia3d") { m_outputMeasurement = new MomentsOfInertia3dMsr(); }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='MomentsOfInertia3d']/method[@name='destructor']/overload[@name='default']/doc/*"/> */
        ~MomentsOfInertia3d() { Dispose(false); }
        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='MomentsOfInertia3d']/method[@name='Dispose']/overload[@name='bool-boolean']/doc/*"/> */
        protected override void Dispose(bool disposing) { base.Dispose(disposing); }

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
        /// This field is read-only from outside and assigned only in the constructor. Each
        /// successful Execute rebinds this one instance rather than replacing it.
        /// </summary>
        private MomentsOfInertia3dMsr m_outputMeasurement = default;
        public MomentsOfInertia3dMsr outputMeasurement
        {
            get { return m_outputMeasurement; }

        }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='MomentsOfInertia3d']/method[@name='Execute']/overload[@name='default']/doc/*"/> */
        public override void Execute()
        {
 // The order matters: the handle must exist before base.Execute and is bound only after it
 // returns. On failure the wrapper is detached with IntPtr.Zero and the exception is rethrown.
 try { IntPtr cAllocMsr = base.InitObjectModel("outputMeasurement"); base.Execute(); outputMeasurement.SetInterface(cAllocMsr); } catch { m_outputMeasurement.SetInterface(IntPtr.Zero); throw; }
        }
    }
}
