/*
 * Runs the base algorithm named GeodesicDistanceMap with two input images, a binary image and a
 * mask image, and one output map image. It has no scalar parameters; each image is held in its own
 * field and registered with the base through SetImage. Execute allocates a placeholder for the map
 * only, never for the inputs, and drops it if the base throws.
 */
using IOLink;
namespace ImageDev {
  
  public sealed class GeodesicDistanceMap : Data.GenericAlgorithm {
    private IOLink.ImageView m_inputBinaryImage;
    private IOLink.ImageView m_inputMaskImage;
    private IOLink.ImageView m_outputMapImage;
    /// Constructor.
    public GeodesicDistanceMap() : 
        base("GeodesicDistanceMap") {
    }
    public IOLink.ImageView inputBinaryImage {
      get {
        return m_inputBinaryImage;
      }
      set {
        // A null assignment is passed on to the base through SetImage as well as stored in the
        // field.
        if ((System.Object)(value) == (System.Object)(null)) {
          SetImage("inputBinaryImage", null);
        }
        else {
          SetImage("inputBinaryImage", value);
        }
        m_inputBinaryImage = value;
      }
    }
    public IOLink.ImageView inputMaskImage {
      get {
        return m_inputMaskImage;
      }
      set {
        if ((System.Object)(value) == (System.Object)(null)) {
          SetImage("inputMaskImage", null);
        }
        else {
          SetImage("inputMaskImage", value);
        }
        m_inputMaskImage = value;
      }
    }
    public IOLink.ImageView outputMapImage {
      get {
        return m_outputMapImage;
      }
      set {
        if ((System.Object)(value) == (System.Object)(null)) {
          SetImage("outputMapImage", null);
        }
        else {
          SetImage("outputMapImage", value);
        }
        m_outputMapImage = value;
      }
    }
    public override void Execute() {
      bool outputMapImageAllocated = false;
      if ((System.Object)(m_outputMapImage) == (System.Object)(null)) {
        outputMapImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1uL, 1uL), 
              (IOLink.DataType)IOLink.DataTypeId.UINT8);
        outputMapImageAllocated = true;
      }
      try {
        base.Execute();
      }
      catch {
        if (outputMapImageAllocated) {
          m_outputMapImage = null;
        }
        throw;
      }
    }
  }
}
