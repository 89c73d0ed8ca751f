using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IOLink;
using ImageDev;

namespace ImageDev {
using IOLink;


/// <summary>
/// Computes the first derivative or gradient operator of an image.
/// </summary>
/// <remarks>
/// <p>
///  This command computes the first order derivative of the input image with respect to all space dimensions.
///  If the image is d-dimensional, the result is a set of d images, one for each axis of the image.
///  There are a total of seven operators available for two-dimensional images. Because the derivative operator
///  implicitly requires floating point computations, the output images of GradientOperator are either of
///  floating point or complex floating point representation. The approximation of the derivative
///  may be useful for edge detection and correlation, for example.
/// </p>
/// <p>
///  Seven operators may be used to estimate the gradients: the Canny/Deriche gradient, the Shen/Castan gradient,
///  a 3x3 kernel gradient, the gradient of the Canny edge detector, the Gaussian gradient, the Sobel gradient
///  and the Prewitt gradient. Setting the smoothingFactor variable adds a Gaussian filter of the given variance
///  to the first derivative filter.  This has the effect of smoothing the output image.
/// </p>
/// <p>
///  There are four gradient modes: the maximum of amplitude, the x and y components of the gradient,
///  the amplitude of the x and y components with an addition operation, and the amplitude and orientation of
///  the x and y components. The amplitude of a 2d vector with components x and y is sqrt(x*x+y*y).
///  In the AMPLITUDE_MAXIMUM mode, the pipeline output image contains the maximum values of the amplitude of the
///  gradient considering all the pixels of the input image. The GetOutputImageX() and GetOutputImageY()
///  methods will return null objects.<br/>
///  In the X_AND_Y_GRADIENTS mode, the pipeline output images are the complex gradients in the x and y directions
///  of the input image. The amplitude and orientation are set to null images in this case. An example of a use of the
///  gradients returned in this mode is the localEnhancing process in which you would apply an invert filter
///  to the x and y gradient images, allowing you to move each pixel in the image in the direction oposite to its
///  gradient direction, thus enhancing the image.<br/>
///  If AMPLITUDE_EUCLIDEAN mode is selected, the pipeline output image is the amplitude of the gradient
///  under the Euclidean distance. Again, the seven gradient operators are
///  available. The GetOutputImageX(), GetOutputImageY() and GetOrientationImage commands will return
///  null objects. Amplitude images are used in many image processing applications. For example, edges in an image
///  can be detected by finding amplitude maxima; if the gradient image amplitude is computed then all edges
///  will be highlighted. Also, the amplitude of this image could replace the original image as the input to
///  the Watershed filter, which will perform segmentation by extracting the amplitude maxima. The new segmentation
///  may be chosen to be more intuitive than segmentation of the original image because amplitude maxima on
///  object boundaries are emphasized.<br/>
///  The last mode is AMPLITUDE_AND_ORIENTATION. This mode returns the amplitude, the x and y components
///  and the orientation of the gradient. These outputs are useful in many applications, including the estimate
///  of motion or translations in sequences of images.
/// </p>
/// <p>
///  GradientOperator2d executes in-core, with the pipeline interface only. The input image may be of any
///  integral or floating-point scalar type; the adjacent pixels should have similar intensity values.
/// </p>
/// <p>
///  GradientOperator2d won't execute until its inputs are connected to either Input commands or
///  valid pipeline keywords and the values associated with the keywords are valid. The type of the output image is
///  determined during the pipeline execution.
/// </p>
/// </remarks>
/// <example id="example">
/// <code language="c#">
/// Image img = new Image("F:/images/img.mha");
///
/// GradientOperator2d gradientOperator2d = new GradientOperator2d();
/// gradientOperator2d.inputImage = img;
/// gradientOperator2d.gradientOperator = GradientOperator2d.GradientOperator.SOBEL;
/// gradientOperator2d.gradientMode = GradientOperator2d.GradientMode.AMPLITUDE_MAXIMUM;
/// gradientOperator2d.Execute();
/// </code>
/// </example>
[global::System.Obsolete("This command is deprecated, it will be removed in ImageDev 2025.1. You can use GradientVector2d or GradientMagnitude2d instead.", false)]
public sealed class GradientOperator2d : Data.GenericAlgorithm {

  /// <summary>
  /// All four outputs are cached here. Which ones carry results depends on gradientMode, but every
  /// one is bound before execution.
  /// </summary>
  private ImageView m_inputImage = null;
  private ImageView m_outputImageX = null;
  private ImageView m_outputImageY = null;
  private ImageView m_outputAmplitudeImage = null;
  private ImageView m_outputOrientationImage = null;
  /// <summary>
  /// Construct a new instance
  /// </summary>
  public GradientOperator2d() : base("GradientOperator2d") {
  }

