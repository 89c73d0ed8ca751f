/*
 * Computes a morphological Laplacian through the GenericAlgorithm base, passing the input,
 * precision, kernel radius and output by name. Views are cached locally, while the options live
 * only in the base. Execute allocates a placeholder output when none is set.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{

    /** <summary>
      <para>Computes a morphological laplacian as the addition of internal and external morphological gradients</para>
    </summary> */
    public sealed class MorphologicalLaplacian : GenericAlgorithm
    {
        /** <include file="IOLinkTextGenerator_csharp.xml" path="enum[@name='MorphologicalLaplacian::Precision']/doc/*"/> */
        public enum Precision
        {
            ///<summary>Uses separated directions</summary>
            FASTER = 0,
            ///<summary>Uses pixel or voxel values</summary>
            PRECISE = 1
        }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='MorphologicalLaplacian']/method[@name='constructor']/overload[@name='default']/doc/*"/> */
        public MorphologicalLaplacian() : base("MorphologicalLaplacian") { }

        /// <summary>
        /// The getter serves this cache. The setter keeps it and the base registration in step.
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
        /// Stored as an int. The cast back does not check that the value is FASTER or PRECISE.
        /// </summary>
        public Precision precision
        {
            get { return (Precision) GetEnumeration("precision"); }

            set { SetEnumeration("precision", (int) value); }
        }

        /// <summary>
        /// Unlike an unsigned radius, this is an int, so a negative value passes through this
        /// wrapper to the base unchecked.
        /// </summary>
        public int kernelRadius
        {
            get { return GetInt32("kernelRadius"); }

            set { SetInt32("kernelRadius", value); }
        }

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

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='MorphologicalLaplacian']/method[@name='Execute']/overload[@name='default']/doc/*"/> */
        public override void Execute()
        {
bool cAllocCx = false;
// When no output is set, a 1x1 UINT8 view is created through the setter, and the flag marks it as
// owned by this call.
if (m_outputImage == null) { outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{1, 1}), (DataType)DataTypeId.UINT8); cAllocCx = true; }
 // On failure only that self-made view is dropped from the cache before rethrowing. On success it
 // remains set for later runs.
 try { base.Execute(); } catch { if (cAllocCx) { m_outputImage = null; } throw; }
        }
    }
}
