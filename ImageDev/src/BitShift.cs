/*
 * Configures and runs a named step that shifts the bits of an input image by a bit count in a
 * chosen direction. Scalar and enum properties are stored in and read back from the base object
 * under string keys, while image properties also keep a local reference. Execute supplies a 1-by-1
 * UINT8 output view if the caller set none, then runs the base step.
 */
namespace ImageDev {
public sealed class BitShift : Data.GenericAlgorithm {
    public enum ShiftDirection {
        LEFT = 0,
        RIGHT
    };

    IOLink.ImageView m_inputImage = null;
    IOLink.ImageView m_outputImage = null;

    public BitShift(): base("BitShift") {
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
    public int bitNumber {
        set => this.SetInt32("bitNumber", value);
        get => this.GetInt32("bitNumber");
    }
    public BitShift.ShiftDirection shiftDirection {
        // LEFT is sent as 0 and RIGHT as 1, following declaration order.
        set => this.SetEnumeration("shiftDirection", (int)value);
        get => (BitShift.ShiftDirection)(this.GetEnumeration("shiftDirection"));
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
                // Only the local field is cleared; the view that the setter already handed to the
                // base object stays registered there.
                m_outputImage = null;
            }
            throw;
        }
    }

}
}
