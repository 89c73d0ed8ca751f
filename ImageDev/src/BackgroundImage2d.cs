/*
 * Wraps the native algorithm named "BackgroundImage2d", taking an input image and a mask image and
 * producing outputImage. Each image setter forwards the value to the base under its parameter name
 * and caches it for the getter. Execute assigns a 1x1 UINT8 placeholder when no output is set,
 * runs the base algorithm, and on failure forgets that placeholder before rethrowing.
 */
namespace ImageDev
{
  public sealed class BackgroundImage2d : Data.GenericAlgorithm
  {
    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_inputMaskImage;
    private IOLink.ImageView m_outputImage;

    public BackgroundImage2d( ) : base( "BackgroundImage2d" )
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

    public IOLink.ImageView inputMaskImage
    {
      get
      {
        return m_inputMaskImage;
      }
      set
      {
        if ( value == null ) { SetImage( "inputMaskImage", null ); } else { SetImage( "inputMaskImage", value ); };
        m_inputMaskImage = value;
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
        // Only a placeholder made in this call is dropped; an output image supplied by the caller
        // stays set.
        if ( outputImage_was_not_allocated ) { m_outputImage = null; };
        throw;
      }
    }
  };
}
