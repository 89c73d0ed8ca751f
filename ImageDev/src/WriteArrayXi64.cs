/*
 * Wraps the "WriteArrayXi64" algorithm. An ArrayXi64 input, a file path, a text-or-binary write
 * type and an overwrite flag are forwarded to the base, and Execute runs the base algorithm
 * without allocating anything, since the class has no output parameter.
 */
using static ImageDev.Data;
using IOLink;

namespace ImageDev
  {
  public sealed class WriteArrayXi64 : GenericAlgorithm
    {
    public enum WriteType
      {
      TEXT = 0,
      /// <summary>
      /// TEXT is sent as 0 and BINARY as 1.
      /// </summary>
      BINARY
      }
    public WriteArrayXi64()
      : base("WriteArrayXi64")
      {
      }

    // inputArrayXi64

    private ArrayXi64 m_inputArrayXi64;

    public ArrayXi64 inputArrayXi64
      {
      set
        {
        if (value == null)
          {
          SetArrayXi64("inputArrayXi64", null);
          }
        else
          {
          SetArrayXi64("inputArrayXi64", value);
          }
        m_inputArrayXi64 = value;
        }
      get
        {
        return m_inputArrayXi64;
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
        // The original exception reaches the caller with its stack trace intact.
        throw;
        }
      }
    }
  }
