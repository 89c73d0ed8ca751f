/*
 * Runs the native algorithm named in the base constructor on a binary image restricted by a mask
 * image and writes an output image, using a kernel size given as an int array. The kernel size
 * lives only in the base, read and written through the Vector3i32 accessors, while images are
 * registered through SetImage and cached locally. Execute allocates a placeholder output when none
 * is set.
 */
using IOLink;


namespace ImageDev {
  public sealed class LocalDensityMap3d : Data.GenericAlgorithm {
    public LocalDensityMap3d() : base("LocalDensityMap3d") {}

    ImageView m_inputBinaryImage=null;
    public ImageView inputBinaryImage {
      get { return m_inputBinaryImage; }
      set { if(value==null) SetImage("inputBinaryImage",null); else SetImage("inputBinaryImage",value); m_inputBinaryImage=value; }
    }

    ImageView m_inputMaskImage=null;
    public ImageView inputMaskImage {
      get { return m_inputMaskImage; }
      set { if(value==null) SetImage("inputMaskImage",null); else SetImage("inputMaskImage",value); m_inputMaskImage=value; }
    }

    /// <summary>
    /// The array is handed to SetVector3i32 as given; its length and values are not checked in this
    /// class.
    /// </summary>
    public int[] kernelSize {
      get { return GetVector3i32("kernelSize"); }
      set { SetVector3i32("kernelSize",value); }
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
