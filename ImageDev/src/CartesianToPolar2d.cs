namespace ImageDev {
/// <summary>
/// Configures and runs a named step that converts a pair of real and imaginary input images into
/// modulus and phase output images. All four views go to the base object under their property names
/// and are kept in fields for the getters. Execute checks each output separately and allocates a
/// 1-by-1 UINT8 view for any that is unset, so a caller may supply one output and leave the other
/// to this method.
/// </summary>
public sealed class CartesianToPolar2d : Data.GenericAlgorithm {
    IOLink.ImageView m_inputRealImage = null;
    IOLink.ImageView m_inputImaginaryImage = null;
    IOLink.ImageView m_outputModulusImage = null;
    IOLink.ImageView m_outputPhaseImage = null;

    public CartesianToPolar2d(): base("CartesianToPolar2d") {
    }

    public IOLink.ImageView inputRealImage {
        set {
            if (value == null) {
                this.SetImage("inputRealImage", null);
            } else {
                this.SetImage("inputRealImage", value);
            }
             m_inputRealImage = value;
        }
        get => m_inputRealImage;
    }
    public IOLink.ImageView inputImaginaryImage {
        set {
            if (value == null) {
                this.SetImage("inputImaginaryImage", null);
            } else {
                this.SetImage("inputImaginaryImage", value);
            }
             m_inputImaginaryImage = value;
        }
        get => m_inputImaginaryImage;
    }

    public IOLink.ImageView outputModulusImage {
        set {
            if (value == null) {
                this.SetImage("outputModulusImage", null);
            } else {
                this.SetImage("outputModulusImage", value);
            }
             m_outputModulusImage = value;
        }
        get => m_outputModulusImage;
    }
    public IOLink.ImageView outputPhaseImage {
        set {
            if (value == null) {
                this.SetImage("outputPhaseImage", null);
            } else {
                this.SetImage("outputPhaseImage", value);
            }
             m_outputPhaseImage = value;
        }
        get => m_outputPhaseImage;
    }

    public override void Execute() {
        // There is one flag per output because each is allocated independently; for example, with
        // only the modulus supplied, flag 1 is false and flag 2 is true.
        bool outputAllocatedHere1 = (m_outputModulusImage == null);
        if (outputAllocatedHere1) {
            IOLink.DataType OUTPUT_TYPE = (IOLink.DataType)IOLink.DataTypeId.UINT8;
            this.outputModulusImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1, 1), OUTPUT_TYPE);
        }
        bool outputAllocatedHere2 = (m_outputPhaseImage == null);
        if (outputAllocatedHere2) {
            IOLink.DataType OUTPUT_TYPE = (IOLink.DataType)IOLink.DataTypeId.UINT8;
            this.outputPhaseImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1, 1), OUTPUT_TYPE);
        }
        try {
            base.Execute();
        } catch {
            // On failure each output is cleared only if its own flag is set, so in that example
            // the supplied modulus view survives and the phase field returns to null.
            if (outputAllocatedHere1) {
                m_outputModulusImage = null;
            }
            if (outputAllocatedHere2) {
                m_outputPhaseImage = null;
            }
            throw;
        }
    }

}
}
