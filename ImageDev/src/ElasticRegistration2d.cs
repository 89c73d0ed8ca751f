using static ImageDev.Data;
using IOLink;

namespace ImageDev {
/// <summary>
/// Performs a deformable registration of the moving image to the reference image
///
/// This function performs a deformable registration of a moving image
/// onto a given fixed reference image. Quadratic 2D displacements are performed. 
/// 
/// Pyramids are used for optimization. It is possible to specify different
/// standard deviation values for the elastic and fluid deformation models (in voxel units).<p>
/// 
/// Greylevel difference is used as the default similarity measure. As an alternative use the
/// correlation coefficient.<p>
/// </summary>
public sealed class ElasticRegistration2d : GenericAlgorithm {
    /// <summary>
    /// Sent as an ordinal int: MEAN_SQUARE_DIFFERENCE is 0 and CORRELATION is 1; the order must
    /// match the native enumeration.
    /// </summary>
    public enum MetricType {
        MEAN_SQUARE_DIFFERENCE,
        CORRELATION
    }
    private ImageView m_inputFixedImage;
    private ImageView m_inputMovingImage;
    private ImageView m_outputImage;
    private ImageView m_outputDisplacementField;
    /// <summary>
    /// The string passed to the base constructor names the native algorithm, and every property key
    /// below must match its parameter names.
    /// </summary>
    public ElasticRegistration2d() : base("ElasticRegistration2d") {
    }
    /// <summary>
    /// Fixed image to be registered
    /// </summary>
    public ImageView inputFixedImage {
        get { return m_inputFixedImage; }
        set {
            // Null is forwarded as well, so clearing the property also clears the native binding
            // instead of leaving the old image attached.
            if (value == null) {
                SetImage("inputFixedImage", null);
            } else {
                SetImage("inputFixedImage", value);
            }
            m_inputFixedImage = value;
        }
    }
    /// <summary>
    /// Moving image to be registered.
    /// </summary>
    public ImageView inputMovingImage {
        get { return m_inputMovingImage; }
        set {
            if (value == null) {
                SetImage("inputMovingImage", null);
            } else {
                SetImage("inputMovingImage", value);
            }
            m_inputMovingImage = value;
        }
    }
    public ElasticRegistration2d.MetricType metricType {
        get { return (ElasticRegistration2d.MetricType)GetEnumeration("metricType"); }
        set { SetEnumeration("metricType", (int)value); }
    }
    /// <summary>
    /// Stored in the native parameter store as a double and read back from there; the range is
    /// enforced natively, if at all.
    /// </summary>
    public double tolerance {
        get { return GetFloat64("tolerance"); }
        set { SetFloat64("tolerance", value); }
    }
    /// <summary>
    /// Levels to be used in the optimization procedure
    /// </summary>
    public uint[] pyramidLevels {
        // Exactly two unsigned levels travel as a single two-vector, so the array is expected to
        // hold two entries.
        get { return GetVector2u32("pyramidLevels"); }
        set { SetVector2u32("pyramidLevels", value); }
    }
    /// <summary>
    /// Amount of elastic smoothing to be specified for every pyramid level
    /// </summary>
    public double[] elasticStandardDeviation {
        // Two values are sent as one two-vector parameter; the array is passed as given.
        get { return GetVector2d("elasticStandardDeviation"); }
        set { SetVector2d("elasticStandardDeviation", value); }
    }
    /// <summary>
    /// Amount of fluid smoothing to be specified for every pyramid level
    /// </summary>
    public double[] fluidStandardDeviation {
        get { return GetVector2d("fluidStandardDeviation"); }
        set { SetVector2d("fluidStandardDeviation", value); }
    }
    /// <summary>
    /// Transformed image after registration with p.inputMovingImage
    /// </summary>
    public ImageView outputImage {
        get { return m_outputImage; }
        set {
            if (value == null) {
                SetImage("outputImage", null);
            } else {
                SetImage("outputImage", value);
            }
            m_outputImage = value;
        }
    }
    /// <summary>
    /// A second output, handled just like outputImage, including the automatic placeholder.
    /// </summary>
    public ImageView outputDisplacementField {
        get { return m_outputDisplacementField; }
        set {
            if (value == null) {
                SetImage("outputDisplacementField", null);
            } else {
                SetImage("outputDisplacementField", value);
            }
            m_outputDisplacementField = value;
        }
    }
    /// <summary>
    /// Each output that was not supplied gets its own 1x1 UINT8 placeholder, so the native call
    /// always has both targets.
    /// </summary>
    public override void Execute() {
        bool bOutputImage = false;
        if (m_outputImage == null) {
            VectorXu64 size = new VectorXu64(new ulong[] {1,1});
            outputImage = ImageViewFactory.Allocate(size, (DataType)DataTypeId.UINT8);
            bOutputImage = true;
        }
        // Tracked separately, so a failure clears only the outputs this call created.
        bool bOutputDisplacementField = false;
        if (m_outputDisplacementField == null) {
            VectorXu64 size = new VectorXu64(new ulong[] {1,1});
            outputDisplacementField = ImageViewFactory.Allocate(size, (DataType)DataTypeId.UINT8);
            bOutputDisplacementField = true;
        }
        try {
            base.Execute();
        } catch {
            if (bOutputImage) {
                m_outputImage = null;
            }
            if (bOutputDisplacementField) {
                m_outputDisplacementField = null;
            }
            throw;
        }
    }
}
}
