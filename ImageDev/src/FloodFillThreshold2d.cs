using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /** @brief                                                            Binarize (label as 255) an image pixel of
   * interest and its neighborhood that are constraint between lower and upper
                                                                                threshold bands. */
  public sealed class FloodFillThreshold2d : GenericAlgorithm
  {
    /// <summary>
    /// Cached views; the setters forward each value to the engine.
    /// </summary>
    private ImageView m_inputImage;
    private ImageView m_outputBinaryImage;

    public FloodFillThreshold2d() : base("FloodFillThreshold2d")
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

    /// Coordinates of pixel of interest.
    public int[] seedPoint
    {
      // Two signed values, x then y.
      get { return GetVector2i32("seedPoint"); }
      set { SetVector2i32("seedPoint", value); }
    }

    /// Grey level lower and upper bounds that define the range within which pixels must belong to be set to 255.
    public double[] thresholdRange
    {
      // Two values, lower bound then upper bound.
      get { return GetVector2d("thresholdRange"); }
      set { SetVector2d("thresholdRange", value); }
    }

    /// Scalar or vector binary image on which the processing is applied.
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
    /// A missing output gets a 1x1 UINT8 placeholder, so the engine has an image to write 255
    /// values into.
    /// </summary>
    public override void Execute()
    {
      bool deleteOut0 = false;
      if (m_outputBinaryImage is null)
      {
        outputBinaryImage = ImageViewFactory.Allocate(new VectorXu64(1, 1), DataTypeId.UINT8);
        deleteOut0 = true;
      }

      try
      {
        base.Execute();
      }

      catch
      {
        // Clears only a placeholder made in this call, then rethrows.
        if (deleteOut0)
          m_outputBinaryImage = null;
        throw;
      }
    }
  }

} // namespace:ImageDev
