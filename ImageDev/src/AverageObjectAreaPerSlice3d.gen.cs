/*
 * Runs the algorithm named "AverageObjectAreaPerSlice3d" on an object image and a mask image. Its
 * result comes back only through an AverageObjectAreaPerSliceMsr object created in the constructor
 * and reused across runs. Execute requests a handle from InitObjectModel, runs the base Execute
 * and then binds the handle to that object. If any step throws, the object is bound to a zero
 * pointer and the exception is rethrown.
 */
namespace ImageDev {
  public sealed class AverageObjectAreaPerSlice3d : Data.GenericAlgorithm {
    private IOLink.ImageView m_inputObjectImage;
    private IOLink.ImageView m_inputMaskImage;
    private AverageObjectAreaPerSliceMsr m_outputMeasurement;

    public AverageObjectAreaPerSlice3d()
    : base("AverageObjectAreaPerSlice3d") {
      m_outputMeasurement = new AverageObjectAreaPerSliceMsr();
    }

    ~AverageObjectAreaPerSlice3d() {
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
    /// Get-only, so the instance made in the constructor is the one callers read after every run.
    /// </summary>
    public AverageObjectAreaPerSliceMsr outputMeasurement {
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
