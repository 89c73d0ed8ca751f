using System.Runtime.CompilerServices;
using System.Security.Permissions;
using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
/**** CLASSES ****/

// Class DilationBall3d
/**** Documentation ****/
/**
 * 
 * Dilation by ball structuring element
 * 
 */
public sealed class DilationBall3d : GenericAlgorithm
{
  //// FIELDS ////

  ////// Inputs ///////
  private ImageView m_inputImage;

  ///////// Outputs ////////
  private ImageView m_outputImage;

  //// ENUMERATIONS ////
  /**** Documentation ****/
  /**
   * Enumeration for int parameter precision
   */

  public enum Precision
  {
    /// <summary>
    /// value : 0 <br />
    /// </summary>
    FASTER,
    /// <summary>
    /// value : 1 <br />
    /// </summary>
    PRECISE
  }


  //// CONSTRUCTORS ////
  public DilationBall3d() : base ("DilationBall3d")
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
    // The engine is updated first; the cached field follows.
    set
    {
      // Null is forwarded to the engine like any other value.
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

  //// kernelRadius ////
  /**** Documentation ****/
  /// <summary>
  /// ball radius
  /// </summary>
  public uint kernelRadius
  {
    set
    {
      // Unsigned ball radius, passed to the engine as it is.
      this.SetUInt32("kernelRadius", value);
    }
    get
    {
      return this.GetUInt32("kernelRadius");
    }
  }

  //// precision ////
  public Precision precision
  {
    set
    {
      // Sent as an int: FASTER=0, PRECISE=1.
      this.SetEnumeration("precision", (int)value);
    }
    get
    {
      // Cast back without a range check.
      return (Precision)this.GetEnumeration("precision");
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
    // Also used by Execute to bind its placeholder.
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
    // A placeholder is allocated only when the caller gave no output.
    if (m_outputImage == null)
    {
      // The 1x1 UINT8 shape is only a placeholder for the engine to fill.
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
      // A failure clears only a placeholder made in this call.
      if (outputImageRelease)
        m_outputImage = null;
      // The original exception is rethrown.
      throw;
    }
  }

}

}
