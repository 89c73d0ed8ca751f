using System.Runtime.CompilerServices;
using System.Security.Permissions;
using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
/**** CLASSES ****/

// Class DistanceMap2d
/*** Documentation ***/
/**
 * 
 * Compute distance map volume from given input binary volume
 * 
 */
public sealed class DistanceMap2d : GenericAlgorithm
{
  //// FIELDS ////

  ////// Inputs ///////
  private ImageView m_inputBinaryImage;

  ///////// Outputs ////////
  private ImageView m_outputMapImage;

  //// ENUMERATIONS ////
  /**** Documentation ****/
  /**
   * Enumeration for int parameter mappingMode
   */

  public enum MappingMode
  {
    /// <summary>
    /// value : 0 <br />
    /// </summary>
    INSIDE,
    /// <summary>
    /// value : 1 <br />
    /// </summary>
    OUTSIDE
  }

  /**** Documentation ****/
  /**
   * Enumeration for int parameter borderCondition
   */

  public enum BorderCondition
  {
    /// <summary>
    /// value : 0 <br />
    /// </summary>
    ZERO,
    /// <summary>
    /// value : 1 <br />
    /// </summary>
    MIRROR
  }

  /// <summary>
  /// The engine gets the position: SIGNED_INTEGER_16_BIT=0, FLOAT_32_BIT=1. This is separate from
  /// the UINT8 placeholder that Execute allocates.
  /// </summary>
  public enum OutputType
  {
    /// <summary>
    /// value : 0 <br />
    /// </summary>
    SIGNED_INTEGER_16_BIT,
    /// <summary>
    /// value : 1 <br />
    /// </summary>
    FLOAT_32_BIT
  }


  //// CONSTRUCTORS ////
  public DistanceMap2d() : base ("DistanceMap2d")
  {
  }

  //// PROPERTIES ////

  //#### Inputs ####
  //// inputBinaryImage ////
  /**** Documentation ****/
  /// <summary>
  /// binary input image storage id
  /// </summary>
  public ImageView inputBinaryImage
  {
    // The engine is updated before the cached field.
    set
    {
      // Null is forwarded and clears the engine input.
      if (value==null)
        this.SetImage("inputBinaryImage", null);
      else
        this.SetImage("inputBinaryImage", value);
      m_inputBinaryImage = value;
    }
    get
    {
      return m_inputBinaryImage;
    }
  }

  //// mappingMode ////
  public MappingMode mappingMode
  {
    set
    {
      // INSIDE=0 and OUTSIDE=1 reach the engine by position.
      this.SetEnumeration("mappingMode", (int)value);
    }
    get
    {
      return (MappingMode)this.GetEnumeration("mappingMode");
    }
  }

  //// borderCondition ////
  public BorderCondition borderCondition
  {
    set
    {
      // ZERO=0 and MIRROR=1 reach the engine by position.
      this.SetEnumeration("borderCondition", (int)value);
    }
    get
    {
      return (BorderCondition)this.GetEnumeration("borderCondition");
    }
  }

  //// edgeDistance ////
  /**** Documentation ****/
  /// <summary>
  /// distance for edge-connected neighbor
  /// </summary>
  public double edgeDistance
  {
    set
    {
      // A double held only in the engine; no range check is made here.
      this.SetFloat64("edgeDistance", value);
    }
    get
    {
      return this.GetFloat64("edgeDistance");
    }
  }

  //// cornerDistance ////
  /**** Documentation ****/
  /// <summary>
  /// distance for corner-connected neighbor
  /// </summary>
  public double cornerDistance
  {
    set
    {
      // Passed unchecked, like edgeDistance.
      this.SetFloat64("cornerDistance", value);
    }
    get
    {
      return this.GetFloat64("cornerDistance");
    }
  }

  //// outputType ////
  public OutputType outputType
  {
    set
    {
      // Picks the result type by position; the order of OutputType must not change.
      this.SetEnumeration("outputType", (int)value);
    }
    get
    {
      // The int from the engine is cast without validation.
      return (OutputType)this.GetEnumeration("outputType");
    }
  }

  //#### Outputs ####
  //// outputMapImage ////
  /**** Documentation ****/
  /// <summary>
  /// map image storage id
  /// </summary>
  public ImageView outputMapImage
  {
    // Execute binds its placeholder through here.
    set
    {
      if (value==null)
        this.SetImage("outputMapImage", null);
      else
        this.SetImage("outputMapImage", value);
      m_outputMapImage = value;
    }
    get
    {
      return m_outputMapImage;
    }
  }

  //// METHODS ////

  //// Execute ////
  public override void Execute()
  {
    // Allocate the output if null
    bool outputMapImageRelease = false;
    // A placeholder is allocated only when no map output was set.
    if (m_outputMapImage == null)
    {
      // The placeholder is UINT8 whatever outputType says; the engine result replaces it.
      this.outputMapImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{(ulong)1,(ulong)1}),(DataType)DataTypeId.UINT8);
      outputMapImageRelease = true;
    }

    // Execute
    try
    {
       base.Execute();
    }
    catch
    {
      // A failure clears only a placeholder made in this call.
      if (outputMapImageRelease)
        m_outputMapImage = null;
      // The original exception is rethrown.
      throw;
    }
  }

}

}
