/*
 * Wraps the engine algorithm "Flip2d". The input and output images are cached and bound by key,
 * and the flip mode is sent as an int. Execute runs base.Execute, first allocating a UINT8 output
 * of shape (1, 1) when none is set.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /// Flip a 2D image along X, Y or X and Y dimensions.
  public sealed class Flip2d : GenericAlgorithm
  {
    private ImageView m_inputImage;
    private ImageView m_outputImage;

    public Flip2d() : base("Flip2d")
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
    /// The three members are every non-empty choice among the X and Y axes, sent to the engine as
    /// 0, 1 or 2.
    /// </summary>
    public enum FlipMode
    {
      X_FLIP = 0,
      Y_FLIP = 1,
      XY_FLIP = 2
    }

    /// Select the flip direction.
    public FlipMode flipMode
    {
      get { return (FlipMode)GetEnumeration("flipMode"); }
      set { SetEnumeration("flipMode", (int)value); }
    }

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

    public override void Execute()
    {
      bool deleteOut0 = false;
      // Assigning through the property rather than the field also binds the new image to the
      // engine with SetImage.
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
        if (deleteOut0)
          m_outputImage = null;
        throw;
      }
    }
  }

} // namespace:ImageDev
