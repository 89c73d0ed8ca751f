/*
 * Wraps the "WriteArrayXd" algorithm. An ArrayXd input, a file path, a text-or-binary write type
 * and an overwrite flag are forwarded to the base, and Execute just runs the base algorithm. No
 * output is allocated because the class declares no output parameter.
 */
using static ImageDev.Data;
using IOLink;

namespace ImageDev
  {
  public sealed class WriteArrayXd : GenericAlgorithm
    {
    public enum WriteType
      {
      TEXT = 0,
      BINARY
      }
    public WriteArrayXd()
      : base("WriteArrayXd")
      {
      }

    // inputArrayXd

    private ArrayXd m_inputArrayXd;

    public ArrayXd inputArrayXd
      {
      // The array is registered with the base and cached, and the getter returns the cached
      // reference.
      set
        {
        if (value == null)
          {
          SetArrayXd("inputArrayXd", null);
          }
        else
          {
          SetArrayXd("inputArrayXd", value);
          }
        m_inputArrayXd = value;
        }
      get
        {
        return m_inputArrayXd;
        }
      }

    // filePath

    public string filePath
      {
      set
        {
        SetString("filePath", value);
        }
      get
        {
        return GetString("filePath");
        }
      }

    // writeType

    public WriteType writeType
      {
      set
        {
        SetEnumeration("writeType", (int)value);
        }
      get
        {
        return (WriteType)GetEnumeration("writeType");
        }
      }

    // overwrite

    public bool overwrite
      {
      set
        {
        SetBool("overwrite", value);
        }
      get
        {
        return GetBool("overwrite");
        }
      }

    public override void Execute()
      {
      try
        {
        base.Execute();
        }
      catch
        {
        // The base exception is rethrown unchanged; nothing needs undoing because this Execute
        // allocated nothing.
        throw;
        }
      }
    }
  }
