using static ImageDev.Data;
using IOLink;

namespace ImageDev {
/// <summary>
/// Computes the average dispersion, corrected by the average value
///
/// This filter replaces each pixel of the image outputImage by its center value
/// replaced with the average dispersion, corrected by the average value computed on the "Disk" neighborhood
/// defined by the "kernelRadius" parameter.<p>
/// 
/// The extent of the neighborhood can be controlled by the kernelRadius property.
/// Let us call width and height the parameters of the kernelRadius property,
/// the distance d(P, Q) between the centre of the disk and any point
/// Q in the neighborhood obeys the relation:<br>
/// \f$\frac{x^2}{width^2} + \frac{y^2}{height^2} = 1\f$.<p>
/// </summary>
public sealed class EnergyFilter3d : GenericAlgorithm {
    /// <summary>
    /// Sent as an ordinal int: CUBE is 0 and BALL is 1; the order must match the native
    /// enumeration.
    /// </summary>
    public enum KernelShape {
        CUBE,
        BALL
    }
    private ImageView m_inputImage;
    private ImageView m_outputImage;
    /// <summary>
    /// The string passed to the base constructor names the native algorithm, and every property key
    /// below must match its parameter names.
    /// </summary>
    public EnergyFilter3d() : base("EnergyFilter3d") {
    }
    /// <summary>
    /// the image to be filtered
    /// </summary>
    public ImageView inputImage {
        get { return m_inputImage; }
        set {
            if (value == null) {
                SetImage("inputImage", null);
            } else {
                SetImage("inputImage", value);
            }
            m_inputImage = value;
        }
    }
    public EnergyFilter3d.KernelShape kernelShape {
        get { return (EnergyFilter3d.KernelShape)GetEnumeration("kernelShape"); }
        set { SetEnumeration("kernelShape", (int)value); }
    }
    /// <summary>
    /// A single unsigned radius, so negative values cannot be expressed; zero is passed through to
    /// the native side unchanged.
    /// </summary>
    public uint kernelRadius {
        get { return GetUInt32("kernelRadius"); }
        set { SetUInt32("kernelRadius", value); }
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
        bool bOutputImage = false;
        if (m_outputImage == null) {
            VectorXu64 size = new VectorXu64(new ulong[] {1,1});
            outputImage = ImageViewFactory.Allocate(size, (DataType)DataTypeId.UINT8);
            bOutputImage = true;
        }
        try {
            base.Execute();
        } catch {
            // On failure only a placeholder created in this call is dropped, so the caller's own
            // image stays referenced and the next call allocates afresh.
            if (bOutputImage) {
                m_outputImage = null;
            }
            throw;
        }
    }
}
}
