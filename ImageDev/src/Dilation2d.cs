using System.Runtime.CompilerServices;
using System.Security.Permissions;
using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
/**** CLASSES ****/

// Class Dilation2d
/**** Documentation ****/
/**
 * 2d dilation of image by square structuring element with accumulation
**/
public sealed class Dilation2d : GenericAlgorithm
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
    CONNECTIVITY_4,
    /// <summary>
    /// value : 1 <br />
    /// </summary>
    CONNECTIVITY_8
  }


  //// CONSTRUCTORS ////
  public Dilation2d() : base ("Dilation2d")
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
    // The engine is updated before the cached field.
    set
    {
      // Null is forwarded to the engine in the same way as a real view.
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
    // Unsigned, so it cannot be negative; zero is passed on as it is.
    set
    {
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
      // Enum positions reach the engine: CONNECTIVITY_4=0 and CONNECTIVITY_8=1.
      this.SetEnumeration("neighborhood", (int)value);
    }
    get
    {
      // The cast is not checked against the defined members.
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
    // Execute's placeholder is also assigned through here.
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
    // A placeholder is made only when no output was set.
    if (m_outputImage == null)
    {
      // This 1x1 UINT8 placeholder is filled by the engine.
      this.outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{(ulong)1,(ulong)1}),(DataType)DataTypeId.UINT8);
      outputImageRelease = true;
    }

    // Execute
    try
    {
       // The output binding has to exist before this call, hence the allocation above.
       base.Execute();
    }
    catch
    {
      // A failure clears only the placeholder made in this call.
      if (outputImageRelease)
        m_outputImage = null;
      // The original exception is rethrown unchanged.
      throw;
    }
  }

}

}
