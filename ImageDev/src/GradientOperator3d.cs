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
///  There are a total of five operators available for three-dimensional images. Because the derivative operator
///  implicitly requires floating point computations, the output images of GradientOperator are either of
///  floating point or complex floating point representation. The approximation of the derivative
///  may be useful for edge detection and correlation, for example.
/// </p>
/// <p>
///  Five operators may be used to estimate the gradients: the Canny/Deriche gradient,
///  the gradient of the Canny edge detector, the Gaussian gradient, the Sobel gradient and
///  the Prewitt gradient. Setting the smoothingFactor variable adds a Gaussian filter of the given
///  variance to the first derivative filter.  This has the effect of smoothing the output image.
/// </p>
/// <p>
///  There are three gradient modes: the maximum of amplitude, the x y and z components of the gradient, and
///  the amplitude of the x y and z components with an addition operation. The amplitude of a 3d vector with components x, y and z is sqrt(x*x+y*y+z*z).
///  In the AMPLITUDE_MAXIMUM mode, the pipeline output image contains the maximum values of the amplitude of the
///  gradient considering all the pixels of the input image. The output images for the X, Y and Z gradients are null.<br/>
///  In the X_Y_AND_Z_GRADIENTS mode, the output images are the complex gradients in the x y and z directions
///  of the input image. The amplitude is set to null images in this case. An example of a use of the
///  gradients returned in this mode is the localEnhancing process in which you would apply an invert filter
///  to the x y and z gradient images, allowing you to move each pixel in the image in the direction oposite to its
///  gradient direction, thus enhancing the image.<br/>
///  If AMPLITUDE_EUCLIDEAN mode is selected, the output image is the amplitude of the gradient
///  under the Euclidean distance. Again, the five gradient operators are
///  available. The output images for the X, Y and Z gradients are null objects.
///  Amplitude images are used in many image processing applications. For example, edges in an image
///  can be detected by finding amplitude maxima; if the gradient image amplitude is computed then all edges
///  will be highlighted. Also, the amplitude of this image could replace the original image as the input to
///  the Watershed filter, which will perform segmentation by extracting the amplitude maxima. The new segmentation
///  may be chosen to be more intuitive than segmentation of the original image because amplitude maxima on
///  object boundaries are emphasized.<br/>
/// </p>
/// <p>
///  GradientOperator3d executes in-core, with the pipeline interface only. The input image may be of any
///  integral or floating-point scalar type; the adjacent pixels should have similar intensity values.
/// </p>
/// <p>
///  GradientOperator3d won't execute until its inputs are connected to either Input commands or
///  valid pipeline keywords and the values associated with the keywords are valid. The type of the output image is
///  determined during the pipeline execution.
/// </p>
/// </remarks>
/// <example id="example">
/// <code language="c#">
/// Image img = new Image("F:/images/img.mha");
///
/// GradientOperator3d gradientOperator3d = new GradientOperator3d();
/// gradientOperator3d.inputImage = img;
/// gradientOperator3d.gradientOperator = GradientOperator3d.GradientOperator.SOBEL;
/// gradientOperator3d.gradientMode = GradientOperator3d.GradientMode.AMPLITUDE_MAXIMUM;
/// gradientOperator3d.Execute();
/// </code>
/// </example>
[global::System.Obsolete("This command is deprecated, it will be removed in ImageDev 2025.1. You can use GradientVector3d or GradientMagnitude3d instead.", false)]
public sealed class GradientOperator3d : Data.GenericAlgorithm {

  /// <summary>
  /// The four output fields cover X, Y, Z and amplitude. There is no orientation output in 3d.
  /// </summary>
  private ImageView m_inputImage = null;
  private ImageView m_outputImageX = null;
  private ImageView m_outputImageY = null;
  private ImageView m_outputImageZ = null;
  private ImageView m_outputAmplitudeImage = null;
  /// <summary>
  /// Construct a new instance
  /// </summary>
  public GradientOperator3d() : base("GradientOperator3d") {
  }

  /// <summary>
  /// Input pipeline image.
  /// </summary>

  /// <value>
  /// Setting this value corresponds to set the input image.
  /// Image type: scalar integral or real 3d
  /// </value>
  public  ImageView inputImage {
    get { return m_inputImage; }
    set {
      if( value == null ) {
        SetImage("inputImage", null);
      } else {
        SetImage("inputImage", value);
      }
      // This is cached after SetImage so a failed set leaves the previous input.
      m_inputImage = value;
    }
  }

  /// <summary>
  /// The type of derivative operator.
  /// </summary>
  /// <remarks>
  /// <p>
  /// Five operators may be used to estimate the gradients of a 3-dimensional image:
  /// </p>
  /// <p>
  /// By default, the Canny/Deriche gradient is selected: this filter is a very good estimator for
  /// the gradient and is usually very efficient in many applications. However, the Sobel operator, for
  /// example, is useful for images with sharp edges.
  /// </p>
  /// </remarks>
  public  GradientOperator gradientOperator { 
    // The getter casts the engine's stored int. The numbering is specific to this 3d command.
    get { return (GradientOperator) GetEnumeration("gradientOperator"); }
    set { SetEnumeration("gradientOperator", (int)value); }
  }
  /// <summary>
  /// The numbering differs from GradientOperator2d: only five operators, and CANNY is 1 here but 3
  /// in 2d. Raw values are not portable between the two.
  /// </summary>
  public enum GradientOperator {
    CANNY_DERICHE = 0,
    CANNY = 1,
    GAUSSIAN = 2,
    PREWITT = 3,
    SOBEL = 4
  }

