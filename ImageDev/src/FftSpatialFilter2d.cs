using System.Runtime.InteropServices;
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /** @brief Filter spatial structures using Fast Fourier Transform. Not all object contours are always filtered. */
  public sealed class FftSpatialFilter2d : GenericAlgorithm
  {
    /// <summary>
    /// Cached views; the getters return these rather than querying the engine.
    /// </summary>
    private ImageView m_inputImage;
    private ImageView m_outputImage;

    public FftSpatialFilter2d() : base("FftSpatialFilter2d")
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

    /// <summary>
    /// Values map directly to engine integers; reordering them changes meaning.
    /// </summary>
    public enum FilterType
    {
      PERIODIC_STRUCTURES = 0,
      STRIPES_REMOVAL = 1,
      BOTH = 2
    }

    /// Filter type.
    public FilterType filterType
    {
      get { return (FilterType)GetEnumeration("filterType"); }
      set { SetEnumeration("filterType", (int)value); }
    }

    /// Remove concentric frequencies inside object due to high pass or low pass filters.
    public bool removeStructures
    {
      get { return GetBool("removeStructures"); }
      set { SetBool("removeStructures", value); }
    }

    /// In pixels. Define the upper bound of frequency removal.
    public double[] structureSize
    {
      // Two-element vector in pixels.
      get { return GetVector2d("structureSize"); }
      set { SetVector2d("structureSize", value); }
    }

    /// In degrees, defined as counter-clock rotation from horizontal.
    public uint stripeOrientationAngle
    {
      // Unsigned, so negative angles cannot be expressed; a counter-clockwise angle is given
      // instead.
      get { return GetUInt32("stripeOrientationAngle"); }
      set { SetUInt32("stripeOrientationAngle", value); }
    }

    /// In degrees, defined as counter-clock rotation from horizontal.
    public uint stripeOrientationTolerance
    {
      get { return GetUInt32("stripeOrientationTolerance"); }
      set { SetUInt32("stripeOrientationTolerance", value); }
    }

    /// Transformed input image where spatial structures were removed.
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
    /// Creates a 1x1 UINT8 placeholder when no output is set, so the engine always has an image to
    /// write into.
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
        // If execution fails, the placeholder is dropped from the cache only; a caller-provided
        // output is kept.
        if (deleteOut0)
          m_outputImage = null;
        throw;
      }
    }
  }

} // namespace:ImageDev
