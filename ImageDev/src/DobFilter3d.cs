using static ImageDev.Data;
using IOLink;

namespace ImageDev {
/// <summary>
/// Computes a local background brightness using a difference of Gaussians
///
/// Ce programme calcule la difference des filtres passe-bas
/// d'un ecart type petit moins du filtre d'un ecart type grand.
/// La convolution est effectuee via transformee de Fourier.
/// </summary>
public sealed class DobFilter3d : GenericAlgorithm {
    /// <summary>
    /// Cached so the getter returns the same managed object that was last handed to the native
    /// side.
    /// </summary>
    private ImageView m_inputImage;
    private ImageView m_outputImage;
    /// <summary>
    /// The string passed to the base constructor names the native algorithm, and every property key
    /// below must match its parameter names.
    /// </summary>
    public DobFilter3d() : base("DobFilter3d") {
    }
    /// <summary>
    /// the image to be filtered
    /// </summary>
    public ImageView inputImage {
        get { return m_inputImage; }
        // Null is forwarded as well, so clearing the property also clears the native binding
        // instead of leaving the old image attached.
        set {
            if (value == null) {
                SetImage("inputImage", null);
            } else {
                SetImage("inputImage", value);
            }
            m_inputImage = value;
        }
    }
    /// <summary>
    /// box size smaller than the object minimal radius
    /// </summary>
    public int smallBoxSize {
        // Values are read back from the native parameter store, so the getter reflects whatever
        // the native side holds rather than a managed field.
        get { return GetInt32("smallBoxSize"); }
        set { SetInt32("smallBoxSize", value); }
    }
    /// <summary>
    /// box size bigger than the noise maximal radius
    /// </summary>
    public int largeBoxSize {
        get { return GetInt32("largeBoxSize"); }
        set { SetInt32("largeBoxSize", value); }
    }
    /// <summary>
    /// the image on which to store the result
    /// </summary>
    public ImageView outputImage {
        get { return m_outputImage; }
        set {
            if (value == null) {
                SetImage("outputImage", null);
            } else {
                SetImage("outputImage", value);
            }
            m_outputImage = value;
        }
    }
    /// <summary>
    /// When no output was supplied, a 1x1 UINT8 image is bound first so the native call always has
    /// an output target to write into.
    /// </summary>
    public override void Execute() {
        // Records whether the placeholder was created here, so a failure only discards what this
        // call made and never a caller's own image.
        bool bOutputImage = false;
        if (m_outputImage == null) {
            VectorXu64 size = new VectorXu64(new ulong[] {1,1});
            outputImage = ImageViewFactory.Allocate(size, (DataType)DataTypeId.UINT8);
            bOutputImage = true;
        }
        try {
            base.Execute();
        } catch {
            if (bOutputImage) {
                m_outputImage = null;
            }
            // A bare rethrow keeps the original exception and its stack trace.
            throw;
        }
    }
}
}
