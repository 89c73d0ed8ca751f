/*
 * Runs the base algorithm named MarkerBasedWatershedByBlock on a gray image and a marker image,
 * with a mode and an Int32 block size, and writes the result into outputBinaryImage. The mode and
 * block size are stored in the base by name and are not cached. The image views are cached after
 * registration. Execute creates a 1x1 UINT8 output when none is set and removes it from the getter
 * if the run throws, leaving any caller's output untouched.
 */
namespace ImageDev
{
  using IOLink;
  
  public sealed class MarkerBasedWatershedByBlock : Data.GenericAlgorithm
  {
    private ImageView m_inputGrayImage = null;
    
    private ImageView m_inputMarkerImage = null;
    
    private ImageView m_outputBinaryImage = null;
    
    // constructor
    public MarkerBasedWatershedByBlock() : base("MarkerBasedWatershedByBlock")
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
        // The getter shows the new view only after SetImage has returned normally.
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
        // The marker view also reaches the base before the field is updated.
        m_inputMarkerImage = value;
      }
    }
    
    public AlgorithmMode algorithmMode
    {
      get
      {
        // The stored integer is cast without a check, so only 0 and 1 give defined AlgorithmMode
        // members.
        return (AlgorithmMode)GetEnumeration("algorithmMode");
      }
      set
      {
        SetEnumeration("algorithmMode", (int)value);
      }
    }
    
    public int blockSize
    {
      get
      {
        return GetInt32("blockSize");
      }
      set
      {
        // The value is forwarded unchanged; the type allows zero and negative values.
        SetInt32("blockSize", value);
      }
    }
    
    public ImageView outputBinaryImage
    {
      get
      {
        return m_outputBinaryImage;
      }
      set
      {
        if(value is null)
        {
          SetImage("outputBinaryImage", null);
        }
        else
        {
          SetImage("outputBinaryImage", value);
        }
        m_outputBinaryImage = value;
      }
    }
    
    public override void Execute()
    {
      bool temporaries = false;
      
      if(m_outputBinaryImage is null)
      {
        // The property setter registers this 1x1 UINT8 view under "outputBinaryImage".
        outputBinaryImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (DataType)DataTypeId.UINT8);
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
          // Only a placeholder allocated in this call is cleared, so the next call will allocate
          // again.
          m_outputBinaryImage = null;
        }
        
        throw;
      }
    }
    
    public enum AlgorithmMode
    {
      /// <summary>
      /// REPEATABLE is sent as 0 and FAST as 1, by position.
      /// </summary>
      REPEATABLE,
      FAST
    }
  }
}
