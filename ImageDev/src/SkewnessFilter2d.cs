namespace ImageDev
{
using System;
using IOLink;
using Data_GenericAlgorithm = Data.GenericAlgorithm;

/// <summary><para>Computes the skewness of intensities around each pixel using a 2D kernel.</para>
/// 
/// <para>The skewness is a measure of an asymmetry of data around the sample mean.
/// For a normal distribution the skewness equals zero.
/// The output pixel values represent the skewness of samples inside the kernel placed around that pixel.</para></summary>
/// <remarks><para>The operation uses a 2D kernel (rectangle or disk) that moves over all pixels in an image.
/// For each position of the kernel the skewness of intensities is calculated as: $$\frac{frac{1}{NP_n^n}\sum_{i=1}^n(x_i-\overline{X})^3}{s^3},$$ where $n$ is the number of samples in the kernel,
/// $NP$ is the normalization parameter for the skewness,
/// $x_i$ are the intensities,
/// $\overline{X}$ is the mean intensity inside the kernel and
/// $s$ is the standard deviation of $x_i$.
/// The skewness provides information about the symmetry of the intensity distribution inside the kernel.
/// A high value of the skewness indicates a high asymmetry.
/// A value of zero means that the distribution is symmetric around the pixel.
/// If a value in the input image is NaN, the output
/// of this algorithm is also NaN.
/// </para></remarks>
public sealed class SkewnessFilter2d : Data_GenericAlgorithm
{
    /// <summary>
    /// Registers the native algorithm under the name "SkewnessFilter2d"; every parameter below is
    /// read and written through that native instance by its string key.
    /// </summary>
    public SkewnessFilter2d() : base("SkewnessFilter2d")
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
            // Both branches forward the value to the native side; a null detaches the image there
            // as well as here.
            if (value == null)
            {
                SetImage("inputImage", null);
            }
            else
            {
                SetImage("inputImage", value);
            }
            // The managed field is updated only after the native call, so if SetImage throws, the
            // getter keeps returning the previous image.
            m_inputImage = value;
        }
    }
    
    public enum KernelShape {
        /// <summary><para>Use an squared kernel</para></summary>
        SQUARE,  
        /// <summary><para>Use a circular kernel</para></summary>
        DISK,
    }
    
    /// <summary><para>The shape of the kernel</para></summary>
    public KernelShape kernelShape
    {
        get
        {
            // The native enumeration integer is cast back without a range check; the cast relies
            // on the native side keeping the same member order as this enum.
            return (KernelShape)GetEnumeration("kernelShape");
        }
        set
        {
            // The enum is sent as its ordinal, so SQUARE is 0 and DISK is 1; reordering the
            // members would change what the native side receives.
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
        // Tracks whether the output image below was allocated here, so a failed run can drop only
        // that placeholder and never an image the caller supplied.
        bool newOutputImage = false;
        if (m_outputImage == null)
        {
            // When no output was given, a 1x1 UINT8 placeholder is bound through the property
            // setter so the native side has a target; the run is expected to replace its size and
            // type.
            outputImage = ImageViewFactory.Allocate(new VectorXu64(new UInt64[] { (UInt64)1, (UInt64)1 }), (DataType)DataTypeId.UINT8);
            newOutputImage = true;
        }
        try
        {
            // Runs the native algorithm using every value already pushed through the setters.
            base.Execute();
        }
        catch
        {
            // Only the managed field is cleared, not the native binding, so after a failure the
            // getter returns null again and the next Execute allocates a fresh placeholder.
            if (newOutputImage)
            {
                m_outputImage = null;
            }
            // Rethrows the original exception unchanged after the cleanup.
            throw;
        }
    }
}

}
