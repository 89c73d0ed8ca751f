/*
 * Wraps the native algorithm named "BeamHardeningCorrection3d". Its parameters are the axis
 * direction and orientation, the centring mode and centres, radius and threshold ranges, a
 * standard deviation, and padding settings. None of these is cached; each is stored in and read
 * from the base by parameter name. The input and output images are cached in fields and passed
 * through SetImage. Execute supplies a 1x1 UINT8 output placeholder when none is set, runs, and
 * forgets that placeholder on failure.
 */
namespace ImageDev
{
  public sealed class BeamHardeningCorrection3d : Data.GenericAlgorithm
  {
    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;

    public BeamHardeningCorrection3d( ) : base( "BeamHardeningCorrection3d" )
    {
    }

    public IOLink.ImageView inputImage
    {
      get
      {
        return m_inputImage;
      }
      set
      {
        if ( value == null ) { SetImage( "inputImage", null ); } else { SetImage( "inputImage", value ); };
        m_inputImage = value;
      }
    }

    public enum AxisDirection
    {
      X_AXIS = 0,
      Y_AXIS = 1,
      Z_AXIS = 2
    };

    public AxisDirection axisDirection
    {
      get
      {
        return (AxisDirection) GetEnumeration( "axisDirection" );
      }
      set
      {
        SetEnumeration( "axisDirection", (int) value );
      }
    }

    public enum AxisOrientation
    {
      STRAIGHT = 0,
      SHEARED = 1
    };

    public AxisOrientation axisOrientation
    {
      get
      {
        return (AxisOrientation) GetEnumeration( "axisOrientation" );
      }
      set
      {
        SetEnumeration( "axisOrientation", (int) value );
      }
    }

    public enum CenterMode
    {
      /// <summary>
      /// Each enum in this class crosses to the base as its int value, so the listed numbers must
      /// stay as they are.
      /// </summary>
      IMAGE_CENTER = 0,
      OTHER = 1
    };

    public CenterMode centerMode
    {
      get
      {
        return (CenterMode) GetEnumeration( "centerMode" );
      }
      set
      {
        SetEnumeration( "centerMode", (int) value );
      }
    }

    /// <summary>
    /// Three unsigned components, so negative coordinates cannot be expressed through this
    /// property.
    /// </summary>
    public uint[ ] mainCenter
    {
      get
      {
        return GetVector3u32( "mainCenter" );
      }
      set
      {
        SetVector3u32( "mainCenter", value );
      }
    }

    public uint[ ] secondaryCenter
    {
      get
      {
        return GetVector3u32( "secondaryCenter" );
      }
      set
      {
        SetVector3u32( "secondaryCenter", value );
      }
    }

    public double radiusPercentage
    {
      get
      {
        return GetFloat64( "radiusPercentage" );
      }
      set
      {
        SetFloat64( "radiusPercentage", value );
      }
    }

    /// <summary>
    /// Two unsigned values, read and written together as a pair.
    /// </summary>
    public uint[ ] radiusRange
    {
      get
      {
        return GetVector2u32( "radiusRange" );
      }
      set
      {
        SetVector2u32( "radiusRange", value );
      }
    }

    public double[ ] thresholdRange
    {
      get
      {
        return GetVector2d( "thresholdRange" );
      }
      set
      {
        SetVector2d( "thresholdRange", value );
      }
    }

    public double standardDeviation
    {
      get
      {
        return GetFloat64( "standardDeviation" );
      }
      set
      {
        SetFloat64( "standardDeviation", value );
      }
    }

    public enum PaddingPolicy
    {
      /// <summary>
      /// Sent to the base as 0 or 1; paddingValue is a separate parameter stored in the base.
      /// </summary>
      INPUT_VALUE = 0,
      FIXED_VALUE = 1
    };

    public PaddingPolicy paddingPolicy
    {
      get
      {
        return (PaddingPolicy) GetEnumeration( "paddingPolicy" );
      }
      set
      {
        SetEnumeration( "paddingPolicy", (int) value );
      }
    }

    public double paddingValue
    {
      get
      {
        return GetFloat64( "paddingValue" );
      }
      set
      {
        SetFloat64( "paddingValue", value );
      }
    }

    public IOLink.ImageView outputImage
    {
      get
      {
        return m_outputImage;
      }
      set
      {
        if ( value == null ) { SetImage( "outputImage", null ); } else { SetImage( "outputImage", value ); };
        m_outputImage = value;
      }
    }

    public override void Execute( )
    {
      bool outputImage_was_not_allocated = false;
      // Assigning through the property registers the placeholder with SetImage, and the flag
      // records that it was made here.
      if ( m_outputImage == null ) { outputImage = IOLink.ImageViewFactory.Allocate( new IOLink.VectorXu64( 1, 1 ), (IOLink.DataType) IOLink.DataTypeId.UINT8 ); outputImage_was_not_allocated = true; };
      try
      {
        base.Execute( );
      }
      catch
      {
        // Clearing the field lets a later Execute allocate again, while an output supplied by the
        // caller is kept.
        if ( outputImage_was_not_allocated ) { m_outputImage = null; };
        throw;
      }
    }
  };
}
