using IOLink;
using static ImageDev.Data;

namespace ImageDev
{

    /** <summary>
      <para>Enhances image by averaging pixel values depending on both gray level distance and spatial distance.</para>
      <para>A. Buades et al. (2005), "A non-local algorithm for image denoising"</para>
      <para></para>
      <para>Ouput intensity is computed as a weighted average of input intensities with weights wp,yp = exp ( - (hsp,yp)^2/(h/similarity)^2 with (hsp,yp)^2 = sum{ ( I[Bp] - I[Byp] ) * g } g being a gaussian function with variance patchRadius and window Bp being a neighborhood window centered on pixel p.</para>
    </summary> */
    public sealed class NonLocalMeansFilter3d : GenericAlgorithm
    {
        /** <include file="IOLinkTextGenerator_csharp.xml" path="enum[@name='NonLocalMeansFilter3d::KernelShape']/doc/*"/> */
        public enum KernelShape
        {
            ///<summary>Cube kernel shape</summary>
            CUBE = 0,
            ///<summary>Ball kernel shape</summary>
            BALL = 1
        }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='NonLocalMeansFilter3d']/method[@name='constructor']/overload[@name='default']/doc/*"/> */
        public NonLocalMeansFilter3d() : base("NonLocalMeansFilter3d") { }

        /// <summary>
        /// Cached view of the native input parameter, kept in step by the setter below.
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
        /// Sets the gaussian variance of the patch comparison in the weight formula above.
        /// </summary>
        public uint patchRadius
        {
            get { return GetUInt32("patchRadius"); }

            set { SetUInt32("patchRadius", value); }
        }

        public uint kernelRadius
        {
            get { return GetUInt32("kernelRadius"); }

            set { SetUInt32("kernelRadius", value); }
        }

        /// <summary>
        /// Divides h in the weight exponent; for example h = 2 and similarity = 4 give
        /// (h/similarity)^2 = 0.25.
        /// </summary>
        public double similarity
        {
            get { return GetFloat64("similarity"); }

            set { SetFloat64("similarity", value); }
        }

        public KernelShape kernelShape
        {
            // Values cross as int, so CUBE = 0 and BALL = 1 must match the native enumeration.
            get { return (KernelShape) GetEnumeration("kernelShape"); }

            set { SetEnumeration("kernelShape", (int) value); }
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

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='NonLocalMeansFilter3d']/method[@name='Execute']/overload[@name='default']/doc/*"/> */
        public override void Execute()
        {
// True only when Execute itself supplied the output image.
bool cAllocCx = false;
// A 1x1 UINT8 placeholder stands in for a missing output; the property setter also hands it to the
// native side.
if (m_outputImage == null) { outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{1, 1}), (DataType)DataTypeId.UINT8); cAllocCx = true; }
 // Only a placeholder created by this call is forgotten on failure; a caller's image stays set.
 try { base.Execute(); } catch { if (cAllocCx) { m_outputImage = null; } throw; }
        }
    }
}
