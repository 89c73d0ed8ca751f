using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /** @brief Remove masked objects by tracking vignette gradient outside objects and up-hill tracking increased by
   * Gaussian filtering along the way. */
  public sealed class FlowInpainting : GenericAlgorithm
  {
    /// <summary>
    /// Cached views; the setters forward each value to the engine.
    /// </summary>
    private ImageView m_inputImage;
    private ImageView m_inputMaskImage;
    private ImageView m_outputImage;

    public FlowInpainting() : base("FlowInpainting")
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

    /** Binary image defining the mask (255) for which the pixel values are replaced by values above the mask. Only one
     * mask is possible. */
    public ImageView inputMaskImage
    {
      get { return m_inputMaskImage; }
      set
      {
        if (value is null)
          SetImage("inputMaskImage", null);
        else
          SetImage("inputMaskImage", value);
        // Stored only after the engine has accepted the value, so a throwing SetImage leaves the
        // previous cache in place.
        m_inputMaskImage = value;
      }
    }

    /// Method is based on smoothing and derivation, higher iterations should make the gradient more precise.
    public int numberOfIterations
    {
      // Signed, and the wrapper does not check the range.
      get { return GetInt32("numberOfIterations"); }
      set { SetInt32("numberOfIterations", value); }
    }

    /** When replacing an iteratively outside object pixel value, this value is to the originating replacing pixel
     * weight along with its neighboring pixel values. */
    public double standardDeviation
    {
      get { return GetFloat64("standardDeviation"); }
      set { SetFloat64("standardDeviation", value); }
    }

    /// The inverse operator of "SegmentVignette".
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
    /// With no output set, a 1x1 UINT8 placeholder is allocated for the engine to fill.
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
        // On failure, only that placeholder is dropped from the cache.
        if (deleteOut0)
          m_outputImage = null;
        throw;
      }
    }
  }

} // namespace:ImageDev
