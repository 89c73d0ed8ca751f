/*
 * Runs the base algorithm named GradientMagnitude2d on one input image to produce one output
 * image. Operator, standard deviation, filter mode, output type and gradient mode are all held in
 * the base under their names and cast to and from the nested enums here. Only the two images are
 * also kept in fields. Execute registers a 1x1 UINT8 placeholder output when none is set, and
 * clears it again if the base throws.
 */
using IOLink;
namespace ImageDev {
  
  public sealed class GradientMagnitude2d : Data.GenericAlgorithm {
    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;
    /// Constructor.
    public GradientMagnitude2d() : 
        base("GradientMagnitude2d") {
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
    public GradientMagnitude2d.GradientOperator gradientOperator {
      get {
        // The cast has no range check, so an integer such as 3 read from the base comes back as an
        // unnamed GradientOperator.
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
        // Two components, one per direction, forwarded as given.
        SetVector2d("standardDeviation", value);
      }
    }
    /// Filtering mode: FINITE or RECURSIVE
    public GradientMagnitude2d.FilterMode filterMode {
      get {
        return (FilterMode) GetEnumeration("filterMode");
      }
      set {
        SetEnumeration("filterMode", (int) value);
      }
    }
    /// Output data type
    public GradientMagnitude2d.OutputType outputType {
      get {
        return (OutputType) GetEnumeration("outputType");
      }
      set {
        // The cast keeps the number, so FLOAT_32_BIT is stored as 1 here but as 3 in the
        // OutputType of GradientVector2d; the two enums are not interchangeable.
        SetEnumeration("outputType", (int) value);
      }
    }
    /// Gradient computation mode: AMPLITUDE_MAXIMUM or AMPLITUDE_EUCLIDEAN
    public GradientMagnitude2d.GradientMode gradientMode {
      get {
        return (GradientMode) GetEnumeration("gradientMode");
      }
      set {
        SetEnumeration("gradientMode", (int) value);
      }
    }
    public IOLink.ImageView outputImage {
      get {
        return m_outputImage;
      }
      set {
        if ((System.Object)(value) == (System.Object)(null)) {
          SetImage("outputImage", null);
        }
        else {
          SetImage("outputImage", value);
        }
        m_outputImage = value;
      }
    }
    public override void Execute() {
      bool outputImageAllocated = false;
      if ((System.Object)(m_outputImage) == (System.Object)(null)) {
        // The placeholder is allocated through the property so that the base is given it before
        // base.Execute runs.
        outputImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1uL, 1uL), 
              (IOLink.DataType)IOLink.DataTypeId.UINT8);
        outputImageAllocated = true;
      }
      try {
        base.Execute();
      }
      catch {
        if (outputImageAllocated) {
          m_outputImage = null;
        }
        throw;
      }
    }
    public enum FilterMode : int {
      /// Convolution with finite impulse response filter
      FINITE = 0,
      /// Recursive filtering with infinite impulse response filter
      RECURSIVE = 1
    }
    public enum GradientMode : int {
      /// Maximum of absolute values of the directional derivatives
      AMPLITUDE_MAXIMUM = 0,
      /// Euclidean norm of the gradient
      AMPLITUDE_EUCLIDEAN = 1
    }
    /// <summary>
    /// SetEnumeration receives the integer values 0 to 2.
    /// </summary>
    public enum GradientOperator : int {
      /// Gaussian operator
      GAUSSIAN = 0,
      /// Sobel operator
      SOBEL = 1,
      /// Prewitt operator
      PREWITT = 2
    }
    public enum OutputType : int {
      /// Same as input image
      SAME_AS_INPUT = 0,
      /// Float32
      FLOAT_32_BIT = 1
    }
  }
}
