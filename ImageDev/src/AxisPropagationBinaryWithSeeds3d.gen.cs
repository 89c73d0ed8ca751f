/*
 * Runs the algorithm named "AxisPropagationBinaryWithSeeds3d" with an input image, mask and seed
 * values, a maximum threshold, an axis and a propagation direction. It writes an output binary
 * image and fills an AxisPropagationBinary3dMsr object. The measurement object is made once in the
 * constructor. Execute takes a handle from InitObjectModel before running the base Execute and
 * binds it afterwards. Any failure drops a placeholder output made in the same call and rebinds
 * the measurement to a zero pointer.
 */
namespace ImageDev {
  public sealed class AxisPropagationBinaryWithSeeds3d : Data.GenericAlgorithm {
    public enum Axis : int {
    X_AXIS = 0,
    Y_AXIS = 1,
    Z_AXIS = 2
  };

    /// <summary>
    /// Stored as its integer by SetEnumeration, separately from the axis choice; the getter casts
    /// without checking the value.
    /// </summary>
    public enum PropagationDirection : int {
    MIN_TO_MAX = 0,
    MAX_TO_MIN = 1
  };

    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputBinaryImage;
    private AxisPropagationBinary3dMsr m_outputMeasurement;

    public AxisPropagationBinaryWithSeeds3d()
    : base("AxisPropagationBinaryWithSeeds3d") {
      m_outputMeasurement = new AxisPropagationBinary3dMsr();
    }

    ~AxisPropagationBinaryWithSeeds3d() {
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

    public PropagationDirection propagationDirection {
      get {
        return (PropagationDirection)GetEnumeration(@"propagationDirection");
      }
      set {
        SetEnumeration(@"propagationDirection", (int)value);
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

      // A missing output becomes a 1 by 1 UINT8 image set through the property. This happens
      // before the try, so a failure in the allocation reaches the caller without any cleanup.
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
        // Only a placeholder from this call is dropped, and only from the field; a caller's own
        // output image is left as set.
        if (allocatedOutputMemory) {
          m_outputBinaryImage = null;
        }

        m_outputMeasurement.SetInterface(System.IntPtr.Zero);
        throw;
      }
    }
  }
}
