/*
 * Wraps the "WriteVipImage" algorithm. An image, a file path, an overwrite flag, a flag for
 * automatic version choice and an explicit format version number are forwarded to the base.
 * Execute runs the base algorithm without allocating anything. Only inputImage is cached locally,
 * and the other getters read their values from the base.
 */
using static ImageDev.Data;
using IOLink;

namespace ImageDev
  {
  public sealed class WriteVipImage : GenericAlgorithm
    {
    public WriteVipImage()
      : base("WriteVipImage")
      {
      }

    // inputImage

    private ImageView m_inputImage;

    public ImageView inputImage
      {
      set
        {
        if (value == null)
          {
          SetImage("inputImage", null);
          }
        else
          {
          SetImage("inputImage", value);
          }
        m_inputImage = value;
        }
      get
        {
        return m_inputImage;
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

    // autoDetermineBestVersion

    public bool autoDetermineBestVersion
      {
      set
        {
        SetBool("autoDetermineBestVersion", value);
        }
      get
        {
        return GetBool("autoDetermineBestVersion");
        }
      }

    // fileFormatVersion

    public uint fileFormatVersion
      {
      // The value is stored as an unsigned 32-bit number under "fileFormatVersion"; this class
      // does not link it to autoDetermineBestVersion.
      set
        {
        SetUInt32("fileFormatVersion", value);
        }
      get
        {
        return GetUInt32("fileFormatVersion");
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
        // The exception is rethrown as-is; there is no placeholder to undo.
        throw;
        }
      }
    }
  }
