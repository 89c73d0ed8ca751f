/*
 * Runs the native algorithm named in the base constructor over an input image with a square or
 * disk kernel of a given radius, writing an output image. The kernel shape and radius are held
 * only by the base and are set and read by parameter name, while images are also cached in local
 * fields. Execute allocates a placeholder output before base.Execute when none is set.
 */
using System;
using IOLink;


namespace ImageDev {
  public sealed class KurtosisFilter2d : Data.GenericAlgorithm {
    public KurtosisFilter2d() : base("KurtosisFilter2d") {}

    ImageView m_inputImage=null;
    public ImageView inputImage {
      get { return m_inputImage; }
      set { if(value==null) SetImage("inputImage",null); else SetImage("inputImage",value); m_inputImage=value; }
    }

    /// <summary>
    /// The base receives only the integer, so reordering or renumbering members changes which shape
    /// is requested.
    /// </summary>
    public enum KernelShape : int {
      SQUARE = 0,
      DISK = 1,
    }

    public KernelShape kernelShape {
      get { return (KernelShape)GetEnumeration("kernelShape"); }
      set { SetEnumeration("kernelShape",(int)value); }
    }

    /// <summary>
    /// Stored and read back as an unsigned 32-bit value through the base, so no negative radius can
    /// be assigned.
    /// </summary>
    public UInt32 kernelRadius {
      get { return GetUInt32("kernelRadius"); }
      set { SetUInt32("kernelRadius",value); }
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
        // Resetting only a view allocated here leaves a caller's own output in place, and the next
        // Execute allocates again.
        if(flag_allocate_outputImage) {
          m_outputImage=null;
        }
        throw;
      }
    }
  }
}
