/*
 * Wraps the native algorithm named "BinarySmoothing3d", the 3D form that adds kernelRadiusZ.
 * Binary input and output images are cached and forwarded with SetImage, while the radii and
 * threshold live only in the base by name. Execute assigns a 1x1 UINT8 placeholder output when
 * none is set and runs the base algorithm; on failure it clears that placeholder before
 * rethrowing.
 */
namespace ImageDev
{
  public sealed class BinarySmoothing3d : Data.GenericAlgorithm
  {
    private IOLink.ImageView m_inputBinaryImage;
    private IOLink.ImageView m_outputBinaryImage;

    public BinarySmoothing3d( ) : base( "BinarySmoothing3d" )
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
    /// The third radius, sent unchecked to the base like X and Y.
    /// </summary>
    public int kernelRadiusZ
    {
      get
      {
        return GetInt32( "kernelRadiusZ" );
      }
      set
      {
        SetInt32( "kernelRadiusZ", value );
      }
    }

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
      // A placeholder is made and flagged only when the caller gave no output image.
      if ( m_outputBinaryImage == null ) { outputBinaryImage = IOLink.ImageViewFactory.Allocate( new IOLink.VectorXu64( 1, 1 ), (IOLink.DataType) IOLink.DataTypeId.UINT8 ); outputBinaryImage_was_not_allocated = true; };
      try
      {
        base.Execute( );
      }
      catch
      {
        // The field is reset without calling SetImage, and an output supplied by the caller is
        // left in place.
        if ( outputBinaryImage_was_not_allocated ) { m_outputBinaryImage = null; };
        throw;
      }
    }
  };
}