  /// <summary>
  /// Input pipeline image.
  /// </summary>

  /// <value>
  /// Setting this value corresponds to set the input image.
  /// Image type: scalar integral or real 2d.
  /// </value>
  public  ImageView inputImage {
    get { return m_inputImage; }
    set {
      if( value == null ) {
        SetImage("inputImage", null);
      } else {
        SetImage("inputImage", value);
      }
      // This is set after SetImage so the cached input never differs from what the engine
      // accepted.
      m_inputImage = value;
    }
  }

  /// <summary>
  /// Selects type of gradient operator.
  /// </summary>
  /// <remarks>
  /// <p>
  /// Seven operators may be used to estimate the gradients of a 2-dimensional image:
  /// </p>
  /// <p>
  /// By default, the Canny/Deriche gradient is selected: this filter is a very good estimator for
  /// the gradient and is usually very efficient in many applications. However, the Sobel operator, for
  /// example, is useful for images with sharp edges.
  /// </p>
  /// </remarks>
  public  GradientOperator gradientOperator { 
    // The getter casts the engine's int directly. An int the engine holds outside 0..6 yields an
    // unnamed enum value.
    get { return (GradientOperator) GetEnumeration("gradientOperator"); }
    set { SetEnumeration("gradientOperator", (int)value); }
  }
  /// <summary>
  /// These numbers are specific to the 2d command. For example, SOBEL is 5 here but 4 in
  /// GradientOperator3d, so raw values must not be shared between them.
  /// </summary>
  public enum GradientOperator {
    CANNY_DERICHE = 0,
    SHEN_CASTAN = 1,
    KERNEL3X3 = 2,
    CANNY = 3,
    GAUSSIAN = 4,
    SOBEL = 5,
    PREWITT = 6
  }

  /// <summary>
  /// Select the type of output gradient image.
  /// </summary>
  /// <remarks>
  /// <p>
  /// In the AMPLITUDE_MAXIMUM mode, the pipeline output image contains the maximum values of the
  /// amplitude of the gradient. The GetOutputImageX() and GetOutputImageY() methods will return null
  /// objects.
  /// </p>
  /// <p>
  /// In the X_AND_Y_GRADIENTS mode, the pipeline output images are the complex gradients in the x and y
  /// directions of the input image. The seven gradient operators are available. The amplitude and orientation
  /// are set to null images in this case. An example of a use of the gradients returned in this mode is the
  /// localEnhancing process in which you would apply an invert filter to the x and y gradient images, allowing you to
  /// move each pixel in the image in the direction oposite to its gradient direction, thus enhancing the image.
  /// </p>
  /// <p>
  /// If AMPLITUDE_EUCLIDEAN mode is selected, the pipeline output image is the amplitude of the gradient
  /// under the Euclidean distance. Again, the seven gradient operators are available. The GetOutputImageX(),
  /// GetOutputImageY() and GetOrientationImage commands will return null objects. Amplitude images are
  /// used in many image processing applications. For example, edges in an image can be detected by finding amplitude
  /// maxima; if the gradient image amplitude is computed then all edges will be highlighted. Also, the amplitude of
  /// this image could replace the original image as the input to the Watershed filter, which will perform
  /// segmentation by extracting the amplitude maxima. The new segmentation may be chosen to be more intuitive than
  /// segmentation of the original image because amplitude maxima on object boundaries are emphasized.
  /// </p>
  /// <p>
  /// The last mode is AMPLITUDE_AND_ORIENTATION. This mode returns the amplitude, the x and y components and
  /// the orientation of the gradient. These outputs are useful in many applications, including the estimate of
  /// motion or translations in sequences of images.
  /// </p>
  /// </remarks>
  public  GradientMode gradientMode { 
    // This is stored as an int in the engine. The numbering must match the engine's mode table.
    get { return (GradientMode) GetEnumeration("gradientMode"); }
    set { SetEnumeration("gradientMode", (int)value); }
  }
  /// <summary>
  /// The order here differs from GradientOperator3d. X_AND_Y_GRADIENTS is 3 here, while 1 means
  /// X_Y_AND_Z_GRADIENTS in 3d.
  /// </summary>
  public enum GradientMode {
    AMPLITUDE_MAXIMUM = 0,
    AMPLITUDE_EUCLIDEAN = 1,
    AMPLITUDE_AND_ORIENTATION = 2,
    X_AND_Y_GRADIENTS = 3
  }

