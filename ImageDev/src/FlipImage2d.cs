using System;
using System.Runtime.CompilerServices;
using IOLink;
using ImageDev;

namespace ImageDev {
using IOLink;


/// <summary>
/// Flips an image about one axis.
/// </summary>
/// <remarks>
/// <p>
///  This command flips an image either about its X axis
///  or about its Y axis or both. If the option is set to
///  CENTER, then the image is flipped about its X and
///  Y axis. The Z axis is assume to be the time axis. FlipImage is usually used to
///  flip back a result which was flipped.
/// </p>
/// <p>
///  FlipImage2d executes in-core, with the pipeline interface only. The input image may be of any vector or any scalar type.
/// </p>
/// <p>
///  FlipImage2d won't execute until its inputs are connected to either Input commands or
///  valid pipeline keywords and the values associated with the keywords are valid. The type of the output image is
///  determined during the pipeline execution.
/// </p>
/// </remarks>
/// <example id="example">
/// <code language="c#">
/// Image img = new Image("F:/images/img.mha");
///
/// FlipImage2d flip2d = new FlipImage2d();
/// flip2d.inputImage = img;
/// flip2d.axis = FlipImage2d.Axis.X_AXIS ;
/// flip2d.Execute();
///
/// Image flipResult = new Image();
/// flipResult.CopyFrom(flip2d.outputImage);
/// </code>
/// </example>
[global::System.Obsolete("This command is deprecated, it will be removed in ImageDev 2026.1. You can use Flip2d instead.", false)]
public sealed class FlipImage2d : Data.GenericAlgorithm {

  /// <summary>
  /// These fields cache the views last passed to the engine. The getters read only these fields.
  /// </summary>
  private ImageView m_inputImage = null;
  private ImageView m_outputImage = null;
  /// <summary>
  /// Construct a new instance
  /// </summary>
  public FlipImage2d() : base("FlipImage2d") {
  }

  /// <summary>
  /// Input pipeline image.
  /// </summary>

  /// <value>
  /// Setting this value corresponds to set the input image.
  /// Image type: Pixel type has to be vector, scalar (integral or real) or dyadic array
  /// </value>
  public  ImageView inputImage {
    get { return m_inputImage; }
    set {
      // Null and non-null values both go to SetImage, so a null clears the engine-side binding
      // too.
      if( value == null ) {
        SetImage("inputImage", null);
      } else {
        SetImage("inputImage", value);
      }
      // This is assigned after SetImage, so a throwing SetImage leaves the cache consistent with
      // the engine.
      m_inputImage = value;
    }
  }

  /// <summary>
  /// Specifies the axis for the flip.
  /// </summary>
  /// <remarks>
  /// <p>
  /// An image can be flipped about its X axis, its Y axis or its X and Y axis
  /// for two dimensional images. The image might also be flipped along its Z axis
  /// which is assumed to be the time axis.
  /// For the default value CENTER, an image with 1 dimension will be flipped around its X axis.
  /// An image with 2 or 3 dimensions will be flipped about its X and Y axis. For an image
  /// whose dimension is 4 or higher, the FlipImage command will execute an error.
  /// For 3d images, the image is flipped between all combinaisons of axis 0<=>X, 1<=>Y and 2<=>Z.
  /// </p>
  /// </remarks>
  public  Axis axis { 
    // The axis is stored as an engine enumeration, and these int values are what the engine
    // interprets.
    get { return (Axis) GetEnumeration("axis"); }
    set { SetEnumeration("axis", (int)value); }
  }
  /// <summary>
  /// CENTER is 2 here. In FlipImage3d, 2 means Z_AXIS, so raw values must not be carried between
  /// the two commands.
  /// </summary>
  public enum Axis {
    X_AXIS = 0,
    Y_AXIS = 1,
    CENTER = 2
  }

  /// <summary>
  /// Output flip image.
  /// </summary>

  /// <value>
  /// This command defines an output value that can be
  /// retrieved via the get method. Image type: the same as the input.
  /// </value>
  public  ImageView outputImage {
    get { return m_outputImage; }
    set {
      if( value == null ) {
        SetImage("outputImage", null);
      } else {
        SetImage("outputImage", value);
      }
      m_outputImage = value;
    }
  }

  /// <summary>
  /// Execute the command.
  /// </summary>
  public override void Execute() {
    // This is true only when Execute creates the placeholder, so a caller's own output view is
    // never dropped on failure.
    bool allocOutput = false;
    if( m_outputImage == null ) {
      // This is a minimal 1x1 UINT8 placeholder. Its real shape and type are set during execution.
      outputImage = ImageViewFactory.Allocate( new VectorXu64( 1, 1 ), (DataType)DataTypeId.UINT8 );
      allocOutput = true;
    }
    try {
      base.Execute();
    } catch {
      // Resetting the field makes the next call allocate again rather than keep the placeholder
      // from the failed run.
      if( allocOutput ) { m_outputImage = null; }
      throw;
    }
  }
}
}
