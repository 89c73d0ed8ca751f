namespace ImageDev {
/// <summary>
/// Configures and runs a named step that combines an RGBA input image with a background image into
/// an RGB output. Both inputs and the output are image views passed to the base object under their
/// property names and mirrored in local fields for the getters. Execute creates the output only
/// when it is unset and then runs the base step. An exception leaves a caller-supplied output in
/// place, and clears one made here before rethrowing.
/// </summary>
public sealed class BlendAlphaChannelWithImage : Data.GenericAlgorithm {
    IOLink.ImageView m_inputRgbaImage = null;
    IOLink.ImageView m_inputBackgroundImage = null;
    IOLink.ImageView m_outputRgbImage = null;

    public BlendAlphaChannelWithImage(): base("BlendAlphaChannelWithImage") {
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
    public IOLink.ImageView inputBackgroundImage {
        set {
            if (value == null) {
                this.SetImage("inputBackgroundImage", null);
            } else {
                this.SetImage("inputBackgroundImage", value);
            }
             m_inputBackgroundImage = value;
        }
        get => m_inputBackgroundImage;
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
            // Assigning through the property rather than the field also hands the new view to the
            // base object.
            this.outputRgbImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1, 1), OUTPUT_TYPE);
        }
        try {
            base.Execute();
        } catch {
            if (outputAllocatedHere) {
                m_outputRgbImage = null;
            }
            throw;
        }
    }

}
}
