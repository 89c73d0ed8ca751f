/*
 * Runs the native algorithm named in the base constructor on an input image with a single integer
 * kernel size and writes an output image. The kernel size lives only in the base, while images are
 * registered through SetImage and cached locally. Execute allocates a placeholder output when none
 * is set.
 */
using IOLink;


namespace ImageDev {
  public sealed class LocalAutocorrelationFilter2d : Data.GenericAlgorithm {
    public LocalAutocorrelationFilter2d() : base("LocalAutocorrelationFilter2d") {}

    ImageView m_inputImage=null;
    public ImageView inputImage {
      get { return m_inputImage; }
      set { if(value==null) SetImage("inputImage",null); else SetImage("inputImage",value); m_inputImage=value; }
    }

    /// <summary>
    /// A signed int handed to SetInt32 as given; zero or negative sizes are not rejected in this
    /// class.
    /// </summary>
    public int kernelSize {
      get { return GetInt32("kernelSize"); }
      set { SetInt32("kernelSize",value); }
    }

    ImageView m_outputImage=null;
    public ImageView outputImage {
      get { return m_outputImage; }
      set { if(value==null) SetImage("outputImage",null); else SetImage("outputImage",value); m_outputImage=value; }
    }

    public override void Execute() {
      bool flag_allocate_outputImage=false;
      try {
        if(m_outputImage==null) {
          outputImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { (ulong)(1), (ulong)(1) }),IOLink.DataTypeId.UINT8);
          flag_allocate_outputImage=true;
        }
        base.Execute();
      }
      catch {
        // Only a view this call allocated is cleared, so the next Execute allocates again while a
        // caller's own output stays set.
        if(flag_allocate_outputImage) {
          m_outputImage=null;
        }
        throw;
      }
    }
  }
}
