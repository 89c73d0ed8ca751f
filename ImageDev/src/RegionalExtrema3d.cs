/*
 * Exposes the native "RegionalExtrema3d" algorithm. It registers an input view by name and selects
 * minima or maxima and a 6-, 18- or 26-connectivity through enum codes. Execute registers an
 * output binary view, or a 1x1 placeholder if none was set, before calling base.Execute. It clears
 * the placeholder again if that call throws.
 */
namespace ImageDev {
public sealed class RegionalExtrema3d
  : Data.GenericAlgorithm
{
  public RegionalExtrema3d()
    : base("RegionalExtrema3d")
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
  /// CONNECTIVITY_6, CONNECTIVITY_18 and CONNECTIVITY_26 go out as 0, 1 and 2, so CONNECTIVITY_18
  /// is stored as 1.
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
    // With no output assigned, a placeholder view is created and registered via the setter, and
    // the flag is raised.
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
        // Only the self-made view is forgotten; the exception is rethrown with its trace.
        if (outputBinaryImage_allocated) {
          m_outputBinaryImage = null;
        }
      throw;
    }
  }
}
}
