using System.Runtime.CompilerServices;
using System.Security.Permissions;
using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
/**** CLASSES ****/

// Class Despeckle2d
/**** Documentation ****/
/**
 * 
 * depsekle image
 * 
 */
public sealed class Despeckle2d : GenericAlgorithm
{
  //// FIELDS ////

  ////// Inputs ///////
  private ImageView m_inputImage;

  ///////// Outputs ////////
  private ImageView m_outputImage;

  //// CONSTRUCTORS ////
  public Despeckle2d() : base ("Despeckle2d")
  {
  }

  //// PROPERTIES ////

  //#### Inputs ####
  //// inputImage ////
  /**** Documentation ****/
  /// <summary>
  /// 2D Image
  /// </summary>
  public ImageView inputImage
  {
    // The engine is updated before the cached field, so a failing SetImage leaves the getter
    // unchanged.
    set
    {
      // Null takes the same path as any other value, and it clears the engine input.
      if (value==null)
        this.SetImage("inputImage", null);
      else
        this.SetImage("inputImage", value);
      m_inputImage = value;
    }
    // Returns the cached reference and not an engine lookup.
    get
    {
      return m_inputImage;
    }
  }

  //// kernelSizeX ////
  /**** Documentation ****/
  /// <summary>
  /// size along horizontal axis
  /// </summary>
  public int kernelSizeX
  {
    // Signed, so negative sizes can reach the engine; no range check is made in this wrapper.
    set
    {
      this.SetInt32("kernelSizeX", value);
    }
    get
    {
      return this.GetInt32("kernelSizeX");
    }
  }

  //// kernelSizeY ////
  /**** Documentation ****/
  /// <summary>
  /// size along vertical axis
  /// </summary>
  public int kernelSizeY
  {
    // Passed to the engine unchecked, just like kernelSizeX.
    set
    {
      this.SetInt32("kernelSizeY", value);
    }
    get
    {
      return this.GetInt32("kernelSizeY");
    }
  }

  //// thresholdFactor ////
  public double thresholdFactor
  {
    // No cached field; the getter reads the value from the engine each time.
    set
    {
      this.SetFloat64("thresholdFactor", value);
    }
    get
    {
      return this.GetFloat64("thresholdFactor");
    }
  }

  //#### Outputs ####
  //// outputImage ////
  /**** Documentation ****/
  /// <summary>
  /// output 2D Image
  /// </summary>
  public ImageView outputImage
  {
    // Execute allocates its placeholder through this setter, so the engine always gets it.
    set
    {
      if (value==null)
        this.SetImage("outputImage", null);
      else
        this.SetImage("outputImage", value);
      m_outputImage = value;
    }
    get
    {
      return m_outputImage;
    }
  }

  //// METHODS ////

  //// Execute ////
  public override void Execute()
  {
    // Allocate the output if null
    bool outputImageRelease = false;
    // A caller-supplied outputImage is used as it is and is never replaced.
    if (m_outputImage == null)
    {
      // This 1x1 UINT8 view is only a placeholder that the engine writes into.
      this.outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{(ulong)1,(ulong)1}),(DataType)DataTypeId.UINT8);
      outputImageRelease = true;
    }

    // Execute
    try
    {
       base.Execute();
    }
    catch
    {
      // Only a placeholder made in this call is cleared, so the next run allocates a new one.
      if (outputImageRelease)
        m_outputImage = null;
      // The original exception reaches the caller unchanged.
      throw;
    }
  }

}

}
