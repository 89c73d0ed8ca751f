/*
 * Runs the base algorithm named Logarithm from inputImage into outputImage. If no output view is
 * set, Execute allocates a 1x1 UINT8 view and stores it through the property. After a successful
 * run that view stays in the field, so later runs reuse it and do not allocate again.
 */
namespace ImageDev
{
  using IOLink;
  
  public sealed class Logarithm : Data.GenericAlgorithm
  {
    private ImageView m_inputImage = null;
    
    private ImageView m_outputImage = null;
    
    // constructor
    public Logarithm() : base("Logarithm")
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
        // The field is written after SetImage, so the getter shows the new view only if SetImage
        // returned.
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
        // The flag set next marks the output as created by this call, so only that view is cleared
        // if the run throws.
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
          // Clearing the field makes the next Execute allocate a fresh output; a view supplied by
          // the caller is left as it was.
          m_outputImage = null;
        }
        
        throw;
      }
    }
  }
}
