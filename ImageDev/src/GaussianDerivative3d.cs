/*
 * Runs the base algorithm named GaussianDerivative3d. Image properties keep a local reference and
 * also hand it to the base through SetImage. The per-axis orders and deviations live only in the
 * base, stored under their parameter names. Execute supplies a placeholder output when none is
 * set, runs the base, and drops that placeholder if the run throws.
 */
using IOLink;
namespace ImageDev {
  
  public sealed class GaussianDerivative3d : Data.GenericAlgorithm {
    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;
    /// Constructor.
    public GaussianDerivative3d() : 
        base("GaussianDerivative3d") {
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
    /// Derivative order in x, y and z directions
    public int[] orderDerivative {
      get {
        return GetVector3i32("orderDerivative");
      }
      set {
        SetVector3i32("orderDerivative", value);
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
        // A 1x1 UINT8 image is assigned through the property, so SetImage registers it before the
        // run; an output the caller set beforehand is kept instead.
        outputImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1uL, 1uL), 
              (IOLink.DataType)IOLink.DataTypeId.UINT8);
        outputImageAllocated = true;
      }
      try {
        base.Execute();
      }
      catch {
        if (outputImageAllocated) {
          // The field is cleared directly, not through the setter, so SetImage is not called
          // again; the next Execute allocates a fresh placeholder.
          m_outputImage = null;
        }
        throw;
      }
    }
  }
}
