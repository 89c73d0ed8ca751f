using System;
using static ImageDev.Data;
using IOLink;

namespace ImageDev {

/// <summary>
/// Computes the eccentricity for all the labels independently
///
/// The eccentricity of a region is the ratio of the length of the minor axis to the length of the major axis.
/// 
/// WARNING: this algorithm is similar to ComputeFeretBox, but will be
/// soon removed, use ComputeFeretBox instead, as it provides equal or
/// better accuracy.
/// </summary>
public sealed class Eccentricity2d : GenericAlgorithm {
    private ImageView m_inputBinaryImage;
    private Eccentricity2dMsr m_outputMeasurement;
    public Eccentricity2d() : base("Eccentricity2d") {
        // The measurement wrapper exists from construction, so outputMeasurement is never null; it
        // gets its native interface only after a successful Execute.
        m_outputMeasurement = new Eccentricity2dMsr();
    }
    /// <summary>
    /// The finalizer calls Dispose(false) so native resources are still released when Dispose is
    /// never called.
    /// </summary>
    ~Eccentricity2d() {
        Dispose(false);
    }
    protected override void Dispose(bool disposing) {
        base.Dispose(disposing);
    }
    /// <summary>
    /// the input image
    /// </summary>
    public ImageView inputBinaryImage {
        get { return m_inputBinaryImage; }
        set {
            if (value == null) {
                SetImage("inputBinaryImage", null);
            } else {
                SetImage("inputBinaryImage", value);
            }
            m_inputBinaryImage = value;
        }
    }
    /// <summary>
    /// Read-only: the measurement object is owned by this algorithm and filled in by Execute.
    /// </summary>
    public Eccentricity2dMsr outputMeasurement {
        get { return m_outputMeasurement; }
    }
    public override void Execute() {
        try {
            // The native measurement object must be created before the run so the algorithm has
            // somewhere to write its results.
            IntPtr p_outputMeasurement = InitObjectModel("outputMeasurement");
            base.Execute();
            // The wrapper is attached only after the run succeeds, so it never points at an
            // incomplete result.
            outputMeasurement.SetInterface(p_outputMeasurement);
        } catch {
            // On failure the wrapper is detached, so it no longer refers to a previous run's
            // results.
            m_outputMeasurement.SetInterface(IntPtr.Zero);
            throw;
        }
    }
}
}
