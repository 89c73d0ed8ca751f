/*
 * Runs the base algorithm named GetObliqueSliceFromVolume3d on an input volume. A point given as
 * three integers, two angles and an interpolation choice are all stored in the base by name. The
 * input and output images are held in fields and registered through SetImage. Execute supplies a
 * 1x1 UINT8 placeholder output when none is set, and drops it if the run fails.
 */
using IOLink;
namespace ImageDev {
  
  public sealed class GetObliqueSliceFromVolume3d : Data.GenericAlgorithm {
    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;
    /// Constructor.
    public GetObliqueSliceFromVolume3d() : 
        base("GetObliqueSliceFromVolume3d") {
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
    public int[] pointCoordinates {
      get {
        // The three int components are read from the base on each access; nothing is cached here.
        return GetVector3i32("pointCoordinates");
      }
      set {
        SetVector3i32("pointCoordinates", value);
      }
    }
    public double thetaAngle {
      get {
        // The angle is stored as a double through SetFloat64 with no conversion here; this class
        // defines no unit or range for it.
        return GetFloat64("thetaAngle");
      }
      set {
        SetFloat64("thetaAngle", value);
      }
    }
    public double phiAngle {
      get {
        return GetFloat64("phiAngle");
      }
      set {
        SetFloat64("phiAngle", value);
      }
    }
    public GetObliqueSliceFromVolume3d.InterpolationType interpolationType {
      get {
        return (InterpolationType) GetEnumeration("interpolationType");
      }
      set {
        SetEnumeration("interpolationType", (int) value);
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
          m_outputImage = null;
        }
        throw;
      }
    }
    /// <summary>
    /// NEAREST_NEIGHBOR is sent as 0 and LINEAR as 1.
    /// </summary>
    public enum InterpolationType : int {
      NEAREST_NEIGHBOR = 0,
      LINEAR = 1
    }
  }
}
