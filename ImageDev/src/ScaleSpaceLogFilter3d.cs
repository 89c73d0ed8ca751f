using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /// <summary>
  /// Wraps the native ScaleSpaceLogFilter3d operator. It matches the 2D version but uses
  /// three-element deviation vectors.
  /// </summary>
  public sealed class ScaleSpaceLogFilter3d: GenericAlgorithm
  {
    private ImageView m_inputImage;
    private ImageView m_outputImage;
    private DataFrameView m_scaleTable;
    private ImageView m_outputScaleImage;

    ///<summary>
    /// Constructs the <c>ScaleSpaceLogFilter3d</c> algorithm for the currently active environment.
    ///</summary>
    public ScaleSpaceLogFilter3d() : base("ScaleSpaceLogFilter3d")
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
      // The field holds exactly the view last sent to the engine.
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
      // This is a three-element double vector with one value per axis.
      set => SetVector3d("minimumStandardDeviation", value);
      get => GetVector3d("minimumStandardDeviation");
    }
    ///<summary>
    /// Gets or sets whether maximum standard deviation.
    ///</summary>
    public double[] maximumStandardDeviation
    {
      // This is a three-element double vector that pairs with the minimum. The shown code does not
      // check their order.
      set => SetVector3d("maximumStandardDeviation", value);
      get => GetVector3d("maximumStandardDeviation");
    }
    ///<summary>
    /// Gets or sets whether number of scales.
    ///</summary>
    public uint numberOfScales
    {
      // This is stored on the engine with no check here.
      set => SetUInt32("numberOfScales", value);
      get => GetUInt32("numberOfScales");
    }
    ///<summary>
    /// Gets or sets whether lightness.
    ///</summary>
    public Lightness lightness
    {
      // The enum is passed by ordinal: BRIGHT is 0 and DARK is 1.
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
      // This passes the table directly to the engine, with no null branch.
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
    /// Executes the <c>ScaleSpaceLogFilter3d</c> operator on the currently active environment.
    ///</summary>
    public override void Execute()
    {
      // Each output is handled separately, so a mix of caller-supplied and allocated outputs
      // works.
      bool needsOutputDispose_outputImage = false;
      if (m_outputImage == null)
      {
        outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{1, 1}), (DataType)DataTypeId.UINT8);
        needsOutputDispose_outputImage = true;
      }
      bool needsOutputDispose_outputScaleImage = false;
      // This is allocated whenever it is null, regardless of selectIndexImage.
      if (m_outputScaleImage == null)
      {
        outputScaleImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{1, 1}), (DataType)DataTypeId.UINT8);
        needsOutputDispose_outputScaleImage = true;
      }
      bool needsOutputDispose_scaleTable = false;
      // An empty data frame is created so the engine has a table target.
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
        // This resets only the outputs created in this call, so a retry allocates them again.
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
    /// Keep this order, because the ordinals cross to the engine.
    /// </summary>
    public enum Lightness
    {
      BRIGHT,
      DARK
    }
  }
}
