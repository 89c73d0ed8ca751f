/*
 * Wraps a named native algorithm that splits a 2D tensor image into two vector images and an
 * eigenvalue image. Image properties forward each view to the base class under their own name and
 * cache it, and outputSelection is forwarded as a plain int built from OutputSelection flags.
 * Execute first fills every missing output with a placeholder, then runs the base algorithm, and
 * on failure clears only the placeholders it made before rethrowing.
 */
using System;
using static ImageDev.Data;
using IOLink;

namespace ImageDev {

/// <summary>
/// Computes the Eigen vectors and the corresponding Eigen values of 2nd order symmetric tensor images
/// </summary>
public sealed class EigenDecomposition2d : GenericAlgorithm {
    private ImageView m_inputTensorImage;
    private ImageView m_outputVectorImage1;
    private ImageView m_outputVectorImage2;
    private ImageView m_outputEigenvaluesImage;
    /// <summary>
    /// The members are distinct bits, so choices combine with bitwise OR; for example
    /// EIGEN_VECTOR_1 | EIGEN_VALUES is 1 + 4 = 5, and all three together give 7.
    /// </summary>
    [Flags]
    public enum OutputSelection {
        EIGEN_VECTOR_1 = 1,
        EIGEN_VECTOR_2 = 2,
        EIGEN_VALUES = 4
    };
    public EigenDecomposition2d() : base("EigenDecomposition2d") {
    }
    public ImageView inputTensorImage {
        get { return m_inputTensorImage; }
        // Null is forwarded as null, then the field is set, so the getter always mirrors the last
        // value assigned rather than anything read back from the base.
        set {
            if (value == null) {
                SetImage("inputTensorImage", null);
            } else {
                SetImage("inputTensorImage", value);
            }
            m_inputTensorImage = value;
        }
    }
    /// <summary>
    /// Typed as int, not as OutputSelection, so a flag mix needs a cast such as
    /// (int)(OutputSelection.EIGEN_VECTOR_2 | OutputSelection.EIGEN_VALUES), giving 6; the shown
    /// setter forwards any int as given.
    /// </summary>
    public int outputSelection {
        get { return GetMultipleChoice("outputSelection"); }
        set { SetMultipleChoice("outputSelection", value); }
    }
    public ImageView outputVectorImage1 {
        get { return m_outputVectorImage1; }
        set {
            if (value == null) {
                SetImage("outputVectorImage1", null);
            } else {
                SetImage("outputVectorImage1", value);
            }
            m_outputVectorImage1 = value;
        }
    }
    public ImageView outputVectorImage2 {
        get { return m_outputVectorImage2; }
        set {
            if (value == null) {
                SetImage("outputVectorImage2", null);
            } else {
                SetImage("outputVectorImage2", value);
            }
            m_outputVectorImage2 = value;
        }
    }
    public ImageView outputEigenvaluesImage {
        get { return m_outputEigenvaluesImage; }
        set {
            if (value == null) {
                SetImage("outputEigenvaluesImage", null);
            } else {
                SetImage("outputEigenvaluesImage", value);
            }
            m_outputEigenvaluesImage = value;
        }
    }
    public override void Execute() {
        bool bOutputVectorImage1 = false;
        // Each output is tested on its own and not against outputSelection, so any unset output,
        // selected or not, gets its own 1x1 UINT8 view assigned through its property.
        if (m_outputVectorImage1 == null) {
            VectorXu64 size = new VectorXu64(new ulong[] {1,1});
            outputVectorImage1 = ImageViewFactory.Allocate(size, (DataType)DataTypeId.UINT8);
            bOutputVectorImage1 = true;
        }
        bool bOutputVectorImage2 = false;
        if (m_outputVectorImage2 == null) {
            VectorXu64 size = new VectorXu64(new ulong[] {1,1});
            outputVectorImage2 = ImageViewFactory.Allocate(size, (DataType)DataTypeId.UINT8);
            bOutputVectorImage2 = true;
        }
        bool bOutputEigenvaluesImage = false;
        if (m_outputEigenvaluesImage == null) {
            VectorXu64 size = new VectorXu64(new ulong[] {1,1});
            outputEigenvaluesImage = ImageViewFactory.Allocate(size, (DataType)DataTypeId.UINT8);
            bOutputEigenvaluesImage = true;
        }
        // All placeholders exist before this point, so the base run always sees an image in each
        // of the three output slots.
        try {
            base.Execute();
        } catch {
            // Each flag records whether this call created the view, so a caller-supplied output is
            // never cleared; the bare throw then rethrows the original exception with its stack
            // trace.
            if (bOutputVectorImage1) {
                m_outputVectorImage1 = null;
            }
            if (bOutputVectorImage2) {
                m_outputVectorImage2 = null;
            }
            if (bOutputEigenvaluesImage) {
                m_outputEigenvaluesImage = null;
            }
            throw;
        }
    }
}
}
