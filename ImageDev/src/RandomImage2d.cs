/*
 * Gives typed access to the native "RandomImage2d" algorithm. Its parameters are imageSizeX,
 * imageSizeY, mean and range, each held by name in the base class. Execute registers a 1x1
 * placeholder output when none is set, runs the base, and on failure forgets that placeholder
 * before rethrowing.
 */
namespace ImageDev {
public sealed class RandomImage2d
  : Data.GenericAlgorithm
{
  public RandomImage2d()
    : base("RandomImage2d")
  {
  }

  /// <summary>
  /// The int codes are what is stored, so BINARY is sent as 5 and a stored 5 reads back as BINARY;
  /// keep the numbers stable.
  /// </summary>
  public enum OutputType : int
  {
    UNSIGNED_INTEGER_8_BIT = 0,
    SIGNED_INTEGER_8_BIT = 1,
    SIGNED_INTEGER_16_BIT = 2,
    UNSIGNED_INTEGER_16_BIT = 3,
    LABEL_16_BIT = 4,
    BINARY = 5,
    SIGNED_INTEGER_32_BIT = 6,
    FLOAT_32_BIT = 7,
  }

  public OutputType outputType
  {
    get { return (OutputType)GetEnumeration("outputType"); }
    set { SetEnumeration("outputType", (int)value); }
  }

  public int imageSizeX
  {
    get { return GetInt32("imageSizeX"); }
    set { SetInt32("imageSizeX", value); }
  }

  public int imageSizeY
  {
    get { return GetInt32("imageSizeY"); }
    set { SetInt32("imageSizeY", value); }
  }

  public double mean
  {
    get { return GetFloat64("mean"); }
    set { SetFloat64("mean", value); }
  }

  /// <summary>
  /// No bounds are checked in this class; any double, negative or not, goes straight to SetFloat64
  /// under "range".
  /// </summary>
  public double range
  {
    get { return GetFloat64("range"); }
    set { SetFloat64("range", value); }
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
    // The null test reads the field, so a caller-assigned view is left alone. Otherwise a 1x1
    // UINT8 view is created and registered through the setter.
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
        // Clearing the field makes the getter return null again after a failed run, so the next
        // Execute starts from a new placeholder.
        if (outputImage_allocated) {
          m_outputImage = null;
        }
      throw;
    }
  }
}

}
