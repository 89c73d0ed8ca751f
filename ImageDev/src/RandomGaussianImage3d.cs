/*
 * Exposes the native "RandomGaussianImage3d" algorithm through typed properties. The three size
 * properties, mean and standardDeviation each map to a parameter of the same name in the base
 * class. The output view is kept in a field and registered by name. Before running, Execute
 * supplies a placeholder output if none was set. If the run throws, Execute clears only that
 * placeholder and rethrows.
 */
namespace ImageDev {
public sealed class RandomGaussianImage3d
  : Data.GenericAlgorithm
{
  public RandomGaussianImage3d()
    : base("RandomGaussianImage3d")
  {
  }

  /// <summary>
  /// Cast to int before storage, so each member's number, not its name, reaches the base:
  /// SIGNED_INTEGER_16_BIT is stored as 2. An int outside 0–7 read back still casts, because C#
  /// does not check enum casts.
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

  public int imageSizeZ
  {
    get { return GetInt32("imageSizeZ"); }
    set { SetInt32("imageSizeZ", value); }
  }

  public double mean
  {
    get { return GetFloat64("mean"); }
    set { SetFloat64("mean", value); }
  }

  public double standardDeviation
  {
    get { return GetFloat64("standardDeviation"); }
    set { SetFloat64("standardDeviation", value); }
  }

  /// <summary>
  /// Backing cache for outputImage; set only by the property setter and by the failure path in
  /// Execute.
  /// </summary>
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
    // Going through the setter registers the 1x1 UINT8 placeholder with SetImage, so base.Execute
    // always has a view under "outputImage".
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
        // The field is reset only when the placeholder came from this call; an image the caller
        // assigned stays in place after the exception.
        if (outputImage_allocated) {
          m_outputImage = null;
        }
      throw;
    }
  }
}

}
