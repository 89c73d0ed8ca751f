/*
 * Runs the base algorithm named LocalThicknessMap3d on a binary image with a chosen precision and
 * writes the result into outputMapImage. If no output view has been set, Execute first creates a
 * 1x1 UINT8 view and assigns it through the property, which registers it with the base before the
 * run.
 */
namespace ImageDev
{
  using IOLink;
  
  public sealed class LocalThicknessMap3d : Data.GenericAlgorithm
  {
    private ImageView m_inputBinaryImage = null;
    
    private ImageView m_outputMapImage = null;
    
    // constructor
    public LocalThicknessMap3d() : base("LocalThicknessMap3d")
    {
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
        // The field is set after SetImage, so a failed SetImage leaves the previous view in the
        // getter.
        m_inputBinaryImage = value;
      }
    }
    
    public Precision precision
    {
      get
      {
        return (Precision)GetEnumeration("precision");
      }
      set
      {
        SetEnumeration("precision", (int)value);
      }
    }
    
    public ImageView outputMapImage
    {
      get
      {
        return m_outputMapImage;
      }
      set
      {
        if(value is null)
        {
          SetImage("outputMapImage", null);
        }
        else
        {
          SetImage("outputMapImage", value);
        }
        m_outputMapImage = value;
      }
    }
    
    public override void Execute()
    {
      bool temporaries = false;
      
      if(m_outputMapImage is null)
      {
        // Assigning through the property rather than the field also calls SetImage, so the base
        // sees this view as "outputMapImage".
        outputMapImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (DataType)DataTypeId.UINT8);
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
          // Only a view that this call allocated is dropped. A caller-supplied output is kept, and
          // the getter returns null until the next Execute allocates again.
          m_outputMapImage = null;
        }
        
        throw;
      }
    }
    
    public enum Precision
    {
      FASTER,
      PRECISE
    }
  }
}
