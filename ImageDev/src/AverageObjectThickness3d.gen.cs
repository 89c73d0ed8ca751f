/*
 * Runs the algorithm named "AverageObjectThickness3d" on an object image and a mask image under a
 * chosen Model. Results come back in an AverageObjectThicknessMsr object built once by the
 * constructor. Execute gets a handle from InitObjectModel before the base Execute and binds it to
 * that object afterwards; on failure it binds a zero pointer and rethrows.
 */
namespace ImageDev {
  public sealed class AverageObjectThickness3d : Data.GenericAlgorithm {
    /// <summary>
    /// These integers are what the model setter stores; the getter casts back without a range
    /// check.
    /// </summary>
    public enum Model : int {
    PARALLEL_PLATE_MODEL = 0,
    CYLINDER_ROD_MODEL = 1,
    SPHERE_MODEL = 2
  };

    private IOLink.ImageView m_inputObjectImage;
    private IOLink.ImageView m_inputMaskImage;
    private AverageObjectThicknessMsr m_outputMeasurement;

    public AverageObjectThickness3d()
    : base("AverageObjectThickness3d") {
      m_outputMeasurement = new AverageObjectThicknessMsr();
    }

    /// <summary>
    /// Dispose(false) from the finalizer follows the standard dispose pattern; the override only
    /// forwards to the base.
    /// </summary>
    ~AverageObjectThickness3d() {
      Dispose(false);
    }

    protected override void Dispose(bool disposing) {
      base.Dispose(disposing);
    }

    public IOLink.ImageView inputObjectImage {
      get {
        return m_inputObjectImage;
      }
      set {
        if (value == null) {
          SetImage(@"inputObjectImage", null);
        } else {
          SetImage(@"inputObjectImage", value);
        }

        m_inputObjectImage = value;
      }
    }

    public IOLink.ImageView inputMaskImage {
      get {
        return m_inputMaskImage;
      }
      set {
        if (value == null) {
          SetImage(@"inputMaskImage", null);
        } else {
          SetImage(@"inputMaskImage", value);
        }

        m_inputMaskImage = value;
      }
    }

    public Model model {
      get {
        return (Model)GetEnumeration(@"model");
      }
      set {
        SetEnumeration(@"model", (int)value);
      }
    }

    public AverageObjectThicknessMsr outputMeasurement {
      get {
        return m_outputMeasurement;
      }
    }

    public override void Execute() {
      try {
        
        var outputMeasurementHandle = InitObjectModel(@"outputMeasurement");

        base.Execute();
        outputMeasurement.SetInterface(outputMeasurementHandle);
      } catch {
        m_outputMeasurement.SetInterface(System.IntPtr.Zero);
        throw;
      }
    }
  }
}
