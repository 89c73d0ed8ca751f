namespace ImageDev
{
using System;
using IOLink;
using Data_GenericAlgorithm = Data.GenericAlgorithm;

/// <summary><para>Computes the local structural similarity index (SSIM) between two 2D images.</para>
/// 
/// <para>The SSIM is a perceptual metric used to measure the similarity between two images.
/// In contrast to other techniques such as the mean squared error (MSE), which estimates
/// the absolute errors, the SSIM is based on the perception of an image.
/// The SSIM metric computes the local structural similarity index between
/// two images. The SSIM index is a property of each voxel and it is computed
/// iteratively over a squared region centered at the voxel.
/// The global SSIM index corresponds to the mean of all the voxel SSIM indexes.
/// The local SSIM index between voxel $x$ and $y$ is defined as: $$\text{SSIM}(x,y) = \frac{\left(2 \mu_x \mu_y + c_1\right) \left(2 \sigma_{xy} + c_2\right)}{\left(\mu_x{}^{2} + \mu_y{}^{2} + c_1\right) \left( \sigma_x{}^{2} + \sigma_y{}^{2} + c_2 \right)}$$ where:$$\begin{aligned}
/// \mu_x =&amp; \DeclareMathOperator{\erf}{E} \erf(x) &amp; \sigma_x{}^{2} =&amp; \DeclareMathOperator{\var}{Var} \var(x) \\
/// \mu_y =&amp; \erf(y) &amp; \sigma_y{}^{2} =&amp; \var(y) \\
/// \sigma_{xy} =&amp; \DeclareMathOperator{\cov}{Cov} \cov(x,y) / \sigma_x / \sigma_y &amp;
/// \end{aligned}$$ where $c_1$ and $c_2$ are constant values that provide stability when the denominator
/// approaches zero. $c_1$ and $c_2$ are defined as: $$\begin{aligned}
/// c_1 =&amp; (k_1 \cdot R)^2\\
/// c_2 =&amp; (k_2 \cdot R)^2
/// \end{aligned}$$ where $k_1$ and $k_2$ are small constant values and $R$ is the dynamic range of the
/// pixel data.</para></summary>
/// <remarks><para>For more information see: Wang, Z. and Bovik, A.C., 2006. Modern image quality assessment. Synthesis
/// lectures on image, video, and multimedia processing, 2(1), pp.1-156.</para></remarks>
public sealed class SsimValue2d : Data_GenericAlgorithm
{
    /// <summary>
    /// Registers the native algorithm under the name "SsimValue2d".
    /// </summary>
    public SsimValue2d() : base("SsimValue2d")
    {
        // The measurement wrapper exists from construction, so outputMeasurement is never null,
        // even before Execute.
        m_outputMeasurement = new SsimValueMsr();
    }
    /// <summary>
    /// The finalizer routes to Dispose(false), so native resources are released even when the
    /// caller never calls Dispose.
    /// </summary>
    ~SsimValue2d()
    {
        Dispose(false);
    }
    /// <summary>
    /// Adds nothing to the base cleanup; the measurement object is not disposed here.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
    }
    
    private ImageView m_inputImage1;
    
    /// <summary><para>Input real image 1.</para></summary>
    public ImageView inputImage1
    {
        get
        {
            return m_inputImage1;
        }
        set
        {
            // Null is forwarded, unbinding the first input natively.
            if (value == null)
            {
                SetImage("inputImage1", null);
            }
            else
            {
                SetImage("inputImage1", value);
            }
            // Set after the native call, so a failure keeps the previous value.
            m_inputImage1 = value;
        }
    }
    
    private ImageView m_inputImage2;
    
    /// <summary><para>Input real image 2.</para></summary>
    public ImageView inputImage2
    {
        get
        {
            return m_inputImage2;
        }
        set
        {
            // Null clears the second input on the native side too.
            if (value == null)
            {
                SetImage("inputImage2", null);
            }
            else
            {
                SetImage("inputImage2", value);
            }
            m_inputImage2 = value;
        }
    }
    
    /// <summary><para>The size of the local tile [pixels].</para></summary>
    public UInt32[] tileSize
    {
        get
        {
            // Returns a two-element array built from the native value, one size per axis.
            return GetVector2u32("tileSize");
        }
        set
        {
            // Expects two elements for X and Y; any length check is left to the native call.
            SetVector2u32("tileSize", value);
        }
    }
    
    public enum RangeMode {
        /// <summary><para>The range is equal to the difference between maximum and minimum value of the data type of the inputImage1.</para></summary>
        DATA_TYPE_RANGE, 
        /// <summary><para>The range is the difference between maximum and minimum value of the given range value.</para></summary>
        OTHER,
    }
    
    /// <summary><para>The range of the data.</para></summary>
    public RangeMode rangeMode
    {
        get
        {
            return (RangeMode)GetEnumeration("rangeMode");
        }
        set
        {
            // DATA_TYPE_RANGE is ordinal 0 and OTHER is 1; the native side interprets these
            // numbers.
            SetEnumeration("rangeMode", (int)value);
        }
    }
    
    /// <summary><para>The range of the data [arbitrary units].</para></summary>
    public double range
    {
        get
        {
            return GetFloat64("range");
        }
        set
        {
            // R used in c1=(k1*R)^2 and c2=(k2*R)^2 when the range mode is OTHER. For example,
            // R=255 with k1=0.01 gives c1=(2.55)^2≈6.50.
            SetFloat64("range", value);
        }
    }
    
    /// <summary><para>Constant (k1) value to compute c1.</para></summary>
    public double k1
    {
        get
        {
            return GetFloat64("k1");
        }
        set
        {
            // A larger k1 raises c1, which flattens the luminance term where the means are near
            // zero.
            SetFloat64("k1", value);
        }
    }
    
    /// <summary><para>Constant (k2) value to compute c2.</para></summary>
    public double k2
    {
        get
        {
            return GetFloat64("k2");
        }
        set
        {
            // With k2=0.03 and R=255, c2=(7.65)^2≈58.52.
            SetFloat64("k2", value);
        }
    }
    
    private SsimValueMsr m_outputMeasurement;
    
    /// <summary><para>Output SSIM measurement.</para></summary>
    public SsimValueMsr outputMeasurement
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
            // The native measurement slot must be prepared before the run; the pointer returned
            // here is attached only after success.
            IntPtr outputMeasurement_ObjectModel = InitObjectModel("outputMeasurement");
            base.Execute();
            // Binding after the run means the wrapper never points at a half-filled result.
            outputMeasurement.SetInterface(outputMeasurement_ObjectModel);
        } catch {
            // On failure the wrapper is reset to a null pointer, so no measurement from an earlier
            // successful run remains readable.
            m_outputMeasurement.SetInterface(new System.IntPtr());
            // The exception is rethrown after the measurement has been reset.
            throw;
        }
    }
}

}
