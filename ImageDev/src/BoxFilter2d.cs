namespace ImageDev {
/// <summary>
/// Configures and runs a named box filter over a 2D input image, with separate kernel sizes along X
/// and Y and an auto-scale switch. Scalar and enum parameters live only in the base object, while
/// image views are also kept locally for the getters. Execute provides a 1-by-1 UINT8 output view
/// when the caller set none, runs the base step, and on an exception clears only a view it made.
/// </summary>
public sealed class BoxFilter2d : Data.GenericAlgorithm {
    public enum AutoScale {
        NO = 0,
        YES
    };

    IOLink.ImageView m_inputImage = null;
    IOLink.ImageView m_outputImage = null;

    public BoxFilter2d(): base("BoxFilter2d") {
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
    public BoxFilter2d.AutoScale autoScale {
        // NO maps to 0 and YES to 1; any value of the enum type, even one outside these two, is
        // cast and sent as its integer.
        set => this.SetEnumeration("autoScale", (int)value);
        get => (BoxFilter2d.AutoScale)(this.GetEnumeration("autoScale"));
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
