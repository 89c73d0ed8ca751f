using IOLink;
using static ImageDev.Data;

namespace ImageDev
{

    /** <summary>
      <para>Implements Nagao and Tsuji (NL, NAGAO7, NAGAO9, NAGMOD) algorithms in 3D.</para>
      <para>According to M. Noshang and S.E.Razavi 2012, "A New Approach to Adaptive Nagao Filter"</para>
    </summary> */
    public sealed class NagaoFilter3d : GenericAlgorithm
    {
        /** <include file="IOLinkTextGenerator_csharp.xml" path="enum[@name='NagaoFilter3d::FilterMethod']/doc/*"/> */
        public enum FilterMethod
        {
            ///<summary>Determines the level of discontinuity using variance</summary>
            VARIANCE = 0,
            ///<summary>Determines the level of discontinuity using range between maximum and minimum</summary>
            RANGE = 1
        }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='NagaoFilter3d']/method[@name='constructor']/overload[@name='default']/doc/*"/> */
        public NagaoFilter3d() : base("NagaoFilter3d") { }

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

        public FilterMethod filterMethod
        {
            // Values cross as int, so VARIANCE = 0 and RANGE = 1 must match the native
            // enumeration; the 3D class exposes no filter type.
            get { return (FilterMethod) GetEnumeration("filterMethod"); }

            set { SetEnumeration("filterMethod", (int) value); }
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

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='NagaoFilter3d']/method[@name='Execute']/overload[@name='default']/doc/*"/> */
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
