/*
 * Runs the base algorithm named MarkerBasedWatershed3d on a gray volume and a marker volume and
 * writes the result into outputImage. The mode, output type and neighborhood are held only in the
 * base as integers and are read back through casts. The images are registered by name and cached
 * locally. If no output is set, Execute allocates a 1x1 UINT8 view before running, and it clears
 * that view only when the run throws.
 */
namespace ImageDev
{
  using IOLink;
  
  public sealed class MarkerBasedWatershed3d : Data.GenericAlgorithm
  {
    private ImageView m_inputGrayImage = null;
    
    private ImageView m_inputMarkerImage = null;
    
    private ImageView m_outputImage = null;
    
    // constructor
    public MarkerBasedWatershed3d() : base("MarkerBasedWatershed3d")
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
        // The field changes only after SetImage succeeds, so the getter and the base can differ
        // only while SetImage is throwing.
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
        // Same order for the marker image: register with the base first, then cache.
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
        // The getter casts whatever integer the base holds, and an unknown integer gives an
        // undefined Neighborhood value.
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
        // Assigning through the property registers the 1x1 UINT8 placeholder under "outputImage".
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
          // Only a placeholder made in this call is cleared, and a later run creates a new one.
          m_outputImage = null;
        }
        
        throw;
      }
    }
    
    public enum AlgorithmMode
    {
      REPEATABLE,
      FAST
    }
    
    public enum Neighborhood
    {
      /// <summary>
      /// Members are sent by position: CONNECTIVITY_6 as 0, CONNECTIVITY_18 as 1 and
      /// CONNECTIVITY_26 as 2, not as the numbers in their names.
      /// </summary>
      CONNECTIVITY_6,
      CONNECTIVITY_18,
      CONNECTIVITY_26
    }
    
    public enum OutputType
    {
      /// <summary>
      /// LINES is sent as 0, CONTIGUOUS_REGIONS as 1 and SEPARATED_REGIONS as 2, so the order must
      /// stay as declared.
      /// </summary>
      LINES,
      CONTIGUOUS_REGIONS,
      SEPARATED_REGIONS
    }
  }
}
