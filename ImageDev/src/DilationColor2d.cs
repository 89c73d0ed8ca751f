using System.Runtime.CompilerServices;
using System.Security.Permissions;
using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
/**** CLASSES ****/

// Class DilationColor2d
/**** Documentation ****/
/**
 * DilationColor2d
 * 
 */
public sealed class DilationColor2d : GenericAlgorithm
{
  //// FIELDS ////

  ////// Inputs ///////
  private ImageView m_inputColorImage;

  ///////// Outputs ////////
  private ImageView m_outputColorImage;

  //// ENUMERATIONS ////
  /**** Documentation ****/
  /**
   * Enumeration for int parameter criterionPlane
   */

  public enum CriterionPlane
  {
    /// <summary>
    /// value : 0 <br />
    /// </summary>
    LUMINANCE,
    /// <summary>
    /// value : 1 <br />
    /// </summary>
    SATURATION
  }


  //// CONSTRUCTORS ////
  public DilationColor2d() : base ("DilationColor2d")
  {
  }

  //// PROPERTIES ////

  //#### Inputs ####
  //// inputColorImage ////
  /**** Documentation ****/
  /// <summary>
  /// Storage id
  /// </summary>
  public ImageView inputColorImage
  {
    // The engine binding comes before the cached field.
    set
    {
      // Null is forwarded to the engine as well.
      if (value==null)
        this.SetImage("inputColorImage", null);
      else
        this.SetImage("inputColorImage", value);
      m_inputColorImage = value;
    }
    get
    {
      return m_inputColorImage;
    }
  }

  //// kernelRadius ////
  /**** Documentation ****/
  /// <summary>
  /// kernel radius
  /// </summary>
  public int kernelRadius
  {
    set
    {
      // Signed, unlike the uint radius of the other dilation wrappers, so a negative value can
      // reach the engine.
      this.SetInt32("kernelRadius", value);
    }
    get
    {
      return this.GetInt32("kernelRadius");
    }
  }

  //// criterionPlane ////
  public CriterionPlane criterionPlane
  {
    set
    {
      // Sent as an int: LUMINANCE=0, SATURATION=1.
      this.SetEnumeration("criterionPlane", (int)value);
    }
    get
    {
      // Cast back without validation.
      return (CriterionPlane)this.GetEnumeration("criterionPlane");
    }
  }

  //#### Outputs ####
  //// outputColorImage ////
  /**** Documentation ****/
  /// <summary>
  /// Image storage id
  /// </summary>
  public ImageView outputColorImage
  {
    // Execute binds its placeholder through here.
    set
    {
      if (value==null)
        this.SetImage("outputColorImage", null);
      else
        this.SetImage("outputColorImage", value);
      m_outputColorImage = value;
    }
    get
    {
      return m_outputColorImage;
    }
  }

  //// METHODS ////

  //// Execute ////
  public override void Execute()
  {
    // Allocate the output if null
    bool outputColorImageRelease = false;
    // A placeholder is made only if no output was assigned.
    if (m_outputColorImage == null)
    {
      // The placeholder is 1x1 UINT8 even for this color output; the engine result replaces it.
      this.outputColorImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{(ulong)1,(ulong)1}),(DataType)DataTypeId.UINT8);
      outputColorImageRelease = true;
    }

    // Execute
    try
    {
       base.Execute();
    }
    catch
    {
      // Only a placeholder made in this call is cleared.
      if (outputColorImageRelease)
        m_outputColorImage = null;
      // The original exception is rethrown.
      throw;
    }
  }

}

}
