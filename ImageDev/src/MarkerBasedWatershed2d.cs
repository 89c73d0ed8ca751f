/*
 * Runs the base algorithm named MarkerBasedWatershed2d on a gray image and a marker image and
 * writes the result into outputImage. Three enum parameters, algorithmMode, outputType and
 * neighborhood, are stored in the base as integers and are cast back to their enums when read. The
 * image views are cached in fields after being registered by name. Execute provides a 1x1 UINT8
 * output when none is set and drops it from the cache on failure.
 */
namespace ImageDev
{
  using IOLink;
  
  public sealed class MarkerBasedWatershed2d : Data.GenericAlgorithm
  {
    private ImageView m_inputGrayImage = null;
    
    private ImageView m_inputMarkerImage = null;
    
    private ImageView m_outputImage = null;
    
    // constructor
    public MarkerBasedWatershed2d() : base("MarkerBasedWatershed2d")
    {
    }
    
    public ImageView inputGrayImage
    {
      get
      {
        return m_inputGrayImage;
      }
      set
      {
        if(value is null)
        {
          SetImage("inputGrayImage", null);
        }
        else
        {
          SetImage("inputGrayImage", value);
        }
        // The cache is written after SetImage, so an exception there leaves the previous gray
        // image in the getter.
        m_inputGrayImage = value;
      }
    }
    
    public ImageView inputMarkerImage
    {
      get
      {
        return m_inputMarkerImage;
      }
      set
      {
        if(value is null)
        {
          SetImage("inputMarkerImage", null);
        }
        else
        {
          SetImage("inputMarkerImage", value);
        }
        // The marker view follows the same rule: the base receives it first and the field second.
        m_inputMarkerImage = value;
      }
    }
    
    public AlgorithmMode algorithmMode
    {
      get
      {
        return (AlgorithmMode)GetEnumeration("algorithmMode");
      }
      set
      {
        SetEnumeration("algorithmMode", (int)value);
      }
    }
    
    public OutputType outputType
    {
      get
      {
        return (OutputType)GetEnumeration("outputType");
      }
      set
      {
        SetEnumeration("outputType", (int)value);
      }
    }
    
    public Neighborhood neighborhood
    {
      get
      {
        // The cast is not checked, so a stored integer other than 0 or 1 gives an undefined
        // Neighborhood value.
        return (Neighborhood)GetEnumeration("neighborhood");
      }
      set
      {
        SetEnumeration("neighborhood", (int)value);
      }
    }
    
    public ImageView outputImage
    {
      get
      {
        return m_outputImage;
      }
      set
      {
        if(value is null)
        {
          SetImage("outputImage", null);
        }
        else
        {
          SetImage("outputImage", value);
        }
        m_outputImage = value;
      }
    }
    
    public override void Execute()
    {
      bool temporaries = false;
      
      if(m_outputImage is null)
      {
        // Set through the property so that the base receives this 1x1 UINT8 placeholder as
        // "outputImage".
        outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (DataType)DataTypeId.UINT8);
        temporaries = true;
      }
      
      try
      {
        base.Execute();
         
      }
      catch
      {
        if(temporaries)
        {
          // Resetting only the placeholder keeps a caller-supplied output and makes the next run
          // allocate again.
          m_outputImage = null;
        }
        
        throw;
      }
    }
    
    public enum AlgorithmMode
    {
      /// <summary>
      /// REPEATABLE is sent as 0 and FAST as 1.
      /// </summary>
      REPEATABLE,
      FAST
    }
    
    public enum Neighborhood
    {
      /// <summary>
      /// The integer sent is the member's position and not the number in its name: CONNECTIVITY_4
      /// is sent as 0 and CONNECTIVITY_8 as 1.
      /// </summary>
      CONNECTIVITY_4,
      CONNECTIVITY_8
    }
    
    public enum OutputType
    {
      /// <summary>
      /// LINES is sent as 0, CONTIGUOUS_REGIONS as 1 and SEPARATED_REGIONS as 2.
      /// </summary>
      LINES,
      CONTIGUOUS_REGIONS,
      SEPARATED_REGIONS
    }
  }
}
