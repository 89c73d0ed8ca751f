/*
 * Runs the base algorithm named MeanFilter2d on inputImage with a kernel shape and an unsigned
 * radius and writes the result into outputImage. The shape and radius are stored only in the base
 * and are read back on every get. The images are cached locally after SetImage. Execute supplies a
 * 1x1 UINT8 output when none is set and drops it from the cache if the run throws.
 */
namespace ImageDev
{
  using IOLink;
  
  public sealed class MeanFilter2d : Data.GenericAlgorithm
  {
    private ImageView m_inputImage = null;
    
    private ImageView m_outputImage = null;
    
    // constructor
    public MeanFilter2d() : base("MeanFilter2d")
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
        // The field is written after SetImage, so the getter changes only once the base has taken
        // the view.
        m_inputImage = value;
      }
    }
    
    public KernelShape kernelShape
    {
      get
      {
        // SQUARE reads as 0 and DISK as 1; any other stored integer casts to an undefined
        // KernelShape.
        return (KernelShape)GetEnumeration("kernelShape");
      }
      set
      {
        SetEnumeration("kernelShape", (int)value);
      }
    }
    
    public uint kernelRadius
    {
      get
      {
        return GetUInt32("kernelRadius");
      }
      set
      {
        // The radius is a uint, so a negative value cannot be passed, but zero is stored as given.
        SetUInt32("kernelRadius", value);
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
        // The placeholder is set through the property so that the base registers it as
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
          // Only a view this call allocated is cleared, so the next Execute allocates a fresh one.
          m_outputImage = null;
        }
        
        throw;
      }
    }
    
    public enum KernelShape
    {
      SQUARE,
      DISK
    }
  }
}
