using System;
using System.Runtime.CompilerServices;
using IOLink;
using ImageDev;

namespace ImageDev {
using IOLink;


/// <summary>
/// Returns the convolution of a 2d image with a 2d kernel image.
/// </summary>
/// <remarks>
/// <p>
///  This command computes the <em>convolution</em> of a 2d input image with a 2d kernel image.
///  A convolution consists of a weighted combination of pixels in a small region.
///  The pattern of weights is provided by the kernel image.
///  The weight coefficients are defined by the convolution kernel.
///  Convolution operations are used in many applications to compute averages,
///  first and second derivatives, and so on.
/// </p>
/// <p>
///  ConvolutionWithImage2d executes in-core, with the
///  pipeline interface only. The input image may be integer, float, complex, vector,
///  covariant vector, or diadic array.  The output image type corresponds to
///  a product of the pixel types for the input image and the kernel.
///  The autoScale option may be used to rescale the output image.
///  
/// </p>
/// <p>
///  ConvolutionWithImage2d won't execute until its inputs are connected to either Input commands or
///  valid pipeline keywords and the values associated with the keywords are valid. The type of the output image is
///  determined during the pipeline execution.
/// </p>
/// </remarks>
/// <example id="example">
/// <code language="c#">
/// Image img = new Image("img.mha");
/// Image imgToConvole = new Image("sineWave.mha");
/// Image imgKernel = new Image("gaussian_kernel.mha");
///
/// ConvolutionWithImage2d convolution = new ConvolutionWithImage2d();
/// convolution.inputImage = imgToConvole;
/// convolution.inputKernelImage = imgKernel;
/// convolution.autoScale = ConvolutionWithImage2d.AutoScale.YES;
/// convolution.Execute();
///
/// img.CopyFrom(convolution.outputImage);
/// convolution.outputImage.Dispose();
/// img.Write("filterImageResult.mha");
///
/// </code>
/// </example>
[global::System.Obsolete("This command is deprecated, it will be removed in ImageDev 2026.1. You can use ConvolutionWithImage instead.", false)]
public sealed class ConvolutionWithImage2d : Data.GenericAlgorithm {

  /// <summary>
  /// These fields cache the views last passed to the engine, so the getters return exactly what was
  /// set without a native round trip.
  /// </summary>
  private ImageView m_inputImage = null;
  private ImageView m_inputKernelImage = null;
  private ImageView m_outputImage = null;
  /// <summary>
  /// Construct a new instance
  /// </summary>
  public ConvolutionWithImage2d() : base("ConvolutionWithImage2d") {
  }

  /// <summary>
  /// Input image.
  /// </summary>

  /// <value>
  /// Setting this value corresponds to set the input image.
  /// Image type: scalar integral, scalar real, vector integral, vector real, covariant vector, complex real or complex integral 2d,
  /// </value>
  public  ImageView inputImage {
    get { return m_inputImage; }
    // Null is forwarded to the engine as well, so clearing the property also detaches the input
    // there.
    set {
      if( value == null ) {
        SetImage("inputImage", null);
      } else {
        SetImage("inputImage", value);
      }
      // The cache is updated only after SetImage returns, so a rejected image leaves the previous
      // value in place.
      m_inputImage = value;
    }
  }

  /// <summary>
  /// Kernel of convolution.
  /// </summary>

  /// <value>
  /// Setting this value corresponds to set the input kernel image.
  /// Image type: scalar integral, scalar real, vector integral, vector real, covariant vector, complex real or complex integral 2d,
  /// </value>
  public  ImageView inputKernelImage {
    get { return m_inputKernelImage; }
    set {
      if( value == null ) {
        SetImage("inputKernelImage", null);
      } else {
        SetImage("inputKernelImage", value);
      }
      m_inputKernelImage = value;
    }
  }

  /// <summary>
  /// If enabled allows a rescaling of the output image with a correction factor.
  /// </summary>
  /// <remarks>
  /// <p>
  /// This option can be used to ensure the background value of the output image is zero.
  /// The background value is the output value when the input is uniform. The rescaling is testing beforehand that the sum of the kernel is different than zero.
  /// </p>
  /// </remarks>
  public  AutoScale autoScale { 
    // The engine stores the option as an int, so the enum values below must keep the numbers the
    // engine expects.
    get { return (AutoScale) GetEnumeration("autoScale"); }
    set { SetEnumeration("autoScale", (int)value); }
  }
  /// <summary>
  /// NO and YES map to 0 and 1 in the engine. Renumbering them would silently flip the option.
  /// </summary>
  public enum AutoScale {
    NO = 0,
    YES = 1
  }

  /// <summary>
  /// Convolution of inputImage by the kernel inputKernelImage.
  /// </summary>

  /// <value>
  /// This command defines an output value that can be
  /// retrieved via the get method. Image type: 2d with scalar integral, scalar real, complex real or vector.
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
    // The flag records whether this call created the placeholder output, so a failure only resets
    // outputs it created itself.
    bool allocOutput = false;
    if( m_outputImage == null ) {
      // The 1x1 UINT8 view is a placeholder the engine reshapes and retypes during execution. It
      // is set through the property so SetImage registers it with the engine.
      outputImage = ImageViewFactory.Allocate( new VectorXu64( 1, 1 ), (DataType)DataTypeId.UINT8 );
      allocOutput = true;
    }
    try {
      // The catch has no filter, so any failure, native or managed, goes through the reset below.
      base.Execute();
    } catch {
      // Only the cached field is reset, so the next Execute allocates a fresh placeholder instead
      // of reusing one left by a failed run. An output supplied by the caller is kept.
      if( allocOutput ) { m_outputImage = null; }
      // A bare throw rethrows the original exception with its stack trace.
      throw;
    }
  }
}
}
