/*
 * Wraps the native "ReconstructionFromMarkers2d" algorithm. It takes two input views, an image and
 * a marker image, each cached locally and registered by name. A neighborhood enum selects 4- or
 * 8-connectivity. Execute registers an output view, supplying a 1x1 placeholder when none is set,
 * and runs the base. If the run fails, it removes the placeholder before rethrowing.
 */
namespace ImageDev {
public sealed class ReconstructionFromMarkers2d
  : Data.GenericAlgorithm
{
  public ReconstructionFromMarkers2d()
    : base("ReconstructionFromMarkers2d")
  {
  }

  /// <summary>
  /// Cache of the view last passed to SetImage under "inputImage"; it is not copied or validated
  /// here.
  /// </summary>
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
  /// CONNECTIVITY_4 is sent as 0 and CONNECTIVITY_8 as 1; a different numbering would change the
  /// stored choice.
  /// </summary>
  public enum Neighborhood : int
  {
    CONNECTIVITY_4 = 0,
    CONNECTIVITY_8 = 1,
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
    // Placeholder 1x1 UINT8 output, registered through the setter so base.Execute sees a view
    // under "outputImage".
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
        // Only the placeholder made in this call is cleared; input images and a caller's output
        // are untouched.
        if (outputImage_allocated) {
          m_outputImage = null;
        }
      throw;
    }
  }
}

}
