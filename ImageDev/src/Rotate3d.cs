using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /// <summary>
  /// Wraps the native Rotate3d operator. It mirrors Rotate2d but uses three-element vectors.
  /// </summary>
  public sealed class Rotate3d: GenericAlgorithm
  {
    private ImageView m_inputImage;
    private ImageView m_outputImage;

    ///<summary>
    /// Constructs the <c>Rotate3d</c> algorithm for the currently active environment.
    ///</summary>
    public Rotate3d() : base("Rotate3d")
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
      // The field holds exactly what was sent to the engine, including null.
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
    /// Gets or sets whether whether rotation angle along each of the axis.
    ///</summary>
    public double[] rotationAngle
    {
      // This is a three-element double vector with one angle per axis, read back from the engine
      // on each get.
      set => SetVector3d("rotationAngle", value);
      get => GetVector3d("rotationAngle");
    }
    ///<summary>
    /// Gets or sets whether image center is chosen automatically, or a specific position is chosen.
    ///</summary>
    public CenterMode centerMode
    {
      // The enum is passed as an int, so the member order must match the engine's values.
      get => (CenterMode)GetEnumeration("centerMode");
      set => SetEnumeration("centerMode", (int)value);
    }
    ///<summary>
    /// Gets or sets whether coordinates of rotation center.
    ///</summary>
    public double[] rotationCenter
    {
      // This is a three-element double vector. The shown code does not check the array length.
      set => SetVector3d("rotationCenter", value);
      get => GetVector3d("rotationCenter");
    }
    ///<summary>
    /// Gets or sets whether interpolation type.
    ///</summary>
    public InterpolationType interpolationType
    {
      // The enum is sent by ordinal: NEAREST_NEIGHBOR is 0 and LINEAR is 1.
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
    /// Executes the <c>Rotate3d</c> operator on the currently active environment.
    ///</summary>
    public override void Execute()
    {
      bool needsOutputDispose_outputImage = false;
      // A missing output is replaced by a 1x1 UINT8 placeholder so the engine receives an output
      // parameter.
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
        // This resets only the view created in this call, so a later Execute allocates a new one.
        if (needsOutputDispose_outputImage)
          m_outputImage = null;
        throw;
      }
    }

    /// <summary>
    /// These ordinals cross to the engine, so keep the order.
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
