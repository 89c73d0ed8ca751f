/*
 * Runs the base algorithm named GaussianFilter3d, the three-axis form of the 2D filter class, with
 * the same split: images are kept in fields and registered with SetImage, and every other setting
 * is stored in the base by name. The standard deviation here is a three-component vector. Execute
 * makes sure an output is registered before the base runs, and on failure undoes only its own
 * placeholder.
 */
using IOLink;
namespace ImageDev {
  
  public sealed class GaussianFilter3d : Data.GenericAlgorithm {
    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;
    /// Constructor.
    public GaussianFilter3d() : 
        base("GaussianFilter3d") {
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
    /// Filtering mode: SEPARABLE or RECURSIVE
    public GaussianFilter3d.FilterMode filterMode {
      get {
        return (FilterMode) GetEnumeration("filterMode");
      }
      set {
        // The enum is sent as its integer value, so RECURSIVE is stored as 1.
        SetEnumeration("filterMode", (int) value);
      }
    }
    /// Gaussian standard deviation in x, y and z directions
    public double[] standardDeviation {
      get {
        return GetVector3d("standardDeviation");
      }
      set {
        SetVector3d("standardDeviation", value);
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
    public GaussianFilter3d.OutputType outputType {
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
        // The flag is passed through to the base unchanged; this class does not act on it.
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
        // A 1x1 UINT8 image is made only when the field is null, so a second Execute after a
        // successful one reuses the image from the first.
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
        // The bare throw rethrows the caught exception with its stack trace after the cleanup.
        throw;
      }
    }
    public enum FilterMode : int {
      /// Separable Gaussian filtering
      SEPARABLE = 0,
      /// Recursive Gaussian filtering
      RECURSIVE = 1
    }
    public enum OutputType : int {
      /// Same as input image
      SAME_AS_INPUT = 0,
      /// 32 bits floating point numbers
      FLOAT_32_BIT = 1
    }
  }
}
