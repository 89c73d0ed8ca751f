/*
 * Wraps the native algorithm named "BinaryAnalysis", which takes a binary image and an intensity
 * image and reports into an AnalysisMsr rather than an output image. The analysis object is passed
 * to the base through SetObjectModel when it is assigned. Execute therefore just runs the base
 * algorithm and, on failure, detaches the analysis object.
 */
using System;

namespace ImageDev
{
  public sealed class BinaryAnalysis : Data.GenericAlgorithm
  {
    private IOLink.ImageView m_inputBinaryImage;
    private IOLink.ImageView m_inputIntensityImage;
    private AnalysisMsr m_outputAnalysis;

    public BinaryAnalysis( ) : base( "BinaryAnalysis" )
    {
      // Uses the property, not the field, so the new object is passed to SetObjectModel.
      outputAnalysis = new AnalysisMsr( );
    }

    ~BinaryAnalysis( )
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

    public IOLink.ImageView inputIntensityImage
    {
      get
      {
        return m_inputIntensityImage;
      }
      set
      {
        if ( value == null ) { SetImage( "inputIntensityImage", null ); } else { SetImage( "inputIntensityImage", value ); };
        m_inputIntensityImage = value;
      }
    }

    public AnalysisMsr outputAnalysis
    {
      get
      {
        return m_outputAnalysis;
      }
      set
      {
        m_outputAnalysis = value;
        // The value must not be null, since its m_dic is read to hand it to the base.
        SetObjectModel( "outputAnalysis", m_outputAnalysis.m_dic );
      }
    }

    public override void Execute( )
    {
      try
      {
        base.Execute( );
      }
      catch
      {
        m_outputAnalysis.SetInterface( IntPtr.Zero );
        throw;
      }
    }
  };
}
