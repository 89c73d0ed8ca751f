namespace ImageDev
{
using System;
using IOLink;
using Data_GenericAlgorithm = Data.GenericAlgorithm;

/// <summary><para>Computes the structure model index in a 3D image.</para>
/// 
/// <para>Structure model index (SMI) calculation quantifies the spherical and cylindrical shapes of different structures in three-dimensional images
/// using multi-scale rank set filtering techniques.
/// SMI is computed for each pixel $I(x,y,z)$ in the input image. For the current pixel $I(x,y,z)$ the rank order is increased with a step $d_n=2n-1,n=1,2,3,...$.
/// Then, for each iteration $n$ the differences between the original signal and the spherical and cylindrical structure are computed.
/// After each iteration, the least squared difference is recorded. 
/// After all iterations the SMI is a ratio of spherical $r_s^2$ and cylindrical $r_c^2$ structure fit: 
/// $$ \text{SMI} = \frac{r_c^2}{r_s^2 + r_c^2}$$
/// where the SMI values 0 and 1 are the shape descriptors for a perfectly spherical and cylindrical structures, respectively.
/// The value 0.5 denotes equal contribution of both structures.
/// The SMI is computed in all three orientations over the image: parallel to the x axis, y axis and z axis.</para></summary>
/// <remarks><para>Three measures of the SMI along the orientations are canculated as:
/// $$\text{SMI}_{xy} = \text{atan}(\text{SMI}_z),\quad \text{SMI}_{xz} = \text{atan}(\text{SMI}_y),\quad \text{and}\quad \text{SMI}_{yz} = \text{atan}(\text{SMI}_x)$$
/// The average image structure characterization enables comparison of the structure within the images of different imaging datasets:
/// $$\text{SMI}_{\text{average}} = \text{atan}\left(\frac{\text{SMI}_x + \text{SMI}_y + \text{SMI}_z}{3}\right)$$.
/// SMI is only effective if one type of shape (either spherical or cylindrical) dominates the structure, which localizes the rank set and SMI computation.
/// If the spherical and cylindrical shape are equally prominent, then one can expect SMI to be approximately $0.5$.
/// Consider the case of a large homogeneous structure &quot;inside&quot; a background. Since the algorithm is performed in similar way over the opposite sides of boundary, 
/// one can expect that small differences between the inside structure and the background give a SMI value of approximately $0.5$.
/// Significantly larger differences indicate diminishing SMI, and approach zero for shapes with large differences.</para></remarks>
/// <references><para>[1] B. Lehmann, C. Meier, D. Obrecht; &quot;Lung Nodule Malignancy Classification Using Vector 
/// Quantization And Neural Networks&quot;, Proceedings of the 19th Annual International Conference of  the IEEE
/// Engineering in Medicine and Biology Society,  available at 
/// https://www.researchgate.net/publication/3822191_Lung_nodule_malignancy_classification_using_vector
/// _quantization_and_neural_networks, last accessed: August 2019.
/// 
/// [2] Sui, H.G., Zhang, S.J., Huo, J.G. and Sun, K.M., 2001. &quot;Three-dimensional rank filtering and its applications in 
/// feature description [J]&quot;. Journal of infrared and millimeter waves, 1.</para></references>
public sealed class StructureModelIndex3d : Data_GenericAlgorithm
{
    /// <summary>
    /// Registers the native algorithm under the name "StructureModelIndex3d".
    /// </summary>
    public StructureModelIndex3d() : base("StructureModelIndex3d")
    {
        // The measurement wrapper exists from construction, so outputMeasurement is never null.
        m_outputMeasurement = new StructureModelIndexMsr();
    }
    /// <summary>
    /// The finalizer routes to Dispose(false) so native resources are still released.
    /// </summary>
    ~StructureModelIndex3d()
    {
        Dispose(false);
    }
    /// <summary>
    /// Adds nothing beyond the base cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
    }
    
    private ImageView m_inputImage;
    
    /// <summary><para>Input image.</para></summary>
    public ImageView inputImage
    {
        get
        {
            return m_inputImage;
        }
        set
        {
            // Null is forwarded, unbinding the native input.
            if (value == null)
            {
                SetImage("inputImage", null);
            }
            else
            {
                SetImage("inputImage", value);
            }
            // The cache is set after the native call succeeds.
            m_inputImage = value;
        }
    }
    
    /// <summary><para>The kernel filter shape for a possible preprocessing with the median filter [voxel].
    /// For a $3 \times 3 \times 3$ median kernel the radius equals $1$.</para></summary>
    public int kernelRadius
    {
        get
        {
            // Radius r gives a (2r+1)-wide median kernel, so 1 gives 3x3x3 and 2 gives 5x5x5.
            return GetInt32("kernelRadius");
        }
        set
        {
            // A signed int with no check here; any invalid radius is reported by the native side.
            SetInt32("kernelRadius", value);
        }
    }
    
    private StructureModelIndexMsr m_outputMeasurement;
    
    /// <summary><para>Output structure model index measurement object.</para></summary>
    public StructureModelIndexMsr outputMeasurement
    {
        get
        {
            return m_outputMeasurement;
        }
    }
    
    public override void Execute()
    {
        try
        {
            // The native measurement slot is prepared before the run and attached only after
            // success.
            IntPtr outputMeasurement_ObjectModel = InitObjectModel("outputMeasurement");
            base.Execute();
            // Binding after success keeps partial results out of the wrapper.
            outputMeasurement.SetInterface(outputMeasurement_ObjectModel);
        } catch {
            // Reset to a null pointer on failure, so no results from an earlier run remain
            // readable.
            m_outputMeasurement.SetInterface(new System.IntPtr());
            // The exception is propagated after the reset.
            throw;
        }
    }
}

}
