/*
 * Runs the native algorithm named in the base constructor on one input image and writes one output
 * image. Both image properties pass the view to the base by name through SetImage and keep a local
 * copy. Execute supplies an output view when none was set, then calls base.Execute.
 */
using IOLink;


namespace ImageDev {
  public sealed class IsolatedPoints3d : Data.GenericAlgorithm {
    public IsolatedPoints3d() : base("IsolatedPoints3d") {}

    ImageView m_inputBinaryImage=null;
    public ImageView inputBinaryImage {
      get { return m_inputBinaryImage; }
      set { if(value==null) SetImage("inputBinaryImage",null); else SetImage("inputBinaryImage",value); m_inputBinaryImage=value; }
    }

    ImageView m_outputBinaryImage=null;
    public ImageView outputBinaryImage {
      get { return m_outputBinaryImage; }
      set { if(value==null) SetImage("outputBinaryImage",null); else SetImage("outputBinaryImage",value); m_outputBinaryImage=value; }
    }

    public override void Execute() {
      bool flag_allocate_outputBinaryImage=false;
      try {
        if(m_outputBinaryImage==null) {
          // The placeholder shape has two elements, as in the 2d class. It is set through the
          // property so SetImage registers it before base.Execute.
          outputBinaryImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { (ulong)(1), (ulong)(1) }),IOLink.DataTypeId.UINT8);
          flag_allocate_outputBinaryImage=true;
        }
        base.Execute();
      }
      catch {
        if(flag_allocate_outputBinaryImage) {
          m_outputBinaryImage=null;
        }
        throw;
      }
    }
  }
}
