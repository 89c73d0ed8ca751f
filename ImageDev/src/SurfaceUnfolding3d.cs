/*
 * Wraps the base engine's surface unfolding step, which takes a 3D image, an input surface and a
 * direction array and writes an output image. Images and arrays are mirrored in local fields and
 * forwarded to the base. Thickness, size, interpolation type and padding value live only in the
 * base. Execute supplies a placeholder output image when none was set, then runs the base.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev {
public sealed class SurfaceUnfolding3d : GenericAlgorithm {
  private ImageView m_inputImage;
  private ArrayXd m_inputSurface;
  private ArrayXd m_directions;
  private ImageView m_outputImage;
  
  public SurfaceUnfolding3d() : base("SurfaceUnfolding3d") {
  }

  public enum InterpolationType {
    NEAREST_NEIGHBOR = 0,
    LINEAR = 1
  }

  public ImageView inputImage { get { return m_inputImage; } set { if (value == null) { SetImage("inputImage", null); } else { SetImage("inputImage", value); } m_inputImage = value; } }

  public ArrayXd inputSurface { get { return m_inputSurface; } set { if (value == null) { SetArrayXd("inputSurface", null); } else { SetArrayXd("inputSurface", value); } m_inputSurface = value; } }

  public ArrayXd directions { get { return m_directions; } set { if (value == null) { SetArrayXd("directions", null); } else { SetArrayXd("directions", value); } m_directions = value; } }

  public double thickness { get { return GetFloat64("thickness"); } set { SetFloat64("thickness", value); } }

  /// <summary>
  /// Exchanged as a uint array through SetVector3u32 and GetVector3u32.
  /// </summary>
  public uint[] size { get { return GetVector3u32("size"); } set { SetVector3u32("size", value); } }

  public SurfaceUnfolding3d.InterpolationType interpolationType { get { return (SurfaceUnfolding3d.InterpolationType)GetEnumeration("interpolationType"); } set { SetEnumeration("interpolationType", (int) value); } }

  public double paddingValue { get { return GetFloat64("paddingValue"); } set { SetFloat64("paddingValue", value); } }

  public ImageView outputImage { get { return m_outputImage; } set { if (value == null) { SetImage("outputImage", null); } else { SetImage("outputImage", value); } m_outputImage = value; } }

  public override void Execute() {
  bool didAllocOutputImage = false;
  // A 1-by-1 UINT8 image stands in for the missing output, and the flag marks it as created here.
  if (m_outputImage == null) {
    outputImage = ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[]{1,1}), IOLink.DataTypeId.UINT8);
    didAllocOutputImage = true;
  }

  try {
    base.Execute();
  } catch {
    // Clearing only the field lets the next call allocate again while keeping any image the caller
    // supplied.
    if (didAllocOutputImage) {
      m_outputImage = null;
    }
    throw;
  }
  }

}

}
