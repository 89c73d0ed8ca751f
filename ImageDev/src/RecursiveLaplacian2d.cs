/*
 * Gives typed access to the native "RecursiveLaplacian2d" algorithm, with an input view and an int
 * spreadValue. Execute registers a 1x1 UINT8 output placeholder when none is set, runs
 * base.Execute, and on failure resets that placeholder.
 */
namespace ImageDev {
public sealed class RecursiveLaplacian2d
  : Data.GenericAlgorithm
{
  public RecursiveLaplacian2d()
    : base("RecursiveLaplacian2d")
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
  /// Stored as a 32-bit int under "spreadValue" with no validation here.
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
    // The field check leaves a caller's output in place; otherwise a placeholder is registered
    // through the setter.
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
        // Clearing the field makes outputImage read null after the failed run.
        if (outputImage_allocated) {
          m_outputImage = null;
        }
      throw;
    }
  }
}

}
