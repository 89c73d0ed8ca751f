using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /// <summary>
  /// Wraps the native SampleImage2d operator, which takes one sampling factor per axis.
  /// </summary>
  public sealed class SampleImage2d: GenericAlgorithm
  {
    private ImageView m_inputImage;
    private ImageView m_outputImage;

    ///<summary>
    /// Constructs the <c>SampleImage2d</c> algorithm for the currently active environment.
    ///</summary>
    public SampleImage2d() : base("SampleImage2d")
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
      // The field mirrors the view sent to the engine, null included.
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
      // This is a signed int sent as is. The shown code does not check for a zero or negative
      // factor.
      set => SetInt32("sampleFactorX", value);
      get => GetInt32("sampleFactorX");
    }
    ///<summary>
    /// Gets or sets whether the sampling factor in Y-direction (difference between two selected neighbouring pixels in Y).
    ///</summary>
    public int sampleFactorY
    {
      // This is the Y-axis factor, stored on the engine and read back on each get.
      set => SetInt32("sampleFactorY", value);
      get => GetInt32("sampleFactorY");
    }
    ///<summary>
    /// Gets or sets whether the output image with a 2d image of variable size.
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
    /// Executes the <c>SampleImage2d</c> operator on the currently active environment.
    ///</summary>
    public override void Execute()
    {
      bool needsOutputDispose_outputImage = false;
      // When no output is set, a 1x1 UINT8 view is assigned so the engine has an output parameter.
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
        // This resets only a placeholder made here, so the next call allocates again.
        if (needsOutputDispose_outputImage)
          m_outputImage = null;
        throw;
      }
    }
  }
}
