/*
 * Runs the base algorithm named GeodesicPropagation2d with a binary input image, one output image
 * and no other parameters. Both images are held in fields and registered through SetImage. Execute
 * supplies a placeholder output if none is set and drops it on failure.
 */
using IOLink;
namespace ImageDev {
  
  public sealed class GeodesicPropagation2d : Data.GenericAlgorithm {
    private IOLink.ImageView m_inputBinaryImage;
    private IOLink.ImageView m_outputImage;
    /// Constructor.
    public GeodesicPropagation2d() : 
        base("GeodesicPropagation2d") {
    }
    public IOLink.ImageView inputBinaryImage {
      get {
        return m_inputBinaryImage;
      }
      set {
        if ((System.Object)(value) == (System.Object)(null)) {
          SetImage("inputBinaryImage", null);
        }
        else {
          SetImage("inputBinaryImage", value);
        }
        m_inputBinaryImage = value;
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
      // If the caller assigned an output before the call, no allocation happens and the flag stays
      // false, so a failure leaves that image set.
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
          m_outputImage = null;
        }
        throw;
      }
    }
  }
}
