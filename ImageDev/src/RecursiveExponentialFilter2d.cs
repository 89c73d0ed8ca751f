/*
 * Wraps the native "RecursiveExponentialFilter2d" algorithm. It takes an input view and an int
 * spreadValue, each registered by name. Execute supplies a 1x1 placeholder output when none was
 * assigned, runs the base, and drops that placeholder if the run throws.
 */
namespace ImageDev {
public sealed class RecursiveExponentialFilter2d
  : Data.GenericAlgorithm
{
  public RecursiveExponentialFilter2d()
    : base("RecursiveExponentialFilter2d")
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
  /// Passed unchanged to SetInt32; this class applies no range check.
  /// </summary>
  public int spreadValue
  {
    get { return GetInt32("spreadValue"); }
    set { SetInt32("spreadValue", value); }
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
    // A 1x1 UINT8 view is registered through the setter so "outputImage" is never missing when the
    // base runs.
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
        // Resetting only the self-made placeholder lets a retry allocate a new one.
        if (outputImage_allocated) {
          m_outputImage = null;
        }
      throw;
    }
  }
}

}
