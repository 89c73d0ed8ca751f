/*
 * Runs the base algorithm named LogicalNot on one input image and writes the result into
 * outputImage. Both images are registered with the base by name through their setters. When the
 * output is missing, Execute creates a 1x1 UINT8 view and registers it before running, and drops
 * that view again only if the run fails.
 */
namespace ImageDev
{
  using IOLink;
  
  public sealed class LogicalNot : Data.GenericAlgorithm
  {
    private ImageView m_inputImage = null;
    
    private ImageView m_outputImage = null;
    
    // constructor
    public LogicalNot() : base("LogicalNot")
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
        // The getter returns this cached field; the base receives the view through SetImage just
        // above.
        m_inputImage = value;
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
        // This is the fallback for an unset output: a 1x1 UINT8 view created here, not one that
        // fits the input.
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
          // Only the cached field is reset here. The exception is rethrown unchanged, and the next
          // call allocates a new view.
          m_outputImage = null;
        }
        
        throw;
      }
    }
  }
}
