using System.Runtime.CompilerServices;
using System.Security.Permissions;
using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
/**** CLASSES ****/

// Class DilationLine2d
/*** Documentation ***/
/**
 * 
 * dilate image by line structuring element
 * 
 */
public sealed class DilationLine2d : GenericAlgorithm
{
  //// FIELDS ////

  ////// Inputs ///////
  private ImageView m_inputImage;

  ///////// Outputs ////////
  private ImageView m_outputImage;

  //// CONSTRUCTORS ////
  public DilationLine2d() : base ("DilationLine2d")
  {
  }

  //// PROPERTIES ////

  //#### Inputs ####
  //// inputImage ////
  /**** Documentation ****/
  /// <summary>
  /// 2D image
  /// </summary>
  public ImageView inputImage
  {
    // The engine is updated before the cached field.
    set
    {
      // Null also clears the engine input.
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

  //// orientationAngle ////
  /**** Documentation ****/
  /// <summary>
  /// 
  /// angle of line from horizontal
  /// </summary>
  public double orientationAngle
  {
    set
    {
      // Stored only in the engine; the wrapper does not normalize the angle.
      this.SetFloat64("orientationAngle", value);
    }
    get
    {
      return this.GetFloat64("orientationAngle");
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
      // Unsigned radius, passed on as it is.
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
  /// 2D image
  /// </summary>
  public ImageView outputImage
  {
    // Also used by Execute for its placeholder.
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
    // A caller-supplied output is used as it is.
    if (m_outputImage == null)
    {
      // This 1x1 UINT8 placeholder is replaced by the engine result.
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
      // Only a placeholder made in this call is cleared.
      if (outputImageRelease)
        m_outputImage = null;
      // The original exception is rethrown.
      throw;
    }
  }

}

}
