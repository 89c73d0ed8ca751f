/*
 * Runs the base algorithm named MeasureGaussianNoise on one image and returns its result in a
 * GaussianNoiseMsr object. The constructor creates that object once, and the outputMeasurement
 * getter always returns the same instance. Execute gets a pointer from InitObjectModel before the
 * run and binds it to the measurement only after the run returns.
 */
namespace ImageDev
{
  using System;
  
  using IOLink;
  
  public sealed class MeasureGaussianNoise : Data.GenericAlgorithm
  {
    private ImageView m_inputImage = null;
    
    private GaussianNoiseMsr m_outputMeasurement;
    
    // constructor
    public MeasureGaussianNoise() : base("MeasureGaussianNoise")
    {
      m_outputMeasurement = new GaussianNoiseMsr();
    }
    
    // destructor
    ~MeasureGaussianNoise()
    {
      // The finalizer passes false, so Dispose runs without the managed-cleanup flag set.
      Dispose(false);
    }
    
    // cleanup used resources
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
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
        // The field follows SetImage, so a throwing SetImage leaves the getter on the previous
        // view.
        m_inputImage = value;
      }
    }
    
    public GaussianNoiseMsr outputMeasurement
    {
      get
      {
        return m_outputMeasurement;
      }
    }
    
    public override void Execute()
    {
      try
      {
        IntPtr ptr = InitObjectModel("outputMeasurement");
        
        base.Execute();
         
        // The binding happens only after base.Execute returns; a throw in either call skips it and
        // goes to the catch.
        outputMeasurement.SetInterface(ptr);
      }
      catch
      {
        // On failure the measurement is bound to IntPtr.Zero, so it keeps no pointer from the
        // failed run, and the original exception is then rethrown.
        m_outputMeasurement.SetInterface(IntPtr.Zero);
        throw;
      }
    }
  }
}
