using System.Runtime.CompilerServices;
using System.Security.Permissions;
using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
/**** CLASSES ****/

// Class DistanceMap3d
/*** Documentation ***/
/**
 * 
 * Compute distance map volume from given input binary volume
 * 
 */
public sealed class DistanceMap3d : GenericAlgorithm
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
  /// Sent as an int: SIGNED_INTEGER_16_BIT=0, FLOAT_32_BIT=1.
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
  public DistanceMap3d() : base ("DistanceMap3d")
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
    // The engine binding comes before the cache.
    set
    {
      // Null is forwarded to the engine.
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

  //// faceDistance ////
  /**** Documentation ****/
  /// <summary>
  /// distance for face-connected neighbor
  /// </summary>
  public double faceDistance
  {
    set
    {
      // Face, edge and corner distances are separate engine doubles; this wrapper imposes no order
      // among them.
      this.SetFloat64("faceDistance", value);
    }
    get
    {
      return this.GetFloat64("faceDistance");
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
      // Engine-only double, passed unchecked.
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
      // Engine-only double, passed unchecked.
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
      // Picks the result type by position.
      this.SetEnumeration("outputType", (int)value);
    }
    get
    {
      // Cast back without a check.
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
    // Execute assigns its placeholder through here.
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
    // A caller-supplied map output is kept.
    if (m_outputMapImage == null)
    {
      // This 1x1 UINT8 placeholder does not follow outputType; the engine fills it.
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
      // Only a placeholder made in this call is cleared.
      if (outputMapImageRelease)
        m_outputMapImage = null;
      // The original exception is rethrown.
      throw;
    }
  }

}

}
