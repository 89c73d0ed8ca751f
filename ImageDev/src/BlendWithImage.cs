namespace ImageDev {
/// <summary>
/// Configures and runs a named step that mixes two input images under a weight into one output
/// image. Each image property stores its view both in the base object and in a local field, while
/// the weight lives only in the base object. Execute keeps a caller-supplied output; otherwise it
/// allocates a 1-by-1 UINT8 view through the property, then runs the base step.
/// </summary>
public sealed class BlendWithImage : Data.GenericAlgorithm {
    IOLink.ImageView m_inputImage1 = null;
    IOLink.ImageView m_inputImage2 = null;
    IOLink.ImageView m_outputImage = null;

    public BlendWithImage(): base("BlendWithImage") {
    }

    public IOLink.ImageView inputImage1 {
        set {
            if (value == null) {
                this.SetImage("inputImage1", null);
            } else {
                this.SetImage("inputImage1", value);
            }
             // The getter returns this local copy, so reading the property never queries the base
             // object.
             m_inputImage1 = value;
        }
        get => m_inputImage1;
    }
    public IOLink.ImageView inputImage2 {
        set {
            if (value == null) {
                this.SetImage("inputImage2", null);
            } else {
                this.SetImage("inputImage2", value);
            }
             m_inputImage2 = value;
        }
        get => m_inputImage2;
    }
    public double weight {
        set => this.SetFloat64("weight", value);
        get => this.GetFloat64("weight");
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
                // A view made in this call is forgotten on failure, so a later Execute allocates
                // again instead of reusing it.
                m_outputImage = null;
            }
            throw;
        }
    }

}
}
