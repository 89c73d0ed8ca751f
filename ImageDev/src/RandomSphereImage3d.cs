/*
 * Drives the native "RandomSphereImage3d" algorithm. imageSize and radiusRange are int vectors of
 * three and two components, stored by name. sphereNumber and distance are single ints, and
 * distribution is an enum code. Execute gives the algorithm a registered binary output view before
 * running. If the run fails, it drops a placeholder it created.
 */
namespace ImageDev {
public sealed class RandomSphereImage3d
  : Data.GenericAlgorithm
{
  public RandomSphereImage3d()
    : base("RandomSphereImage3d")
  {
  }

  /// <summary>
  /// The array goes to SetVector3i32 and is not kept here, so every get reads it back from the
  /// base.
  /// </summary>
  public int[] imageSize
  {
    get { return GetVector3i32("imageSize"); }
    set { SetVector3i32("imageSize", value); }
  }

  public int sphereNumber
  {
    get { return GetInt32("sphereNumber"); }
    set { SetInt32("sphereNumber", value); }
  }

  /// <summary>
  /// Sent as 0 for UNIFORM and 1 for GAUSSIAN through SetEnumeration.
  /// </summary>
  public enum Distribution : int
  {
    UNIFORM = 0,
    GAUSSIAN = 1,
  }

  public Distribution distribution
  {
    get { return (Distribution)GetEnumeration("distribution"); }
    set { SetEnumeration("distribution", (int)value); }
  }

  /// <summary>
  /// Read and written as a two-component vector through GetVector2i32 and SetVector2i32.
  /// </summary>
  public int[] radiusRange
  {
    get { return GetVector2i32("radiusRange"); }
    set { SetVector2i32("radiusRange", value); }
  }

  public int distance
  {
    get { return GetInt32("distance"); }
    set { SetInt32("distance", value); }
  }

  private IOLink.ImageView m_outputBinaryImage;

  public IOLink.ImageView outputBinaryImage
  {
    get { return m_outputBinaryImage; }
    set {
      if (value == null) {
        SetImage("outputBinaryImage", null);
      } else {
        SetImage("outputBinaryImage", value);
      }
      m_outputBinaryImage = value;
    }
  }
  public override void Execute()
  {
    bool outputBinaryImage_allocated = false;
    // With no output set, a 1x1 UINT8 view is registered under "outputBinaryImage" through the
    // setter.
    if (m_outputBinaryImage == null) {
      outputBinaryImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64((ulong)1, (ulong)1), (IOLink.DataType)IOLink.DataTypeId.UINT8);
      outputBinaryImage_allocated = true;
    }
    try
    {
      base.Execute();
    }
    catch
    {
        // Only the self-made placeholder is dropped before the exception is rethrown.
        if (outputBinaryImage_allocated) {
          m_outputBinaryImage = null;
        }
      throw;
    }
  }
}
}
