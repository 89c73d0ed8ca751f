/*
 * Exposes the native "ReadVipImage" algorithm, which takes a filePath string. If no output view
 * was assigned, Execute registers a 1x1 UINT8 placeholder under "outputImage" and then runs the
 * base. It forgets that placeholder again if the run throws.
 */
namespace ImageDev {
public sealed class ReadVipImage
  : Data.GenericAlgorithm
{
  public ReadVipImage()
    : base("ReadVipImage")
  {
  }

  public string filePath
  {
    get { return GetString("filePath"); }
    set { SetString("filePath", value); }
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
    // The field is tested, so a view set by the caller is used as is.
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
        // Resetting only a self-made placeholder leaves outputImage null after a failure, and the
        // next call allocates again.
        if (outputImage_allocated) {
          m_outputImage = null;
        }
      throw;
    }
  }
}

}
