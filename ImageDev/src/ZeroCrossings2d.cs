/*
 * Wraps the "ZeroCrossings2d" algorithm. An input image is registered with the base, and Execute
 * writes into outputBinaryImage. When none was assigned, it creates a 1x1 UINT8 placeholder first
 * and forgets it if the base throws.
 */
using static ImageDev.Data;
using IOLink;

namespace ImageDev
  {
  public sealed class ZeroCrossings2d : GenericAlgorithm
    {
    public ZeroCrossings2d()
      : base("ZeroCrossings2d")
      {
      }

    // inputImage

    private ImageView m_inputImage;

    /// <summary>
    /// The setter registers the view under "inputImage" and caches it, and the getter returns the
    /// cached field.
    /// </summary>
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

    // outputBinaryImage

    private ImageView m_outputBinaryImage;

    public ImageView outputBinaryImage
      {
      set
        {
        if (value == null)
          {
          SetImage("outputBinaryImage", null);
          }
        else
          {
          SetImage("outputBinaryImage", value);
          }
        m_outputBinaryImage = value;
        }
      get
        {
        return m_outputBinaryImage;
        }
      }

    public override void Execute()
      {
      bool outputAllocated = false;
      if (m_outputBinaryImage == null)
        {
        // The placeholder is assigned through the property so the base sees it before running.
        outputBinaryImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), DataTypeId.UINT8);
        outputAllocated = true;
        }
      try
        {
        base.Execute();
        }
      catch
        {
        // Only a placeholder made in this call is cleared, leaving a caller-supplied output
        // cached.
        if (outputAllocated)
          {
          m_outputBinaryImage = null;
          }
        throw;
        }
      }
    }
  }
