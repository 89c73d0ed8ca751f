/*
 * Wraps the native algorithm named "AxisPropagationLabel3d", which writes labels to
 * outputLabelImage and results to an AxisPropagationLabel3dMsr and takes no propagation direction.
 * Images are cached and forwarded with SetImage, and the other parameters live in the base by
 * name. Execute allocates a placeholder label image if needed, runs, and then binds or detaches
 * the measurement.
 */
using System;

namespace ImageDev
{
  public sealed class AxisPropagationLabel3d : Data.GenericAlgorithm
  {
    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputLabelImage;
    private AxisPropagationLabel3dMsr m_outputMeasurement;

    public AxisPropagationLabel3d( ) : base( "AxisPropagationLabel3d" )
    {
      m_outputMeasurement = new AxisPropagationLabel3dMsr( );
    }

    ~AxisPropagationLabel3d( )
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
        // Sent as a two-element int vector; the getter reads the value held by the base, not a
        // local copy.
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
      // Without a caller-supplied label image, a 1x1 UINT8 placeholder is set through the property
      // and flagged so that a failure can drop it.
      if ( m_outputLabelImage == null ) { outputLabelImage = IOLink.ImageViewFactory.Allocate( new IOLink.VectorXu64( 1, 1 ), (IOLink.DataType) IOLink.DataTypeId.UINT8 ); outputLabelImage_was_not_allocated = true; };
      try
      {
        // The object model pointer is taken before base.Execute runs, and the measurement only
        // receives it once the run returns normally.
        IntPtr objectModel_ptr = InitObjectModel( "outputMeasurement" );
        base.Execute( );
        outputMeasurement.SetInterface( objectModel_ptr );
      }
      catch
      {
        // Resetting the field lets a retry allocate again, and IntPtr.Zero unbinds the measurement
        // before the exception is rethrown.
        if ( outputLabelImage_was_not_allocated ) { m_outputLabelImage = null; };
        m_outputMeasurement.SetInterface( IntPtr.Zero );
        throw;
      }
    }
  };
}
