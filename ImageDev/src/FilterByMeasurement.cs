using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /** @brief Filter labeled image objects by given a quantitative criterion. */
  public sealed class FilterByMeasurement : GenericAlgorithm
  {
    /// <summary>
    /// Cached views; the setters also forward each value to the engine.
    /// </summary>
    private ImageView m_inputObjectImage;
    private ImageView m_inputGrayImage;
    private ImageView m_outputImage;

    public FilterByMeasurement() : base("FilterByMeasurement")
    {
    }

    /// Scalar or vector labeled image on which measurements are performed.
    public ImageView inputObjectImage
    {
      get { return m_inputObjectImage; }
      set
      {
        if (value is null)
          SetImage("inputObjectImage", null);
        else
          SetImage("inputObjectImage", value);
        m_inputObjectImage = value;
      }
    }

    /// Image from which the labeled image was defined (dummy parameter).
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

    /// Quantitative feature used to make the objects sortable and retain the desired objects.
    public string measurement
    {
      get { return GetMeasurement("measurement"); }
      set { SetMeasurement("measurement", value); }
    }

    /// <summary>
    /// Engine integers: 0 keeps the highest values, 1 the lowest.
    /// </summary>
    public enum MeasurementFilterType
    {
      HIGHEST_VALUES = 0,
      LOWEST_VALUES = 1
    }

    /// Set operator to highest or lowest values.
    public MeasurementFilterType measurementFilterType
    {
      get { return (MeasurementFilterType)GetEnumeration("measurementFilterType"); }
      set { SetEnumeration("measurementFilterType", (int)value); }
    }

    /// Number of objects to keep. 0 objects value means "select all objects".
    public int objectCount
    {
      // Zero keeps every object, according to the parameter description.
      get { return GetInt32("objectCount"); }
      set { SetInt32("objectCount", value); }
    }

    /// Labeled objects if selected measurements and operator.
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
    /// A missing output is allocated as a 1x1 UINT8 placeholder.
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
        // On failure, only the placeholder created in this call is cleared.
        if (deleteOut0)
          m_outputImage = null;
        throw;
      }
    }
  }

} // namespace:ImageDev
