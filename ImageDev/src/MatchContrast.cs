/*
 * Runs the base algorithm named MatchContrast on inputImage and inputReferenceImage with the
 * chosen matching mode and writes the result into outputImage. The images are registered with the
 * base by name and cached in fields. The mode is stored as an integer and read back through a
 * cast. When no output is set, Execute first creates a 1x1 UINT8 view and registers it through the
 * property.
 */
namespace ImageDev
{
  using IOLink;
  
  public sealed class MatchContrast : Data.GenericAlgorithm
  {
    private ImageView m_inputImage = null;
    
    private ImageView m_inputReferenceImage = null;
    
    private ImageView m_outputImage = null;
    
    // constructor
    public MatchContrast() : base("MatchContrast")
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
        // The cache follows SetImage, so a throwing SetImage leaves the previous input in the
        // getter.
        m_inputImage = value;
      }
    }
    
    public ImageView inputReferenceImage
    {
      get
      {
        return m_inputReferenceImage;
      }
      set
      {
        if(value is null)
        {
          SetImage("inputReferenceImage", null);
        }
        else
        {
          SetImage("inputReferenceImage", value);
        }
        // The reference image is registered under its own name, in the same order: base first,
        // then the field.
        m_inputReferenceImage = value;
      }
    }
    
    public MatchingMode matchingMode
    {
      get
      {
        // The stored integer is cast straight to the enum: 0 reads as MEAN_VARIANCE and 1 as
        // HISTOGRAM, while any other integer gives an undefined value.
        return (MatchingMode)GetEnumeration("matchingMode");
      }
      set
      {
        SetEnumeration("matchingMode", (int)value);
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
        // A 1x1 UINT8 placeholder is used whenever the caller has not assigned an output.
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
          // The flag limits this reset to a view that this call allocated.
          m_outputImage = null;
        }
        
        throw;
      }
    }
    
    public enum MatchingMode
    {
      /// <summary>
      /// MEAN_VARIANCE is sent as 0 and HISTOGRAM as 1, so reordering the members changes the mode
      /// the base receives.
      /// </summary>
      MEAN_VARIANCE,
      HISTOGRAM
    }
  }
}
