using IOLink;
using static ImageDev.Data;

namespace ImageDev
{

    /** <summary>
      <para>Implements Nagao and Tsuji (NL, NAGAO7, NAGAO9, NAGMOD) algorithms in 2D.</para>
      <para>According to M. Noshang and S.E.Razavi 2012, "A New Approach to Adaptive Nagao Filter"</para>
    </summary> */
    public sealed class NagaoFilter2d : GenericAlgorithm
    {
        /** <include file="IOLinkTextGenerator_csharp.xml" path="enum[@name='NagaoFilter2d::FilterType']/doc/*"/> */
        public enum FilterType
        {
            ///<summary>Uses a 5x5 window divided into 4 regions with one quadrant containing a central pixel. It selects the mean of the quadrant with the minimum variance.</summary>
            TSUJI = 0,
            ///<summary>It is a Nagao filter with a 7x7 window</summary>
            NAGAO7 = 1,
            ///<summary>Similar to Nagao7 but features different windows.</summary>
            NAGAO9 = 2,
            ///<summary>Similar to NL filter but features more masks.</summary>
            NAGMOD = 3
        }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="enum[@name='NagaoFilter2d::FilterMethod']/doc/*"/> */
        public enum FilterMethod
        {
            ///<summary>Determines the level of discontinuity using variance</summary>
            VARIANCE = 0,
            ///<summary>Determines the level of discontinuity using range between maximum and minimum</summary>
            RANGE = 1
        }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='NagaoFilter2d']/method[@name='constructor']/overload[@name='default']/doc/*"/> */
        public NagaoFilter2d() : base("NagaoFilter2d") { }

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

        public FilterType filterType
        {
            // Values cross as int, so TSUJI = 0 through NAGMOD = 3 must match the native
            // enumeration.
            get { return (FilterType) GetEnumeration("filterType"); }

            set { SetEnumeration("filterType", (int) value); }
        }

        public FilterMethod filterMethod
        {
            // Values cross as int, so VARIANCE = 0 and RANGE = 1 must match the native
            // enumeration.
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

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='NagaoFilter2d']/method[@name='Execute']/overload[@name='default']/doc/*"/> */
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
