namespace ImageDev {
/// <summary>
/// Configures and runs a named step that builds a 2D grid image from parameters alone: an output
/// type plus an image size, an origin and a grid offset, each a two-component unsigned vector. With
/// no input image, the output view is the only image passed to the base object. Execute allocates
/// that view as 1-by-1 UINT8 when it is unset, then runs the base step.
/// </summary>
public sealed class BoxGridImage2d : Data.GenericAlgorithm {
    public enum OutputType {
        LINES = 0,
        CONTIGUOUS_REGIONS,
        SEPARATED_REGIONS
    };

    IOLink.ImageView m_outputImage = null;

    public BoxGridImage2d(): base("BoxGridImage2d") {
    }

    public BoxGridImage2d.OutputType outputType {
        // LINES is sent as 0, CONTIGUOUS_REGIONS as 1 and SEPARATED_REGIONS as 2.
        set => this.SetEnumeration("outputType", (int)value);
        get => (BoxGridImage2d.OutputType)(this.GetEnumeration("outputType"));
    }
    public uint[] imageSize {
        set => this.SetVector2u32("imageSize", value);
        get => this.GetVector2u32("imageSize");
    }
    public uint[] origin {
        set => this.SetVector2u32("origin", value);
        get => this.GetVector2u32("origin");
    }
    public uint[] gridOffset {
        set => this.SetVector2u32("gridOffset", value);
        get => this.GetVector2u32("gridOffset");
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
