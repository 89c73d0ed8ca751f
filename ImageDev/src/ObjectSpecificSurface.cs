/*
 * Computes total object boundary area divided by the image-domain area for a binary image,
 * returning it in a measurement wrapper built in the constructor. The input is registered with the
 * base by name and cached. Execute requests a handle, runs the base, then binds the handle.
 */
using System;
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{

    /** <summary>
      <para>Computes the total boundary area divided by the area of the image domain of objects in a binary image.</para>
    </summary> */
    public sealed class ObjectSpecificSurface : GenericAlgorithm
    {
        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectSpecificSurface']/method[@name='constructor']/overload[@name='default']/doc/*"/> */
        public ObjectSpecificSurface() : base("ObjectSpecificSurface") { m_outputMeasurement = new ObjectSpecificSurfaceMsr(); }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectSpecificSurface']/method[@name='destructor']/overload[@name='default']/doc/*"/> */
        ~ObjectSpecificSurface() { Dispose(false); }
        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectSpecificSurface']/method[@name='Dispose']/overload[@name='bool-boolean']/doc/*"/> */
        protected override void Dispose(bool disposing) { base.Dispose(disposing); }

        /// <summary>
        /// The setter keeps this cache and the base registration together. The getter reads only
        /// the cache.
        /// </summary>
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
        /// The property is read-only, and this single instance is reused across runs.
        /// </summary>
        private ObjectSpecificSurfaceMsr m_outputMeasurement = default;
        public ObjectSpecificSurfaceMsr outputMeasurement
        {
            get { return m_outputMeasurement; }

        }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectSpecificSurface']/method[@name='Execute']/overload[@name='default']/doc/*"/> */
        public override void Execute()
        {
 // The handle is bound only after base.Execute returns. Any exception, including one from
 // InitObjectModel, leaves the wrapper bound to IntPtr.Zero before rethrowing.
 try { IntPtr cAllocMsr = base.InitObjectModel("outputMeasurement"); base.Execute(); outputMeasurement.SetInterface(cAllocMsr); } catch { m_outputMeasurement.SetInterface(IntPtr.Zero); throw; }
        }
    }
}
