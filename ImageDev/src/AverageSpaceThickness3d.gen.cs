/*
 * Runs the algorithm named "AverageSpaceThickness3d" with an object image, a mask image and a
 * Model choice. Results are exposed through an AverageSpaceThicknessMsr object that is created in
 * the constructor and reused. Execute requests a handle, runs the base Execute, and binds the
 * handle to the measurement object only once the run returns. A throw rebinds it to a zero
 * pointer.
 */
namespace ImageDev {
  public sealed class AverageSpaceThickness3d : Data.GenericAlgorithm {
    public enum Model : int {
    PARALLEL_PLATE_MODEL = 0,
    CYLINDER_ROD_MODEL = 1,
    SPHERE_MODEL = 2
  };

    private IOLink.ImageView m_inputObjectImage;
    private IOLink.ImageView m_inputMaskImage;
    private AverageSpaceThicknessMsr m_outputMeasurement;

    public AverageSpaceThickness3d()
    : base("AverageSpaceThickness3d") {
      m_outputMeasurement = new AverageSpaceThicknessMsr();
    }

    ~AverageSpaceThickness3d() {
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

    /// <summary>
    /// Stored as the enum's integer through SetEnumeration; casting the stored integer back does
    /// not check that it is one of the three members.
    /// </summary>
    public Model model {
      get {
        return (Model)GetEnumeration(@"model");
      }
      set {
        SetEnumeration(@"model", (int)value);
      }
    }

    public AverageSpaceThicknessMsr outputMeasurement {
      get {
        return m_outputMeasurement;
      }
    }

    public override void Execute() {
      try {
        
        // No output image exists here, so nothing is allocated before the handle request.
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
