/*
 * Wraps the native algorithm named "BayerToRgb2d", reading inputGrayImage and writing
 * outputColorImage. The two images are cached in fields and forwarded with SetImage, while
 * filterMode and interpolationMode are stored in the base as integers. Execute assigns a 1x1 UINT8
 * placeholder color image if none is set, runs the base algorithm, and clears that placeholder if
 * the run throws.
 */
namespace ImageDev
{
  public sealed class BayerToRgb2d : Data.GenericAlgorithm
  {
    private IOLink.ImageView m_inputGrayImage;
    private IOLink.ImageView m_outputColorImage;

    public BayerToRgb2d( ) : base( "BayerToRgb2d" )
    {
    }

    public IOLink.ImageView inputGrayImage
    {
      get
      {
        return m_inputGrayImage;
      }
      set
      {
        if ( value == null ) { SetImage( "inputGrayImage", null ); } else { SetImage( "inputGrayImage", value ); };
        m_inputGrayImage = value;
      }
    }

    /// <summary>
    /// The values 0 to 3 are what the base receives, so reordering or renumbering the members would
    /// change the mode passed to it.
    /// </summary>
    public enum FilterMode
    {
      GR_BG = 0,
      GB_RG = 1,
      RG_GB = 2,
      BG_GR = 3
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

    public enum InterpolationMode
    {
      BILINEAR = 0,
      COLOR_RATIO = 1,
      GRADIENT = 2
    };

    public InterpolationMode interpolationMode
    {
      get
      {
        return (InterpolationMode) GetEnumeration( "interpolationMode" );
      }
      set
      {
        SetEnumeration( "interpolationMode", (int) value );
      }
    }

    public IOLink.ImageView outputColorImage
    {
      get
      {
        return m_outputColorImage;
      }
      set
      {
        if ( value == null ) { SetImage( "outputColorImage", null ); } else { SetImage( "outputColorImage", value ); };
        m_outputColorImage = value;
      }
    }

    public override void Execute( )
    {
      bool outputColorImage_was_not_allocated = false;
      if ( m_outputColorImage == null ) { outputColorImage = IOLink.ImageViewFactory.Allocate( new IOLink.VectorXu64( 1, 1 ), (IOLink.DataType) IOLink.DataTypeId.UINT8 ); outputColorImage_was_not_allocated = true; };
      try
      {
        base.Execute( );
      }
      catch
      {
        // Only a placeholder allocated in this call is forgotten before the exception is rethrown.
        if ( outputColorImage_was_not_allocated ) { m_outputColorImage = null; };
        throw;
      }
    }
  };
}
