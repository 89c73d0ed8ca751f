using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /// <summary>
  /// Wraps the native ScaleSpaceLogFilter2d operator. It has two image outputs and one table
  /// output, and each is allocated when absent.
  /// </summary>
  public sealed class ScaleSpaceLogFilter2d: GenericAlgorithm
  {
    private ImageView m_inputImage;
    private ImageView m_outputImage;
    private DataFrameView m_scaleTable;
    private ImageView m_outputScaleImage;

    ///<summary>
    /// Constructs the <c>ScaleSpaceLogFilter2d</c> algorithm for the currently active environment.
    ///</summary>
    public ScaleSpaceLogFilter2d() : base("ScaleSpaceLogFilter2d")
    {
    }

    //
    // Getters/Setters
    //
    ///<summary>
    /// Gets or sets whether the input image.
    ///</summary>
    public ImageView inputImage
    {
      // The field mirrors what was sent to the engine, null included.
      set
      {
        if (value == null)
           SetImage("inputImage", null);
        else
          SetImage("inputImage", value);
        m_inputImage = value;
      }
      get => m_inputImage;
    }
    ///<summary>
    /// Gets or sets whether minimum standard deviation.
    ///</summary>
    public double[] minimumStandardDeviation
    {
      // This is a two-element double vector with one value per axis, stored on the engine.
      set => SetVector2d("minimumStandardDeviation", value);
      get => GetVector2d("minimumStandardDeviation");
    }
    ///<summary>
    /// Gets or sets whether maximum standard deviation.
    ///</summary>
    public double[] maximumStandardDeviation
    {
      // This is a two-element double vector that pairs with the minimum above. The shown code does
      // not check their order.
      set => SetVector2d("maximumStandardDeviation", value);
      get => GetVector2d("maximumStandardDeviation");
    }
    ///<summary>
    /// Gets or sets whether number of scales.
    ///</summary>
    public uint numberOfScales
    {
      // This is stored on the engine and not validated here.
      set => SetUInt32("numberOfScales", value);
      get => GetUInt32("numberOfScales");
    }
    ///<summary>
    /// Gets or sets whether lightness.
    ///</summary>
    public Lightness lightness
    {
      // The enum crosses as an int: BRIGHT is 0 and DARK is 1.
      get => (Lightness)GetEnumeration("lightness");
      set => SetEnumeration("lightness", (int)value);
    }
    ///<summary>
    /// Gets or sets whether if false, no scale index image is generated.
    ///</summary>
    public bool selectIndexImage
    {
      set => SetBool("selectIndexImage", value);
      get => GetBool("selectIndexImage");
    }
    ///<summary>
    /// Gets or sets whether if true, computes per pixel the maximum over all values of the scales.
    ///</summary>
    public ImageView outputImage
    {
      set
      {
        if (value == null)
           SetImage("outputImage", null);
        else
          SetImage("outputImage", value);
        m_outputImage = value;
      }
      get => m_outputImage;
    }
    ///<summary>
    /// Gets or sets whether table with commputed scale output values (scale params of extracted optimum for each pixel).
    ///</summary>
    public DataFrameView scaleTable
    {
      // This has no null branch and passes the table straight to the engine.
      set
      {
        SetDataFrameView("scaleTable", value);
        m_scaleTable = value;
      }
      get => m_scaleTable;
    }
    ///<summary>
    /// Gets or sets whether if true, computes per pixel the index of the selected maximum scale.
    ///</summary>
    public ImageView outputScaleImage
    {
      set
      {
        if (value == null)
           SetImage("outputScaleImage", null);
        else
          SetImage("outputScaleImage", value);
        m_outputScaleImage = value;
      }
      get => m_outputScaleImage;
    }
    ///<summary>
    /// Executes the <c>ScaleSpaceLogFilter2d</c> operator on the currently active environment.
    ///</summary>
    public override void Execute()
    {
      // Each of the three outputs is checked on its own, so a caller may supply some outputs and
      // let the rest be allocated.
      bool needsOutputDispose_outputImage = false;
      if (m_outputImage == null)
      {
        outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{1, 1}), (DataType)DataTypeId.UINT8);
        needsOutputDispose_outputImage = true;
      }
      bool needsOutputDispose_outputScaleImage = false;
      // The scale image is allocated even when selectIndexImage is false, because this code does
      // not read that flag.
      if (m_outputScaleImage == null)
      {
        outputScaleImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{1, 1}), (DataType)DataTypeId.UINT8);
        needsOutputDispose_outputScaleImage = true;
      }
      bool needsOutputDispose_scaleTable = false;
      // An empty data frame is allocated so the engine has a table to write.
      if (m_scaleTable == null)
      {
        scaleTable = DataFrameViewFactory.Allocate();
        needsOutputDispose_scaleTable = true;
      }
      try
      {
        base.Execute();
      }
      catch
      {
        // This clears only the outputs created in this call and leaves caller-supplied ones set.
        if (needsOutputDispose_outputImage)
          m_outputImage = null;
        if (needsOutputDispose_outputScaleImage)
          m_outputScaleImage = null;
        if (needsOutputDispose_scaleTable)
          m_scaleTable = null;
        throw;
      }
    }

    /// <summary>
    /// The ordinals are sent to the engine, so keep this order.
    /// </summary>
    public enum Lightness
    {
      BRIGHT,
      DARK
    }
  }
}
