using IOLink;
using static ImageDev.Data;

namespace ImageDev
{

    /** <summary>
      <para>MedianFilter3d algorithm</para>
    </summary> */
    public sealed class MedianFilter3d : GenericAlgorithm
    {
        /** <include file="IOLinkTextGenerator_csharp.xml" path="enum[@name='MedianFilter3d::KernelMode']/doc/*"/> */
        public enum KernelMode
        {
            ///<summary>Use a cube kernel</summary>
            CUBE = 0,
            ///<summary>Use a ball (3D) kernel</summary>
            BALL = 1
        }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="enum[@name='MedianFilter3d::SearchMode']/doc/*"/> */
        public enum SearchMode
        {
            ///<summary>Let the algorithm choose the fastest way to compute the median value</summary>
            AUTOMATIC = 0,
            ///<summary>Sort all values then find the median</summary>
            HISTOGRAM = 1,
            ///<summary>Traverse the data to find the median value</summary>
            SELECTION = 2
        }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='MedianFilter3d']/method[@name='constructor']/overload[@name='default']/doc/*"/> */
        public MedianFilter3d() : base("MedianFilter3d") { }

        /// <summary>
        /// This is a cache of the view last handed to SetImage. Assigning this field directly would
        /// bypass the base.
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
        /// The getter and setter call straight through to the base, so there is no local state to
        /// keep in sync.
        /// </summary>
        public uint kernelRadius
        {
            get { return GetUInt32("kernelRadius"); }

            set { SetUInt32("kernelRadius", value); }
        }

        /// <summary>
        /// Only the int is kept; the cast back does not check the value, so any integer
        /// round-trips, even one that is not CUBE or BALL.
        /// </summary>
        public KernelMode kernelMode
        {
            get { return (KernelMode) GetEnumeration("kernelMode"); }

            set { SetEnumeration("kernelMode", (int) value); }
        }

        public SearchMode searchMode
        {
            get { return (SearchMode) GetEnumeration("searchMode"); }

            set { SetEnumeration("searchMode", (int) value); }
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

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='MedianFilter3d']/method[@name='Execute']/overload[@name='default']/doc/*"/> */
        public override void Execute()
        {
bool cAllocCx = false;
// A missing output gets a 1x1 UINT8 view assigned through the setter, so the base sees it too;
// cAllocCx marks it as created here.
if (m_outputImage == null) { outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{1, 1}), (DataType)DataTypeId.UINT8); cAllocCx = true; }
 // If base.Execute throws, a view this call created is cleared from the cache only. A view the
 // caller supplied is kept, and the exception is rethrown unchanged.
 try { base.Execute(); } catch { if (cAllocCx) { m_outputImage = null; } throw; }
        }
    }
}
