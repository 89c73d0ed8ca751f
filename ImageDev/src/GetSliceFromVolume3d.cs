/*
 * Runs the base algorithm named GetSliceFromVolume3d, producing one output image from the input
 * volume. The axis and slice index are both stored in the base by name. Images are held in fields
 * and registered through SetImage, and Execute supplies a placeholder output when none is set.
 */
using IOLink;
namespace ImageDev {
  
  public sealed class GetSliceFromVolume3d : Data.GenericAlgorithm {
    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;
    /// Constructor.
    public GetSliceFromVolume3d() : 
        base("GetSliceFromVolume3d") {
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
    public GetSliceFromVolume3d.Axis axis {
      get {
        // The getter casts the stored integer back; X_AXIS, Y_AXIS and Z_AXIS travel as 0, 1 and
        // 2.
        return (Axis) GetEnumeration("axis");
      }
      set {
        SetEnumeration("axis", (int) value);
      }
    }
    /// Index of the slice along the chosen axis
    public int sliceIndex {
      get {
        return GetInt32("sliceIndex");
      }
      set {
        // The index is forwarded without a bounds check in this class.
        SetInt32("sliceIndex", value);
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
          // The field is reset directly, without calling SetImage.
          m_outputImage = null;
        }
        throw;
      }
    }
    public enum Axis : int {
      X_AXIS = 0,
      Y_AXIS = 1,
      Z_AXIS = 2
    }
  }
}
