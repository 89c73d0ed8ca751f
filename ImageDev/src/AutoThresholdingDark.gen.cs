/*
 * Runs the algorithm named "AutoThresholdingDark" on a gray input with range, intensity range and
 * criterion settings. Results come back in an output binary image and in an AutoThresholdingMsr
 * object created once in the constructor. Execute supplies a 1 by 1 UINT8 output when none is set
 * and gets a measurement handle from InitObjectModel. It then runs the base Execute and only
 * afterwards binds the handle.
 */
namespace ImageDev {
  public sealed class AutoThresholdingDark : Data.GenericAlgorithm {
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

    public AutoThresholdingDark()
    : base("AutoThresholdingDark") {
      m_outputMeasurement = new AutoThresholdingMsr();
    }

    /// <summary>
    /// The finalizer calls Dispose(false), following the standard dispose pattern; the override
    /// below only forwards to the base.
    /// </summary>
    ~AutoThresholdingDark() {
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

    /// <summary>
    /// ISODATA (3) is accepted here; the getter casts the stored integer without checking it
    /// against these four members.
    /// </summary>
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
        var outputMeasurementHandle = InitObjectModel(@"outputMeasurement");

        base.Execute();
        outputMeasurement.SetInterface(outputMeasurementHandle);
      } catch {
        // A caller-supplied output is kept on failure; only a placeholder created earlier in this
        // call is cleared from the field, so the next run allocates anew.
        if (allocatedOutputMemory) {
          m_outputBinaryImage = null;
        }

        m_outputMeasurement.SetInterface(System.IntPtr.Zero);
        throw;
      }
    }
  }
}
