using System;
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{

    /** <summary>
      <para>Computes the ratio of foreground image voxels that are inside the mask.</para>
      <para></para>
      <para>inputBinaryImage is expected to be a thresholded image (output of CastImage2d or Threshold. inputMaskImage should be binarized (containing 1 or 0 values).</para>
    </summary> */
    public sealed class ObjectImageRatio : GenericAlgorithm
    {
        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectImageRatio']/method[@name='constructor']/overload[@name='default']/doc/*"/> */
        public ObjectImageRatio() : base("ObjectImageRatio") { m_outputMeasurement = new ObjectImageRatioMsr(); }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectImageRatio']/method[@name='destructor']/overload[@name='default']/doc/*"/> */
        ~ObjectImageRatio() { Dispose(false); }
        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectImageRatio']/method[@name='Dispose']/overload[@name='bool-boolean']/doc/*"/> */
        protected override void Dispose(bool disposing) { base.Dispose(disposing); }

        /// <summary>
        /// Expected to hold thresholded values, per the class summary.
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
        /// Expected to hold only 0 or 1, per the class summary.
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

        private ObjectImageRatioMsr m_outputMeasurement = default;
        /// <summary>
        /// Read-only: the object is made once in the constructor and only its native interface
        /// changes.
        /// </summary>
        public ObjectImageRatioMsr outputMeasurement
        {
            get { return m_outputMeasurement; }

        }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectImageRatio']/method[@name='Execute']/overload[@name='default']/doc/*"/> */
        public override void Execute()
        {
 // The ratio result is attached only after Execute succeeds; on failure the interface is set to
 // IntPtr.Zero so no stale or partial result can be read.
 try { IntPtr cAllocMsr = base.InitObjectModel("outputMeasurement"); base.Execute(); outputMeasurement.SetInterface(cAllocMsr); } catch { m_outputMeasurement.SetInterface(IntPtr.Zero); throw; }
        }
    }
}
