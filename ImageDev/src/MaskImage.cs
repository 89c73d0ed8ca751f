/*
 * Runs the base algorithm named MaskImage on an input image and a binary image and writes the
 * result into outputImage. The three views are registered with the base by name, and each is
 * cached in a field that its getter returns. Execute allocates a 1x1 UINT8 output when none is
 * set, keeps it after a successful run so it can be reused, and clears it from the cache if the
 * run throws.
 */
namespace ImageDev
{
  using IOLink;
  
  public sealed class MaskImage : Data.GenericAlgorithm
  {
    private ImageView m_inputImage = null;
    
    private ImageView m_inputBinaryImage = null;
    
    private ImageView m_outputImage = null;
    
    // constructor
    public MaskImage() : base("MaskImage")
    {
    }
    
    public ImageView inputImage
    {
      get
      {
        return m_inputImage;
      }
      set
      {
        if(value is null)
        {
          SetImage("inputImage", null);
        }
        else
        {
          SetImage("inputImage", value);
        }
        // The field is assigned after SetImage, so the getter keeps the previous view if SetImage
        // throws.
        m_inputImage = value;
      }
    }
    
    public ImageView inputBinaryImage
    {
      get
      {
        return m_inputBinaryImage;
      }
      set
      {
        if(value is null)
        {
          SetImage("inputBinaryImage", null);
        }
        else
        {
          SetImage("inputBinaryImage", value);
        }
        // The binary view goes to the base under "inputBinaryImage" before it is cached.
        m_inputBinaryImage = value;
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
        // Routed through the setter so that the base receives this placeholder as "outputImage"
        // before the run.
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
          // This resets only a view made here; a caller's output and the rethrown exception are
          // unchanged.
          m_outputImage = null;
        }
        
        throw;
      }
    }
  }
}
