/*
 * Runs the native "ReadArrayXi64" algorithm, named by filePath. It makes sure an ArrayXi64 output
 * is registered first: a one-element array is created when the caller gave none.
 */
namespace ImageDev {
public sealed class ReadArrayXi64
  : Data.GenericAlgorithm
{
  public ReadArrayXi64()
    : base("ReadArrayXi64")
  {
  }

  public string filePath
  {
    get { return GetString("filePath"); }
    set { SetString("filePath", value); }
  }

  private IOLink.ArrayXi64 m_outputArrayXi64;

  public IOLink.ArrayXi64 outputArrayXi64
  {
    get { return m_outputArrayXi64; }
    set {
    if (value == null) {
      SetArrayXi64("outputArrayXi64", null);
    } else {
      SetArrayXi64("outputArrayXi64", value);
    }
    m_outputArrayXi64 = value;
    }
  }
  public override void Execute()
  {
        // Assigning through the setter both caches the one-element array and passes it to
        // SetArrayXi64 under "outputArrayXi64".
        if (outputArrayXi64 == null) {
          outputArrayXi64 = new IOLink.ArrayXi64(new IOLink.VectorXu64((ulong)1));
        }
    try
    {
      base.Execute();
    }
    catch
    {
      // The catch only rethrows; a placeholder array created above is kept after the error.
      throw;
    }
  }
}

}
