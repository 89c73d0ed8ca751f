/*
 * Drives the algorithm named "AutoSegmentation3Phases" with a gray input, range and criterion
 * settings, an output label image and a measurement object. The measurement object is created once
 * in the constructor and reused. Each Execute asks InitObjectModel for a handle before running and
 * binds it to that object with SetInterface only after the run returns. On failure the measurement
 * is rebound to a zero pointer, and a placeholder output made in the same call is dropped from its
 * field.
 */
namespace ImageDev {
  public sealed class AutoSegmentation3Phases : Data.GenericAlgorithm {
    public enum RangeMode : int {
    MIN_MAX = 0,
    OTHER = 1
  };

    public enum ThresholdCriterion : int {
    ENTROPY = 0,
    FACTORISATION = 1,
    MOMENTS = 2
  };

    private IOLink.ImageView m_inputGrayImage;
    private IOLink.ImageView m_outputLabelImage;
    private AutoSegmentation3PhasesMsr m_outputMeasurement;

    public AutoSegmentation3Phases()
    : base("AutoSegmentation3Phases") {
      m_outputMeasurement = new AutoSegmentation3PhasesMsr();
    }

    ~AutoSegmentation3Phases() {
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

    /// <summary>
    /// No field backs this array; each get calls GetVector2d and each set hands the caller's array
    /// to SetVector2d.
    /// </summary>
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

    public IOLink.ImageView outputLabelImage {
      get {
        return m_outputLabelImage;
      }
      set {
        if (value == null) {
          SetImage(@"outputLabelImage", null);
        } else {
          SetImage(@"outputLabelImage", value);
        }

        m_outputLabelImage = value;
      }
    }

    public AutoSegmentation3PhasesMsr outputMeasurement {
      get {
        return m_outputMeasurement;
      }
    }

    public override void Execute() {
      bool allocatedOutputMemory = false;

      // This allocation sits before the try, so if it throws, neither the placeholder reset nor
      // the measurement rebinding below runs.
      if (m_outputLabelImage == null) {
        ulong[] defaultExtent = {1, 1};
        outputLabelImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(defaultExtent), IOLink.DataTypeId.UINT8);

        allocatedOutputMemory = true;
      }

      try {
        var outputMeasurementHandle = InitObjectModel(@"outputMeasurement");

        base.Execute();
        outputMeasurement.SetInterface(outputMeasurementHandle);
      } catch {
        if (allocatedOutputMemory) {
          m_outputLabelImage = null;
        }

        m_outputMeasurement.SetInterface(System.IntPtr.Zero);
        throw;
      }
    }
  }
}
