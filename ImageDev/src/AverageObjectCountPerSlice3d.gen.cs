/*
 * Passes an object image and a mask image to the algorithm named "AverageObjectCountPerSlice3d".
 * There is no output image, so results reach the caller through an AverageObjectCountPerSliceMsr
 * object that the constructor creates once. Execute obtains a handle with InitObjectModel, runs
 * the base Execute, and binds the handle with SetInterface only after that returns.
 */
namespace ImageDev {
  public sealed class AverageObjectCountPerSlice3d : Data.GenericAlgorithm {
    private IOLink.ImageView m_inputObjectImage;
    private IOLink.ImageView m_inputMaskImage;
    private AverageObjectCountPerSliceMsr m_outputMeasurement;

    public AverageObjectCountPerSlice3d()
    : base("AverageObjectCountPerSlice3d") {
      m_outputMeasurement = new AverageObjectCountPerSliceMsr();
    }

    ~AverageObjectCountPerSlice3d() {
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

    public AverageObjectCountPerSliceMsr outputMeasurement {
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
        // A failed run leaves the measurement object bound to a zero pointer rather than to the
        // handle requested for that run.
        m_outputMeasurement.SetInterface(System.IntPtr.Zero);
        throw;
      }
    }
  }
}
