using IOLink;
using static ImageDev.Data;

namespace ImageDev
{

    /** <summary>
      <para>Apply a function on objects (labeled images).</para>
      <para>Compute a reduction/projection function on objects using an input gray image, such as the maximal value, using the ObjectFunctions algorithm. This algorithm rather add the result of the function to each labeled pixel.</para>
    </summary> */
    public sealed class MeasurementToImage : GenericAlgorithm
    {
        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='MeasurementToImage']/method[@name='constructor']/overload[@name='default']/doc/*"/> */
        public MeasurementToImage() : base("MeasurementToImage") { }

        /// <summary>
        /// Holds the same view that was last passed to the native parameter, so the getter returns
        /// what the caller set without querying the native side.
        /// </summary>
        private ImageView m_inputLabelImage = default;
        public ImageView inputLabelImage
        {
            get { return m_inputLabelImage; }

            set {
                // Both branches forward to SetImage, so null clears the native parameter as well
                // as this field.
                if (value == null) { SetImage("inputLabelImage", null); }
        else { SetImage("inputLabelImage", value); }
                m_inputLabelImage = value;
            }
        }

        private ImageView m_inputGrayImage = default;
        public ImageView inputGrayImage
        {
            get { return m_inputGrayImage; }

            set {
                if (value == null) { SetImage("inputGrayImage", null); }
        else { SetImage("inputGrayImage", value); }
                m_inputGrayImage = value;
            }
        }

        /// <summary>
        /// Not cached in a field: every get and set goes straight to the native parameter by name.
        /// </summary>
        public string measurement
        {
            get { return GetMeasurement("measurement"); }

            set { SetMeasurement("measurement", value); }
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

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='MeasurementToImage']/method[@name='Execute']/overload[@name='default']/doc/*"/> */
        public override void Execute()
        {
// Set only when this call creates the output, so a caller-supplied output is never cleared on
// failure.
bool cAllocCx = false;
// A 1x1 UINT8 placeholder is allocated so the native side has an output to fill, which it may
// reshape; assigning through the property also registers it natively.
if (m_outputImage == null) { outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{1, 1}), (DataType)DataTypeId.UINT8); cAllocCx = true; }
 // On failure the placeholder this call made is dropped from the field, so the next Execute
 // allocates again; the exception is rethrown unchanged.
 try { base.Execute(); } catch { if (cAllocCx) { m_outputImage = null; } throw; }
        }
    }
}
