/*
 * Runs the base algorithm named GradientVector2d, producing two output images, one for x and one
 * for y, from one input image. Operator, deviation, filter mode and output type live in the base
 * under their names, while the three images are kept in fields and registered through SetImage.
 * Execute checks each output separately and allocates a placeholder only for those that are unset.
 * On failure it drops just those placeholders before rethrowing.
 */
using IOLink;
namespace ImageDev {
  
  public sealed class GradientVector2d : Data.GenericAlgorithm {
    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImageX;
    private IOLink.ImageView m_outputImageY;
    /// Constructor.
    public GradientVector2d() : 
        base("GradientVector2d") {
    }
    public IOLink.ImageView inputImage {
      get {
        return m_inputImage;
      }
      set {
        if ((System.Object)(value) == (System.Object)(null)) {
          SetImage("inputImage", null);
        }
        else {
          SetImage("inputImage", value);
        }
        m_inputImage = value;
      }
    }
    /// Gradient operator
    public GradientVector2d.GradientOperator gradientOperator {
      get {
        // The getter casts whatever integer the base holds, with no check against the listed
        // operators.
        return (GradientOperator) GetEnumeration("gradientOperator");
      }
      set {
        SetEnumeration("gradientOperator", (int) value);
      }
    }
    /// Gaussian standard deviation in x and y directions
    public double[] standardDeviation {
      get {
        return GetVector2d("standardDeviation");
      }
      set {
        SetVector2d("standardDeviation", value);
      }
    }
    /// Filtering mode: FINITE or RECURSIVE
    public GradientVector2d.FilterMode filterMode {
      get {
        return (FilterMode) GetEnumeration("filterMode");
      }
      set {
        SetEnumeration("filterMode", (int) value);
      }
    }
    /// Output data type
    public GradientVector2d.OutputType outputType {
      get {
        return (OutputType) GetEnumeration("outputType");
      }
      set {
        // Unlike the magnitude classes, OutputType here lists signed integer types, and
        // FLOAT_32_BIT is sent as 3.
        SetEnumeration("outputType", (int) value);
      }
    }
    public IOLink.ImageView outputImageX {
      get {
        return m_outputImageX;
      }
      set {
        if ((System.Object)(value) == (System.Object)(null)) {
          SetImage("outputImageX", null);
        }
        else {
          SetImage("outputImageX", value);
        }
        m_outputImageX = value;
      }
    }
    public IOLink.ImageView outputImageY {
      get {
        return m_outputImageY;
      }
      set {
        if ((System.Object)(value) == (System.Object)(null)) {
          SetImage("outputImageY", null);
        }
        else {
          SetImage("outputImageY", value);
        }
        m_outputImageY = value;
      }
    }
    public override void Execute() {
      // Each output has its own flag, so the cleanup below can tell which placeholders this call
      // made.
      bool outputImageXAllocated = false;
      if ((System.Object)(m_outputImageX) == (System.Object)(null)) {
        outputImageX = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1uL, 1uL), 
              (IOLink.DataType)IOLink.DataTypeId.UINT8);
        outputImageXAllocated = true;
      }
      bool outputImageYAllocated = false;
      // Trace: if the caller set outputImageX but not outputImageY, only Y gets a 1x1 UINT8 image,
      // and a failure resets only m_outputImageY to null while X stays as set.
      if ((System.Object)(m_outputImageY) == (System.Object)(null)) {
        outputImageY = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1uL, 1uL), 
              (IOLink.DataType)IOLink.DataTypeId.UINT8);
        outputImageYAllocated = true;
      }
      try {
        base.Execute();
      }
      catch {
        if (outputImageXAllocated) {
          m_outputImageX = null;
        }
        if (outputImageYAllocated) {
          m_outputImageY = null;
        }
        // The bare throw rethrows the caught exception with its original stack trace.
        throw;
      }
    }
    public enum FilterMode : int {
      /// Convolution with finite impulse response filter
      FINITE = 0,
      /// Recursive filtering with infinite impulse response filter
      RECURSIVE = 1
    }
    public enum GradientOperator : int {
      /// Gaussian operator
      GAUSSIAN = 0,
      /// Sobel operator
      SOBEL = 1,
      /// Prewitt operator
      PREWITT = 2
    }
    /// <summary>
    /// The values run from 0 to 3 and are sent to the base as these integers.
    /// </summary>
    public enum OutputType : int {
      /// Signed integer on 8 bits
      SIGNED_INTEGER_8_BIT = 0,
      /// Signed integer on 16 bits
      SIGNED_INTEGER_16_BIT = 1,
      /// Signed integer on 32 bits
      SIGNED_INTEGER_32_BIT = 2,
      /// Float32
      FLOAT_32_BIT = 3
    }
  }
}
