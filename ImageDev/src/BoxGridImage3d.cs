namespace ImageDev {
/// <summary>
/// Configures and runs a named step that builds a 3D grid image with no input image, from an output
/// type and from three-component unsigned size, origin and grid offset vectors. The vectors and the
/// enum are kept only in the base object, while the output view is also held in a field. Execute
/// allocates a 1-by-1 UINT8 output if none was set and clears it again only if the run throws.
/// </summary>
public sealed class BoxGridImage3d : Data.GenericAlgorithm {
    public enum OutputType {
        LINES = 0,
        CONTIGUOUS_REGIONS,
        SEPARATED_REGIONS
    };

    IOLink.ImageView m_outputImage = null;

    public BoxGridImage3d(): base("BoxGridImage3d") {
    }

    public BoxGridImage3d.OutputType outputType {
        set => this.SetEnumeration("outputType", (int)value);
        get => (BoxGridImage3d.OutputType)(this.GetEnumeration("outputType"));
    }
    public uint[] imageSize {
        // Takes three components, one per axis, where BoxGridImage2d takes two.
        set => this.SetVector3u32("imageSize", value);
        get => this.GetVector3u32("imageSize");
    }
    public uint[] origin {
        set => this.SetVector3u32("origin", value);
        get => this.GetVector3u32("origin");
    }
    public uint[] gridOffset {
        set => this.SetVector3u32("gridOffset", value);
        get => this.GetVector3u32("gridOffset");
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