  /// <summary>
  /// Set the value of the Gaussian filter. Only for the CannyDeriche operator.
  /// </summary>
  /// <remarks>
  /// <p>
  /// Setting the smoothingFactor variable allows the user to specify the amount of smoothing that the
  /// gradient filters will perform. This variable represents the standard deviation of the (optional) Gaussian
  /// filter the can be applied before the derivative filter.  Setting this variable greater than zero has the effect
  /// of smoothing the resulting pipeline output image or images. To improve computational efficiency, this filter
  /// will execute on a single MT_CORE only when the smoothingFactor is greater than zero.
  /// </p>
  /// </remarks>
  public  double smoothingFactor { 
    // This is passed as a 64-bit float with no range check on the managed side. Validation, if
    // any, happens in the engine.
    get { return GetFloat64("smoothingFactor"); }
    set { SetFloat64("smoothingFactor", value); }
  }

  /// <summary>
  /// X-component of the gradient of inputImage.
  /// </summary>

  /// <value>
  /// This command defines an output value that can be
  /// retrieved via the get method. Image type: the same as the input.
  /// </value>
  public  ImageView outputImageX {
    get { return m_outputImageX; }
    set {
      if( value == null ) {
        SetImage("outputImageX", null);
      } else {
        SetImage("outputImageX", value);
      }
      // The cache is written only after SetImage, like every image property here.
      m_outputImageX = value;
    }
  }

  /// <summary>
  /// Y-component of the gradient of inputImage.
  /// </summary>

  /// <value>
  /// This command defines an output value that can be
  /// retrieved via the get method. Image type: the same as the input.
  /// </value>
  public  ImageView outputImageY {
    get { return m_outputImageY; }
    set {
      if( value == null ) {
        SetImage("outputImageY", null);
      } else {
        SetImage("outputImageY", value);
      }
      m_outputImageY = value;
    }
  }

  /// <summary>
  /// Amplitude component of the gradient of inputImage.
  /// </summary>

  /// <value>
  /// This command defines an output value that can be
  /// retrieved via the get method. Image type: the same as the input.
  /// </value>
  public  ImageView outputAmplitudeImage {
    get { return m_outputAmplitudeImage; }
    set {
      if( value == null ) {
        SetImage("outputAmplitudeImage", null);
      } else {
        SetImage("outputAmplitudeImage", value);
      }
      m_outputAmplitudeImage = value;
    }
  }

  /// <summary>
  /// Orientation component of the gradient of inputImage.
  /// </summary>

  /// <value>
  /// This command defines an output value that can be
  /// retrieved via the get method. Image type: the same as the input.
  /// </value>
  public  ImageView outputOrientationImage {
    get { return m_outputOrientationImage; }
    set {
      if( value == null ) {
        SetImage("outputOrientationImage", null);
      } else {
        SetImage("outputOrientationImage", value);
      }
      m_outputOrientationImage = value;
    }
  }

  /// <summary>
  /// Execute the command.
  /// </summary>
  public override void Execute() {
    // Each output has its own flag, so a failure resets exactly the placeholders this call made
    // and keeps outputs the caller supplied.
    bool allocOutputImageX = false;
    if( m_outputImageX == null ) {
      // All four outputs get a 1x1 UINT8 placeholder even when the mode fills only some of them,
      // so every output slot is bound before execution.
      outputImageX = ImageViewFactory.Allocate( new VectorXu64( 1, 1 ), (DataType)DataTypeId.UINT8 );
      allocOutputImageX = true;
    }
    bool allocOutputImageY = false;
    if( m_outputImageY == null ) {
      outputImageY = ImageViewFactory.Allocate( new VectorXu64( 1, 1 ), (DataType)DataTypeId.UINT8 );
      allocOutputImageY = true;
    }
    bool allocOutputAmplitudeImage = false;
    if( m_outputAmplitudeImage == null ) {
      outputAmplitudeImage = ImageViewFactory.Allocate( new VectorXu64( 1, 1 ), (DataType)DataTypeId.UINT8 );
      allocOutputAmplitudeImage = true;
    }
    bool allocOutputOrientationImage = false;
    if( m_outputOrientationImage == null ) {
      outputOrientationImage = ImageViewFactory.Allocate( new VectorXu64( 1, 1 ), (DataType)DataTypeId.UINT8 );
      allocOutputOrientationImage = true;
    }
    try {
      // If the engine throws partway, none of the placeholders created above are kept in the
      // cached fields.
      base.Execute();
    } catch {
      // Each reset is guarded by its own flag. A caller's view for one output survives even if
      // another output was a placeholder.
      if( allocOutputImageX ) { m_outputImageX = null; }
      if( allocOutputImageY ) { m_outputImageY = null; }
      if( allocOutputAmplitudeImage ) { m_outputAmplitudeImage = null; }
      if( allocOutputOrientationImage ) { m_outputOrientationImage = null; }
      // The original exception is rethrown unchanged after the resets.
      throw;
    }
  }
}
}
