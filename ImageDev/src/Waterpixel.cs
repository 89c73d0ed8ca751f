/*
 * Wraps the "Waterpixel" algorithm. The input image, two unsigned integer settings, a mode and an
 * output type are forwarded to the base by parameter name, and Execute runs the algorithm once
 * outputImage is non-null. Image properties cache the assigned view locally, while the other
 * properties keep no local copy and read back from the base.
 */
using static ImageDev.Data;
using IOLink;

namespace ImageDev
  {
  public sealed class Waterpixel : GenericAlgorithm
    {
    public enum AlgorithmMode
      {
      /// <summary>
      /// REPEATABLE is sent as 0 and FAST as 1.
      /// </summary>
      REPEATABLE = 0,
      FAST
      }
    public enum OutputType
      {
      /// <summary>
      /// These are sent as the integers 0, 1 and 2 through SetEnumeration.
      /// </summary>
      LINES = 0,
      CONTIGUOUS_REGIONS,
      SEPARATED_REGIONS
      }
    public Waterpixel()
      : base("Waterpixel")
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

    // cellSize

    public uint cellSize
      {
      // Being uint, cellSize cannot carry a negative value; it is stored in the base as "cellSize"
      // and read back from there.
      set
        {
        SetUInt32("cellSize", value);
        }
      get
        {
        return GetUInt32("cellSize");
        }
      }

    // factor

    public uint factor
      {
      set
        {
        SetUInt32("factor", value);
        }
      get
        {
        return GetUInt32("factor");
        }
      }

    // algorithmMode

    public AlgorithmMode algorithmMode
      {
      set
        {
        SetEnumeration("algorithmMode", (int)value);
        }
      get
        {
        return (AlgorithmMode)GetEnumeration("algorithmMode");
        }
      }

    // outputType

    public OutputType outputType
      {
      set
        {
        SetEnumeration("outputType", (int)value);
        }
      get
        {
        return (OutputType)GetEnumeration("outputType");
        }
      }

    // outputImage

    private ImageView m_outputImage;

    public ImageView outputImage
      {
      set
        {
        if (value == null)
          {
          SetImage("outputImage", null);
          }
        else
          {
          SetImage("outputImage", value);
          }
        m_outputImage = value;
        }
      get
        {
        return m_outputImage;
        }
      }

    public override void Execute()
      {
      bool outputAllocated = false;
      if (m_outputImage == null)
        {
        // A 1x1 UINT8 view stands in when the caller set no output, so an outputImage is
        // registered with the base before it runs.
        outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), DataTypeId.UINT8);
        outputAllocated = true;
        }
      try
        {
        base.Execute();
        }
      catch
        {
        // Resetting the field, not the base parameter, makes the getter return null after a failed
        // run, so the next Execute creates a new placeholder.
        if (outputAllocated)
          {
          m_outputImage = null;
          }
        throw;
        }
      }
    }
  }
