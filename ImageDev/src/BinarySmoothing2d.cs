/*
 * Wraps the native algorithm named "BinarySmoothing2d", reading inputBinaryImage and writing
 * outputBinaryImage, with kernel radii and a threshold held only in the base. Images are cached
 * and forwarded with SetImage. Execute sets a 1x1 UINT8 placeholder output when none is given,
 * runs the base algorithm, and forgets that placeholder if the run throws.
 */
namespace ImageDev
{
  public sealed class BinarySmoothing2d : Data.GenericAlgorithm
  {
    private IOLink.ImageView m_inputBinaryImage;
    private IOLink.ImageView m_outputBinaryImage;

    public BinarySmoothing2d( ) : base( "BinarySmoothing2d" )
    {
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

    /// <summary>
    /// No check is done here; the int is passed directly to the base.
    /// </summary>
    public int kernelRadiusX
    {
      get
      {
        return GetInt32( "kernelRadiusX" );
      }
      set
      {
        SetInt32( "kernelRadiusX", value );
      }
    }

    public int kernelRadiusY
    {
      get
      {
        return GetInt32( "kernelRadiusY" );
      }
      set
      {
        SetInt32( "kernelRadiusY", value );
      }
    }

    /// <summary>
    /// A double stored and read back by name, with no local copy.
    /// </summary>
    public double threshold
    {
      get
      {
        return GetFloat64( "threshold" );
      }
      set
      {
        SetFloat64( "threshold", value );
      }
    }

    public IOLink.ImageView outputBinaryImage
    {
      get
      {
        return m_outputBinaryImage;
      }
      set
      {
        if ( value == null ) { SetImage( "outputBinaryImage", null ); } else { SetImage( "outputBinaryImage", value ); };
        m_outputBinaryImage = value;
      }
    }

    public override void Execute( )
    {
      bool outputBinaryImage_was_not_allocated = false;
      // The placeholder goes through the property so SetImage sees it, and the flag marks it for
      // the catch block.
      if ( m_outputBinaryImage == null ) { outputBinaryImage = IOLink.ImageViewFactory.Allocate( new IOLink.VectorXu64( 1, 1 ), (IOLink.DataType) IOLink.DataTypeId.UINT8 ); outputBinaryImage_was_not_allocated = true; };
      try
      {
        base.Execute( );
      }
      catch
      {
        if ( outputBinaryImage_was_not_allocated ) { m_outputBinaryImage = null; };
        throw;
      }
    }
  };
}
