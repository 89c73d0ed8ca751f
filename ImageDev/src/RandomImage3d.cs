/*
 * Maps the native "RandomImage3d" algorithm onto C# properties. imageSizeX, imageSizeY and
 * imageSizeZ, mean and range are passed by name to the base class's typed getters and setters.
 * outputImage is held locally and registered with SetImage. Execute ensures an output exists
 * before delegating to base.Execute, and on an exception it removes the placeholder it created
 * before rethrowing.
 */
namespace ImageDev {
public sealed class RandomImage3d
  : Data.GenericAlgorithm
{
  public RandomImage3d()
    : base("RandomImage3d")
  {
  }

  /// <summary>
  /// Stored through SetEnumeration as plain ints, for example LABEL_16_BIT as 4, so member numbers
  /// must match what the base expects.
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

  /// <summary>
  /// Third extent, stored like the X and Y sizes as a 32-bit int under its own name.
  /// </summary>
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
    // A 1x1 UINT8 view is assigned through the setter, so it reaches SetImage before execution;
    // outputImage_allocated remembers that it was made here.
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
        // A caller's own output image is never nulled; only the placeholder is, and the exception
        // is rethrown unchanged.
        if (outputImage_allocated) {
          m_outputImage = null;
        }
      throw;
    }
  }
}

}
