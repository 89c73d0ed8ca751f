namespace ImageDev
{
using System;
using IOLink;
using Data_GenericAlgorithm = Data.GenericAlgorithm;

/// <summary><para>Replaces each pixel with the mean of pixels closest to the median in a 3d convolution.</para>
/// 
/// <para>Performs a three dimensional statistical nearest neighbor filter on a 3D image. At each spatial position in the
/// image, replace the value with the mean of those pixels whose value is closest to the median in a 2d convolution.
/// In this way, similar to the median filter, the outliers at that location in the neighborhood are not included in
/// the filter output; however, the filter output is the mean and not the median of the pixels in the convolution.
/// Given the kernel and image, the following steps are taken at every pixel $p$: $$\begin{aligned}
/// m &amp;= \text{median}(\text{kernel})\\
/// n &amp;= \text{round}\left(\frac{\text{size}(\text{kernel})}{2}\right)\\
/// \text{result}(p) &amp;= \frac{\sum_{i=1}^nm_i}{n}
/// \end{aligned}$$ where $m_i$ is the sorted list of samples inside the kernel according to their distance to the median $m$.</para></summary>
/// <remarks><para>Example: \[Input image = [100 200 2 50 1]; Kernel\{size, origin\} = [3, -1];\].
/// The output image compute with the described algorithm is: Output image = [66 50 50 38 17].
/// The windows of values to compute the mean are \[As a result of there is no padding in this case, the first
/// and last pixels are computed with only 2 values\].</para></remarks>
public sealed class SnnFilter3d : Data_GenericAlgorithm
{
    /// <summary>
    /// Registers the native algorithm under the name "SnnFilter3d".
    /// </summary>
    public SnnFilter3d() : base("SnnFilter3d")
    {
    }
    
    private ImageView m_inputImage;
    
    /// <summary><para>Input 3D Image (single component).</para></summary>
    public ImageView inputImage
    {
        get
        {
            return m_inputImage;
        }
        set
        {
            // Null is forwarded as well, so the native side also loses its input.
            if (value == null)
            {
                SetImage("inputImage", null);
            }
            else
            {
                SetImage("inputImage", value);
            }
            // The field is updated only after a successful native call.
            m_inputImage = value;
        }
    }
    
    /// <summary><para>Size of the filter in X [voxels].</para></summary>
    public int kernelSizeX
    {
        get
        {
            // The Z size completes the 3D kernel; as in X and Y, the wrapper checks neither sign
            // nor oddness.
            return GetInt32("kernelSizeX");
        }
        set
        {
            // The value goes straight to the native parameter; any invalid value is reported only
            // at Execute.
            SetInt32("kernelSizeX", value);
        }
    }
    
    /// <summary><para>Size of the filter in Y [voxels].</para></summary>
    public int kernelSizeY
    {
        get
        {
            return GetInt32("kernelSizeY");
        }
        set
        {
            SetInt32("kernelSizeY", value);
        }
    }
    
    /// <summary><para>Size of the filter in Z [voxels].</para></summary>
    public int kernelSizeZ
    {
        get
        {
            // Read back from the native parameter, so this returns whatever the native side holds,
            // including its default if the property was never set.
            return GetInt32("kernelSizeZ");
        }
        set
        {
            SetInt32("kernelSizeZ", value);
        }
    }
    
    private ImageView m_outputImage;
    
    /// <summary><para>Output Smoothed Image (3D, Real).</para></summary>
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
        // Set only when this call creates the placeholder output.
        bool newOutputImage = false;
        if (m_outputImage == null)
        {
            // The placeholder has two dimensions even for this 3D filter; the run is expected to
            // reshape it.
            outputImage = ImageViewFactory.Allocate(new VectorXu64(new UInt64[] { (UInt64)1, (UInt64)1 }), (DataType)DataTypeId.UINT8);
            newOutputImage = true;
        }
        try
        {
            // Uses all three kernel sizes as they were last set.
            base.Execute();
        }
        catch
        {
            // A failed run clears only a placeholder made here and leaves a caller's image
            // untouched.
            if (newOutputImage)
            {
                m_outputImage = null;
            }
            // The exception is rethrown without wrapping.
            throw;
        }
    }
}

}
