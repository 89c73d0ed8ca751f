using System.Runtime.CompilerServices;
using System.Security.Permissions;
using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
/**** CLASSES ****/

// Class DentalUnfolding3d
/**** Documentation ****/
/**
 * 3d image cylindrical unfolding for teeth visualization
**/
public sealed class DentalUnfolding3d : GenericAlgorithm
{
  //// FIELDS ////

  ////// Inputs ///////
  private ImageView m_inputImage;

  /// <summary>
  /// Only held here so the getter can hand back the same object; the engine receives it through
  /// SetArrayXd in the setter.
  /// </summary>
  private ArrayXd m_inputMesh;

  private ArrayXd m_inputDirections;

  ///////// Outputs ////////
  private ImageView m_outputPanoramicImage;

  /// <summary>
  /// Filled by Execute with a 1x1 UINT8 placeholder when still null, so that a caller who never set
  /// it still gets a view back.
  /// </summary>
  private ImageView m_outputPanoramicVolume;

  //// CONSTRUCTORS ////
  public DentalUnfolding3d() : base ("DentalUnfolding3d")
  {
  }

  //// PROPERTIES ////

  //#### Inputs ####
  //// inputImage ////
  /**** Documentation ****/
  /// <summary>
  /// input image 2 x 2 (d0,d1)
  /// </summary>
  public ImageView inputImage
  {
    // The engine copy is set first and the cached field second, so if SetImage throws, the getter
    // still returns the previous view.
    set
    {
      // Both branches pass the same value, so null is forwarded to the engine as well and clears
      // the image there.
      if (value==null)
        this.SetImage("inputImage", null);
      else
        this.SetImage("inputImage", value);
      m_inputImage = value;
    }
    // Returns the cached field and never queries the engine, so it only reflects what was last
    // assigned through this setter.
    get
    {
      return m_inputImage;
    }
  }

  //// inputMesh ////
  /**** Documentation ****/
  /// <summary>
  /// mesh for image display
  /// </summary>
  public ArrayXd inputMesh
  {
    // Null is forwarded to the engine like any other value, and the cached field is then updated
    // to match.
    set
    {
      if (value==null)
        this.SetArrayXd("inputMesh", null);
      else
        this.SetArrayXd("inputMesh", value);
      m_inputMesh = value;
    }
    get
    {
      return m_inputMesh;
    }
  }

  //// inputDirections ////
  /**** Documentation ****/
  /// <summary>
  /// definition of parallel map height scan directions
  /// </summary>
  public ArrayXd inputDirections
  {
    // The engine binding comes before the field, so the getter stays on the old array if
    // SetArrayXd throws.
    set
    {
      if (value==null)
        this.SetArrayXd("inputDirections", null);
      else
        this.SetArrayXd("inputDirections", value);
      m_inputDirections = value;
    }
    get
    {
      return m_inputDirections;
    }
  }

  //// volumeThickness ////
  public double volumeThickness
  {
    // Unlike the image and array inputs, scalars have no cached field; the engine parameter is the
    // only copy.
    set
    {
      this.SetFloat64("volumeThickness", value);
    }
    // Reads back from the engine each time, so it returns whatever value the engine holds,
    // including one it set itself.
    get
    {
      return this.GetFloat64("volumeThickness");
    }
  }

  //// slabThickness ////
  /**** Documentation ****/
  /// <summary>
  /// thickness (nb of slices) of the elementary projection
  /// </summary>
  public uint slabThickness
  {
    // The value is unsigned, so a negative slice count cannot be expressed here.
    set
    {
      this.SetUInt32("slabThickness", value);
    }
    get
    {
      return this.GetUInt32("slabThickness");
    }
  }

  //// sharpening ////
  public double sharpening
  {
    set
    {
      this.SetFloat64("sharpening", value);
    }
    get
    {
      return this.GetFloat64("sharpening");
    }
  }

  //#### Outputs ####
  //// outputPanoramicImage ////
  /**** Documentation ****/
  /// <summary>
  /// panoramic image output: (one panoramic image per direction in a 3d image)
  /// </summary>
  public ImageView outputPanoramicImage
  {
    // Execute calls this same setter when it allocates a placeholder, so the engine and the field
    // always hold the same view.
    set
    {
      if (value==null)
        this.SetImage("outputPanoramicImage", null);
      else
        this.SetImage("outputPanoramicImage", value);
      m_outputPanoramicImage = value;
    }
    get
    {
      return m_outputPanoramicImage;
    }
  }

  //// outputPanoramicVolume ////
  /**** Documentation ****/
  /// <summary>
  /// panoramic volume output: (one panoramic image per direction in a 3d image)
  /// </summary>
  public ImageView outputPanoramicVolume
  {
    set
    {
      if (value==null)
        this.SetImage("outputPanoramicVolume", null);
      else
        this.SetImage("outputPanoramicVolume", value);
      m_outputPanoramicVolume = value;
    }
    get
    {
      return m_outputPanoramicVolume;
    }
  }

  //// METHODS ////

  //// Execute ////
  public override void Execute()
  {
    // Allocate the output if null
    bool outputPanoramicImageRelease = false;
    // The test uses the field and not the property getter, although both return the same
    // reference.
    if (m_outputPanoramicImage == null)
    {
      // The shape {1,1} and the UINT8 type are only a placeholder handed to the engine; the real
      // output is whatever the engine leaves in this view.
      this.outputPanoramicImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{(ulong)1,(ulong)1}),(DataType)DataTypeId.UINT8);
      // The flag records that this call made the placeholder, so that a failure only clears
      // outputs this call created.
      outputPanoramicImageRelease = true;
    }
    bool outputPanoramicVolumeRelease = false;
    // Each output is checked separately, so a caller can supply one panoramic output and let the
    // other be allocated.
    if (m_outputPanoramicVolume == null)
    {
      this.outputPanoramicVolume = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{(ulong)1,(ulong)1}),(DataType)DataTypeId.UINT8);
      outputPanoramicVolumeRelease = true;
    }

    // Execute
    try
    {
       // Both placeholders must be bound before this call, because the engine writes its results
       // into the views already set.
       base.Execute();
    }
    catch
    {
      // Only the field is reset; the engine binding made through the setter is left unchanged
      // here. The next Execute sees null and allocates again.
      if (outputPanoramicImageRelease)
        m_outputPanoramicImage = null;
      if (outputPanoramicVolumeRelease)
        m_outputPanoramicVolume = null;
      // A bare throw rethrows the original exception with its stack trace intact.
      throw;
    }
  }

}

}
