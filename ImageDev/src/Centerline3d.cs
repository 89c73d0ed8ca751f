namespace ImageDev {
/// <summary>
/// Configures and runs a named step that computes a centerline from a 3D object image, giving an
/// index array, a vertex array and an output object image. Tuning values such as the branch count,
/// the new-branch sensitivity and two smoothing settings live only in the base object. Execute
/// prepares each missing output, a 1-by-1 UINT8 image and two one-element arrays, then runs the
/// base step.
/// </summary>
public sealed class Centerline3d : Data.GenericAlgorithm {
    IOLink.ImageView m_inputObjectImage = null;
    IOLink.ArrayXi64 m_outputIndices = null;
    IOLink.ArrayXd m_outputVertices = null;
    IOLink.ImageView m_outputObjectImage = null;

    public Centerline3d(): base("Centerline3d") {
    }

    public IOLink.ImageView inputObjectImage {
        set {
            if (value == null) {
                this.SetImage("inputObjectImage", null);
            } else {
                this.SetImage("inputObjectImage", value);
            }
             m_inputObjectImage = value;
        }
        get => m_inputObjectImage;
    }
    public bool autoMode {
        // Stored as a boolean in the base object and read back from it, with no local copy.
        set => this.SetBool("autoMode", value);
        get => this.GetBool("autoMode");
    }
    public uint numberOfBranches {
        set => this.SetUInt32("numberOfBranches", value);
        get => this.GetUInt32("numberOfBranches");
    }
    public double newBranchSensibility {
        set => this.SetFloat64("newBranchSensibility", value);
        get => this.GetFloat64("newBranchSensibility");
    }
    public double distanceMapSmoothing {
        set => this.SetFloat64("distanceMapSmoothing", value);
        get => this.GetFloat64("distanceMapSmoothing");
    }
    public uint lineSetSmoothing {
        set => this.SetUInt32("lineSetSmoothing", value);
        get => this.GetUInt32("lineSetSmoothing");
    }

    public IOLink.ArrayXi64 outputIndices {
        set {
            if (value == null) {
                this.SetArrayXi64("outputIndices", null);
            } else {
                this.SetArrayXi64("outputIndices", value);
            }
             m_outputIndices = value;
        }
        get => m_outputIndices;
    }
    public IOLink.ArrayXd outputVertices {
        set {
            if (value == null) {
                this.SetArrayXd("outputVertices", null);
            } else {
                this.SetArrayXd("outputVertices", value);
            }
             m_outputVertices = value;
        }
        get => m_outputVertices;
    }
    public IOLink.ImageView outputObjectImage {
        set {
            if (value == null) {
                this.SetImage("outputObjectImage", null);
            } else {
                this.SetImage("outputObjectImage", value);
            }
             m_outputObjectImage = value;
        }
        get => m_outputObjectImage;
    }

    public override void Execute() {
        bool outputAllocatedHere = (m_outputObjectImage == null);
        if (outputAllocatedHere) {
            IOLink.DataType OUTPUT_TYPE = (IOLink.DataType)IOLink.DataTypeId.UINT8;
            this.outputObjectImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1, 1), OUTPUT_TYPE);
        }
        // The arrays are checked through their getters, which return the local fields, so a
        // caller-supplied array is left as it is.
        if (outputIndices == null) {
            // VectorXu64(1u) gives a one-dimensional shape of length 1.
            outputIndices = new IOLink.ArrayXi64(new IOLink.VectorXu64(1u));
        }
        if (outputVertices == null) {
            outputVertices = new IOLink.ArrayXd(new IOLink.VectorXu64(1u));
        }
        // Only the image allocation is tracked; arrays created above stay set after a failure, so
        // a repeat call reuses them rather than allocating again.
        try {
            base.Execute();
        } catch {
            if (outputAllocatedHere) {
                m_outputObjectImage = null;
            }
            throw;
        }
    }

}
}
