using static ImageDev.Data;
using IOLink;

namespace ImageDev {
/// <summary>
/// Converts a 2d image of Eigenvalues (in the order norm_i > norm_(i+1) > ...) to structureness images
///
/// The eigenvalues are converted into structureness using the following formula: <p>
///
/// Given norm_1 &gt;= norm_2, and norm_i the euclidean norm of the vector eigenvals_i<p>
/// <p>
/// Rod-like structure enhancement from Sato et al. 1998<p>
///\f{eqnarray*}{
///  Rs &= \frac{norm_1-norm_2}{norm_1} \\
///  S_r &= \frac{norm_2}{norm_1} \\
///  Fs  &= e^{-\frac{Rs^2}{2 * alpha^2}} * (1 - e^{-\frac{S_r^2}{2
///   *beta^2}})
/// \f}
///
/// Ball-like structure enhancement (Blob detector from Frangi 1998)<p>
///\f{eqnarray*}{
///  R_B    &=& \frac{norm_1}/{norm_2 * norm_3} \\
///  S      &=& norm_1^2 + norm_2^2 + norm_3^2 \\
///  F_{bl} &=& e^{-\frac{R_B^2}{2 * alpha^2}} * (1 - e^{-\frac{S^2}{2 * beta^2}})
///\f}<p>
///
/// Plane-like structure enhancement (adapted from Frangi 1998, to get the proper sign for the eigenvalues)<p>
///\f{eqnarray*}{
///  D_a    &=& abs(norm_1) - abs(norm_2) \\
///  S      &=& norm_1^2 + norm_2^2 + norm_3^2 \\
///  F_{pl} &=& e^{-\frac{D_a^2}{2 * alpha^2}} * (1 - e^{-\frac{S^2}{2 * beta^2}})
///\f}
///
/// If a parameter value is less than or equal to zero, the corresponding measure will
/// not be taken into account in the formula above. For example, if alpha has a value &lt;= 0, the first
/// exponential term will be simply skipped. In the other hand, if alpha has a value > 0, the first
/// exponential term will be needed during the computation.<p>
///
/// Related reference is: <p>
///
/// R.Manniesing, M.A. Viergever and W.J. Niessen, "Vessel Enhancing Diffusion. A Scale Space
/// Representation of Vessel Structures", Medical Image Analysis 10 (2006), 815-825.<p>
/// </summary>
public sealed class EigenvaluesToStructureness2d : GenericAlgorithm {
    /// <summary>
    /// Members are sent to the native side as their ordinal ints, so reordering them changes
    /// meaning: BRIGHT is 0 and DARK is 1.
    /// </summary>
    public enum Lightness {
        BRIGHT,
        DARK
    }
    /// <summary>
    /// Sent as an ordinal int: ROD is 0 and BALL is 1; the order must stay in step with the native
    /// enumeration.
    /// </summary>
    public enum StructureType {
        ROD,
        BALL
    }
    private ImageView m_inputEigenvaluesImage;
    private ImageView m_outputImage;
    /// <summary>
    /// The string passed to the base constructor names the native algorithm, and every property key
    /// below must match its parameter names.
    /// </summary>
    public EigenvaluesToStructureness2d() : base("EigenvaluesToStructureness2d") {
    }
    /// <summary>
    /// the input image of eigenvalues
    /// </summary>
    public ImageView inputEigenvaluesImage {
        get { return m_inputEigenvaluesImage; }
        set {
            // Null is forwarded as well, so clearing the property also clears the native binding
            // instead of leaving the old image attached.
            if (value == null) {
                SetImage("inputEigenvaluesImage", null);
            } else {
                SetImage("inputEigenvaluesImage", value);
            }
            m_inputEigenvaluesImage = value;
        }
    }
    /// <summary>
    /// indicate if the objects are brighter than the background or the opposite
    /// </summary>
    public EigenvaluesToStructureness2d.Lightness lightness {
        get { return (EigenvaluesToStructureness2d.Lightness)GetEnumeration("lightness"); }
        // The cast to int and back relies on the enum ordinals matching the native values.
        set { SetEnumeration("lightness", (int)value); }
    }
    /// <summary>
    /// Select the structures of interest (3D channels or 2D lines, 3D blobs or 2D blobs)
    /// </summary>
    public EigenvaluesToStructureness2d.StructureType structureType {
        get { return (EigenvaluesToStructureness2d.StructureType)GetEnumeration("structureType"); }
        set { SetEnumeration("structureType", (int)value); }
    }
    /// <summary>
    /// weighting parameter &gt; 0 modulating the effect of the Rs ratio norm_2/norm_1. Set it to zero to ignore this parameter.
    /// </summary>
    public double beta {
        // Values of zero or less drop the matching exponential term from the formula instead of
        // failing.
        get { return GetFloat64("beta"); }
        set { SetFloat64("beta", value); }
    }
    /// <summary>
    /// noise minimum cutoff. Set it to zero if you don't want to use it.
    /// </summary>
    public double noiseCutoff {
        get { return GetFloat64("noiseCutoff"); }
        set { SetFloat64("noiseCutoff", value); }
    }
    /// <summary>
    /// the image of object edges and lines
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
