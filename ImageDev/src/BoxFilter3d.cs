namespace ImageDev {
/// <summary>
/// Configures and runs a named box filter over a 3D input image, with kernel sizes along X, Y and Z
/// and an auto-scale switch. Parameters and image views reach the base object through keyed
/// setters, and only the two image views are also cached in fields. Execute supplies a 1-by-1 UINT8
/// output when none exists, runs the base step, and forgets that view again if the run throws.
/// </summary>
public sealed class BoxFilter3d : Data.GenericAlgorithm {
    public enum AutoScale {
        NO = 0,
        YES
    };

    IOLink.ImageView m_inputImage = null;
    IOLink.ImageView m_outputImage = null;

    public BoxFilter3d(): base("BoxFilter3d") {
    }

    public IOLink.ImageView inputImage {
        set {
            if (value == null) {
                this.SetImage("inputImage", null);
            } else {
                this.SetImage("inputImage", value);
            }
             m_inputImage = value;
        }
        get => m_inputImage;
    }
    public int kernelSizeX {
        set => this.SetInt32("kernelSizeX", value);
        get => this.GetInt32("kernelSizeX");
    }
    public int kernelSizeY {
        set => this.SetInt32("kernelSizeY", value);
        get => this.GetInt32("kernelSizeY");
    }
    public int kernelSizeZ {
        set => this.SetInt32("kernelSizeZ", value);
        get => this.GetInt32("kernelSizeZ");
    }
    public BoxFilter3d.AutoScale autoScale {
        // Sent as an integer: NO is 0 and YES is 1.
        set => this.SetEnumeration("autoScale", (int)value);
        get => (BoxFilter3d.AutoScale)(this.GetEnumeration("autoScale"));
    }

    public IOLink.ImageView outputImage {
        set {
            if (value == null) {
                this.SetImage("outputImage", null);
            } else {
                this.SetImage("outputImage", value);
            }
             m_outputImage = value;
        }
        get => m_outputImage;
    }

    public override void Execute() {
        // Tested once up front; the same flag drives both the allocation and the cleanup in the
        // catch block.
        bool outputAllocatedHere = (m_outputImage == null);
        if (outputAllocatedHere) {
            IOLink.DataType OUTPUT_TYPE = (IOLink.DataType)IOLink.DataTypeId.UINT8;
            this.outputImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1, 1), OUTPUT_TYPE);
        }
        try {
            base.Execute();
        } catch {
            if (outputAllocatedHere) {
                m_outputImage = null;
            }
            throw;
        }
    }

}
}
