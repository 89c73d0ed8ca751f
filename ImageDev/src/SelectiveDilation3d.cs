using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /// <summary>
  /// Wraps the native SelectiveDilation3d operator. It has the same parameters as the 2D version.
  /// </summary>
  public sealed class SelectiveDilation3d: GenericAlgorithm
  {
    private ImageView m_inputBinaryImage;
    private ImageView m_outputBinaryImage;

    ///<summary>
    /// Constructs the <c>SelectiveDilation3d</c> algorithm for the currently active environment.
    ///</summary>
    public SelectiveDilation3d() : base("SelectiveDilation3d")
    {
    }

    //
    // Getters/Setters
    //
    ///<summary>
    /// Gets or sets whether the input image.
    ///</summary>
    public ImageView inputBinaryImage
    {
      // The field holds exactly the view last sent to the engine.
      set
      {
        if (value == null)
           SetImage("inputBinaryImage", null);
        else
          SetImage("inputBinaryImage", value);
        m_inputBinaryImage = value;
      }
      get => m_inputBinaryImage;
    }
    ///<summary>
    /// Gets or sets whether number of iterations of the dilation operations.
    ///</summary>
    public uint numberOfIterations
    {
      // This is an unsigned count stored on the engine with no check here.
      set => SetUInt32("numberOfIterations", value);
      get => GetUInt32("numberOfIterations");
    }
    ///<summary>
    /// Gets or sets whether threshold values over which dilated pixel is added to foreground.
    ///</summary>
    public uint threshold
    {
      // This unsigned value lives only on the engine. The shown code sets no range for it.
      set => SetUInt32("threshold", value);
      get => GetUInt32("threshold");
    }
    ///<summary>
    /// Gets or sets whether the currently available image views.
    ///</summary>
    public ImageView outputBinaryImage
    {
      set
      {
        if (value == null)
           SetImage("outputBinaryImage", null);
        else
          SetImage("outputBinaryImage", value);
        m_outputBinaryImage = value;
      }
      get => m_outputBinaryImage;
    }
    ///<summary>
    /// Executes the <c>SelectiveDilation3d</c> operator on the currently active environment.
    ///</summary>
    public override void Execute()
    {
      bool needsOutputDispose_outputBinaryImage = false;
      // A missing output becomes a 1x1 UINT8 placeholder, passed through the setter to the engine.
      if (m_outputBinaryImage == null)
      {
        outputBinaryImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{1, 1}), (DataType)DataTypeId.UINT8);
        needsOutputDispose_outputBinaryImage = true;
      }
      try
      {
        base.Execute();
      }
      catch
      {
        // This forgets only a view this call created and leaves caller-supplied outputs set.
        if (needsOutputDispose_outputBinaryImage)
          m_outputBinaryImage = null;
        throw;
      }
    }
  }
}
