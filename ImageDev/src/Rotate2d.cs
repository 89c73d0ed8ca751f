using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /// <summary>
  /// Wraps the native Rotate2d operator. Parameters are set on the engine by name.
  /// </summary>
  public sealed class Rotate2d: GenericAlgorithm
  {
    private ImageView m_inputImage;
    private ImageView m_outputImage;

    ///<summary>
    /// Constructs the <c>Rotate2d</c> algorithm for the currently active environment.
    ///</summary>
    public Rotate2d() : base("Rotate2d")
    {
    }

    //
    // Getters/Setters
    //
    ///<summary>
    /// Gets or sets whether the input image.
    ///</summary>
    public ImageView inputImage
    {
      // The field mirrors the view handed to the engine, null included.
      set
      {
        if (value == null)
           SetImage("inputImage", null);
        else
          SetImage("inputImage", value);
        m_inputImage = value;
      }
      get => m_inputImage;
    }
    ///<summary>
    /// Gets or sets whether rotation angle.
    ///</summary>
    public double rotationAngle
    {
      // This double is stored on the engine and read back on each get. The shown code does not fix
      // the angle's unit.
      set => SetFloat64("rotationAngle", value);
      get => GetFloat64("rotationAngle");
    }
    ///<summary>
    /// Gets or sets whether image center is chosen automatically, or a specific position is chosen.
    ///</summary>
    public CenterMode centerMode
    {
      // The enum crosses as an int, so the member order must match the engine.
      get => (CenterMode)GetEnumeration("centerMode");
      set => SetEnumeration("centerMode", (int)value);
    }
    ///<summary>
    /// Gets or sets whether coordinates of rotation center.
    ///</summary>
    public double[] rotationCenter
    {
      // This is a two-element double vector. The shown code does not tie it to centerMode.
      set => SetVector2d("rotationCenter", value);
      get => GetVector2d("rotationCenter");
    }
    ///<summary>
    /// Gets or sets whether interpolation type.
    ///</summary>
    public InterpolationType interpolationType
    {
      // The enum is sent as its ordinal: NEAREST_NEIGHBOR is 0 and LINEAR is 1.
      get => (InterpolationType)GetEnumeration("interpolationType");
      set => SetEnumeration("interpolationType", (int)value);
    }
    ///<summary>
    /// Gets or sets whether resize output image to input image size.
    ///</summary>
    public bool outputResizing
    {
      set => SetBool("outputResizing", value);
      get => GetBool("outputResizing");
    }
    ///<summary>
    /// Gets or sets whether padding value.
    ///</summary>
    public double paddingValue
    {
      set => SetFloat64("paddingValue", value);
      get => GetFloat64("paddingValue");
    }
    ///<summary>
    /// Gets or sets whether the currently available image views.
    ///</summary>
    public ImageView outputImage
    {
      set
      {
        if (value == null)
           SetImage("outputImage", null);
        else
          SetImage("outputImage", value);
        m_outputImage = value;
      }
      get => m_outputImage;
    }
    ///<summary>
    /// Executes the <c>Rotate2d</c> operator on the currently active environment.
    ///</summary>
    public override void Execute()
    {
      bool needsOutputDispose_outputImage = false;
      // When no output is set, a 1x1 UINT8 view is allocated and passed through the setter so the
      // engine has a target.
      if (m_outputImage == null)
      {
        outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{1, 1}), (DataType)DataTypeId.UINT8);
        needsOutputDispose_outputImage = true;
      }
      try
      {
        base.Execute();
      }
      catch
      {
        // On failure, only the placeholder made by this call is forgotten, so the next run
        // allocates anew.
        if (needsOutputDispose_outputImage)
          m_outputImage = null;
        throw;
      }
    }

    /// <summary>
    /// The ordinals are sent to the engine, so do not reorder these members.
    /// </summary>
    public enum CenterMode
    {
      IMAGE_CENTER,
      OTHER
    }

    public enum InterpolationType
    {
      NEAREST_NEIGHBOR,
      LINEAR
    }
  }
}
