using System.Runtime.CompilerServices;
using System.Security.Permissions;
using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
/**** CLASSES ****/

// Class Despeckle3d
/**** Documentation ****/
/**
 * 
 * depsekle image
 * 
 */
public sealed class Despeckle3d : GenericAlgorithm
{
  //// FIELDS ////

  ////// Inputs ///////
  private ImageView m_inputImage;

  ///////// Outputs ////////
  private ImageView m_outputImage;

  //// CONSTRUCTORS ////
  public Despeckle3d() : base ("Despeckle3d")
  {
  }

  //// PROPERTIES ////

  //#### Inputs ####
  //// inputImage ////
  /**** Documentation ****/
  /// <summary>
  /// 3D Image
  /// </summary>
  public ImageView inputImage
  {
    // The engine is bound first and the field second, so the cached view only changes once
    // SetImage has succeeded.
    set
    {
      // Null is also forwarded to the engine through the same call.
      if (value==null)
        this.SetImage("inputImage", null);
      else
        this.SetImage("inputImage", value);
      m_inputImage = value;
    }
    // Returns the cached reference and not the engine state.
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
    set
    {
      // A signed int passed to the engine unchecked; this wrapper does no range or sign
      // validation.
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
    set
    {
      // Passed to the engine without checks, the same as the X size.
      this.SetInt32("kernelSizeY", value);
    }
    get
    {
      return this.GetInt32("kernelSizeY");
    }
  }

  //// kernelSizeZ ////
  /**** Documentation ****/
  /// <summary>
  /// size along axis Z
  /// </summary>
  public int kernelSizeZ
  {
    set
    {
      // The third kernel size sets this wrapper apart from Despeckle2d; it is also signed and
      // unchecked.
      this.SetInt32("kernelSizeZ", value);
    }
    get
    {
      return this.GetInt32("kernelSizeZ");
    }
  }

  //// thresholdFactor ////
  public double thresholdFactor
  {
    set
    {
      // Held only in the engine; the getter reads it back from there.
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
  /// output image
  /// </summary>
  public ImageView outputImage
  {
    // This is also the path Execute uses to bind its placeholder.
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
    // The placeholder is allocated only when no output was assigned before.
    if (m_outputImage == null)
    {
      // A 1x1 UINT8 view that the engine fills; its shape is not the shape of the result.
      this.outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{(ulong)1,(ulong)1}),(DataType)DataTypeId.UINT8);
      // This flag restricts the reset below to a placeholder made in this call.
      outputImageRelease = true;
    }

    // Execute
    try
    {
       // This runs after the output is bound, because the engine writes into the bound view.
       base.Execute();
    }
    catch
    {
      // A failure drops only this placeholder; a caller's own output stays assigned.
      if (outputImageRelease)
        m_outputImage = null;
      // The original exception is rethrown unchanged.
      throw;
    }
  }

}

}
