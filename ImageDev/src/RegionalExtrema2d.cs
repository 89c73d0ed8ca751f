/*
 * Wraps the native "RegionalExtrema2d" algorithm. An input view is registered by name, together
 * with two enum parameters: minima or maxima, and 4- or 8-connectivity. Execute registers a binary
 * output view, using a 1x1 placeholder when none was set, and runs the base. On an exception it
 * drops that placeholder and rethrows.
 */
namespace ImageDev {
public sealed class RegionalExtrema2d
  : Data.GenericAlgorithm
{
  public RegionalExtrema2d()
    : base("RegionalExtrema2d")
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

  /// <summary>
  /// MINIMA is stored as 0 and MAXIMA as 1 through SetEnumeration.
  /// </summary>
  public enum ExtremaType : int
  {
    MINIMA = 0,
    MAXIMA = 1,
  }

  public ExtremaType extremaType
  {
    get { return (ExtremaType)GetEnumeration("extremaType"); }
    set { SetEnumeration("extremaType", (int)value); }
  }

  /// <summary>
  /// Sent as 0 for 4-connectivity and 1 for 8-connectivity; the int code is what the base stores.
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

  private IOLink.ImageView m_outputBinaryImage;

  public IOLink.ImageView outputBinaryImage
  {
    get { return m_outputBinaryImage; }
    set {
      if (value == null) {
        SetImage("outputBinaryImage", null);
      } else {
        SetImage("outputBinaryImage", value);
      }
      m_outputBinaryImage = value;
    }
  }
  public override void Execute()
  {
    bool outputBinaryImage_allocated = false;
    // The 1x1 UINT8 placeholder is set through the property, so it is registered under
    // "outputBinaryImage" before the run.
    if (m_outputBinaryImage == null) {
      outputBinaryImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64((ulong)1, (ulong)1), (IOLink.DataType)IOLink.DataTypeId.UINT8);
      outputBinaryImage_allocated = true;
    }
    try
    {
      base.Execute();
    }
    catch
    {
        // A caller's binary output is kept; only the placeholder made here is nulled.
        if (outputBinaryImage_allocated) {
          m_outputBinaryImage = null;
        }
      throw;
    }
  }
}

}
