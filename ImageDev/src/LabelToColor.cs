/*
 * Runs the native algorithm named in the base constructor to turn an input image into a color
 * output image, given a colormap, an RGB or RGBA color type and an opacity. The settings are kept
 * only in the base by parameter name, and images are also cached locally. Execute supplies a
 * placeholder output when none was set, then calls base.Execute.
 */
using IOLink;


namespace ImageDev {
  public sealed class LabelToColor : Data.GenericAlgorithm {
    public LabelToColor() : base("LabelToColor") {}

    ImageView m_inputImage=null;
    public ImageView inputImage {
      get { return m_inputImage; }
      set { if(value==null) SetImage("inputImage",null); else SetImage("inputImage",value); m_inputImage=value; }
    }

    /// <summary>
    /// SetEnumeration receives 0, 1 or 2, so member order and values, not names, select the
    /// colormap in the base.
    /// </summary>
    public enum Colormap : int {
      AVIZO_8_COLORS = 0,
      AVIZO_256_COLORS = 1,
      TRUEPUT_256_COLORS = 2,
    }

    public Colormap colormap {
      get { return (Colormap)GetEnumeration("colormap"); }
      set { SetEnumeration("colormap",(int)value); }
    }

    public enum ColorType : int {
      RGB = 0,
      RGBA = 1,
    }

    public ColorType colorType {
      get { return (ColorType)GetEnumeration("colorType"); }
      set { SetEnumeration("colorType",(int)value); }
    }

    /// <summary>
    /// A double handed to SetFloat64 as given; this class enforces no range.
    /// </summary>
    public double opacity {
      get { return GetFloat64("opacity"); }
      set { SetFloat64("opacity",value); }
    }

    ImageView m_outputColorImage=null;
    public ImageView outputColorImage {
      get { return m_outputColorImage; }
      set { if(value==null) SetImage("outputColorImage",null); else SetImage("outputColorImage",value); m_outputColorImage=value; }
    }

    public override void Execute() {
      bool flag_allocate_outputColorImage=false;
      try {
        if(m_outputColorImage==null) {
          // The placeholder is a 1x1 UINT8 view whatever colorType is chosen. It is set through
          // the property so SetImage registers it before base.Execute.
          outputColorImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { (ulong)(1), (ulong)(1) }),IOLink.DataTypeId.UINT8);
          flag_allocate_outputColorImage=true;
        }
        base.Execute();
      }
      catch {
        if(flag_allocate_outputColorImage) {
          m_outputColorImage=null;
        }
        throw;
      }
    }
  }
}
