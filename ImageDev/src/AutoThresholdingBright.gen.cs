/*
 * Runs the algorithm named "AutoThresholdingBright" on a gray input, writing an output binary
 * image and filling an AutoThresholdingMsr object that lives as long as this wrapper. Range mode,
 * intensity range and criterion are stored only through the base get and set calls, not in fields.
 * Execute makes a 1 by 1 UINT8 output when none is set and requests a measurement handle. It then
 * runs the base Execute and binds the handle to the measurement object.
 */
namespace ImageDev {
  public sealed class AutoThresholdingBright : Data.GenericAlgorithm {
    public enum RangeMode : int {
    MIN_MAX = 0,
    OTHER = 1
  };

    public enum ThresholdCriterion : int {
    ENTROPY = 0,
    FACTORISATION = 1,
    MOMENTS = 2,
    ISODATA = 3
  };

    private IOLink.ImageView m_inputGrayImage;
    private IOLink.ImageView m_outputBinaryImage;
    private AutoThresholdingMsr m_outputMeasurement;

    public AutoThresholdingBright()
    : base("AutoThresholdingBright") {
      m_outputMeasurement = new AutoThresholdingMsr();
    }

    ~AutoThresholdingBright() {
      Dispose(false);
    }

    protected override void Dispose(bool disposing) {
      base.Dispose(disposing);
    }

    public IOLink.ImageView inputGrayImage {
      get {
        return m_inputGrayImage;
      }
      set {
        if (value == null) {
          SetImage(@"inputGrayImage", null);
        } else {
          SetImage(@"inputGrayImage", value);
        }

        m_inputGrayImage = value;
      }
    }

    public RangeMode rangeMode {
      get {
        return (RangeMode)GetEnumeration(@"rangeMode");
      }
      set {
        SetEnumeration(@"rangeMode", (int)value);
      }
    }

    public double[] intensityInputRange {
      get {
        return GetVector2d(@"intensityInputRange");
      }
      set {
        SetVector2d(@"intensityInputRange", value);
      }
    }

    public ThresholdCriterion thresholdCriterion {
      get {
        return (ThresholdCriterion)GetEnumeration(@"thresholdCriterion");
      }
      set {
        SetEnumeration(@"thresholdCriterion", (int)value);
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

    /// <summary>
    /// Get-only, and the field is assigned only in the constructor, so callers always see that one
    /// instance; its binding changes only through SetInterface in Execute.
    /// </summary>
    public AutoThresholdingMsr outputMeasurement {
      get {
        return m_outputMeasurement;
      }
    }

    public override void Execute() {
      bool allocatedOutputMemory = false;

      if (m_outputBinaryImage == null) {
        ulong[] defaultExtent = {1, 1};
        outputBinaryImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(defaultExtent), IOLink.DataTypeId.UINT8);

        allocatedOutputMemory = true;
      }

      try {
        // The handle is taken before the run and bound afterwards, so a run that throws never
        // leaves this handle on the measurement object; the catch binds a zero pointer instead.
        var outputMeasurementHandle = InitObjectModel(@"outputMeasurement");

        base.Execute();
        outputMeasurement.SetInterface(outputMeasurementHandle);
      } catch {
        if (allocatedOutputMemory) {
          m_outputBinaryImage = null;
        }

        m_outputMeasurement.SetInterface(System.IntPtr.Zero);
        throw;
      }
    }
  }
}
