/*
 * Wraps the native "RandomGaussianImage2d" algorithm in typed C# properties. Each scalar property
 * reads and writes a named parameter through the base class. The output image is both cached in a
 * field and registered by name. Execute makes sure an output view is registered before
 * base.Execute runs, and undoes only its own placeholder if execution throws.
 */
namespace ImageDev {
public sealed class RandomGaussianImage2d
  : Data.GenericAlgorithm
{
  public RandomGaussianImage2d()
    : base("RandomGaussianImage2d")
  {
  }

  /// <summary>
  /// Members are sent as their int codes, so renumbering one changes what is stored: FLOAT_32_BIT
  /// goes out as 7, and a stored 7 reads back as FLOAT_32_BIT.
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

  public double standardDeviation
  {
    get { return GetFloat64("standardDeviation"); }
    set { SetFloat64("standardDeviation", value); }
  }

  /// <summary>
  /// Holds the last view passed to the outputImage setter; the getter returns it without asking the
  /// base.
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
    // The 1x1 UINT8 placeholder is assigned through the property rather than the field, so it is
    // also registered under "outputImage". The flag marks that this call created it, not the
    // caller.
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
        // Only a placeholder made here is dropped, so a caller-supplied output survives a failed
        // run, and the next Execute allocates afresh; the bare throw keeps the original stack
        // trace.
        if (outputImage_allocated) {
          m_outputImage = null;
        }
      throw;
    }
  }
}

}
