/*
 * Runs the base algorithm named GaussianGradientTensor2d with one input image, a two-component
 * standard deviation stored in the base, and one output tensor image. Both images are held locally
 * and registered through SetImage. Execute registers a placeholder output if none was set, and
 * forgets it if the base throws.
 */
using IOLink;
namespace ImageDev {
  
  public sealed class GaussianGradientTensor2d : Data.GenericAlgorithm {
    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputTensorImage;
    /// Constructor.
    public GaussianGradientTensor2d() : 
        base("GaussianGradientTensor2d") {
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
    /// Gaussian standard deviation in x and y directions
    public double[] standardDeviation {
      get {
        return GetVector2d("standardDeviation");
      }
      set {
        SetVector2d("standardDeviation", value);
      }
    }
    /// <summary>
    /// The getter returns the field: the object last given to the setter, or the placeholder from
    /// Execute, not anything read back from the base.
    /// </summary>
    public IOLink.ImageView outputTensorImage {
      get {
        return m_outputTensorImage;
      }
      set {
        if ((System.Object)(value) == (System.Object)(null)) {
          SetImage("outputTensorImage", null);
        }
        else {
          SetImage("outputTensorImage", value);
        }
        m_outputTensorImage = value;
      }
    }
    public override void Execute() {
      bool outputTensorImageAllocated = false;
      if ((System.Object)(m_outputTensorImage) == (System.Object)(null)) {
        outputTensorImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1uL, 1uL), 
              (IOLink.DataType)IOLink.DataTypeId.UINT8);
        outputTensorImageAllocated = true;
      }
      try {
        base.Execute();
      }
      catch {
        if (outputTensorImageAllocated) {
          m_outputTensorImage = null;
        }
        throw;
      }
    }
  }
}
