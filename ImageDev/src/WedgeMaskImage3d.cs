/*
 * Wraps the "WedgeMaskImage3d" algorithm, which takes no input image. A tilt axis, a shape array
 * and a tilt-angle array are forwarded to the base, and Execute runs the algorithm into
 * outputBinaryImage. That output gets a 1x1 UINT8 placeholder when unset, and the placeholder is
 * cleared again if the run throws.
 */
using static ImageDev.Data;
using IOLink;

namespace ImageDev
  {
  public sealed class WedgeMaskImage3d : GenericAlgorithm
    {
    public enum TiltAxis
      {
      X_TILT = 0,
      Y_TILT,
      /// <summary>
      /// DUAL_TILT is sent as 2.
      /// </summary>
      DUAL_TILT
      }
    public WedgeMaskImage3d()
      : base("WedgeMaskImage3d")
      {
      }

    // tiltAxis

    public TiltAxis tiltAxis
      {
      set
        {
        SetEnumeration("tiltAxis", (int)value);
        }
      get
        {
        return (TiltAxis)GetEnumeration("tiltAxis");
        }
      }

    // shape

    public uint[] shape
      {
      set
        {
        // The array is passed to SetVector3u32, the three-component unsigned form, and the getter
        // reads it back through GetVector3u32.
        SetVector3u32("shape", value);
        }
      get
        {
        return GetVector3u32("shape");
        }
      }

    // tiltAngle

    public double[] tiltAngle
      {
      set
        {
        // Tilt angles follow the same pattern with the two-component double setter.
        SetVector2d("tiltAngle", value);
        }
      get
        {
        return GetVector2d("tiltAngle");
        }
      }

    // outputBinaryImage

    private ImageView m_outputBinaryImage;

    public ImageView outputBinaryImage
      {
      set
        {
        if (value == null)
          {
          SetImage("outputBinaryImage", null);
          }
        else
          {
          SetImage("outputBinaryImage", value);
          }
        m_outputBinaryImage = value;
        }
      get
        {
        return m_outputBinaryImage;
        }
      }

    public override void Execute()
      {
      bool outputAllocated = false;
      if (m_outputBinaryImage == null)
        {
        outputBinaryImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), DataTypeId.UINT8);
        outputAllocated = true;
        }
      try
        {
        base.Execute();
        }
      catch
        {
        if (outputAllocated)
          {
          m_outputBinaryImage = null;
          }
        throw;
        }
      }
    }
  }
