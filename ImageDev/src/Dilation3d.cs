using System.Runtime.CompilerServices;
using System.Security.Permissions;
using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
/**** CLASSES ****/

// Class Dilation3d
/**** Documentation ****/
/**
 * dilation of image by cube structuring element with accumulation
**/
public sealed class Dilation3d : GenericAlgorithm
{
  //// FIELDS ////

  ////// Inputs ///////
  private ImageView m_inputImage;

  ///////// Outputs ////////
  private ImageView m_outputImage;

  //// ENUMERATIONS ////
  /**** Documentation ****/
  /**
   * Enumeration for int parameter neighborhood
   */

  public enum Neighborhood
  {
    /// <summary>
    /// value : 0 <br />
    /// </summary>
    CONNECTIVITY_6,
    /// <summary>
    /// value : 1 <br />
    /// </summary>
    CONNECTIVITY_18,
    /// <summary>
    /// value : 2 <br />
    /// </summary>
    CONNECTIVITY_26
  }


  //// CONSTRUCTORS ////
  public Dilation3d() : base ("Dilation3d")
  {
  }

  //// PROPERTIES ////

  //#### Inputs ####
  //// inputImage ////
  /**** Documentation ****/
  /// <summary>
  /// Storage id selection
  /// </summary>
  public ImageView inputImage
  {
    // The engine binding comes before the field update.
    set
    {
      // Null takes the same path and clears the engine input.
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
  /// radius is the number of dilations to have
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

  //// neighborhood ////
  public Neighborhood neighborhood
  {
    set
    {
      // The engine gets the position: CONNECTIVITY_6=0, CONNECTIVITY_18=1 and CONNECTIVITY_26=2.
      // Reordering the members changes the meaning.
      this.SetEnumeration("neighborhood", (int)value);
    }
    get
    {
      // Any int the engine holds is cast, even one beyond 2.
      return (Neighborhood)this.GetEnumeration("neighborhood");
    }
  }

  //#### Outputs ####
  //// outputImage ////
  /**** Documentation ****/
  /// <summary>
  /// Storage id selection
  /// </summary>
  public ImageView outputImage
  {
    // Execute assigns its placeholder here too.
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
    // A caller-supplied output is never replaced.
    if (m_outputImage == null)
    {
      // This 1x1 UINT8 view is a placeholder that the engine writes into.
      this.outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{(ulong)1,(ulong)1}),(DataType)DataTypeId.UINT8);
      outputImageRelease = true;
    }

    // Execute
    try
    {
       // This runs only after the output is bound.
       base.Execute();
    }
    catch
    {
      // Only the placeholder made in this call is dropped.
      if (outputImageRelease)
        m_outputImage = null;
      // The original exception is rethrown.
      throw;
    }
  }

}

}
