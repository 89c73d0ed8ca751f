using static ImageDev.Data;
using IOLink;

namespace ImageDev {
/// <summary>
/// Draws a rectangle in RGB space
/// </summary>
public sealed class DrawRectangleColor2d : GenericAlgorithm {
    /// <summary>
    /// Cached so the getters return the same managed objects that were last handed to the native
    /// side.
    /// </summary>
    private ImageView m_inputImage;
    private ImageView m_outputColorImage;
    public DrawRectangleColor2d() : base("DrawRectangleColor2d") {
    }
    /// <summary>
    /// if default value, all pixels are set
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
    /// // center of the rectangle
    /// </summary>
    public double[] center {
        // Two components, one per image axis; the array goes straight to the native two-vector
        // parameter.
        get { return GetVector2d("center"); }
        set { SetVector2d("center", value); }
    }
    /// <summary>
    /// // length of each side of the rectangle
    /// </summary>
    public double[] sides {
        get { return GetVector2d("sides"); }
        set { SetVector2d("sides", value); }
    }
    /// <summary>
    /// // rotation of the rectangle
    /// </summary>
    public double rotation {
        // Stored as a double in the native parameter store; the getter reads it back from there.
        get { return GetFloat64("rotation"); }
        set { SetFloat64("rotation", value); }
    }
    /// <summary>
    /// // if true the rectangle is filled
    /// </summary>
    public bool isFilled {
        get { return GetBool("isFilled"); }
        set { SetBool("isFilled", value); }
    }
    /// <summary>
    /// // set to this value the pixels overlapped by the rectangle region
    /// The other pixels remain unchanged.
    /// </summary>
    public double[] value {
        // Three components, one per colour channel of the output image.
        get { return GetVector3d("value"); }
        set { SetVector3d("value", value); }
    }
    /// <summary>
    /// the image on which to draw the rectangle
    /// </summary>
    public ImageView outputColorImage {
        get { return m_outputColorImage; }
        // Null is forwarded as well, so clearing the property also clears the native binding.
        set {
            if (value == null) {
                SetImage("outputColorImage", null);
            } else {
                SetImage("outputColorImage", value);
            }
            m_outputColorImage = value;
        }
    }
    /// <summary>
    /// When no output was supplied, a 1x1 UINT8 image is bound first so the native call always has
    /// an output target to write into.
    /// </summary>
    public override void Execute() {
        bool bOutputColorImage = false;
        if (m_outputColorImage == null) {
            VectorXu64 size = new VectorXu64(new ulong[] {1,1});
            outputColorImage = ImageViewFactory.Allocate(size, (DataType)DataTypeId.UINT8);
            bOutputColorImage = true;
        }
        try {
            base.Execute();
        } catch {
            // On failure only a placeholder created in this call is dropped, so the caller's own
            // image stays referenced and the next call allocates afresh.
            if (bOutputColorImage) {
                m_outputColorImage = null;
            }
            throw;
        }
    }
}
}
