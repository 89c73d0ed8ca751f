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
///  This command flips an image about its X axis,
///  its Y axis or its Z axis. FlipImage can handle maximum dimension into 3.
/// </p>
/// <p>
///  FlipImage3d executes in-core, with the pipeline interface only. The input image may be of any vector or any scalar type.
/// </p>
/// <p>
///  FlipImage3d won't execute until its inputs are connected to either Input commands or
///  valid pipeline keywords and the values associated with the keywords are valid. The type of the output image is
///  determined during the pipeline execution.
/// </p>
/// </remarks>
/// <example id="example">
/// <code language="c#">
/// Image img = new Image("F:/images/img.mha");
///
/// FlipImage3d flip3d = new FlipImage3d();
/// flip3d.inputImage = img;
/// flip3d.axis = FlipImage3d.Axis.X_AXIS ;
/// flip3d.Execute();
///
/// Image flipResult = new Image();
/// flipResult.CopyFrom(flip3d.outputImage);
/// </code>
/// </example>
[global::System.Obsolete("This command is deprecated, it will be removed in ImageDev 2026.1. You can use Flip3d instead.", false)]
public sealed class FlipImage3d : Data.GenericAlgorithm {

  /// <summary>
  /// This is the cache of views handed to the engine. The getters never query the engine.
  /// </summary>
  private ImageView m_inputImage = null;
  private ImageView m_outputImage = null;
  /// <summary>
  /// Construct a new instance
  /// </summary>
  public FlipImage3d() : base("FlipImage3d") {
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
      if( value == null ) {
        SetImage("inputImage", null);
      } else {
        SetImage("inputImage", value);
      }
      // The cache is written only after SetImage succeeds.
      m_inputImage = value;
    }
  }

  /// <summary>
  /// Specifies the axis for the flip.
  /// </summary>
  /// <remarks>
  /// <p>
  /// An image can be flipped about its X, its Y or its Z axis.
  /// For 3d images, the image is flipped between all combinaisons of axis 0<=>X, 1<=>Y and 2<=>Z.
  /// </p>
  /// </remarks>
  public  Axis axis { 
    // The value is cast straight from the engine's int. An unknown int comes back as an unnamed
    // Axis value.
    get { return (Axis) GetEnumeration("axis"); }
    set { SetEnumeration("axis", (int)value); }
  }
  /// <summary>
  /// Z_AXIS is 2, the same number FlipImage2d uses for CENTER. The enums are not interchangeable.
  /// </summary>
  public enum Axis {
    X_AXIS = 0,
    Y_AXIS = 1,
    Z_AXIS = 2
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
    // This records whether the placeholder was created here, so only that one is discarded on
    // failure.
    bool allocOutput = false;
    if( m_outputImage == null ) {
      outputImage = ImageViewFactory.Allocate( new VectorXu64( 1, 1 ), (DataType)DataTypeId.UINT8 );
      allocOutput = true;
    }
    try {
      base.Execute();
    } catch {
      // The field is cleared so a retry allocates a new placeholder. An output the caller set
      // stays untouched.
      if( allocOutput ) { m_outputImage = null; }
      throw;
    }
  }
}
}
