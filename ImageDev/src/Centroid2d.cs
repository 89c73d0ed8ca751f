namespace ImageDev {
/// <summary>
/// Configures and runs a named step that maps a binary input image to a binary output image with no
/// other parameters. Both views are passed to the base object and kept in fields. Execute allocates
/// a 1-by-1 UINT8 output view if the caller set none, runs the base step, and on an exception
/// resets only that self-made view before rethrowing.
/// </summary>
public sealed class Centroid2d : Data.GenericAlgorithm {
    IOLink.ImageView m_inputBinaryImage = null;
    IOLink.ImageView m_outputBinaryImage = null;

    public Centroid2d(): base("Centroid2d") {
    }

    public IOLink.ImageView inputBinaryImage {
        set {
            if (value == null) {
                this.SetImage("inputBinaryImage", null);
            } else {
                this.SetImage("inputBinaryImage", value);
            }
             m_inputBinaryImage = value;
        }
        get => m_inputBinaryImage;
    }

    public IOLink.ImageView outputBinaryImage {
        set {
            if (value == null) {
                this.SetImage("outputBinaryImage", null);
            } else {
                this.SetImage("outputBinaryImage", value);
            }
             m_outputBinaryImage = value;
        }
        get => m_outputBinaryImage;
    }

    public override void Execute() {
        bool outputAllocatedHere = (m_outputBinaryImage == null);
        if (outputAllocatedHere) {
            IOLink.DataType OUTPUT_TYPE = (IOLink.DataType)IOLink.DataTypeId.UINT8;
            // Going through the property hands the view to the base object as well as storing it
            // in the field.
            this.outputBinaryImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1, 1), OUTPUT_TYPE);
        }
        try {
            base.Execute();
        } catch {
            if (outputAllocatedHere) {
                m_outputBinaryImage = null;
            }
            throw;
        }
    }

}
}
