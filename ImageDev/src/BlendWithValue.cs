namespace ImageDev {
/// <summary>
/// Configures and runs a named step that mixes an input image with a constant integer under a
/// weight, writing an output image. Parameters are kept in the base object under string keys, and
/// the image properties also hold local references. Execute allocates a 1-by-1 UINT8 output when
/// none was set before running the base step.
/// </summary>
public sealed class BlendWithValue : Data.GenericAlgorithm {
    IOLink.ImageView m_inputImage = null;
    IOLink.ImageView m_outputImage = null;

    public BlendWithValue(): base("BlendWithValue") {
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
    public int value {
        // Inside this accessor, value is the incoming argument, not the property itself, so the
        // setter does not call itself.
        set => this.SetInt32("value", value);
        get => this.GetInt32("value");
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
                m_outputImage = null;
            }
            throw;
        }
    }

}
}
