/*
 * Runs the algorithm named "AutoThresholdingValue" on a gray input with range and criterion
 * settings. It has no output image, so its results reach the caller only through the
 * AutoThresholdingMsr object. Execute requests a measurement handle, runs the base Execute, then
 * binds the handle to that object. On any failure it binds a zero pointer and rethrows.
 */
namespace ImageDev {
  public sealed class AutoThresholdingValue : Data.GenericAlgorithm {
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
    private AutoThresholdingMsr m_outputMeasurement;

    public AutoThresholdingValue()
    : base("AutoThresholdingValue") {
      m_outputMeasurement = new AutoThresholdingMsr();
    }

    ~AutoThresholdingValue() {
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

    public AutoThresholdingMsr outputMeasurement {
      get {
        return m_outputMeasurement;
      }
    }

    public override void Execute() {
      // With no output image there is no placeholder to allocate, so the try starts directly with
      // the handle request.
      try {
        
        var outputMeasurementHandle = InitObjectModel(@"outputMeasurement");

        base.Execute();
        outputMeasurement.SetInterface(outputMeasurementHandle);
      } catch {
        // Rebinding to a zero pointer keeps the measurement object from holding a handle from a
        // run that did not finish.
        m_outputMeasurement.SetInterface(System.IntPtr.Zero);
        throw;
      }
    }
  }
}
