/*
 * Runs the algorithm named "AxisPropagationBinary3d" on an input image with mask and seed values,
 * a maximum threshold and an axis. It writes an output binary image and fills an
 * AxisPropagationBinary3dMsr object. Execute ensures an output exists, obtains a measurement
 * handle from InitObjectModel, runs the base Execute and then binds the handle. On failure it
 * clears a placeholder it made and binds a zero pointer before rethrowing.
 */
namespace ImageDev {
  public sealed class AxisPropagationBinary3d : Data.GenericAlgorithm {
    public enum Axis : int {
    X_AXIS = 0,
    Y_AXIS = 1,
    Z_AXIS = 2
  };

    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputBinaryImage;
    private AxisPropagationBinary3dMsr m_outputMeasurement;

    public AxisPropagationBinary3d()
    : base("AxisPropagationBinary3d") {
      m_outputMeasurement = new AxisPropagationBinary3dMsr();
    }

    ~AxisPropagationBinary3d() {
      Dispose(false);
    }

    protected override void Dispose(bool disposing) {
      base.Dispose(disposing);
    }

    public IOLink.ImageView inputImage {
      get {
        return m_inputImage;
      }
      set {
        if (value == null) {
          SetImage(@"inputImage", null);
        } else {
          SetImage(@"inputImage", value);
        }

        m_inputImage = value;
      }
    }

    /// <summary>
    /// Two integers kept only in the base parameter store through GetVector2i32 and SetVector2i32.
    /// </summary>
    public int[] maskAndSeedValues {
      get {
        return GetVector2i32(@"maskAndSeedValues");
      }
      set {
        SetVector2i32(@"maskAndSeedValues", value);
      }
    }

    public int maximumThreshold {
      get {
        return GetInt32(@"maximumThreshold");
      }
      set {
        SetInt32(@"maximumThreshold", value);
      }
    }

    public Axis axis {
      get {
        return (Axis)GetEnumeration(@"axis");
      }
      set {
        SetEnumeration(@"axis", (int)value);
      }
    }

    public IOLink.ImageView outputBinaryImage {
      get {
        return m_outputBinaryImage;
      }
      set {
        if (value == null) {
          SetImage(@"outputBinaryImage", null);
        } else {
          SetImage(@"outputBinaryImage", value);
        }

        m_outputBinaryImage = value;
      }
    }

    public AxisPropagationBinary3dMsr outputMeasurement {
      get {
        return m_outputMeasurement;
      }
    }

    public override void Execute() {
      bool allocatedOutputMemory = false;

      // The placeholder is allocated before the try, so an exception from the allocation itself
      // skips both cleanup steps in the catch.
      if (m_outputBinaryImage == null) {
        ulong[] defaultExtent = {1, 1};
        outputBinaryImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(defaultExtent), IOLink.DataTypeId.UINT8);

        allocatedOutputMemory = true;
      }

      try {
        var outputMeasurementHandle = InitObjectModel(@"outputMeasurement");

        base.Execute();
        outputMeasurement.SetInterface(outputMeasurementHandle);
      } catch {
        if (allocatedOutputMemory) {
          m_outputBinaryImage = null;
        }

        // Runs whether or not the output was a placeholder, so a failed run never leaves its
        // handle on the measurement object.
        m_outputMeasurement.SetInterface(System.IntPtr.Zero);
        throw;
      }
    }
  }
}
