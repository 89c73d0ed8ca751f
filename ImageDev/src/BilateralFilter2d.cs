/*
 * Wraps the native algorithm named "BilateralFilter2d". Input and output images are cached and
 * forwarded with SetImage, while the kernel sizes, similarity and filterMode live only in the base
 * under their names. Execute provides a 1x1 UINT8 placeholder output when none is set, runs the
 * base algorithm, and drops that placeholder if the run throws.
 */
namespace ImageDev
{
  public sealed class BilateralFilter2d : Data.GenericAlgorithm
  {
    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;

    public BilateralFilter2d( ) : base( "BilateralFilter2d" )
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

    /// <summary>
    /// No range check happens here; the value goes straight to the base.
    /// </summary>
    public int kernelSizeX
    {
      get
      {
        return GetInt32( "kernelSizeX" );
      }
      set
      {
        SetInt32( "kernelSizeX", value );
      }
    }

    public int kernelSizeY
    {
      get
      {
        return GetInt32( "kernelSizeY" );
      }
      set
      {
        SetInt32( "kernelSizeY", value );
      }
    }

    public double similarity
    {
      get
      {
        return GetFloat64( "similarity" );
      }
      set
      {
        SetFloat64( "similarity", value );
      }
    }

    public enum FilterMode
    {
      /// <summary>
      /// BILATERAL reaches the base as 0 and SUSAN as 1.
      /// </summary>
      BILATERAL = 0,
      SUSAN = 1
    };

    public FilterMode filterMode
    {
      get
      {
        return (FilterMode) GetEnumeration( "filterMode" );
      }
      set
      {
        SetEnumeration( "filterMode", (int) value );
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
      // The flag separates a placeholder made here from the caller's image, so the catch block
      // knows which one to drop.
      if ( m_outputImage == null ) { outputImage = IOLink.ImageViewFactory.Allocate( new IOLink.VectorXu64( 1, 1 ), (IOLink.DataType) IOLink.DataTypeId.UINT8 ); outputImage_was_not_allocated = true; };
      try
      {
        base.Execute( );
      }
      catch
      {
        if ( outputImage_was_not_allocated ) { m_outputImage = null; };
        throw;
      }
    }
  };
}
