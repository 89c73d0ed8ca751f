using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /// <summary>
  /// Wraps the native RotationGenerator3d operator. It has no image inputs, and its only output is
  /// a data frame.
  /// </summary>
  public sealed class RotationGenerator3d: GenericAlgorithm
  {
    private DataFrameView m_rotationTable;

    ///<summary>
    /// Constructs the <c>RotationGenerator3d</c> algorithm for the currently active environment.
    ///</summary>
    public RotationGenerator3d() : base("RotationGenerator3d")
    {
    }

    //
    // Getters/Setters
    //
    ///<summary>
    /// Gets or sets whether sampling mode.
    ///</summary>
    public SamplingMode samplingMode
    {
      // The enum crosses as an int: NUMBER_OF_ROTATIONS is 0 and ANGULAR_SAMPLING is 1.
      get => (SamplingMode)GetEnumeration("samplingMode");
      set => SetEnumeration("samplingMode", (int)value);
    }
    ///<summary>
    /// Gets or sets whether number of rotations.
    ///</summary>
    public uint numberOfRotations
    {
      // This is stored on the engine. The shown code does not tie it to samplingMode.
      set => SetUInt32("numberOfRotations", value);
      get => GetUInt32("numberOfRotations");
    }
    ///<summary>
    /// Gets or sets whether angular sampling (in degrees).
    ///</summary>
    public double angularSampling
    {
      set => SetFloat64("angularSampling", value);
      get => GetFloat64("angularSampling");
    }
    ///<summary>
    /// Gets or sets whether if true, the output offset is also generated.
    ///</summary>
    public bool orientationOnly
    {
      set => SetBool("orientationOnly", value);
      get => GetBool("orientationOnly");
    }
    ///<summary>
    /// Gets or sets whether generated table containing rotation parameters.
    ///</summary>
    public DataFrameView rotationTable
    {
      // Unlike the image setters, this has no null branch and passes the value straight through.
      set
      {
        SetDataFrameView("rotationTable", value);
        m_rotationTable = value;
      }
      get => m_rotationTable;
    }
    ///<summary>
    /// Executes the <c>RotationGenerator3d</c> operator on the currently active environment.
    ///</summary>
    public override void Execute()
    {
      bool needsOutputDispose_rotationTable = false;
      // With no table supplied, an empty data frame is allocated so the engine has somewhere to
      // write.
      if (m_rotationTable == null)
      {
        rotationTable = DataFrameViewFactory.Allocate();
        needsOutputDispose_rotationTable = true;
      }
      try
      {
        base.Execute();
      }
      catch
      {
        // This forgets only a table this call created, so a retry allocates a fresh one.
        if (needsOutputDispose_rotationTable)
          m_rotationTable = null;
        throw;
      }
    }

    /// <summary>
    /// The ordinal is what the engine receives, so keep this order.
    /// </summary>
    public enum SamplingMode
    {
      NUMBER_OF_ROTATIONS,
      ANGULAR_SAMPLING
    }
  }
}
