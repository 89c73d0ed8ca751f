using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /// <summary>
  /// Wraps the native SelectiveErosion2d operator on a binary input image.
  /// </summary>
  public sealed class SelectiveErosion2d: GenericAlgorithm
  {
    private ImageView m_inputBinaryImage;
    private ImageView m_outputBinaryImage;

    ///<summary>
    /// Constructs the <c>SelectiveErosion2d</c> algorithm for the currently active environment.
    ///</summary>
    public SelectiveErosion2d() : base("SelectiveErosion2d")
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
    /// Gets or sets whether number of iterations for the erosion.
    ///</summary>
    public uint numberOfIterations
    {
      // This is an unsigned count stored on the engine and not checked here.
      set => SetUInt32("numberOfIterations", value);
      get => GetUInt32("numberOfIterations");
    }
    ///<summary>
    /// Gets or sets whether threshold variations of the neighborhood mask (1-25).
    ///</summary>
    public uint threshold
    {
      // The 1 to 25 range in the summary is not enforced in this setter. The value goes straight
      // to the engine.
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
    /// Executes the <c>SelectiveErosion2d</c> operator on the currently active environment.
    ///</summary>
    public override void Execute()
    {
      bool needsOutputDispose_outputBinaryImage = false;
      // When no output is set, a 1x1 UINT8 placeholder is allocated so the engine has a target.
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
        // This resets only the placeholder made here, so the next Execute allocates again.
        if (needsOutputDispose_outputBinaryImage)
          m_outputBinaryImage = null;
        throw;
      }
    }
  }
}
