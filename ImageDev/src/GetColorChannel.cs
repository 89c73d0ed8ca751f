/*
 * Runs the base algorithm named GetColorChannel, reading a color image and a channel number and
 * writing a gray output image. The channel is an int kept only in the base; the images are held in
 * fields and registered with SetImage. Execute registers a placeholder output when none is set.
 */
using IOLink;
namespace ImageDev {
  
  public sealed class GetColorChannel : Data.GenericAlgorithm {
    private IOLink.ImageView m_inputColorImage;
    private IOLink.ImageView m_outputGrayImage;
    /// Constructor.
    public GetColorChannel() : 
        base("GetColorChannel") {
    }
    public IOLink.ImageView inputColorImage {
      get {
        return m_inputColorImage;
      }
      set {
        if ((System.Object)(value) == (System.Object)(null)) {
          SetImage("inputColorImage", null);
        }
        else {
          SetImage("inputColorImage", value);
        }
        m_inputColorImage = value;
      }
    }
    public int channel {
      get {
        // Any int, negative ones included, is forwarded by SetInt32 without a range check in this
        // class.
        return GetInt32("channel");
      }
      set {
        SetInt32("channel", value);
      }
    }
    public IOLink.ImageView outputGrayImage {
      get {
        return m_outputGrayImage;
      }
      set {
        if ((System.Object)(value) == (System.Object)(null)) {
          SetImage("outputGrayImage", null);
        }
        else {
          SetImage("outputGrayImage", value);
        }
        m_outputGrayImage = value;
      }
    }
    public override void Execute() {
      bool outputGrayImageAllocated = false;
      if ((System.Object)(m_outputGrayImage) == (System.Object)(null)) {
        outputGrayImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1uL, 1uL), 
              (IOLink.DataType)IOLink.DataTypeId.UINT8);
        outputGrayImageAllocated = true;
      }
      try {
        base.Execute();
      }
      catch {
        if (outputGrayImageAllocated) {
          // Only the placeholder is dropped on failure; the input color image stays as set.
          m_outputGrayImage = null;
        }
        throw;
      }
    }
  }
}
