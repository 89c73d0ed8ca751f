using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /// Compute the partial Gaussian derivative along X and Y.
  public sealed class GaussianDerivative2d : GenericAlgorithm
  {
    /// <summary>
    /// Cached views; the setters forward each value to the engine.
    /// </summary>
    private ImageView m_inputImage;
    private ImageView m_outputImage;

    public GaussianDerivative2d() : base("GaussianDerivative2d")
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

    /// Derivative order along X and Y dimensions.
    public int[] orderDerivative
    {
      // Two orders, X then Y; for example {1, 0} differentiates along X only.
      get { return GetVector2i32("orderDerivative"); }
      set { SetVector2i32("orderDerivative", value); }
    }

    /// Gaussian function standard deviation along X an Y dimensions.
    public double[] standardDeviation
    {
      // Two deviations, X then Y.
      get { return GetVector2d("standardDeviation"); }
      set { SetVector2d("standardDeviation", value); }
    }

    /// Partial Gaussian derivative image.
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
        // Only the placeholder from this call is cleared on failure, then the exception is
        // rethrown.
        if (deleteOut0)
          m_outputImage = null;
        throw;
      }
    }
  }

} // namespace:ImageDev
