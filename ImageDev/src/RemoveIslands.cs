/*
 * Drives the native "RemoveIslands" algorithm. It registers an input and an output object image by
 * name and stores three parameters: islandSize, a removal policy code and borderPercentage.
 * Execute supplies a 1x1 output placeholder when none was assigned, runs the base, and removes
 * that placeholder if the run fails.
 */
namespace ImageDev {
public sealed class RemoveIslands
  : Data.GenericAlgorithm
{
  public RemoveIslands()
    : base("RemoveIslands")
  {
  }

  private IOLink.ImageView m_inputObjectImage;

  public IOLink.ImageView inputObjectImage
  {
    get { return m_inputObjectImage; }
    set {
      if (value == null) {
        SetImage("inputObjectImage", null);
      } else {
        SetImage("inputObjectImage", value);
      }
      m_inputObjectImage = value;
    }
  }

  /// <summary>
  /// Held as an unsigned 32-bit value, so negative sizes cannot be set; zero is passed on
  /// unchanged.
  /// </summary>
  public uint islandSize
  {
    get { return GetUInt32("islandSize"); }
    set { SetUInt32("islandSize", value); }
  }

  /// <summary>
  /// SINGLE_NEIGHBOR is stored as 0 and DOMINANT_LABEL as 1.
  /// </summary>
  public enum RemovalPolicy : int
  {
    SINGLE_NEIGHBOR = 0,
    DOMINANT_LABEL = 1,
  }

  public RemovalPolicy removalPolicy
  {
    get { return (RemovalPolicy)GetEnumeration("removalPolicy"); }
    set { SetEnumeration("removalPolicy", (int)value); }
  }

  /// <summary>
  /// Unsigned and not clamped here, so a value above 100 reaches SetUInt32 as given.
  /// </summary>
  public uint borderPercentage
  {
    get { return GetUInt32("borderPercentage"); }
    set { SetUInt32("borderPercentage", value); }
  }

  private IOLink.ImageView m_outputObjectImage;

  public IOLink.ImageView outputObjectImage
  {
    get { return m_outputObjectImage; }
    set {
      if (value == null) {
        SetImage("outputObjectImage", null);
      } else {
        SetImage("outputObjectImage", value);
      }
      m_outputObjectImage = value;
    }
  }
  public override void Execute()
  {
    bool outputObjectImage_allocated = false;
    // Assigned through the setter so the 1x1 UINT8 placeholder is registered under
    // "outputObjectImage" before the run.
    if (m_outputObjectImage == null) {
      outputObjectImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64((ulong)1, (ulong)1), (IOLink.DataType)IOLink.DataTypeId.UINT8);
      outputObjectImage_allocated = true;
    }
    try
    {
      base.Execute();
    }
    catch
    {
        // A caller-set output survives a failure; only the placeholder is cleared before
        // rethrowing.
        if (outputObjectImage_allocated) {
          m_outputObjectImage = null;
        }
      throw;
    }
  }
}

}
