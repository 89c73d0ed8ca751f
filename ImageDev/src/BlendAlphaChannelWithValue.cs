namespace ImageDev {
/// <summary>
/// Configures and runs a named step that turns an RGBA input image into an RGB output, using a
/// three-component padding color. The color goes straight to the base object as an integer vector,
/// with no local copy, so its getter reads the stored value back. Execute makes a 1-by-1 UINT8
/// output view if none was set, then runs the base step.
/// </summary>
public sealed class BlendAlphaChannelWithValue : Data.GenericAlgorithm {
    IOLink.ImageView m_inputRgbaImage = null;
    IOLink.ImageView m_outputRgbImage = null;

    public BlendAlphaChannelWithValue(): base("BlendAlphaChannelWithValue") {
    }

    public IOLink.ImageView inputRgbaImage {
        set {
            if (value == null) {
                this.SetImage("inputRgbaImage", null);
            } else {
                this.SetImage("inputRgbaImage", value);
            }
             m_inputRgbaImage = value;
        }
        get => m_inputRgbaImage;
    }
    public int[] paddingColor {
        set => this.SetVector3i32("paddingColor", value);
        get => this.GetVector3i32("paddingColor");
    }

    public IOLink.ImageView outputRgbImage {
        set {
            if (value == null) {
                this.SetImage("outputRgbImage", null);
            } else {
                this.SetImage("outputRgbImage", value);
            }
             m_outputRgbImage = value;
        }
        get => m_outputRgbImage;
    }

    public override void Execute() {
        bool outputAllocatedHere = (m_outputRgbImage == null);
        if (outputAllocatedHere) {
            IOLink.DataType OUTPUT_TYPE = (IOLink.DataType)IOLink.DataTypeId.UINT8;
            this.outputRgbImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1, 1), OUTPUT_TYPE);
        }
        try {
            base.Execute();
        } catch {
            if (outputAllocatedHere) {
                m_outputRgbImage = null;
            }
            // Rethrowing after the cleanup passes the original exception on to the caller.
            throw;
        }
    }

}
}
