using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /** @brief Remove objects from the background of images. */
  public sealed class ExtractSegmentedObjects : GenericAlgorithm
  {
    /// <summary>
    /// Cached copy of what was last passed to SetImage; the getter returns this, never a value read
    /// back from the engine.
    /// </summary>
    private ImageView m_inputImage;
    private ImageView m_inputLabelImage;
    private ImageView m_outputSequence;
    private ImageView m_outputBinarySequence;
    private DataFrameView m_outputTable;

    public ExtractSegmentedObjects() : base("ExtractSegmentedObjects")
    {
    }

    /// Scalar or vector image on which measurements are performed.
    public ImageView inputImage
    {
      get { return m_inputImage; }
      set
      {
        // Both branches forward the value unchanged, so null clears the engine-side parameter as
        // well as the cached field.
        if (value is null)
          SetImage("inputImage", null);
        else
          SetImage("inputImage", value);
        m_inputImage = value;
      }
    }

    /// 2D, 2D+t, 3D, 3D+t labeled label image with integer values.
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

    /// <summary>
    /// The numeric values are sent as-is through SetEnumeration, so they must keep matching the
    /// engine's ordering.
    /// </summary>
    public enum Mode
    {
      FIXED = 0,
      ADJUSTED = 1,
      ADJUSTED_WITH_RATIO = 2,
      FIXED_OR_ADJUSTED_WITH_RATIO = 3
    }

    /// Specify extraction mode: fixed: given image shape is used, adjusted: minimal image size that contains the object
    /// is used, adjusted_with_ratio: minimal image size with given aspect ratio that contains the object is used,
    /// fixed_or_adjusted_with_ratio: use given image size or adjusted image shape with ratio.
    public Mode mode
    {
      get { return (Mode)GetEnumeration("mode"); }
      set { SetEnumeration("mode", (int)value); }
    }

    /// Specify output ROI size: {width, height} [pixel].
    public uint[] imageShape
    {
      // Two components, width then height; the engine parameter is a two-element unsigned vector.
      get { return GetVector2u32("imageShape"); }
      set { SetVector2u32("imageShape", value); }
    }

    /// Specify physical size of output image: {width, height} [length unit].
    public double[] physicalSize
    {
      get { return GetVector2d("physicalSize"); }
      set { SetVector2d("physicalSize", value); }
    }

    /// Value to use to initialize output image pixels that are outside of the target objects.
    public double paddingValue
    {
      get { return GetFloat64("paddingValue"); }
      set { SetFloat64("paddingValue", value); }
    }

    /** Image[n] is image over dimension 2, 3+t. Image[n] contains trimmed objects from the input image. */
    public ImageView outputSequence
    {
      get { return m_outputSequence; }
      set
      {
        if (value is null)
          SetImage("outputSequence", null);
        else
          SetImage("outputSequence", value);
        m_outputSequence = value;
      }
    }

    /** Image[n] is image over dimension 2d, 3+t. Image[n] contains binary trimmed object with 255 value over
     * background 0. */
    public ImageView outputBinarySequence
    {
      get { return m_outputBinarySequence; }
      set
      {
        if (value is null)
          SetImage("outputBinarySequence", null);
        else
          SetImage("outputBinarySequence", value);
        m_outputBinarySequence = value;
      }
    }

    /// Information for cropping the input images (readable). { label, x, dimx, y, dimy ,z ,dimz ,t ,dimt }.
    public DataFrameView outputTable
    {
      // Unlike the image setters, null goes straight to SetDataFrameView with no separate branch.
      get { return m_outputTable; }
      set
      {
        SetDataFrameView("outputTable", value);
        m_outputTable = value;
      }
    }

    /// <summary>
    /// Any output left unset gets a 1x1 UINT8 placeholder before running, so the engine always
    /// receives a destination to fill.
    /// </summary>
    public override void Execute()
    {
      // Each flag records that the placeholder was created here, so only those outputs are cleared
      // on failure.
      bool deleteOut0 = false;
      if (m_outputSequence is null)
      {
        // Assigning through the property, not the field, also registers the placeholder with the
        // engine.
        outputSequence = ImageViewFactory.Allocate(new VectorXu64(1, 1), DataTypeId.UINT8);
        deleteOut0 = true;
      }

      bool deleteOut1 = false;
      if (m_outputBinarySequence is null)
      {
        outputBinarySequence = ImageViewFactory.Allocate(new VectorXu64(1, 1), DataTypeId.UINT8);
        deleteOut1 = true;
      }

      bool deleteOut2 = false;
      if (m_outputTable is null)
      {
        outputTable = DataFrameViewFactory.Allocate();
        deleteOut2 = true;
      }

      try
      {
        base.Execute();
      }

      catch
      {
        // On failure, only the placeholders made here are dropped; outputs supplied by the caller
        // are kept. The engine-side parameter still holds the placeholder.
        if (deleteOut0)
          m_outputSequence = null;
        if (deleteOut1)
          m_outputBinarySequence = null;
        if (deleteOut2)
          m_outputTable = null;
        // Rethrows with the original stack trace.
        throw;
      }
    }
  }

} // namespace:ImageDev
