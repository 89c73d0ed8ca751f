/*
 * Runs the native "ReadArrayXd" algorithm with a filePath string parameter. Before running, it
 * registers a one-element ArrayXd as the output when none is set.
 */
namespace ImageDev {
public sealed class ReadArrayXd
  : Data.GenericAlgorithm
{
  public ReadArrayXd()
    : base("ReadArrayXd")
  {
  }

  public string filePath
  {
    get { return GetString("filePath"); }
    set { SetString("filePath", value); }
  }

  private IOLink.ArrayXd m_outputArrayXd;

  public IOLink.ArrayXd outputArrayXd
  {
    get { return m_outputArrayXd; }
    set {
    if (value == null) {
      SetArrayXd("outputArrayXd", null);
    } else {
      SetArrayXd("outputArrayXd", value);
    }
    m_outputArrayXd = value;
    }
  }
  public override void Execute()
  {
        // The check reads the property, which returns the field. A new one-element array assigned
        // through the setter is also registered under "outputArrayXd".
        if (outputArrayXd == null) {
          outputArrayXd = new IOLink.ArrayXd(new IOLink.VectorXu64((ulong)1));
        }
    try
    {
      base.Execute();
    }
    catch
    {
      // Nothing is reset here, so after a failure the placeholder array stays in outputArrayXd.
      throw;
    }
  }
}

}
