/*
 * Wraps the native algorithm named "BackgroundImageFromDownsampling2d". Input and output images
 * are cached and forwarded by parameter name, while scaleFactor and downsamplingMode are held only
 * in the base. Execute supplies a 1x1 UINT8 output placeholder when none is set and runs the base
 * algorithm; on failure it clears that placeholder field and rethrows.
 */
namespace ImageDev
{
  public sealed class BackgroundImageFromDownsampling2d : Data.GenericAlgorithm
  {
    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;

    public BackgroundImageFromDownsampling2d( ) : base( "BackgroundImageFromDownsampling2d" )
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
    /// Two doubles, stored by name in the base and read back on each get.
    /// </summary>
    public double[ ] scaleFactor
    {
      get
      {
        return GetVector2d( "scaleFactor" );
      }
      set
      {
        SetVector2d( "scaleFactor", value );
      }
    }

    public enum DownsamplingMode
    {
      /// <summary>
      /// The sole defined value; it is passed to the base as 0.
      /// </summary>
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
      // The flag tells the catch block whether the output was allocated here or supplied by the
      // caller.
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
