using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /** @brief Perform 2D texture analysis using the Gabor wavelets. Create a representation of each image texture based
   * on frequency and angles. */
  public sealed class GaborFiltering2d : GenericAlgorithm
  {
    /// <summary>
    /// Cached views; the setters forward each value to the engine.
    /// </summary>
    private ImageView m_inputImage;
    private ImageView m_outputImage;

    public GaborFiltering2d() : base("GaborFiltering2d")
    {
    }

    /// Scalar or vector image on which the processing is applied.
    public ImageView inputImage
    {
      get { return m_inputImage; }
      set
      {
        if (value is null)
          SetImage("inputImage", null);
        else
          SetImage("inputImage", value);
        m_inputImage = value;
      }
    }

    /// Number of frequency levels to compute the Gabor wavelet.
    public int frequencyNumber
    {
      // Signed count with no range check in the wrapper.
      get { return GetInt32("frequencyNumber"); }
      set { SetInt32("frequencyNumber", value); }
    }

    /// Number of regularly-spaced angles covering 0 to 180 degrees range to compute the Gabor wavelet.
    public int angleNumber
    {
      // Angles are evenly spaced over 0 to 180 degrees; for example, 4 gives steps of 45 degrees.
      get { return GetInt32("angleNumber"); }
      set { SetInt32("angleNumber", value); }
    }

    /// Concatenated 2D arrays where each line represents a normalized Gabor wavelet.
    public ImageView outputImage
    {
      get { return m_outputImage; }
      set
      {
        if (value is null)
          SetImage("outputImage", null);
        else
          SetImage("outputImage", value);
        m_outputImage = value;
      }
    }

    /// <summary>
    /// With no output set, a 1x1 UINT8 placeholder is allocated for the engine.
    /// </summary>
    public override void Execute()
    {
      bool deleteOut0 = false;
      if (m_outputImage is null)
      {
        outputImage = ImageViewFactory.Allocate(new VectorXu64(1, 1), DataTypeId.UINT8);
        deleteOut0 = true;
      }

      try
      {
        base.Execute();
      }

      catch
      {
        // Only the placeholder from this call is cleared on failure.
        if (deleteOut0)
          m_outputImage = null;
        throw;
      }
    }
  }

} // namespace:ImageDev
