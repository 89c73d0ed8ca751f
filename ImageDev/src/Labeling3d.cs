/*
 * Runs the native algorithm named in the base constructor on an object image with 6-, 18- or
 * 26-connectivity and writes a label image whose label width is chosen as 8, 16 or 32 bits. Both
 * enumerations are stored only in the base as integers, while images are registered through
 * SetImage and cached locally. Execute provides an output view before base.Execute when none was
 * set.
 */
using IOLink;


namespace ImageDev {
  public sealed class Labeling3d : Data.GenericAlgorithm {
    public Labeling3d() : base("Labeling3d") {}

    ImageView m_inputObjectImage=null;
    public ImageView inputObjectImage {
      get { return m_inputObjectImage; }
      set { if(value==null) SetImage("inputObjectImage",null); else SetImage("inputObjectImage",value); m_inputObjectImage=value; }
    }

    /// <summary>
    /// SetEnumeration receives 0, 1 or 2, so member order matters to the base.
    /// </summary>
    public enum LabelType : int {
      LABEL_8_BIT = 0,
      LABEL_16_BIT = 1,
      LABEL_32_BIT = 2,
    }

    public LabelType labelType {
      get { return (LabelType)GetEnumeration("labelType"); }
      set { SetEnumeration("labelType",(int)value); }
    }

    public enum Neighborhood : int {
      CONNECTIVITY_6 = 0,
      CONNECTIVITY_18 = 1,
      CONNECTIVITY_26 = 2,
    }

    public Neighborhood neighborhood {
      get { return (Neighborhood)GetEnumeration("neighborhood"); }
      set { SetEnumeration("neighborhood",(int)value); }
    }

    ImageView m_outputLabelImage=null;
    public ImageView outputLabelImage {
      get { return m_outputLabelImage; }
      set { if(value==null) SetImage("outputLabelImage",null); else SetImage("outputLabelImage",value); m_outputLabelImage=value; }
    }

    public override void Execute() {
      bool flag_allocate_outputLabelImage=false;
      try {
        // The 1x1 UINT8 placeholder has a two-element shape and is the same for every labelType.
        // It is assigned through the property so the base sees it before running.
        if(m_outputLabelImage==null) {
          outputLabelImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { (ulong)(1), (ulong)(1) }),IOLink.DataTypeId.UINT8);
          flag_allocate_outputLabelImage=true;
        }
        base.Execute();
      }
      catch {
        if(flag_allocate_outputLabelImage) {
          m_outputLabelImage=null;
        }
        throw;
      }
    }
  }
}
