using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IOLink;
using ImageDev;

namespace ImageDev {
using IOLink;


/// <summary>
/// Perform image rescaling. In pixel space the dimensions are scaled of given factor. The anchor point remains constant at world coordinate (0.0, 0.0).
/// </summary>
/// <remarks>
/// <p>
///  It uses nearest neighbor, linear or spline (Catmull-Rom spline) interpolation.
///  File resampleImage.png shows that the image content is left justified. If one adds translation on 
///  the resampled image, one can change the area sampled.
/// </p>
///  <div class="image">
///   <p class="imageTitle">Figure 1</p>
///   <img src="resampleImage.png"/>
///   <div class="float"></div>
///  </div>
/// <p>
///  RescaleImageByFactor executes in-core, with the pipeline interface only. 
/// </p>
/// <p>
///   Supports 2D and 3D images comprising scalar or vector type image, vector, covariant vector and
///   diadic array. Diadic type is a matrix containing 2 X 2 or 3 X 3 values.  
/// </p>
/// <p>
///  RescaleImageByFactor won't execute until its inputs are connected to either Input commands or
///  valid pipeline keywords and the values associated with the keywords are valid. The type of the output image is
///  determined during the pipeline execution.
/// </p>
/// </remarks>
/// <example id="example">
/// <code language="c#">
/// Image img = new Image("A:\\images\\coneCT.mha");
///
/// RescaleImageByFactor resampleImage = new RescaleImageByFactor();
/// resampleImage.inputImage = img;
/// resampleImage.scaleFactor = 0.5;
/// resampleImage.interpolationType = RescaleImageByFactor.InterpolationType.LINEAR;
/// resampleImage.Execute();
///
/// img.CopyFrom(resampleImage.outputImage);
/// resampleImage.outputImage.Dispose();
/// img.Write("A:\\images\\downSamplerLinear.mha");
/// </code>
/// </example>
[global::System.Obsolete("This command is deprecated, it will be removed in ImageDev 2026.1. You can use RescaleByFactor instead.", false)]
public sealed class RescaleImageByFactor : Data.GenericAlgorithm {

  /// <summary>
  /// The input and output views are cached as last passed to the engine.
  /// </summary>
  private ImageView m_inputImage = null;
  private ImageView m_outputImage = null;
  /// <summary>
  /// Construct a new instance
  /// </summary>
  public RescaleImageByFactor() : base("RescaleImageByFactor") {
  }

  /// <summary>
  /// Input pipeline image
  /// </summary>

  /// <value>
  /// Set input image object. 
  /// Image type: 2D or 3D and pixel element of scalar or vector type.
  /// </value>
  public  ImageView inputImage {
    get { return m_inputImage; }
    set {
      if( value == null ) {
        SetImage("inputImage", null);
      } else {
        SetImage("inputImage", value);
      }
      // The cache is written only after the engine accepts the image.
      m_inputImage = value;
    }
  }

  /// <summary>
  /// The image scale factor.
  /// </summary>

  /// <value>
  /// Scale factor value of the output image.
  /// The main requirement is that the scaling factor
  /// must be higher than zero. In other words, this keyword should receive values
  /// between zero and infinity. 
  /// </value>
  public  double scaleFactor { 
    // The value is read back from the engine rather than cached.
    get { return GetFloat64("scaleFactor"); }
    // There is no managed check that the factor is above zero. Any double, including 0 or
    // negative, is forwarded to the engine.
    set { SetFloat64("scaleFactor", value); }
  }

  /// <summary>
  /// Sets the interpolation algorithm used for rescaling.
  /// </summary>
  /// <remarks>
  /// <p>
  /// Set the interpolation algorithm used.
  /// </p>
  /// <p>
  /// NEAREST_NEIGHBOR : nearest neighbor method. 
  /// LINEAR : linear interpolation. Default value. 
  /// SPLINE : Catmull-Rom spline interpolation algorithm. 
  /// </p>
  /// </remarks>
  public  InterpolationType interpolationType { 
    // The getter casts the engine's int to the enum.
    get { return (InterpolationType) GetEnumeration("interpolationType"); }
    set { SetEnumeration("interpolationType", (int)value); }
  }
  /// <summary>
  /// These numbers must stay aligned with the engine. LINEAR is 1 and is documented as the default.
  /// </summary>
  public enum InterpolationType {
    NEAREST_NEIGHBOR = 0,
    LINEAR = 1,
    SPLINE = 2
  }

  /// <summary>
  /// Rescaled image.
  /// </summary>

  /// <value>
  /// Output image. This command defines an output value that can be
  /// retrieved via the get method. Forms of w x l (2D) and w x l x d (3D).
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
    // This marks whether the output was a placeholder created here, so a failure does not drop a
    // view the caller supplied.
    bool allocOutput = false;
    if( m_outputImage == null ) {
      // The 1x1 UINT8 view is replaced in shape and type by the engine when it runs.
      outputImage = ImageViewFactory.Allocate( new VectorXu64( 1, 1 ), (DataType)DataTypeId.UINT8 );
      allocOutput = true;
    }
    try {
      base.Execute();
    } catch {
      // The field is cleared so the next Execute allocates a fresh placeholder.
      if( allocOutput ) { m_outputImage = null; }
      throw;
    }
  }
}
}
