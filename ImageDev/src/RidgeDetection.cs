using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /// <summary>
  /// Wraps the native RidgeDetection operator. Parameters are stored on the engine by name, and
  /// only the image views are also kept on this object.
  /// </summary>
  public sealed class RidgeDetection: GenericAlgorithm
  {
    private ImageView m_inputImage;
    private ImageView m_outputBinaryImage;

    ///<summary>
    /// Constructs the <c>RidgeDetection</c> algorithm for the currently active environment.
    ///</summary>
    public RidgeDetection() : base("RidgeDetection")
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
      // Both branches pass the value through unchanged. The field mirrors whatever was last sent
      // to the engine, so the getter returns the caller's own view.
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
    /// Gets or sets whether the connectivity of n-Neighborhood.
    ///</summary>
    public Neighborhood neighborhood
    {
      // This reads from the engine on every call and is not cached. The int is cast straight to
      // the enum, so the member order must match the engine's numbering.
      get => (Neighborhood)GetEnumeration("neighborhood");
      set => SetEnumeration("neighborhood", (int)value);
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
    /// Executes the <c>RidgeDetection</c> operator on the currently active environment.
    ///</summary>
    public override void Execute()
    {
      bool needsOutputDispose_outputBinaryImage = false;
      // When the caller gave no output, a 1x1 UINT8 view is created so the engine has a target.
      // Nothing here reads its shape or type back.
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
        // This clears only a view this call created. After a failure, the next Execute allocates a
        // fresh one, and a caller-supplied output is kept.
        if (needsOutputDispose_outputBinaryImage)
          m_outputBinaryImage = null;
        throw;
      }
    }

    /// <summary>
    /// These members are sent as their ordinal (0, 1, 2), so reordering them changes what the
    /// engine receives.
    /// </summary>
    public enum Neighborhood
    {
      CONNECTIVITY_6,
      CONNECTIVITY_18,
      CONNECTIVITY_26
    }
  }
}
