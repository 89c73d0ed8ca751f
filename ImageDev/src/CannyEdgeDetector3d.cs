/*
 * Configures and runs a named edge detector on a 3D input image with a three-component standard
 * deviation, writing an output image and filling a measurement object built in the constructor.
 * The finalizer calls Dispose(false), and the Dispose override only forwards to the base. Execute
 * supplies a 1-by-1 UINT8 output view if none was set and fetches the measurement's interface
 * pointer. It then runs the base step and only afterwards binds that pointer to the measurement.
 */
using System;

namespace ImageDev {
public sealed class CannyEdgeDetector3d : Data.GenericAlgorithm {
    IOLink.ImageView m_inputImage = null;
    IOLink.ImageView m_outputImage = null;
    CannyEdgeDetectorMsr m_outputMeasurement = null;

    public CannyEdgeDetector3d(): base("CannyEdgeDetector3d") {
        m_outputMeasurement = new CannyEdgeDetectorMsr();
    }
    // Delete
    ~CannyEdgeDetector3d() { Dispose(false); }
    protected override void Dispose(bool disposing) {
        base.Dispose(disposing);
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
    public double[] standardDeviation {
        set => this.SetVector3d("standardDeviation", value);
        get => this.GetVector3d("standardDeviation");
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
    public CannyEdgeDetectorMsr outputMeasurement { get => m_outputMeasurement; }

    public override void Execute() {
        bool outputAllocatedHere = (m_outputImage == null);
        if (outputAllocatedHere) {
            IOLink.DataType OUTPUT_TYPE = (IOLink.DataType)IOLink.DataTypeId.UINT8;
            this.outputImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1, 1), OUTPUT_TYPE);
        }
        try {
            // Requested before base.Execute but bound to the measurement only after the run
            // returns, so a throwing run never binds it.
            IntPtr interfaceTableMsr = InitObjectModel("outputMeasurement");

            base.Execute();

            outputMeasurement.SetInterface(interfaceTableMsr);
        } catch {
            if (outputAllocatedHere) {
                m_outputImage = null;
            }
            m_outputMeasurement.SetInterface(IntPtr.Zero);
            throw;
        }
    }

}
}
