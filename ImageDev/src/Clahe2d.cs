namespace ImageDev {
/// <summary>
/// Configures and runs a named processing step on a 2D input image, set by a two-component tile
/// size, a computation mode, a clip limit and a bin count. These parameters are read back from the
/// base object rather than cached, while the input and output views are also held in fields.
/// Execute allocates a 1-by-1 UINT8 output when the caller set none, runs the base step, and clears
/// only that view on failure.
/// </summary>
public sealed class Clahe2d : Data.GenericAlgorithm {
    public enum ComputationMode {
        INTERPOLATED = 0,
        SLIDING
    };

    IOLink.ImageView m_inputImage = null;
    IOLink.ImageView m_outputImage = null;

    public Clahe2d(): base("Clahe2d") {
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
    public uint[] tileSize {
        set => this.SetVector2u32("tileSize", value);
        get => this.GetVector2u32("tileSize");
    }
    public Clahe2d.ComputationMode computationMode {
        // INTERPOLATED is sent as 0 and SLIDING as 1.
        set => this.SetEnumeration("computationMode", (int)value);
        get => (Clahe2d.ComputationMode)(this.GetEnumeration("computationMode"));
    }
    public double clipLimit {
        set => this.SetFloat64("clipLimit", value);
        get => this.GetFloat64("clipLimit");
    }
    public uint numberOfBins {
        // The type is unsigned, so a negative count cannot be passed in.
        set => this.SetUInt32("numberOfBins", value);
        get => this.GetUInt32("numberOfBins");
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
