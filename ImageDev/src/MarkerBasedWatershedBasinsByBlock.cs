/*
 * Runs the base algorithm named MarkerBasedWatershedBasinsByBlock on a gray image and a marker
 * image, with a mode and an Int32 block size, and writes the result into outputLabelImage. The
 * scalars live only in the base, and the images are cached after SetImage. When no label output is
 * set, Execute allocates a 1x1 UINT8 view for it, whatever the output's name suggests, and clears
 * that view if the run fails.
 */
namespace ImageDev
{
  using IOLink;
  
  public sealed class MarkerBasedWatershedBasinsByBlock : Data.GenericAlgorithm
  {
    private ImageView m_inputGrayImage = null;
    
    private ImageView m_inputMarkerImage = null;
    
    private ImageView m_outputLabelImage = null;
    
    // constructor
    public MarkerBasedWatershedBasinsByBlock() : base("MarkerBasedWatershedBasinsByBlock")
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
        // The field is set after SetImage, so a failing SetImage leaves the previous gray view in
        // the getter.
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
        // The marker cache follows the same order, base first and field second.
        m_inputMarkerImage = value;
      }
    }
    
    public AlgorithmMode algorithmMode
    {
      get
      {
        // REPEATABLE comes back as 0 and FAST as 1; other stored integers cast to undefined values
        // without an error.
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
        // The block size is passed on as given; no bound or sign check is made before Execute.
        SetInt32("blockSize", value);
      }
    }
    
    public ImageView outputLabelImage
    {
      get
      {
        return m_outputLabelImage;
      }
      set
      {
        if(value is null)
        {
          SetImage("outputLabelImage", null);
        }
        else
        {
          SetImage("outputLabelImage", value);
        }
        m_outputLabelImage = value;
      }
    }
    
    public override void Execute()
    {
      bool temporaries = false;
      
      if(m_outputLabelImage is null)
      {
        // The placeholder's type is UINT8, the same as in the other wrappers that share this
        // pattern.
        outputLabelImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (DataType)DataTypeId.UINT8);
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
          // Only a label view created in this call is dropped, so the next Execute allocates
          // again.
          m_outputLabelImage = null;
        }
        
        throw;
      }
    }
    
    public enum AlgorithmMode
    {
      /// <summary>
      /// The declaration order fixes the integers sent to the base: REPEATABLE is 0 and FAST is 1.
      /// </summary>
      REPEATABLE,
      FAST
    }
  }
}
