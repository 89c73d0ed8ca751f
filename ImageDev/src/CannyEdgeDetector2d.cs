/*
 * Configures and runs a named edge detector on a 2D input image with a two-component standard
 * deviation, producing an output image and a measurement object. The measurement is created once
 * in the constructor and reused across runs. Execute allocates a 1-by-1 UINT8 output when none was
 * set and asks the base object for an interface pointer for the measurement before running. It
 * attaches that pointer to the measurement only after the run succeeds.
 */
using System;

namespace ImageDev {
public sealed class CannyEdgeDetector2d : Data.GenericAlgorithm {
    IOLink.ImageView m_inputImage = null;
    IOLink.ImageView m_outputImage = null;
    CannyEdgeDetectorMsr m_outputMeasurement = null;

    public CannyEdgeDetector2d(): base("CannyEdgeDetector2d") {
        m_outputMeasurement = new CannyEdgeDetectorMsr();
    }
    // Delete
    ~CannyEdgeDetector2d() { Dispose(false); }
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
        set => this.SetVector2d("standardDeviation", value);
        get => this.GetVector2d("standardDeviation");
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
    /// <summary>
    /// Read-only: callers cannot replace the measurement object, only read it after Execute.
    /// </summary>
    public CannyEdgeDetectorMsr outputMeasurement { get => m_outputMeasurement; }

    public override void Execute() {
        bool outputAllocatedHere = (m_outputImage == null);
        if (outputAllocatedHere) {
            IOLink.DataType OUTPUT_TYPE = (IOLink.DataType)IOLink.DataTypeId.UINT8;
            this.outputImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(1, 1), OUTPUT_TYPE);
        }
        try {
            IntPtr interfaceTableMsr = InitObjectModel("outputMeasurement");

            base.Execute();

            outputMeasurement.SetInterface(interfaceTableMsr);
        } catch {
            if (outputAllocatedHere) {
                m_outputImage = null;
            }
            // A failed run sets a zero pointer on the measurement, so the pointer requested before
            // the run is never attached.
            m_outputMeasurement.SetInterface(IntPtr.Zero);
            throw;
        }
    }

}
}
