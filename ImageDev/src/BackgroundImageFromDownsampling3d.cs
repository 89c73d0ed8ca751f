/*
 * Wraps the native algorithm named "BackgroundImageFromDownsampling3d", which takes a
 * three-element scaleFactor. Images are cached locally and forwarded with SetImage, while
 * scaleFactor and downsamplingMode exist only in the base under those names. Execute provides a
 * 1x1 UINT8 placeholder output when none is given and runs the base algorithm; if the run throws,
 * it drops that placeholder and rethrows.
 */
namespace ImageDev
{
  public sealed class BackgroundImageFromDownsampling3d : Data.GenericAlgorithm
  {
    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;

    public BackgroundImageFromDownsampling3d( ) : base( "BackgroundImageFromDownsampling3d" )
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

    public double[ ] scaleFactor
    {
      get
      {
        // Three doubles here, against two in the 2D variant; no copy is kept in this class.
        return GetVector3d( "scaleFactor" );
      }
      set
      {
        SetVector3d( "scaleFactor", value );
      }
    }

    public enum DownsamplingMode
    {
      B_SPLINE = 0
    };

    public DownsamplingMode downsamplingMode
    {
      get
      {
        return (DownsamplingMode) GetEnumeration( "downsamplingMode" );
      }
      set
      {
        SetEnumeration( "downsamplingMode", (int) value );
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
        // An output supplied by the caller is left untouched; only a locally made placeholder is
        // forgotten, so the next run allocates a new one.
        if ( outputImage_was_not_allocated ) { m_outputImage = null; };
        throw;
      }
    }
  };
}
