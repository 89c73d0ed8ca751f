using System.Runtime.CompilerServices;
using System.Security.Permissions;
using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
/**** CLASSES ****/

// Class DilationDisk2d
/*** Documentation ***/
/**
 * 
 * DilationDisk2d
 * 
 */
public sealed class DilationDisk2d : GenericAlgorithm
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
  public DilationDisk2d() : base ("DilationDisk2d")
  {
  }

  //// PROPERTIES ////

  //#### Inputs ####
  //// inputImage ////
  /**** Documentation ****/
  /// <summary>
  /// Image
  /// </summary>
  public ImageView inputImage
  {
    // The engine is updated before the field.
    set
    {
      // Null clears the engine input through the same call.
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

  //// precision ////
  public Precision precision
  {
    set
    {
      // FASTER=0 and PRECISE=1 reach the engine by their position.
      this.SetEnumeration("precision", (int)value);
    }
    get
    {
      // The cast is not checked.
      return (Precision)this.GetEnumeration("precision");
    }
  }

  //#### Outputs ####
  //// outputImage ////
  /**** Documentation ****/
  /// <summary>
  /// Image
  /// </summary>
  public ImageView outputImage
  {
    // Also the path for Execute's placeholder.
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
      // This 1x1 UINT8 view is a placeholder for the engine.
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
      // A failure drops only the placeholder made in this call.
      if (outputImageRelease)
        m_outputImage = null;
      // The original exception is rethrown.
      throw;
    }
  }

}

}
