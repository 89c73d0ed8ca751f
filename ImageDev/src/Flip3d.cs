/*
 * Follows the same pattern as Flip2d for the engine algorithm "Flip3d". Images are cached and
 * bound by key, and the flip mode goes through SetEnumeration as an int. Execute provides a UINT8
 * output of shape (1, 1) if none was set.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /// Flip a 3D image along X, Y, Z, or a combination of these.
  public sealed class Flip3d : GenericAlgorithm
  {
    private ImageView m_inputImage;
    private ImageView m_outputImage;

    public Flip3d() : base("Flip3d")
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
    /// The seven members cover every non-empty set of the X, Y and Z axes, numbered 0 to 6: three
    /// single axes, three pairs, and all three together.
    /// </summary>
    public enum FlipMode
    {
      X_FLIP = 0,
      Y_FLIP = 1,
      Z_FLIP = 2,
      XY_FLIP = 3,
      XZ_FLIP = 4,
      YZ_FLIP = 5,
      XYZ_FLIP = 6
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
        // If base.Execute fails, an output allocated here is dropped, so outputImage reads null
        // again as it did before the call.
        if (deleteOut0)
          m_outputImage = null;
        throw;
      }
    }
  }

} // namespace:ImageDev
