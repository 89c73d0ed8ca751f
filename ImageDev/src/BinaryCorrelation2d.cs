/*
 * Wraps the native algorithm named "BinaryCorrelation2d", correlating a binary image with a kernel
 * image into outputImage and a CorrelationMsr. Images are cached and forwarded with SetImage, and
 * offsetMode lives in the base as an int. Execute sets a placeholder output if needed, obtains the
 * measurement's object model, runs, and then binds the model to outputMeasurement. On failure it
 * drops the placeholder and detaches the measurement.
 */
using System;

namespace ImageDev
{
  public sealed class BinaryCorrelation2d : Data.GenericAlgorithm
  {
    private IOLink.ImageView m_inputBinaryImage;
    private IOLink.ImageView m_inputKernelImage;
    private IOLink.ImageView m_outputImage;
    /// <summary>
    /// Built once in the constructor; later runs rebind this same instance.
    /// </summary>
    private CorrelationMsr m_outputMeasurement;

    public BinaryCorrelation2d( ) : base( "BinaryCorrelation2d" )
    {
      m_outputMeasurement = new CorrelationMsr( );
    }

    ~BinaryCorrelation2d( )
    {
      Dispose( false );
    }

    protected override void Dispose( bool disposing )
    {
      base.Dispose( disposing );
    }

    public IOLink.ImageView inputBinaryImage
    {
      get
      {
        return m_inputBinaryImage;
      }
      set
      {
        if ( value == null ) { SetImage( "inputBinaryImage", null ); } else { SetImage( "inputBinaryImage", value ); };
        m_inputBinaryImage = value;
      }
    }

    public IOLink.ImageView inputKernelImage
    {
      get
      {
        return m_inputKernelImage;
      }
      set
      {
        if ( value == null ) { SetImage( "inputKernelImage", null ); } else { SetImage( "inputKernelImage", value ); };
        m_inputKernelImage = value;
      }
    }

    /// <summary>
    /// The int sent to the base is 0 to 3, not the number shown in each name.
    /// </summary>
    public enum OffsetMode
    {
      OFFSET_1 = 0,
      OFFSET_2 = 1,
      OFFSET_4 = 2,
      OFFSET_8 = 3
    };

    public OffsetMode offsetMode
    {
      get
      {
        return (OffsetMode) GetEnumeration( "offsetMode" );
      }
      set
      {
        SetEnumeration( "offsetMode", (int) value );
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

    public CorrelationMsr outputMeasurement
    {
      get
      {
        return m_outputMeasurement;
      }
    }

    public override void Execute( )
    {
      bool outputImage_was_not_allocated = false;
      if ( m_outputImage == null ) { outputImage = IOLink.ImageViewFactory.Allocate( new IOLink.VectorXu64( 1, 1 ), (IOLink.DataType) IOLink.DataTypeId.UINT8 ); outputImage_was_not_allocated = true; };
      try
      {
        // Taken before base.Execute so the pointer exists when the run starts.
        IntPtr objectModel_ptr = InitObjectModel( "outputMeasurement" );
        base.Execute( );
        outputMeasurement.SetInterface( objectModel_ptr );
      }
      catch
      {
        if ( outputImage_was_not_allocated ) { m_outputImage = null; };
        // IntPtr.Zero unbinds the measurement so it is not left on the pointer from the failed
        // run.
        m_outputMeasurement.SetInterface( IntPtr.Zero );
        throw;
      }
    }
  };
}
