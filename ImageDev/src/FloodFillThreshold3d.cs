using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /** @brief                                                            Binarize (label as 255) the voxel of interest
   * and its neighborhood that are constrained between lower and upper
                                                                                threshold bands. */
  public sealed class FloodFillThreshold3d : GenericAlgorithm
  {
    /// <summary>
    /// Cached views; the setters forward each value to the engine.
    /// </summary>
    private ImageView m_inputImage;
    private ImageView m_outputBinaryImage;

    public FloodFillThreshold3d() : base("FloodFillThreshold3d")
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

    /// Coordinates of voxel of interest.
    public int[] seedPoint
    {
      // Three signed values, x, y, z.
      get { return GetVector3i32("seedPoint"); }
      set { SetVector3i32("seedPoint", value); }
    }

    /// Grey level range within which voxels must lay to be set to 255.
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
    /// A missing output gets a 1x1 UINT8 placeholder before execution.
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
        // Clears only a placeholder made in this call.
        if (deleteOut0)
          m_outputBinaryImage = null;
        throw;
      }
    }
  }

} // namespace:ImageDev
