/*
 * Runs the base algorithm named MajorityFilter3d on inputImage with a kernel of kernelSizeX by
 * kernelSizeY by kernelSizeZ and writes the result into outputImage. The three sizes are stored in
 * the base as Int32 values under their own names and are not cached. The image views are cached in
 * fields after being registered with SetImage. Execute supplies a 1x1 UINT8 output when none is
 * set and clears that output again if the run throws.
 */
namespace ImageDev
{
  using IOLink;
  
  public sealed class MajorityFilter3d : Data.GenericAlgorithm
  {
    private ImageView m_inputImage = null;
    
    private ImageView m_outputImage = null;
    
    // constructor
    public MajorityFilter3d() : base("MajorityFilter3d")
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
        // The field follows SetImage, so the getter changes only when the base has accepted the
        // view.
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
        // The size is stored as given; nothing here rejects zero or negative values before
        // Execute.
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
    
    public int kernelSizeZ
    {
      get
      {
        return GetInt32("kernelSizeZ");
      }
      set
      {
        // The third axis is set separately, so a 3d kernel needs all three sizes, each under its
        // own name.
        SetInt32("kernelSizeZ", value);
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
        // A 1x1 UINT8 view is used as the output whenever the caller has not assigned one.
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
          // Because of the flag, a failed run resets the output only when this call created it.
          m_outputImage = null;
        }
        
        throw;
      }
    }
  }
}
