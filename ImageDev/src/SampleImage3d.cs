using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /// <summary>
  /// Wraps the native SampleImage3d operator, which takes one sampling factor per axis, X, Y and Z.
  /// </summary>
  public sealed class SampleImage3d: GenericAlgorithm
  {
    private ImageView m_inputImage;
    private ImageView m_outputImage;

    ///<summary>
    /// Constructs the <c>SampleImage3d</c> algorithm for the currently active environment.
    ///</summary>
    public SampleImage3d() : base("SampleImage3d")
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
      // The field holds the exact view last sent to the engine.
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
    /// Gets or sets whether the sampling factor in X-direction (difference between two selected neighbouring pixels in X).
    ///</summary>
    public int sampleFactorX
    {
      // This is a signed int passed unchanged. The shown code does not check for zero or negative
      // values.
      set => SetInt32("sampleFactorX", value);
      get => GetInt32("sampleFactorX");
    }
    ///<summary>
    /// Gets or sets whether the sampling factor in Y-direction (difference between two selected neighbouring pixels in Y).
    ///</summary>
    public int sampleFactorY
    {
      // This is the Y-axis factor, stored on the engine only.
      set => SetInt32("sampleFactorY", value);
      get => GetInt32("sampleFactorY");
    }
    ///<summary>
    /// Gets or sets whether the sampling factor in Z-direction (difference between two selected neighbouring pixels in Z).
    ///</summary>
    public int sampleFactorZ
    {
      // This is the Z-axis factor, stored on the engine only and read back on each get.
      set => SetInt32("sampleFactorZ", value);
      get => GetInt32("sampleFactorZ");
    }
    ///<summary>
    /// Gets or sets whether the output image with a 3d image of variable size.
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
    /// Executes the <c>SampleImage3d</c> operator on the currently active environment.
    ///</summary>
    public override void Execute()
    {
      bool needsOutputDispose_outputImage = false;
      // A missing output is replaced by a 1x1 UINT8 placeholder that is passed through the setter.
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
        // This forgets only the view made by this call, so a caller-supplied output stays set.
        if (needsOutputDispose_outputImage)
          m_outputImage = null;
        throw;
      }
    }
  }
}
