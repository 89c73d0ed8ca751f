using System.Runtime.CompilerServices;
using System.Security.Permissions;
using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
/**** CLASSES ****/

// Class DentalWallSegmentation3d
/**** Documentation ****/
/**
 * Extraction of tooth root surface
**/
public sealed class DentalWallSegmentation3d : GenericAlgorithm
{
  //// FIELDS ////

  ////// Inputs ///////
  private ImageView m_inputImage;

  ///////// Outputs ////////
  private ImageView m_outputBinaryImage;

  //// CONSTRUCTORS ////
  public DentalWallSegmentation3d() : base ("DentalWallSegmentation3d")
  {
  }

  //// PROPERTIES ////

  //#### Inputs ####
  //// inputImage ////
  /**** Documentation ****/
  /// <summary>
  /// input image rank 3 or 4 (d0,d1,d2) or (d0,d1,d2,ds)
  /// </summary>
  public ImageView inputImage
  {
    // The engine binding comes before the field update, so the getter keeps the old view if
    // SetImage throws.
    set
    {
      // Both branches forward the same value, so null is also passed to the engine.
      if (value==null)
        this.SetImage("inputImage", null);
      else
        this.SetImage("inputImage", value);
      m_inputImage = value;
    }
    // Returns the cached reference and does not query the engine.
    get
    {
      return m_inputImage;
    }
  }

  //// autoThresholdMode ////
  /**** Documentation ****/
  /// <summary>
  /// auto threshold mode
  /// </summary>
  public bool autoThresholdMode
  {
    // No cached field; the getter reads this flag back from the engine on every access.
    set
    {
      this.SetBool("autoThresholdMode", value);
    }
    get
    {
      return this.GetBool("autoThresholdMode");
    }
  }

  //// samplingFactor ////
  /**** Documentation ****/
  /// <summary>
  /// sampling factor for faster computation
  /// </summary>
  public uint samplingFactor
  {
    // The value is unsigned, so zero is the smallest value that can be passed.
    set
    {
      this.SetUInt32("samplingFactor", value);
    }
    get
    {
      return this.GetUInt32("samplingFactor");
    }
  }

  //// threshold ////
  /**** Documentation ****/
  /// <summary>
  /// segmentation threshold
  /// </summary>
  public double threshold
  {
    // Stored only in the engine, as a 64-bit float.
    set
    {
      this.SetFloat64("threshold", value);
    }
    get
    {
      return this.GetFloat64("threshold");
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
    // Execute assigns its placeholder through this setter, so the engine always receives it.
    set
    {
      if (value==null)
        this.SetImage("outputBinaryImage", null);
      else
        this.SetImage("outputBinaryImage", value);
      m_outputBinaryImage = value;
    }
    // After a failed Execute that allocated a placeholder, this returns null again.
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
    // A placeholder is only created when the caller has not supplied an output.
    if (m_outputBinaryImage == null)
    {
      // This is a 1x1 UINT8 placeholder; the engine result replaces its content.
      this.outputBinaryImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{(ulong)1,(ulong)1}),(DataType)DataTypeId.UINT8);
      // This flag limits the reset in the catch block to the placeholder made in this call.
      outputBinaryImageRelease = true;
    }

    // Execute
    try
    {
       // The output must already be bound when this runs, which is why the allocation comes first.
       base.Execute();
    }
    catch
    {
      // A caller-supplied output is never cleared by a failure; only the placeholder is dropped.
      if (outputBinaryImageRelease)
        m_outputBinaryImage = null;
      // The original exception is rethrown unchanged.
      throw;
    }
  }

}

}
