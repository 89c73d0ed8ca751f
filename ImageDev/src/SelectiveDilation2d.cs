using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /// <summary>
  /// Wraps the native SelectiveDilation2d operator on a binary input image.
  /// </summary>
  public sealed class SelectiveDilation2d: GenericAlgorithm
  {
    private ImageView m_inputBinaryImage;
    private ImageView m_outputBinaryImage;

    ///<summary>
    /// Constructs the <c>SelectiveDilation2d</c> algorithm for the currently active environment.
    ///</summary>
    public SelectiveDilation2d() : base("SelectiveDilation2d")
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
      // The field mirrors what was sent to the engine, including null.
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
    /// Gets or sets whether number of iterations for the dilation operations.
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
      // This is an unsigned value stored only on the engine, with no range set in this code.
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
    /// Executes the <c>SelectiveDilation2d</c> operator on the currently active environment.
    ///</summary>
    public override void Execute()
    {
      bool needsOutputDispose_outputBinaryImage = false;
      // When no output is set, a 1x1 UINT8 view is assigned so the engine has an output.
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
        // This resets only the placeholder made by this call, so a retry allocates a new one.
        if (needsOutputDispose_outputBinaryImage)
          m_outputBinaryImage = null;
        throw;
      }
    }
  }
}
