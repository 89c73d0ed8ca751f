/*
 * Runs the base algorithm named LocalMaxima3d on one gray image and returns its result as a
 * LocalMaximaMsr object rather than an image. Each parameter is stored in the base under its own
 * name: the image through SetImage, and the window, threshold, precision and pattern count through
 * typed Get and Set calls. The constructor creates one measurement object, which is reused by
 * every run. Execute gets an interface pointer from the base, runs the algorithm, and binds that
 * pointer to the measurement only after the run returns.
 */
namespace ImageDev
{
  using System;
  
  using IOLink;
  
  public sealed class LocalMaxima3d : Data.GenericAlgorithm
  {
    /// <summary>
    /// Cache behind the inputGrayImage getter, which returns this field and does not read the image
    /// back from the base.
    /// </summary>
    private ImageView m_inputGrayImage = null;
    
    private LocalMaximaMsr m_outputMeasurement;
    
    // constructor
    public LocalMaxima3d() : base("LocalMaxima3d")
    {
      m_outputMeasurement = new LocalMaximaMsr();
    }
    
    // destructor
    ~LocalMaxima3d()
    {
      Dispose(false);
    }
    
    // cleanup used resources
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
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
        // The field is written only after SetImage returns, so if SetImage throws, the getter
        // still returns the previous view.
        m_inputGrayImage = value;
      }
    }
    
    public int[] localWindow
    {
      get
      {
        // No local copy is kept; every read goes back to the base under the name "localWindow".
        return GetVector3i32("localWindow");
      }
      set
      {
        SetVector3i32("localWindow", value);
      }
    }
    
    public double thresholdRange
    {
      get
      {
        return GetFloat64("thresholdRange");
      }
      set
      {
        SetFloat64("thresholdRange", value);
      }
    }
    
    public Precision precision
    {
      get
      {
        // A cast from int to an enum does not check the range, so a stored integer other than 0 or
        // 1 gives an undefined Precision value.
        return (Precision)GetEnumeration("precision");
      }
      set
      {
        SetEnumeration("precision", (int)value);
      }
    }
    
    public int numberOfPatterns
    {
      get
      {
        return GetInt32("numberOfPatterns");
      }
      set
      {
        SetInt32("numberOfPatterns", value);
      }
    }
    
    public LocalMaximaMsr outputMeasurement
    {
      get
      {
        // The same instance is returned before and after every Execute; a run changes only the
        // interface bound to it.
        return m_outputMeasurement;
      }
    }
    
    public override void Execute()
    {
      try
      {
        IntPtr ptr = InitObjectModel("outputMeasurement");
        
        base.Execute();
         
        // The pointer from InitObjectModel is bound only after base.Execute returns; if either
        // call throws, the catch binds IntPtr.Zero instead.
        outputMeasurement.SetInterface(ptr);
      }
      catch
      {
        m_outputMeasurement.SetInterface(IntPtr.Zero);
        // A bare throw rethrows the original exception with its stack trace, after the measurement
        // has been unbound.
        throw;
      }
    }
    
    public enum Precision
    {
      /// <summary>
      /// Declaration order gives PIXEL the value 0 and SUB_PIXEL the value 1, and these integers
      /// are what SetEnumeration receives, so reordering the members changes the value sent.
      /// </summary>
      PIXEL,
      SUB_PIXEL
    }
  }
}
