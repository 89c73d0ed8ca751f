/*
 * Runs the native algorithm named in the base constructor on an object image with a 6-, 18- or
 * 26-connectivity neighborhood and writes an output object image. Images are registered with the
 * base by name through SetImage and are cached locally. The neighborhood is kept only in the base
 * and is read back through GetEnumeration. Execute provides an output view when none was set.
 */
using IOLink;


namespace ImageDev {
  public sealed class KillBorder3d : Data.GenericAlgorithm {
    public KillBorder3d() : base("KillBorder3d") {}

    ImageView m_inputObjectImage=null;
    public ImageView inputObjectImage {
      get { return m_inputObjectImage; }
      set { if(value==null) SetImage("inputObjectImage",null); else SetImage("inputObjectImage",value); m_inputObjectImage=value; }
    }

    /// <summary>
    /// SetEnumeration receives 0, 1 or 2 rather than the member name, so reordering or renumbering
    /// members changes the neighborhood the base gets.
    /// </summary>
    public enum Neighborhood : int {
      CONNECTIVITY_6 = 0,
      CONNECTIVITY_18 = 1,
      CONNECTIVITY_26 = 2,
    }

    public Neighborhood neighborhood {
      get { return (Neighborhood)GetEnumeration("neighborhood"); }
      set { SetEnumeration("neighborhood",(int)value); }
    }

    ImageView m_outputObjectImage=null;
    public ImageView outputObjectImage {
      get { return m_outputObjectImage; }
      set { if(value==null) SetImage("outputObjectImage",null); else SetImage("outputObjectImage",value); m_outputObjectImage=value; }
    }

    public override void Execute() {
      bool flag_allocate_outputObjectImage=false;
      try {
        if(m_outputObjectImage==null) {
          outputObjectImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { (ulong)(1), (ulong)(1) }),IOLink.DataTypeId.UINT8);
          flag_allocate_outputObjectImage=true;
        }
        base.Execute();
      }
      catch {
        // Only a view allocated in this call is dropped, so a caller-supplied output survives the
        // failure and the next Execute allocates afresh.
        if(flag_allocate_outputObjectImage) {
          m_outputObjectImage=null;
        }
        throw;
      }
    }
  }
}
