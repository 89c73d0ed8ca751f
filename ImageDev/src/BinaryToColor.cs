/*
 * Configures and runs a named processing step that turns an input image into a color image, given
 * a three-component color, a color type and an opacity. Properties hand their values to the base
 * object under string keys, and image properties also keep a local reference that their getters
 * return. Execute creates an output view when none was set, runs the base step, and on failure
 * forgets only a view it created itself.
 */
namespace ImageDev {
public sealed class BinaryToColor : Data.GenericAlgorithm {
    public enum ColorType {
        RGB = 0,
        RGBA
    };

    IOLink.ImageView m_inputImage = null;
    IOLink.ImageView m_outputColorImage = null;

    public BinaryToColor(): base("BinaryToColor") {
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
    public uint[] color {
        set => this.SetVector3u32("color", value);
        get => this.GetVector3u32("color");
    }
    public BinaryToColor.ColorType colorType {
        // The enum is stored as its integer, so RGB goes out as 0 and RGBA as 1.
        set => this.SetEnumeration("colorType", (int)value);
        get => (BinaryToColor.ColorType)(this.GetEnumeration("colorType"));
    }
    public double opacity {
        set => this.SetFloat64("opacity", value);
        get => this.GetFloat64("opacity");
    }

    public IOLink.ImageView outputColorImage {
        set {
            if (value == null) {
                this.SetImage("outputColorImage", null);
            } else {
                this.SetImage("outputColorImage", value);
            }
             m_outputColorImage = value;
        }
        get => m_outputColorImage;
    }

    public override void Execute() {
        // This is checked before allocating, so the catch block can tell a caller-supplied output
        // from one made here.
        bool outputAllocatedHere = (m_outputColorImage == null);
        if (outputAllocatedHere) {
            IOLink.DataType OUTPUT_TYPE = (IOLink.DataType)IOLink.DataTypeId.UINT8;
            this.outputColorImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1, 1), OUTPUT_TYPE);
        }
        try {
            base.Execute();
        } catch {
            if (outputAllocatedHere) {
                m_outputColorImage = null;
            }
            throw;
        }
    }

}
}
