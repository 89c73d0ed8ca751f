namespace ImageDev
{
using System;
using IOLink;
using Data_GenericAlgorithm = Data.GenericAlgorithm;

/// <summary><para>Computes the skewness of intensities around each voxel using a 3D kernel.</para>
/// 
/// <para>The skewness is a measure of an asymmetry of data around the sample mean.
/// For a normal distribution the skewness equals zero.
/// The output voxel values represent the skewness of samples inside the kernel placed around that voxel.</para></summary>
/// <remarks><para>The operation uses a 3D kernel (cube or ball) that moves over all voxels in an image.
/// For each position of the kernel the skewness of intensities is calculated as: $$\frac{frac{1}{NP_n^n}\sum_{i=1}^n(x_i-\overline{X})^3}{s^3},$$ where $n$ is the number of samples in the kernel,
/// $NP$ is the normalization parameter for the skewness,
/// $x_i$ are the intensities,
/// $\overline{X}$ is the mean intensity inside the kernel and
/// $s$ is the standard deviation of $x_i$.
/// The skewness provides information about the symmetry of the intensity distribution inside the kernel.
/// A high value of the skewness indicates a high asymmetry.
/// A value of zero means that the distribution is symmetric around the voxel.
/// If a value in the input image is NaN, the output
/// of this algorithm is also NaN.
/// </para></remarks>
public sealed class SkewnessFilter3d : Data_GenericAlgorithm
{
    /// <summary>
    /// Registers the native algorithm under the name "SkewnessFilter3d"; parameters travel to it by
    /// string key.
    /// </summary>
    public SkewnessFilter3d() : base("SkewnessFilter3d")
    {
    }
    
    private ImageView m_inputImage;
    
    /// <summary><para>Input image</para></summary>
    public ImageView inputImage
    {
        get
        {
            return m_inputImage;
        }
        set
        {
            // A null value is forwarded as well, which unbinds the input on the native side.
            if (value == null)
            {
                SetImage("inputImage", null);
            }
            else
            {
                SetImage("inputImage", value);
            }
            // The cached field changes only after SetImage succeeds, so a failing call leaves the
            // old image in place.
            m_inputImage = value;
        }
    }
    
    public enum KernelShape {
        /// <summary><para>Use a cubic kernel</para></summary>
        CUBE,  
        /// <summary><para>Use a ball-shaped kernel</para></summary>
        BALL,
    }
    
    /// <summary><para>The shape of the kernel</para></summary>
    public KernelShape kernelShape
    {
        get
        {
            // The cast back from the native integer is unchecked; CUBE must stay 0 and BALL must
            // stay 1.
            return (KernelShape)GetEnumeration("kernelShape");
        }
        set
        {
            // Passes the enum ordinal; renumbering or reordering the members changes what the
            // native side receives.
            SetEnumeration("kernelShape", (int)value);
        }
    }
    
    /// <summary><para>The radius of the kernel [pixels]</para></summary>
    public uint kernelRadius
    {
        get
        {
            return GetUInt32("kernelRadius");
        }
        set
        {
            SetUInt32("kernelRadius", value);
        }
    }
    
    private ImageView m_outputImage;
    
    /// <summary><para>Output image</para></summary>
    public ImageView outputImage
    {
        get
        {
            return m_outputImage;
        }
        set
        {
            if (value == null)
            {
                SetImage("outputImage", null);
            }
            else
            {
                SetImage("outputImage", value);
            }
            m_outputImage = value;
        }
    }
    
    public override void Execute()
    {
        // Set when this call created the placeholder, so that only the placeholder is discarded if
        // the run fails.
        bool newOutputImage = false;
        if (m_outputImage == null)
        {
            // The placeholder is 1x1 UINT8 with two dimensions even though this filter is 3D; the
            // run is expected to resize it.
            outputImage = ImageViewFactory.Allocate(new VectorXu64(new UInt64[] { (UInt64)1, (UInt64)1 }), (DataType)DataTypeId.UINT8);
            newOutputImage = true;
        }
        try
        {
            // Native execution uses every parameter already set through the properties.
            base.Execute();
        }
        catch
        {
            // A caller-supplied output survives a failure; only the placeholder reference is
            // dropped.
            if (newOutputImage)
            {
                m_outputImage = null;
            }
            // The original exception is propagated unchanged.
            throw;
        }
    }
}

}
