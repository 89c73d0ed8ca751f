/*
 * Wraps the native algorithm named "AxisPropagationLabelWithSeeds3d", producing a label image and
 * filling an AxisPropagationLabel3dMsr, the same measurement type AxisPropagationLabel3d uses.
 * Images are cached in fields and forwarded with SetImage. Axis, direction, threshold and mask and
 * seed values are kept only in the base under their parameter names. Execute allocates a
 * placeholder label image if none is set, obtains the object model, runs, and binds the
 * measurement, rolling both back on failure.
 */
using System;

namespace ImageDev
{
  public sealed class AxisPropagationLabelWithSeeds3d : Data.GenericAlgorithm
  {
    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputLabelImage;
    /// <summary>
    /// Created once in the constructor and reused across runs; the property exposes no setter.
    /// </summary>
    private AxisPropagationLabel3dMsr m_outputMeasurement;

    public AxisPropagationLabelWithSeeds3d( ) : base( "AxisPropagationLabelWithSeeds3d" )
    {
      m_outputMeasurement = new AxisPropagationLabel3dMsr( );
    }

    ~AxisPropagationLabelWithSeeds3d( )
    {
      Dispose( false );
    }

    protected override void Dispose( bool disposing )
    {
      base.Dispose( disposing );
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

    public int[ ] maskAndSeedValues
    {
      get
      {
        return GetVector2i32( "maskAndSeedValues" );
      }
      set
      {
        SetVector2i32( "maskAndSeedValues", value );
      }
    }

    public int maximumThreshold
    {
      get
      {
        return GetInt32( "maximumThreshold" );
      }
      set
      {
        SetInt32( "maximumThreshold", value );
      }
    }

    public enum Axis
    {
      X_AXIS = 0,
      Y_AXIS = 1,
      Z_AXIS = 2
    };

    public Axis axis
    {
      get
      {
        return (Axis) GetEnumeration( "axis" );
      }
      set
      {
        SetEnumeration( "axis", (int) value );
      }
    }

    public enum PropagationDirection
    {
      MIN_TO_MAX = 0,
      MAX_TO_MIN = 1
    };

    public PropagationDirection propagationDirection
    {
      get
      {
        return (PropagationDirection) GetEnumeration( "propagationDirection" );
      }
      set
      {
        // The value is cast to int when stored, so MIN_TO_MAX and MAX_TO_MIN must stay 0 and 1 to
        // reach the base as intended.
        SetEnumeration( "propagationDirection", (int) value );
      }
    }

    public IOLink.ImageView outputLabelImage
    {
      get
      {
        return m_outputLabelImage;
      }
      set
      {
        if ( value == null ) { SetImage( "outputLabelImage", null ); } else { SetImage( "outputLabelImage", value ); };
        m_outputLabelImage = value;
      }
    }

    public AxisPropagationLabel3dMsr outputMeasurement
    {
      get
      {
        return m_outputMeasurement;
      }
    }

    public override void Execute( )
    {
      bool outputLabelImage_was_not_allocated = false;
      // The placeholder is assigned through the property so SetImage sees it, and the flag lets
      // the catch block forget it.
      if ( m_outputLabelImage == null ) { outputLabelImage = IOLink.ImageViewFactory.Allocate( new IOLink.VectorXu64( 1, 1 ), (IOLink.DataType) IOLink.DataTypeId.UINT8 ); outputLabelImage_was_not_allocated = true; };
      try
      {
        IntPtr objectModel_ptr = InitObjectModel( "outputMeasurement" );
        base.Execute( );
        // Binding happens only after base.Execute returns normally; if the run fails, the catch
        // block detaches the measurement instead.
        outputMeasurement.SetInterface( objectModel_ptr );
      }
      catch
      {
        if ( outputLabelImage_was_not_allocated ) { m_outputLabelImage = null; };
        m_outputMeasurement.SetInterface( IntPtr.Zero );
        throw;
      }
    }
  };
}
