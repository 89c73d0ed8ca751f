/*
 * Runs the base algorithm named MajorityFilter2d on inputImage with a kernel of kernelSizeX by
 * kernelSizeY and writes the result into outputImage. The kernel sizes are plain Int32 values held
 * in the base and read back on every get. Images are cached locally and also registered with the
 * base by name. When no output is set, Execute creates a 1x1 UINT8 view first.
 */
namespace ImageDev
{
  using IOLink;
  
  public sealed class MajorityFilter2d : Data.GenericAlgorithm
  {
    private ImageView m_inputImage = null;
    
    private ImageView m_outputImage = null;
    
    // constructor
    public MajorityFilter2d() : base("MajorityFilter2d")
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
        // The cache is written after SetImage, so a throwing SetImage leaves the getter showing
        // the previous view.
        m_inputImage = value;
      }
    }
    
    public int kernelSizeX
    {
      get
      {
        return GetInt32("kernelSizeX");
      }
      set
      {
        // The value is passed to the base unchanged; no range check is made here, and the type
        // allows zero or negative sizes.
        SetInt32("kernelSizeX", value);
      }
    }
    
    public int kernelSizeY
    {
      get
      {
        return GetInt32("kernelSizeY");
      }
      set
      {
        SetInt32("kernelSizeY", value);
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
        // The placeholder is assigned through the property so that SetImage registers it with the
        // base before the run.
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
          // Clearing only the placeholder lets the next Execute allocate again, while a caller's
          // own output is kept.
          m_outputImage = null;
        }
        
        throw;
      }
    }
  }
}
