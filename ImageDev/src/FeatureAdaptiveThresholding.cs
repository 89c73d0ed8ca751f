using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /** @brief Binarize gray images according to a statistical criterion derived from the feature values within each
   * object. */
  public sealed class FeatureAdaptiveThresholding : GenericAlgorithm
  {
    /// <summary>
    /// Cached inputs and outputs, kept in step with the engine by the property setters.
    /// </summary>
    private ImageView m_inputLabelImage;
    private ImageView m_inputGrayImage;
    private ImageView m_outputBinaryImage;

    public FeatureAdaptiveThresholding() : base("FeatureAdaptiveThresholding")
    {
    }

    /// Scalar or vector labeled image on which measurements are performed.
    public ImageView inputLabelImage
    {
      get { return m_inputLabelImage; }
      set
      {
        if (value is null)
          SetImage("inputLabelImage", null);
        else
          SetImage("inputLabelImage", value);
        m_inputLabelImage = value;
      }
    }

    /// Gray level image from which the labeled image was defined.
    public ImageView inputGrayImage
    {
      get { return m_inputGrayImage; }
      set
      {
        if (value is null)
          SetImage("inputGrayImage", null);
        else
          SetImage("inputGrayImage", value);
        m_inputGrayImage = value;
      }
    }

    /// Quantitative feature used to retain objects with values greater than (or equal if strictly_greater=false) the
    /// computed threshold.
    public string measurementLow
    {
      // Stored and read through the engine as measurement names, not as plain string parameters.
      get { return GetMeasurement("measurementLow"); }
      set { SetMeasurement("measurementLow", value); }
    }

    /// Quantitative feature used to retain objects with values lower than the computed threshold.
    public string measurementHigh
    {
      get { return GetMeasurement("measurementHigh"); }
      set { SetMeasurement("measurementHigh", value); }
    }

    /// Binarized image which is the union of the height binarized images.
    public ImageView outputBinaryImage
    {
      get { return m_outputBinaryImage; }
      set
      {
        if (value is null)
          SetImage("outputBinaryImage", null);
        else
          SetImage("outputBinaryImage", value);
        m_outputBinaryImage = value;
      }
    }

    /// <summary>
    /// A missing output gets a 1x1 UINT8 placeholder so the engine has a destination.
    /// </summary>
    public override void Execute()
    {
      bool deleteOut0 = false;
      if (m_outputBinaryImage is null)
      {
        // Set through the property so the engine also receives the placeholder.
        outputBinaryImage = ImageViewFactory.Allocate(new VectorXu64(1, 1), DataTypeId.UINT8);
        deleteOut0 = true;
      }

      try
      {
        base.Execute();
      }

      catch
      {
        // Clears only a placeholder created in this call, leaving a caller-supplied output in
        // place.
        if (deleteOut0)
          m_outputBinaryImage = null;
        throw;
      }
    }
  }

} // namespace:ImageDev
