/*
 * Runs the base algorithm named GaussianFilter2d with one input and one output image. The two
 * images are held in fields and also passed to the base with SetImage. Mode, deviations, kernel
 * size factor, output type and the low-memory flag are kept only in the base and fetched by name
 * on each read. Execute gives the base a placeholder output when the caller set none, and forgets
 * it again if the base throws.
 */
using IOLink;
namespace ImageDev {
  
  public sealed class GaussianFilter2d : Data.GenericAlgorithm {
    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;
    /// Constructor.
    public GaussianFilter2d() : 
        base("GaussianFilter2d") {
    }
    public IOLink.ImageView inputImage {
      get {
        return m_inputImage;
      }
      set {
        // Both sides are cast to object, so this is a reference test that no overloaded equality
        // operator can change.
        if ((System.Object)(value) == (System.Object)(null)) {
          SetImage("inputImage", null);
        }
        else {
          SetImage("inputImage", value);
        }
        m_inputImage = value;
      }
    }
    /// Filtering mode: SEPARABLE or RECURSIVE
    public GaussianFilter2d.FilterMode filterMode {
      get {
        // The stored integer is cast back without a check, so a value outside the listed members
        // comes back as an unnamed FilterMode.
        return (FilterMode) GetEnumeration("filterMode");
      }
      set {
        SetEnumeration("filterMode", (int) value);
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
    /// Size factor to apply to the kernel
    public double kernelSizeFactor {
      get {
        return GetFloat64("kernelSizeFactor");
      }
      set {
        SetFloat64("kernelSizeFactor", value);
      }
    }
    /// Output data type
    public GaussianFilter2d.OutputType outputType {
      get {
        return (OutputType) GetEnumeration("outputType");
      }
      set {
        SetEnumeration("outputType", (int) value);
      }
    }
    /// To use if memory is limited
    public bool lowMemory {
      get {
        return GetBool("lowMemory");
      }
      set {
        SetBool("lowMemory", value);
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
        outputImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1uL, 1uL), 
              (IOLink.DataType)IOLink.DataTypeId.UINT8);
        outputImageAllocated = true;
      }
      try {
        base.Execute();
      }
      catch {
        if (outputImageAllocated) {
          // Only an image allocated in this call is forgotten; an output the caller supplied stays
          // set after a failure.
          m_outputImage = null;
        }
        throw;
      }
    }
    public enum FilterMode : int {
      /// Separable Gaussian filtering
      SEPARABLE = 0,
      /// Recursive Gaussian filtering
      RECURSIVE = 1
    }
    /// <summary>
    /// SetEnumeration receives these numbers, so SAME_AS_INPUT is sent as 0 and FLOAT_32_BIT as 1;
    /// renumbering the members changes what the base receives.
    /// </summary>
    public enum OutputType : int {
      /// Same as input image
      SAME_AS_INPUT = 0,
      /// 32 bits floating point numbers
      FLOAT_32_BIT = 1
    }
  }
}
