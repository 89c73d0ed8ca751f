using System.Runtime.InteropServices;
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /** @brief                                                            Filter spatial structures using Fast Fourier
   * Transform. */
  public sealed class FftSpatialFilter3d : GenericAlgorithm
  {
    /// <summary>
    /// Cached views kept in step with the engine by the setters.
    /// </summary>
    private ImageView m_inputImage;
    private ImageView m_outputImage;

    public FftSpatialFilter3d() : base("FftSpatialFilter3d")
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

    /// Remove concentric frequencies inside object due to high pass or low pass filters.
    public bool removeStructures
    {
      get { return GetBool("removeStructures"); }
      set { SetBool("removeStructures", value); }
    }

    /// In pixels. Define the upper bound of frequency removal.
    public double[] structureSize
    {
      // Two-element vector even though this filter is 3D.
      get { return GetVector2d("structureSize"); }
      set { SetVector2d("structureSize", value); }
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
    /// A missing output is replaced by a 1x1 UINT8 placeholder before execution.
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
        // Only a placeholder made in this call is cleared on failure, then the exception is
        // rethrown.
        if (deleteOut0)
          m_outputImage = null;
        throw;
      }
    }
  }

} // namespace:ImageDev
