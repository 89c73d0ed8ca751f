using System.Runtime.CompilerServices;
using System.Security.Permissions;
using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
/**** CLASSES ****/

// Class DilationLine3d
/*** Documentation ***/
/**
 * 
 * dilate image by 3D line structuring element
 * 
 */
public sealed class DilationLine3d : GenericAlgorithm
{
  //// FIELDS ////

  ////// Inputs ///////
  private ImageView m_inputImage;

  ///////// Outputs ////////
  private ImageView m_outputImage;

  //// CONSTRUCTORS ////
  public DilationLine3d() : base ("DilationLine3d")
  {
  }

  //// PROPERTIES ////

  //#### Inputs ####
  //// inputImage ////
  /**** Documentation ****/
  /// <summary>
  /// 3D image
  /// </summary>
  public ImageView inputImage
  {
    // The engine binding comes before the field.
    set
    {
      // Null is forwarded to the engine.
      if (value==null)
        this.SetImage("inputImage", null);
      else
        this.SetImage("inputImage", value);
      m_inputImage = value;
    }
    get
    {
      return m_inputImage;
    }
  }

  //// thetaAngle ////
  /**** Documentation ****/
  /// <summary>
  /// 
  /// orientation of line from Z axis
  /// </summary>
  public double thetaAngle
  {
    set
    {
      // Engine-only double, passed unchecked and unnormalized.
      this.SetFloat64("thetaAngle", value);
    }
    get
    {
      return this.GetFloat64("thetaAngle");
    }
  }

  //// phiAngle ////
  /**** Documentation ****/
  /// <summary>
  /// 
  /// orientation of line from X axis
  /// </summary>
  public double phiAngle
  {
    set
    {
      // Engine-only double, passed the same way as thetaAngle.
      this.SetFloat64("phiAngle", value);
    }
    get
    {
      return this.GetFloat64("phiAngle");
    }
  }

  //// kernelRadius ////
  /**** Documentation ****/
  /// <summary>
  /// kernel radius
  /// </summary>
  public uint kernelRadius
  {
    set
    {
      // Unsigned radius, passed on unchecked.
      this.SetUInt32("kernelRadius", value);
    }
    get
    {
      return this.GetUInt32("kernelRadius");
    }
  }

  //#### Outputs ####
  //// outputImage ////
  /**** Documentation ****/
  /// <summary>
  /// 3D image
  /// </summary>
  public ImageView outputImage
  {
    // Execute assigns its placeholder here.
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
    // A placeholder is made only if no output was given.
    if (m_outputImage == null)
    {
      // The 1x1 UINT8 view is only a placeholder for the engine.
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
      // Only a placeholder made in this call is dropped on failure.
      if (outputImageRelease)
        m_outputImage = null;
      // The original exception is rethrown.
      throw;
    }
  }

}

}
