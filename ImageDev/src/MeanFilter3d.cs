/*
 * Runs the base algorithm named MeanFilter3d on inputImage with a CUBE or BALL kernel and an
 * unsigned radius and writes the result into outputImage. The kernel settings live in the base
 * under their names and are not cached. The image views are cached after SetImage. Execute
 * allocates a 1x1 UINT8 output when none is set, reuses it after success, and clears it from the
 * cache when the run fails.
 */
namespace ImageDev
{
  using IOLink;
  
  public sealed class MeanFilter3d : Data.GenericAlgorithm
  {
    private ImageView m_inputImage = null;
    
    private ImageView m_outputImage = null;
    
    // constructor
    public MeanFilter3d() : base("MeanFilter3d")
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
        // The cache is set only after SetImage returns, so the getter keeps the previous view if
        // SetImage throws.
        m_inputImage = value;
      }
    }
    
    public KernelShape kernelShape
    {
      get
      {
        // The cast does not check its input: 0 gives CUBE, 1 gives BALL, and any other integer
        // gives an undefined value.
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
        // Because the type is uint, negative radii are ruled out here, while zero is stored
        // unchanged.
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
        // This 1x1 UINT8 view stands in as the output whenever the caller has not assigned one.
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
          // Clearing only the placeholder keeps a caller's output through a failed run.
          m_outputImage = null;
        }
        
        throw;
      }
    }
    
    public enum KernelShape
    {
      CUBE,
      BALL
    }
  }
}
