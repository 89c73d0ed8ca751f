using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
/**** CLASSES ****/

// Class DijkstraShortestPath2d
/**** Documentation ****/
/**
 * 
 * Shortest Path from border image using Dijkstra algoirthm
 * 
 */
public sealed class DijkstraShortestPath2d : GenericAlgorithm
{
  //// FIELDS ////

  ////// Inputs ///////
  private ImageView m_inputGrayImage;

  /// <summary>
  /// Cached only so the getter can return it; the engine gets it through the setter.
  /// </summary>
  private ImageView m_inputMaskImage;

  ///////// Outputs ////////
  private ImageView m_outputBinaryImage;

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

  /// <summary>
  /// The members are cast to int for the engine, so BRIGHT=0 and DARK=1 must keep this order.
  /// </summary>
  public enum IntensityMode
  {
    /// <summary>
    /// value : 0 <br />
    /// </summary>
    BRIGHT,
    /// <summary>
    /// value : 1 <br />
    /// </summary>
    DARK
  }


  //// CONSTRUCTORS ////
  public DijkstraShortestPath2d() : base ("DijkstraShortestPath2d")
  {
  }

  //// PROPERTIES ////

  //#### Inputs ####
  //// inputGrayImage ////
  /**** Documentation ****/
  /// <summary>
  /// input gray image storage id
  /// </summary>
  public ImageView inputGrayImage
  {
    // The engine binding comes first; the field is updated only after SetImage returns.
    set
    {
      // Both branches forward the same value, so null clears the engine input.
      if (value==null)
        this.SetImage("inputGrayImage", null);
      else
        this.SetImage("inputGrayImage", value);
      m_inputGrayImage = value;
    }
    get
    {
      return m_inputGrayImage;
    }
  }

  //// inputMaskImage ////
  /**** Documentation ****/
  /// <summary>
  /// input binary mask image storage id
  /// </summary>
  public ImageView inputMaskImage
  {
    // Follows the same order: engine first, then the cached field.
    set
    {
      if (value==null)
        this.SetImage("inputMaskImage", null);
      else
        this.SetImage("inputMaskImage", value);
      m_inputMaskImage = value;
    }
    get
    {
      return m_inputMaskImage;
    }
  }

  //// axis ////
  /**** Documentation ****/
  /// <summary>
  /// axis of displacement
  /// </summary>
  public Axis axis
  {
    set
    {
      // Sent as an int, so X_AXIS=0 and Y_AXIS=1 depend on the declaration order.
      this.SetEnumeration("axis", (int)value);
    }
    get
    {
      // The int from the engine is cast without a check; a value outside 0..1 gives an unnamed
      // Axis.
      return (Axis)this.GetEnumeration("axis");
    }
  }

  //// intensityMode ////
  public IntensityMode intensityMode
  {
    set
    {
      // The value's position in IntensityMode is what reaches the engine.
      this.SetEnumeration("intensityMode", (int)value);
    }
    get
    {
      // Cast without validation, like axis.
      return (IntensityMode)this.GetEnumeration("intensityMode");
    }
  }

  //#### Outputs ####
  //// outputBinaryImage ////
  /**** Documentation ****/
  /// <summary>
  /// binary output image storage id
  /// </summary>
  public ImageView outputBinaryImage
  {
    // Execute binds its placeholder through this setter.
    set
    {
      if (value==null)
        this.SetImage("outputBinaryImage", null);
      else
        this.SetImage("outputBinaryImage", value);
      m_outputBinaryImage = value;
    }
    get
    {
      return m_outputBinaryImage;
    }
  }

  //// METHODS ////

  //// Execute ////
  public override void Execute()
  {
    // Allocate the output if null
    bool outputBinaryImageRelease = false;
    // A caller-supplied output is kept and written into by the engine.
    if (m_outputBinaryImage == null)
    {
      // This 1x1 UINT8 placeholder is replaced by the engine result.
      this.outputBinaryImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{(ulong)1,(ulong)1}),(DataType)DataTypeId.UINT8);
      outputBinaryImageRelease = true;
    }

    // Execute
    try
    {
       // Both inputs and the output must already be bound through their setters.
       base.Execute();
    }
    catch
    {
      // Only a placeholder made in this call is cleared.
      if (outputBinaryImageRelease)
        m_outputBinaryImage = null;
      // The original exception is rethrown.
      throw;
    }
  }

}

}