  /// <summary>
  /// The output gradient.
  /// </summary>
  /// <remarks>
  /// <p>
  /// In the AMPLITUDE_MAXIMUM mode, the pipeline output image contains the maximum values of the
  /// amplitude of the gradient. The GetOutputImageX(), GetOutputImageY() and GetOutputImageZ() methods will return null
  /// objects.
  /// </p>
  /// <p>
  /// In the X_Y_AND_Z_GRADIENTS mode, the pipeline output images are the complex gradients in the x y and z
  /// directions of the input image. The five gradient operators are available. The amplitude is set to null image in this case. An example of a use of the gradients returned in this mode is the
  /// localEnhancing process in which you would apply an invert filter to the x y and z gradient images, allowing you to
  /// move each pixel in the image in the direction oposite to its gradient direction, thus enhancing the image.
  /// </p>
  /// <p>
  /// If AMPLITUDE_EUCLIDEAN mode is selected, the pipeline output image is the amplitude of the gradient
  /// under the Euclidean distance. Again, the five gradient operators are available. The GetOutputImageX(),
  /// GetOutputImageY() and GetOutputImageZ() methods will return null objects. Amplitude images are
  /// used in many image processing applications. For example, edges in an image can be detected by finding amplitude
  /// maxima; if the gradient image amplitude is computed then all edges will be highlighted. Also, the amplitude of
  /// this image could replace the original image as the input to the Watershed filter, which will perform
  /// segmentation by extracting the amplitude maxima. The new segmentation may be chosen to be more intuitive than
  /// segmentation of the original image because amplitude maxima on object boundaries are emphasized.
  /// </p>
  /// </remarks>
  public  GradientMode gradientMode { 
    // This is stored as an engine int that must match this enum's numbering.
    get { return (GradientMode) GetEnumeration("gradientMode"); }
    set { SetEnumeration("gradientMode", (int)value); }
  }
  /// <summary>
  /// X_Y_AND_Z_GRADIENTS is 1 and AMPLITUDE_EUCLIDEAN is 2, which is not the 2d order, so a mode
  /// copied as an int between commands changes meaning.
  /// </summary>
  public enum GradientMode {
    AMPLITUDE_MAXIMUM = 0,
    X_Y_AND_Z_GRADIENTS = 1,
    AMPLITUDE_EUCLIDEAN = 2
  }

  /// <summary>
  /// Sets the value of the Gaussian filter in the Canny/Deriche derivative operator.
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
    get { return GetFloat64("smoothingFactor"); }
    // There is no managed-side range check. The value goes straight to the engine as a double.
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
  /// Z-component of the gradient of inputImage.
  /// </summary>

  /// <value>
  /// This command defines an output value that can be
  /// retrieved via the get method. Image type: the same as the input.
  /// </value>
  public  ImageView outputImageZ {
    get { return m_outputImageZ; }
    set {
      if( value == null ) {
        SetImage("outputImageZ", null);
      } else {
        SetImage("outputImageZ", value);
      }
      m_outputImageZ = value;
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
  /// Execute the command.
  /// </summary>
  public override void Execute() {
    // One flag per output lets the catch block discard only the placeholders created by this call.
    bool allocOutputImageX = false;
    if( m_outputImageX == null ) {
      // A 1x1 UINT8 placeholder is allocated for every output the caller left null, whatever the
      // mode. The engine resizes and retypes the ones it fills.
      outputImageX = ImageViewFactory.Allocate( new VectorXu64( 1, 1 ), (DataType)DataTypeId.UINT8 );
      allocOutputImageX = true;
    }
    bool allocOutputImageY = false;
    if( m_outputImageY == null ) {
      outputImageY = ImageViewFactory.Allocate( new VectorXu64( 1, 1 ), (DataType)DataTypeId.UINT8 );
      allocOutputImageY = true;
    }
    bool allocOutputImageZ = false;
    if( m_outputImageZ == null ) {
      outputImageZ = ImageViewFactory.Allocate( new VectorXu64( 1, 1 ), (DataType)DataTypeId.UINT8 );
      allocOutputImageZ = true;
    }
    bool allocOutputAmplitudeImage = false;
    if( m_outputAmplitudeImage == null ) {
      outputAmplitudeImage = ImageViewFactory.Allocate( new VectorXu64( 1, 1 ), (DataType)DataTypeId.UINT8 );
      allocOutputAmplitudeImage = true;
    }
    try {
      // A failure here clears the created placeholders before rethrowing.
      base.Execute();
    } catch {
      // These resets are independent, so an output the caller supplied keeps its view after a
      // failure.
      if( allocOutputImageX ) { m_outputImageX = null; }
      if( allocOutputImageY ) { m_outputImageY = null; }
      if( allocOutputImageZ ) { m_outputImageZ = null; }
      if( allocOutputAmplitudeImage ) { m_outputAmplitudeImage = null; }
      // A bare throw keeps the original stack trace.
      throw;
    }
  }
}
}
