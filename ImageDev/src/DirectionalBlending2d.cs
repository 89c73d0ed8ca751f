using System.Runtime.CompilerServices;
using System.Security.Permissions;
using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
/**** CLASSES ****/

// Class DirectionalBlending2d
/*** Documentation ***/
/**
 * 
 * Fusionne 2 images selon une axe principal : X- ou Y-axis
 * 
 */
public sealed class DirectionalBlending2d : GenericAlgorithm
{
  //// FIELDS ////

  ////// Inputs ///////
  private ImageView m_inputImage1;

  /// <summary>
  /// Both inputs are bound separately; this wrapper does not check that they match in size.
  /// </summary>
  private ImageView m_inputImage2;

  ///////// Outputs ////////
  private ImageView m_outputImage;

  //// ENUMERATIONS ////
  /**** Documentation ****/
  /**
   * Enumeration for int parameter axis
   */

  public enum Axis
  {
    /// <summary>
    /// value : 0 <br />
    /// </summary>
    X_AXIS,
    /// <summary>
    /// value : 1 <br />
    /// </summary>
    Y_AXIS
  }


  //// CONSTRUCTORS ////
  public DirectionalBlending2d() : base ("DirectionalBlending2d")
  {
  }

  //// PROPERTIES ////

  //#### Inputs ####
  //// inputImage1 ////
  /**** Documentation ****/
  /// <summary>
  /// premiere image d'entree
  /// </summary>
  public ImageView inputImage1
  {
    // The engine is updated before the cache.
    set
    {
      // Null clears the engine input as well.
      if (value==null)
        this.SetImage("inputImage1", null);
      else
        this.SetImage("inputImage1", value);
      m_inputImage1 = value;
    }
    get
    {
      return m_inputImage1;
    }
  }

  //// inputImage2 ////
  /**** Documentation ****/
  /// <summary>
  /// deuxieme image d'entree
  /// </summary>
  public ImageView inputImage2
  {
    set
    {
      // Same order as inputImage1: engine first, then the field.
      if (value==null)
        this.SetImage("inputImage2", null);
      else
        this.SetImage("inputImage2", value);
      m_inputImage2 = value;
    }
    get
    {
      return m_inputImage2;
    }
  }

  //// axis ////
  /**** Documentation ****/
  /// <summary>
  /// axe de fusion des images
  /// </summary>
  public Axis axis
  {
    set
    {
      // Sent as an int: X_AXIS=0, Y_AXIS=1.
      this.SetEnumeration("axis", (int)value);
    }
    get
    {
      // Cast back without a check.
      return (Axis)this.GetEnumeration("axis");
    }
  }

  //#### Outputs ####
  //// outputImage ////
  /**** Documentation ****/
  /// <summary>
  /// image de sortie
  /// </summary>
  public ImageView outputImage
  {
    // Execute binds its placeholder through here.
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
    // A caller-supplied output is kept.
    if (m_outputImage == null)
    {
      // This 1x1 UINT8 placeholder is filled by the engine.
      this.outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{(ulong)1,(ulong)1}),(DataType)DataTypeId.UINT8);
      outputImageRelease = true;
    }

    // Execute
    try
    {
       // Both inputs and the output must already be bound.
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
