namespace ImageDev
{
using System;
using IOLink;
using Data_GenericAlgorithm = Data.GenericAlgorithm;

/// <summary><para>Replaces each pixel with the mean of pixels closest to the median in a 2d convolution.</para>
/// 
/// <para>Performs a two dimensional statistical nearest neighbor filter on the image. At each spatial position in the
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
public sealed class SnnFilter2d : Data_GenericAlgorithm
{
    /// <summary>
    /// Registers the native algorithm under the name "SnnFilter2d".
    /// </summary>
    public SnnFilter2d() : base("SnnFilter2d")
    {
    }
    
    private ImageView m_inputImage;
    
    /// <summary><para>Input Image (single-component).</para></summary>
    public ImageView inputImage
    {
        get
        {
            return m_inputImage;
        }
        set
        {
            // Null is forwarded too, clearing the native input binding.
            if (value == null)
            {
                SetImage("inputImage", null);
            }
            else
            {
                SetImage("inputImage", value);
            }
            // The field is assigned after the native call, so a throwing SetImage does not change
            // the getter's result.
            m_inputImage = value;
        }
    }
    
    /// <summary><para>Size of the filter in X [pixels].</para></summary>
    public int kernelSizeX
    {
        get
        {
            // The kernel sizes are signed ints here; the wrapper checks neither sign nor oddness,
            // and the native side receives the value as given.
            return GetInt32("kernelSizeX");
        }
        set
        {
            // The value is stored natively without validation, so a zero or negative size is
            // reported only when the algorithm runs.
            SetInt32("kernelSizeX", value);
        }
    }
    
    /// <summary><para>Size of the filter in Y [pixels].</para></summary>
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
    
    private ImageView m_outputImage;
    
    /// <summary><para>Output Smoothed Image.</para></summary>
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
        // Records whether a placeholder output was allocated by this call.
        bool newOutputImage = false;
        if (m_outputImage == null)
        {
            // Binds a 1x1 UINT8 placeholder when the caller gave no output; its real size and type
            // come from the run.
            outputImage = ImageViewFactory.Allocate(new VectorXu64(new UInt64[] { (UInt64)1, (UInt64)1 }), (DataType)DataTypeId.UINT8);
            newOutputImage = true;
        }
        try
        {
            // Runs natively with kernelSizeX and kernelSizeY as last set.
            base.Execute();
        }
        catch
        {
            // Drops only the placeholder so a retry starts clean, and leaves any caller-supplied
            // image alone.
            if (newOutputImage)
            {
                m_outputImage = null;
            }
            // The original exception is propagated after the cleanup.
            throw;
        }
    }
}

}
