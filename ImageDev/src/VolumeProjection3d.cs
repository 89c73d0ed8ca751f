/*
 * Wraps the "VolumeProjection3d" algorithm as a typed parameter object. Each property forwards its
 * value to the base class under a fixed parameter name, and Execute runs the algorithm through the
 * base. Image properties also keep the last assigned view in a private field, and their getters
 * return that field rather than asking the base. Execute fills any unset output with a 1x1 UINT8
 * placeholder first and forgets those placeholders again if the run throws.
 */
using static ImageDev.Data;
using IOLink;

namespace ImageDev
  {
  public sealed class VolumeProjection3d : GenericAlgorithm
    {
    public enum AxisDirection
      {
      /// <summary>
      /// Numbering starts at 0 and rises by one, so the setter below sends X_AXIS as 0 and Z_AXIS
      /// as 2.
      /// </summary>
      X_AXIS = 0,
      Y_AXIS,
      Z_AXIS
      }
    public enum ProjectionMode
      {
      INTENSITY_MAXIMA = 0,
      INTENSITY_MINIMA,
      INTENSITY_MEAN
      }
    public enum DimensionalSpace
      {
      SPACE_2D = 0,
      SPACE_3D
      }
    public VolumeProjection3d()
      : base("VolumeProjection3d")
      {
      }

    // inputImage

    private ImageView m_inputImage;

    /// <summary>
    /// The setter registers the view with the base under "inputImage" and caches it; the getter
    /// returns only the cached field.
    /// </summary>
    public ImageView inputImage
      {
      set
        {
        if (value == null)
          {
          SetImage("inputImage", null);
          }
        else
          {
          SetImage("inputImage", value);
          }
        m_inputImage = value;
        }
      get
        {
        return m_inputImage;
        }
      }

    // axisDirection

    public AxisDirection axisDirection
      {
      set
        {
        SetEnumeration("axisDirection", (int)value);
        }
      get
        {
        // The stored integer is cast back without a range check, so a value with no named member
        // comes back as an unnamed AxisDirection.
        return (AxisDirection)GetEnumeration("axisDirection");
        }
      }

    // projectionMode

    public ProjectionMode projectionMode
      {
      set
        {
        SetEnumeration("projectionMode", (int)value);
        }
      get
        {
        return (ProjectionMode)GetEnumeration("projectionMode");
        }
      }

    // dimensionalSpace

    public DimensionalSpace dimensionalSpace
      {
      set
        {
        SetEnumeration("dimensionalSpace", (int)value);
        }
      get
        {
        return (DimensionalSpace)GetEnumeration("dimensionalSpace");
        }
      }

    // createMapImage

    public bool createMapImage
      {
      set
        {
        SetBool("createMapImage", value);
        }
      get
        {
        return GetBool("createMapImage");
        }
      }

    // outputImage

    private ImageView m_outputImage;

    public ImageView outputImage
      {
      set
        {
        if (value == null)
          {
          SetImage("outputImage", null);
          }
        else
          {
          SetImage("outputImage", value);
          }
        m_outputImage = value;
        }
      get
        {
        return m_outputImage;
        }
      }

    // outputMapImage

    private ImageView m_outputMapImage;

    public ImageView outputMapImage
      {
      set
        {
        if (value == null)
          {
          SetImage("outputMapImage", null);
          }
        else
          {
          SetImage("outputMapImage", value);
          }
        m_outputMapImage = value;
        }
      get
        {
        return m_outputMapImage;
        }
      }

    public override void Execute()
      {
      bool outputAllocated = false;
      // Each output left null gets a 1x1 UINT8 view, assigned through the property so that the
      // base receives it as well as the field.
      if (m_outputImage == null)
        {
        outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), DataTypeId.UINT8);
        outputAllocated = true;
        }
      bool outputMapAllocated = false;
      if (m_outputMapImage == null)
        {
        outputMapImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), DataTypeId.UINT8);
        outputMapAllocated = true;
        }
      try
        {
        base.Execute();
        }
      catch
        {
        // Only placeholders created in this call are cleared, so a caller-supplied output stays
        // cached after a failure, while a cleared one reads as null and the next Execute allocates
        // a new one.
        if (outputAllocated)
          {
          m_outputImage = null;
          }
        if (outputMapAllocated)
          {
          m_outputMapImage = null;
          }
        // A bare throw rethrows the original exception with its stack trace intact.
        throw;
        }
      }
    }
  }
