using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /// <summary>
  /// Wraps the native SelectiveClosing2d operator, which works on a binary input image.
  /// </summary>
  public sealed class SelectiveClosing2d: GenericAlgorithm
  {
    private ImageView m_inputBinaryImage;
    private ImageView m_outputBinaryImage;

    ///<summary>
    /// Constructs the <c>SelectiveClosing2d</c> algorithm for the currently active environment.
    ///</summary>
    public SelectiveClosing2d() : base("SelectiveClosing2d")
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
      // The field mirrors the view sent to the engine, null included.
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
    /// Gets or sets whether number of iterations of closing and dilation operations.
    ///</summary>
    public uint numberOfIterations
    {
      // This is an unsigned count stored on the engine and not checked here.
      set => SetUInt32("numberOfIterations", value);
      get => GetUInt32("numberOfIterations");
    }
    ///<summary>
    /// Gets or sets whether threshold values over which dilated pixel is added to foreground.
    ///</summary>
    public uint threshold
    {
      // This is an unsigned value stored only on the engine. The shown code sets no range for it.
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
    /// Executes the <c>SelectiveClosing2d</c> operator on the currently active environment.
    ///</summary>
    public override void Execute()
    {
      bool needsOutputDispose_outputBinaryImage = false;
      // When no output is set, a 1x1 UINT8 view is allocated so the engine has a target.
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
        // This forgets only a placeholder this call made, so the next run allocates again.
        if (needsOutputDispose_outputBinaryImage)
          m_outputBinaryImage = null;
        throw;
      }
    }
  }
}
