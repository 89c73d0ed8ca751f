/*
 * Wraps the base engine's 3D surface fitting step: an intensity image plus input surface and
 * direction arrays go in, and an output surface array comes back. Image and array properties keep
 * a local field and also forward the value to the base with SetImage or SetArrayXd. Distance,
 * thresholds, smoothing, the fitting criterion, the four boundary conditions, the regularization
 * type and the Dirichlet values are stored only in the base by key. Execute makes sure an output
 * array exists and then runs the base.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev {
public sealed class SurfaceFitting3d : GenericAlgorithm {
  private ImageView m_inputIntensityImage;
  /// <summary>
  /// The array fields mirror what was last passed to SetArrayXd, in the same way the image field
  /// mirrors SetImage.
  /// </summary>
  private ArrayXd m_inputSurface;
  private ArrayXd m_directions;
  private ArrayXd m_outputSurface;
  
  public SurfaceFitting3d() : base("SurfaceFitting3d") {
  }

  public enum FittingCriterion {
    MAXIMUM = 0,
    MINIMUM = 1
  }

  public enum BoundaryCondition {
    DIRICHLET = 0,
    NEUMANN = 1
  }

  public enum RegularizationType {
    LAPLACIAN = 0,
    LAPLACIAN_2 = 1
  }

  public ImageView inputIntensityImage { get { return m_inputIntensityImage; } set { if (value == null) { SetImage("inputIntensityImage", null); } else { SetImage("inputIntensityImage", value); } m_inputIntensityImage = value; } }

  public ArrayXd inputSurface { get { return m_inputSurface; } set { if (value == null) { SetArrayXd("inputSurface", null); } else { SetArrayXd("inputSurface", value); } m_inputSurface = value; } }

  public ArrayXd directions { get { return m_directions; } set { if (value == null) { SetArrayXd("directions", null); } else { SetArrayXd("directions", value); } m_directions = value; } }

  public double distance { get { return GetFloat64("distance"); } set { SetFloat64("distance", value); } }

  /// <summary>
  /// Exchanged as a double array through SetVector2d and GetVector2d, with no local copy, so each
  /// get reads from the base.
  /// </summary>
  public double[] thresholdRange { get { return GetVector2d("thresholdRange"); } set { SetVector2d("thresholdRange", value); } }

  public double smoothing { get { return GetFloat64("smoothing"); } set { SetFloat64("smoothing", value); } }

  public SurfaceFitting3d.FittingCriterion fittingCriterion { get { return (SurfaceFitting3d.FittingCriterion)GetEnumeration("fittingCriterion"); } set { SetEnumeration("fittingCriterion", (int) value); } }

  /// <summary>
  /// Each of the four sides has its own key, so the sides are set independently from the same
  /// BoundaryCondition enum.
  /// </summary>
  public SurfaceFitting3d.BoundaryCondition topBoundaryCondition { get { return (SurfaceFitting3d.BoundaryCondition)GetEnumeration("topBoundaryCondition"); } set { SetEnumeration("topBoundaryCondition", (int) value); } }

  public SurfaceFitting3d.BoundaryCondition bottomBoundaryCondition { get { return (SurfaceFitting3d.BoundaryCondition)GetEnumeration("bottomBoundaryCondition"); } set { SetEnumeration("bottomBoundaryCondition", (int) value); } }

  public SurfaceFitting3d.BoundaryCondition leftBoundaryCondition { get { return (SurfaceFitting3d.BoundaryCondition)GetEnumeration("leftBoundaryCondition"); } set { SetEnumeration("leftBoundaryCondition", (int) value); } }

  public SurfaceFitting3d.BoundaryCondition rightBoundaryCondition { get { return (SurfaceFitting3d.BoundaryCondition)GetEnumeration("rightBoundaryCondition"); } set { SetEnumeration("rightBoundaryCondition", (int) value); } }

  public SurfaceFitting3d.RegularizationType regularizationType { get { return (SurfaceFitting3d.RegularizationType)GetEnumeration("regularizationType"); } set { SetEnumeration("regularizationType", (int) value); } }

  /// <summary>
  /// Read and written as a double array through SetVector4d and GetVector4d, and kept only in the
  /// base.
  /// </summary>
  public double[] dirichletValues { get { return GetVector4d("dirichletValues"); } set { SetVector4d("dirichletValues", value); } }

  public ArrayXd outputSurface { get { return m_outputSurface; } set { if (value == null) { SetArrayXd("outputSurface", null); } else { SetArrayXd("outputSurface", value); } m_outputSurface = value; } }

  public override void Execute() {
  // The null test goes through the getter, which just returns m_outputSurface. A one-element
  // ArrayXd is created and forwarded through the setter so the base has an output array.
  if (outputSurface == null) {
    outputSurface = new ArrayXd(new VectorXu64(1));
  }
  try {
    base.Execute();
  } catch {
    throw;
  }
  }

}

}
