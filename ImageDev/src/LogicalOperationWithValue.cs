/*
 * Runs the base algorithm named LogicalOperationWithValue, which combines one input image with an
 * unsigned constant using the chosen logical operator and writes the result into outputImage. The
 * image setters register views with the base by name. The constant and the operator live only in
 * the base and are read back on every get. Execute adds a 1x1 UINT8 output when none is set.
 */
namespace ImageDev
{
  using IOLink;
  
  public sealed class LogicalOperationWithValue : Data.GenericAlgorithm
  {
    private ImageView m_inputImage = null;
    
    private ImageView m_outputImage = null;
    
    // constructor
    public LogicalOperationWithValue() : base("LogicalOperationWithValue")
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
        // The field is assigned only after SetImage returns, so the getter never shows a view that
        // the base rejected with an exception.
        m_inputImage = value;
      }
    }
    
    public uint value
    {
      get
      {
        return GetUInt32("value");
      }
      set
      {
        // Inside this setter, value is the implicit setter parameter and not the property, so the
        // new number is what gets stored under "value".
        SetUInt32("value", value);
      }
    }
    
    public LogicalOperator logicalOperator
    {
      get
      {
        return (LogicalOperator)GetEnumeration("logicalOperator");
      }
      set
      {
        // The cast passes the member's position, for example OR as 1 or SUBTRACT as 6.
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
        // A 1x1 UINT8 placeholder registered through the setter when no output has been set.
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
          // The cached field is reset only for a placeholder made by this call; a later Execute
          // allocates again.
          m_outputImage = null;
        }
        
        throw;
      }
    }
    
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
