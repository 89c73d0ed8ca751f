/*
 * Offers the native "ReconstructionFromMarkers3d" algorithm through properties. inputImage and
 * inputMarkerImage are cached and passed to SetImage. The neighborhood value picks 6-, 18- or
 * 26-connectivity. Execute follows the same pattern as the other image wrappers: it registers a
 * placeholder output when the caller set none, runs base.Execute, and on an exception clears that
 * placeholder and rethrows.
 */
namespace ImageDev {
public sealed class ReconstructionFromMarkers3d
  : Data.GenericAlgorithm
{
  public ReconstructionFromMarkers3d()
    : base("ReconstructionFromMarkers3d")
  {
  }

  private IOLink.ImageView m_inputImage;

  public IOLink.ImageView inputImage
  {
    get { return m_inputImage; }
    set {
      if (value == null) {
        SetImage("inputImage", null);
      } else {
        SetImage("inputImage", value);
      }
      m_inputImage = value;
    }
  }

  private IOLink.ImageView m_inputMarkerImage;

  public IOLink.ImageView inputMarkerImage
  {
    get { return m_inputMarkerImage; }
    set {
      if (value == null) {
        SetImage("inputMarkerImage", null);
      } else {
        SetImage("inputMarkerImage", value);
      }
      m_inputMarkerImage = value;
    }
  }

  /// <summary>
  /// Stored as 0, 1 and 2 respectively, so CONNECTIVITY_26 reaches the base as 2.
  /// </summary>
  public enum Neighborhood : int
  {
    CONNECTIVITY_6 = 0,
    CONNECTIVITY_18 = 1,
    CONNECTIVITY_26 = 2,
  }

  public Neighborhood neighborhood
  {
    get { return (Neighborhood)GetEnumeration("neighborhood"); }
    set { SetEnumeration("neighborhood", (int)value); }
  }

  private IOLink.ImageView m_outputImage;

  public IOLink.ImageView outputImage
  {
    get { return m_outputImage; }
    set {
      if (value == null) {
        SetImage("outputImage", null);
      } else {
        SetImage("outputImage", value);
      }
      m_outputImage = value;
    }
  }
  public override void Execute()
  {
    bool outputImage_allocated = false;
    // If no output was given, a 1x1 UINT8 view is assigned via the setter and flagged as created
    // here.
    if (m_outputImage == null) {
      outputImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64((ulong)1, (ulong)1), (IOLink.DataType)IOLink.DataTypeId.UINT8);
      outputImage_allocated = true;
    }
    try
    {
      base.Execute();
    }
    catch
    {
        // The flag keeps a caller-supplied output from being nulled when the base throws.
        if (outputImage_allocated) {
          m_outputImage = null;
        }
      throw;
    }
  }
}
}
