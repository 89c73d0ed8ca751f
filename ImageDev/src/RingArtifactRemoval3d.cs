using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /// <summary>
  /// Wraps the native RingArtifactRemoval3d operator. Scalar and vector parameters live only on the
  /// engine, while the image views are also held here.
  /// </summary>
  public sealed class RingArtifactRemoval3d: GenericAlgorithm
  {
    private ImageView m_inputImage;
    private ImageView m_outputImage;

    ///<summary>
    /// Constructs the <c>RingArtifactRemoval3d</c> algorithm for the currently active environment.
    ///</summary>
    public RingArtifactRemoval3d() : base("RingArtifactRemoval3d")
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
      // Both branches send the value unchanged. The field keeps the last view sent, so the getter
      // returns it without asking the engine.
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
    /// Gets or sets whether image center is chosen automatically, or a specific 2D position is chosen.
    ///</summary>
    public CenterMode centerMode
    {
      // The enum is passed and read as its ordinal, so IMAGE_CENTER is 0 and OTHER is 1.
      get => (CenterMode)GetEnumeration("centerMode");
      set => SetEnumeration("centerMode", (int)value);
    }
    ///<summary>
    /// Gets or sets whether 2D coordinates of the circle center in the sinogram.
    ///</summary>
    public uint[] center
    {
      // This is sent as a two-element unsigned vector. The shown code does not check the array
      // length.
      set => SetVector2u32("center", value);
      get => GetVector2u32("center");
    }
    ///<summary>
    /// Gets or sets whether the thresholds for ring detection (1st max, 2nd max).
    ///</summary>
    public double[] thresholdRange
    {
      // This is sent as a two-element double vector, and each get reads the value back from the
      // engine.
      set => SetVector2d("thresholdRange", value);
      get => GetVector2d("thresholdRange");
    }
    ///<summary>
    /// Gets or sets whether the radius of rings to correct and their proportion.
    ///</summary>
    public uint[] radiusRange
    {
      // This is a two-element unsigned vector that is stored only on the engine.
      set => SetVector2u32("radiusRange", value);
      get => GetVector2u32("radiusRange");
    }
    ///<summary>
    /// Gets or sets whether use this option when the empty shadow radius is twice as large as those of the other rings.
    ///</summary>
    public bool ignoreThresholdsForRings
    {
      set => SetBool("ignoreThresholdsForRings", value);
      get => GetBool("ignoreThresholdsForRings");
    }
    ///<summary>
    /// Gets or sets whether whether the proportion of cover the whole shadow of a circle.
    ///</summary>
    public double coverPercentage
    {
      set => SetFloat64("coverPercentage", value);
      get => GetFloat64("coverPercentage");
    }
    ///<summary>
    /// Gets or sets whether use this option if there are uniformly blured rings with one radius.
    ///</summary>
    public bool singleRingMode
    {
      set => SetBool("singleRingMode", value);
      get => GetBool("singleRingMode");
    }
    ///<summary>
    /// Gets or sets whether the rings` radius range.
    ///</summary>
    public uint[] singleRingRadiusRange
    {
      set => SetVector2u32("singleRingRadiusRange", value);
      get => GetVector2u32("singleRingRadiusRange");
    }
    ///<summary>
    /// Gets or sets whether the rings` sinogram range.
    ///</summary>
    public uint[] singleRingSliceRange
    {
      set => SetVector2u32("singleRingSliceRange", value);
      get => GetVector2u32("singleRingSliceRange");
    }
    ///<summary>
    /// Gets or sets whether the restored sinogram.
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
    /// Executes the <c>RingArtifactRemoval3d</c> operator on the currently active environment.
    ///</summary>
    public override void Execute()
    {
      bool needsOutputDispose_outputImage = false;
      // With no output set, a 1x1 UINT8 placeholder is assigned through the setter so the engine
      // receives it as the output parameter.
      if (m_outputImage == null)
      {
        outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[]{1, 1}), (DataType)DataTypeId.UINT8);
        needsOutputDispose_outputImage = true;
      }
      try
      {
        base.Execute();
      }
      catch
      {
        // This resets only the placeholder made here, so a retry allocates again and a caller's
        // own output stays untouched.
        if (needsOutputDispose_outputImage)
          m_outputImage = null;
        throw;
      }
    }

    /// <summary>
    /// The ordinal values are what cross to the engine, so keep this order.
    /// </summary>
    public enum CenterMode
    {
      IMAGE_CENTER,
      OTHER
    }
  }
}
