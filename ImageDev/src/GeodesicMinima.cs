/*
 * Runs the base algorithm named GeodesicMinima. It has the same shape as the maxima class: one
 * input image, a neighborhood enumeration stored by name in the base, and one output image.
 * Execute makes sure the base has an output registered, and clears any placeholder it created if
 * the base throws.
 */
using IOLink;
namespace ImageDev {
  
  public sealed class GeodesicMinima : Data.GenericAlgorithm {
    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;
    /// Constructor.
    public GeodesicMinima() : 
        base("GeodesicMinima") {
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
    public GeodesicMinima.Neighborhood neighborhood {
      get {
        return (Neighborhood) GetEnumeration("neighborhood");
      }
      set {
        // The enum is converted to int here and back in the getter; CONNECTIVITY_18 travels as 1.
        SetEnumeration("neighborhood", (int) value);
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
          // Any exception type is caught, cleaned up after, and rethrown unchanged.
          m_outputImage = null;
        }
        throw;
      }
    }
    public enum Neighborhood : int {
      CONNECTIVITY_6 = 0,
      CONNECTIVITY_18 = 1,
      CONNECTIVITY_26 = 2
    }
  }
}
