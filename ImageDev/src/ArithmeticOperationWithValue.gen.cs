/*
 * Exposes the algorithm registered under "ArithmeticOperationWithValue" through typed properties.
 * The two images are kept in fields and also handed to SetImage. value and arithmeticOperator have
 * no field and go straight to the base get and set calls by parameter name. Execute supplies an
 * output image when none was set, then runs the base Execute.
 */
namespace ImageDev {
  public sealed class ArithmeticOperationWithValue : Data.GenericAlgorithm {
    /// <summary>
    /// These integers are what the arithmeticOperator setter stores. The getter casts back without
    /// a check, so a stored 7 would come back as an unnamed enum value.
    /// </summary>
    public enum ArithmeticOperator : int {
    ADD = 0,
    SUBTRACT = 1,
    MULTIPLY = 2,
    DIVIDE = 3,
    MINIMUM = 4,
    MAXIMUM = 5
  };

    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;

    public ArithmeticOperationWithValue()
    : base("ArithmeticOperationWithValue") {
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

    public double value {
      get {
        return GetFloat64(@"value");
      }
      set {
        SetFloat64(@"value", value);
      }
    }

    public ArithmeticOperator arithmeticOperator {
      get {
        return (ArithmeticOperator)GetEnumeration(@"arithmeticOperator");
      }
      set {
        SetEnumeration(@"arithmeticOperator", (int)value);
      }
    }

    public IOLink.ImageView outputImage {
      get {
        return m_outputImage;
      }
      set {
        if (value == null) {
          SetImage(@"outputImage", null);
        } else {
          SetImage(@"outputImage", value);
        }

        m_outputImage = value;
      }
    }

    public override void Execute() {
      bool allocatedOutputMemory = false;

      try {
        
        if (m_outputImage == null) {
          ulong[] defaultExtent = {1, 1};
          outputImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(defaultExtent), IOLink.DataTypeId.UINT8);

          allocatedOutputMemory = true;
        }

        base.Execute();
      } catch {
        if (allocatedOutputMemory) {
          m_outputImage = null;
        }

        throw;
      }
    }
  }
}
