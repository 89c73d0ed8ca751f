/*
 * Binds an object image, an origin point, a plane normal and an extremity to the algorithm named
 * "AxisConnectivity3d" and runs it, writing an output binary image. The three vector settings have
 * no fields and go through the base vector get and set calls on each access.
 */
namespace ImageDev {
  public sealed class AxisConnectivity3d : Data.GenericAlgorithm {
    private IOLink.ImageView m_inputObjectImage;
    private IOLink.ImageView m_outputBinaryImage;

    public AxisConnectivity3d()
    : base("AxisConnectivity3d") {
    }

    public IOLink.ImageView inputObjectImage {
      get {
        return m_inputObjectImage;
      }
      set {
        if (value == null) {
          SetImage(@"inputObjectImage", null);
        } else {
          SetImage(@"inputObjectImage", value);
        }

        m_inputObjectImage = value;
      }
    }

    /// <summary>
    /// Stored as an integer triple, unlike planeNormal, which is stored as doubles through
    /// SetVector3d.
    /// </summary>
    public int[] originPoint {
      get {
        return GetVector3i32(@"originPoint");
      }
      set {
        SetVector3i32(@"originPoint", value);
      }
    }

    public double[] planeNormal {
      get {
        return GetVector3d(@"planeNormal");
      }
      set {
        SetVector3d(@"planeNormal", value);
      }
    }

    public int[] extremity {
      get {
        return GetVector3i32(@"extremity");
      }
      set {
        SetVector3i32(@"extremity", value);
      }
    }

    public IOLink.ImageView outputBinaryImage {
      get {
        return m_outputBinaryImage;
      }
      set {
        if (value == null) {
          SetImage(@"outputBinaryImage", null);
        } else {
          SetImage(@"outputBinaryImage", value);
        }

        m_outputBinaryImage = value;
      }
    }

    public override void Execute() {
      bool allocatedOutputMemory = false;

      try {
        
        // When no output is set, a 1 by 1 UINT8 image is created through the setter; the flag lets
        // the catch block drop it from the field if the run throws.
        if (m_outputBinaryImage == null) {
          ulong[] defaultExtent = {1, 1};
          outputBinaryImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(defaultExtent), IOLink.DataTypeId.UINT8);

          allocatedOutputMemory = true;
        }

        base.Execute();
      } catch {
        if (allocatedOutputMemory) {
          m_outputBinaryImage = null;
        }

        throw;
      }
    }
  }
}
