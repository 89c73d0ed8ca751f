/*
 * Configures and runs a named step that measures a 3D binary image and reports only through a
 * measurement object, with no output image. The measurement is created in the constructor. Execute
 * requests its interface pointer, runs the base step and binds the pointer afterwards; on any
 * exception it binds IntPtr.Zero instead and rethrows.
 */
using System;

namespace ImageDev {
public sealed class CentroidPathTortuosity3d : Data.GenericAlgorithm {
    IOLink.ImageView m_inputBinaryImage = null;
    CentroidTortuosity3dMsr m_outputMeasurement = null;

    public CentroidPathTortuosity3d(): base("CentroidPathTortuosity3d") {
        m_outputMeasurement = new CentroidTortuosity3dMsr();
    }
    // Delete
    ~CentroidPathTortuosity3d() { Dispose(false); }
    protected override void Dispose(bool disposing) {
        base.Dispose(disposing);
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
    public CentroidTortuosity3dMsr outputMeasurement { get => m_outputMeasurement; }

    /// <summary>
    /// There is no output allocation here, since the only image is the input.
    /// </summary>
    public override void Execute() {
        try {
            IntPtr interfaceTableMsr = InitObjectModel("outputMeasurement");

            base.Execute();

            outputMeasurement.SetInterface(interfaceTableMsr);
        } catch {
            m_outputMeasurement.SetInterface(IntPtr.Zero);
            throw;
        }
    }

}
}
