/*
 * Wraps the native algorithm named "BilateralFilter3d", the 3D form with an added kernelSizeZ.
 * Images are cached in fields and passed through SetImage, while the kernel sizes, similarity and
 * filterMode are stored only in the base by name. Execute allocates a 1x1 UINT8 placeholder output
 * if none is set and runs the base algorithm; on failure it clears that placeholder and rethrows.
 */
namespace ImageDev
{
  public sealed class BilateralFilter3d : Data.GenericAlgorithm
  {
    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;

    public BilateralFilter3d( ) : base( "BilateralFilter3d" )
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

    /// <summary>
    /// Like X and Y, this is an unchecked int sent straight to the base.
    /// </summary>
    public int kernelSizeZ
    {
      get
      {
        return GetInt32( "kernelSizeZ" );
      }
      set
      {
        SetInt32( "kernelSizeZ", value );
      }
    }

    /// <summary>
    /// A double read back from the base on every get rather than cached here.
    /// </summary>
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
      if ( m_outputImage == null ) { outputImage = IOLink.ImageViewFactory.Allocate( new IOLink.VectorXu64( 1, 1 ), (IOLink.DataType) IOLink.DataTypeId.UINT8 ); outputImage_was_not_allocated = true; };
      try
      {
        base.Execute( );
      }
      catch
      {
        // Resetting only a locally made placeholder keeps the caller's output image set after a
        // failure.
        if ( outputImage_was_not_allocated ) { m_outputImage = null; };
        throw;
      }
    }
  };
}
