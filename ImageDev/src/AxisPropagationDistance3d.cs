/*
 * Wraps the native algorithm named "AxisPropagationDistance3d". Image properties cache their value
 * in a field and forward it by parameter name, while the other parameters are stored only in the
 * base and read back by name. Execute supplies a placeholder output image if none is set and
 * prepares the measurement's object model. It then runs the base algorithm and binds the result to
 * outputMeasurement, undoing both steps on failure.
 */
using System;

namespace ImageDev
{
  public sealed class AxisPropagationDistance3d : Data.GenericAlgorithm
  {
    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;
    private AxisPropagationDistance3dMsr m_outputMeasurement;

    public AxisPropagationDistance3d( ) : base( "AxisPropagationDistance3d" )
    {
      // The single measurement instance is reused by every Execute, and outputMeasurement has no
      // setter.
      m_outputMeasurement = new AxisPropagationDistance3dMsr( );
    }

    ~AxisPropagationDistance3d( )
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
        // The enum crosses to the base as its int value, so the 0, 1 and 2 numbering must match
        // what the base expects.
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
        SetEnumeration( "propagationDirection", (int) value );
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

    public AxisPropagationDistance3dMsr outputMeasurement
    {
      get
      {
        return m_outputMeasurement;
      }
    }

    public override void Execute( )
    {
      bool outputImage_was_not_allocated = false;
      // The 1x1 UINT8 image is assigned through the property so it also reaches SetImage, and the
      // flag marks it as made here.
      if ( m_outputImage == null ) { outputImage = IOLink.ImageViewFactory.Allocate( new IOLink.VectorXu64( 1, 1 ), (IOLink.DataType) IOLink.DataTypeId.UINT8 ); outputImage_was_not_allocated = true; };
      try
      {
        // The pointer is obtained before base.Execute so it exists when the run starts, and it is
        // handed to the measurement only after success.
        IntPtr objectModel_ptr = InitObjectModel( "outputMeasurement" );
        base.Execute( );
        outputMeasurement.SetInterface( objectModel_ptr );
      }
      catch
      {
        // Clearing only the field makes the next Execute allocate a new placeholder, and the
        // measurement is detached before the exception is rethrown.
        if ( outputImage_was_not_allocated ) { m_outputImage = null; };
        m_outputMeasurement.SetInterface( IntPtr.Zero );
        throw;
      }
    }
  };
}
