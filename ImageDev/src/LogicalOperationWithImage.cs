/*
 * Runs the base algorithm named LogicalOperationWithImage, which combines inputImage1 and
 * inputImage2 with the operator chosen in logicalOperator and writes the result into outputImage.
 * All three images are registered with the base by name through their setters. The operator is
 * stored as an integer, and no local copy of it is kept. Execute adds a 1x1 UINT8 output when none
 * is set and removes it from the getter again if the run throws.
 */
namespace ImageDev
{
  using IOLink;
  
  public sealed class LogicalOperationWithImage : Data.GenericAlgorithm
  {
    private ImageView m_inputImage1 = null;
    
    private ImageView m_inputImage2 = null;
    
    private ImageView m_outputImage = null;
    
    // constructor
    public LogicalOperationWithImage() : base("LogicalOperationWithImage")
    {
    }
    
    public ImageView inputImage1
    {
      get
      {
        return m_inputImage1;
      }
      set
      {
        if(value is null)
        {
          SetImage("inputImage1", null);
        }
        else
        {
          SetImage("inputImage1", value);
        }
        // The field is updated after SetImage, so a throwing SetImage leaves the previous first
        // input in the getter.
        m_inputImage1 = value;
      }
    }
    
    public ImageView inputImage2
    {
      get
      {
        return m_inputImage2;
      }
      set
      {
        if(value is null)
        {
          SetImage("inputImage2", null);
        }
        else
        {
          SetImage("inputImage2", value);
        }
        // The same rule holds for the second input: the cache changes only after the base has
        // accepted the view.
        m_inputImage2 = value;
      }
    }
    
    public LogicalOperator logicalOperator
    {
      get
      {
        // The operator is read back from the base on every get; an integer outside 0 to 6 casts to
        // an undefined LogicalOperator without an error.
        return (LogicalOperator)GetEnumeration("logicalOperator");
      }
      set
      {
        SetEnumeration("logicalOperator", (int)value);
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
        // Going through the property registers this 1x1 UINT8 placeholder with the base as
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
          // Only a view allocated by this call is cleared, so a caller's output survives a failed
          // run.
          m_outputImage = null;
        }
        
        throw;
      }
    }
    
    /// <summary>
    /// Each member is sent by its position in the declaration, for example AND as 0, NXOR as 5 and
    /// SUBTRACT as 6, so inserting or reordering members changes what the base receives.
    /// </summary>
    public enum LogicalOperator
    {
      AND,
      OR,
      XOR,
      NAND,
      NOR,
      NXOR,
      SUBTRACT
    }
  }
}
