/*
 * Runs the native algorithm named in the base constructor on a label image and writes a binary
 * output image. It is steered by a phase number, a yes/no choice about black voxels and a 6-, 18-
 * or 26-connectivity neighborhood. Those three settings are stored only in the base by parameter
 * name, while images go to the base through SetImage and are also cached locally. Execute creates
 * a placeholder output before base.Execute when none was set.
 */
using IOLink;


namespace ImageDev {
  public sealed class LabelInterfaces : Data.GenericAlgorithm {
    public LabelInterfaces() : base("LabelInterfaces") {}

    ImageView m_inputLabelImage=null;
    public ImageView inputLabelImage {
      get { return m_inputLabelImage; }
      set { if(value==null) SetImage("inputLabelImage",null); else SetImage("inputLabelImage",value); m_inputLabelImage=value; }
    }

    /// <summary>
    /// Signed 32-bit, so negative numbers are passed to SetInt32 as given; no range is checked in
    /// this class.
    /// </summary>
    public int phaseNumber {
      get { return GetInt32("phaseNumber"); }
      set { SetInt32("phaseNumber",value); }
    }

    /// <summary>
    /// Sent through SetEnumeration as an integer, so NO reaches the base as 0 and YES as 1.
    /// </summary>
    public enum OnlyBlackVoxels : int {
      NO = 0,
      YES = 1,
    }

    public OnlyBlackVoxels onlyBlackVoxels {
      get { return (OnlyBlackVoxels)GetEnumeration("onlyBlackVoxels"); }
      set { SetEnumeration("onlyBlackVoxels",(int)value); }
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

    ImageView m_outputBinaryImage=null;
    public ImageView outputBinaryImage {
      get { return m_outputBinaryImage; }
      set { if(value==null) SetImage("outputBinaryImage",null); else SetImage("outputBinaryImage",value); m_outputBinaryImage=value; }
    }

    public override void Execute() {
      bool flag_allocate_outputBinaryImage=false;
      try {
        if(m_outputBinaryImage==null) {
          outputBinaryImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { (ulong)(1), (ulong)(1) }),IOLink.DataTypeId.UINT8);
          flag_allocate_outputBinaryImage=true;
        }
        base.Execute();
      }
      catch {
        // Only a view this call allocated is dropped, so a caller's own output stays set and the
        // next Execute allocates again.
        if(flag_allocate_outputBinaryImage) {
          m_outputBinaryImage=null;
        }
        throw;
      }
    }
  }
}
