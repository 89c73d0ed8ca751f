namespace ImageDev
{
using System;
using IOLink;
using Data_GenericAlgorithm = Data.GenericAlgorithm;

/// <summary><para>Rescales the intensity range of each image plane.</para>
/// 
/// <para>Rescales the intensity range of each image plane so that it falls between user-specified minimum and maximum output values.
/// Each image plane is normalized separately so that it has an equal or more similar contrast profile to the other image planes.
/// A linear transformation is applied to each pixel in an image: $$y = (x - l_i) \frac{h_o - l_o}{h_i - l_i} + l_o$$
/// where $l_o$ and $h_o$ are the minimum and maximum output intensity range, $l_i$ and $h_i$ are the minimum and maximum input intensity range,
/// which are computed from the mean and default deviation values, and x is the input value.</para></summary>
/// <remarks><para>The program must take two measurement passes to perform this normalization. In the first pass, the intensity range of the input
/// pixel values is computed using the minimum and maximum values, or the percentile 1 and 99 if the parameter is it is chosen. In the second pass,
/// each pixel is linearly transformed to fit the specified output range. The output type defines the output pixel components type. If the output type
/// is smaller than the input type, linear transformation is applied and then the output is cast to the corresponding type.</para></remarks>
public sealed class StackRescaleIntensity : Data_GenericAlgorithm
{
    /// <summary>
    /// Registers the native algorithm under the name "StackRescaleIntensity".
    /// </summary>
    public StackRescaleIntensity() : base("StackRescaleIntensity")
    {
    }
    
    private ImageView m_inputImage;
    
    /// <summary><para>Input image to normalize.</para></summary>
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
            // The cache follows a successful native call.
            m_inputImage = value;
        }
    }
    
    public enum ScalingMode {
        /// <summary><para>Compute range using the mean and deviations.</para></summary>
        STANDARDIZATION, 
        /// <summary><para>Compute range using the minimum and maxmimum values of the input data.</para></summary>
        NORMALIZATION,
    }
    
    /// <summary><para>Scaling Mode.</para></summary>
    public ScalingMode scalingMode
    {
        get
        {
            return (ScalingMode)GetEnumeration("scalingMode");
        }
        set
        {
            // STANDARDIZATION is 0 and NORMALIZATION is 1; reordering these members would swap the
            // behaviour.
            SetEnumeration("scalingMode", (int)value);
        }
    }
    
    public enum RangeMode {
        /// <summary><para>Range is based on minimum and maximum intensity.</para></summary>
        MIN_MAX, 
        /// <summary><para>Range is determined by specifying particular minimum and maximum percentiles.</para></summary>
        PERCENTILE,  
        /// <summary><para>Range is determined by specifying an absolute minimum and maximum value.</para></summary>
        OTHER,
    }
    
    /// <summary><para>Input intensity range mode.</para></summary>
    public RangeMode inputRangeMode
    {
        get
        {
            // Shares the RangeMode enum with outputRangeMode, so MIN_MAX=0, PERCENTILE=1 and
            // OTHER=2 for both.
            return (RangeMode)GetEnumeration("inputRangeMode");
        }
        set
        {
            SetEnumeration("inputRangeMode", (int)value);
        }
    }
    
    /// <summary><para>Input upper and lower percentiles.</para></summary>
    public double[] percentageInputRange
    {
        get
        {
            // Lower and upper percentiles as two values; which one is consulted depends on
            // inputRangeMode being PERCENTILE.
            return GetVector2d("percentageInputRange");
        }
        set
        {
            SetVector2d("percentageInputRange", value);
        }
    }
    
    /// <summary><para>Input minimum and maximum property or value.</para></summary>
    public double[] intensityInputRange
    {
        get
        {
            // Absolute lower and upper bounds, used when inputRangeMode is OTHER. With l_i=10,
            // h_i=110 and an output of 0..255, x=60 maps to (60-10)*255/100=127.5.
            return GetVector2d("intensityInputRange");
        }
        set
        {
            // When the two values are equal, h_i-l_i is zero in the rescaling formula; the wrapper
            // does not check for this.
            SetVector2d("intensityInputRange", value);
        }
    }
    
    public enum ScalingScope {
        /// <summary><para>Compute the intensity range of all image planes.</para></summary>
        GLOBAL, 
        /// <summary><para>Compute the intensity range and average on each image plane.</para></summary>
        SLICE_AVERAGING,
    }
    
    /// <summary><para>Scaling Mode.</para></summary>
    public ScalingScope scalingScope
    {
        get
        {
            // GLOBAL is 0 and SLICE_AVERAGING is 1 in the native encoding.
            return (ScalingScope)GetEnumeration("scalingScope");
        }
        set
        {
            SetEnumeration("scalingScope", (int)value);
        }
    }
    
    /// <summary><para>Output intensity range mode.</para></summary>
    public RangeMode outputRangeMode
    {
        get
        {
            // Uses the same RangeMode ordinals as the input range.
            return (RangeMode)GetEnumeration("outputRangeMode");
        }
        set
        {
            SetEnumeration("outputRangeMode", (int)value);
        }
    }
    
    /// <summary><para>Output upper and lower percentiles.</para></summary>
    public double[] percentageOutputRange
    {
        get
        {
            return GetVector2d("percentageOutputRange");
        }
        set
        {
            SetVector2d("percentageOutputRange", value);
        }
    }
    
    /// <summary><para>Output minimum and maximum property or value.</para></summary>
    public double[] intensityOutputRange
    {
        get
        {
            // Gives l_o and h_o for y=(x-l_i)(h_o-l_o)/(h_i-l_i)+l_o. With l_o=0 and h_o=1, an
            // input at h_i maps to 1.
            return GetVector2d("intensityOutputRange");
        }
        set
        {
            SetVector2d("intensityOutputRange", value);
        }
    }
    
    /// <summary><para>Output mean and standard deviation property or value.</para></summary>
    public double[] intensityOutputStatistics
    {
        get
        {
            // Holds the mean and standard deviation pair used by the STANDARDIZATION scaling mode.
            return GetVector2d("intensityOutputStatistics");
        }
        set
        {
            SetVector2d("intensityOutputStatistics", value);
        }
    }
    
    public enum OutputType {
        /// <summary><para>Outputs 8-bit unsigned integers.</para></summary>
        UNSIGNED_INTEGER_8_BIT, 
        /// <summary><para>Outputs 16-bit unsigned integers.</para></summary>
        UNSIGNED_INTEGER_16_BIT, 
        /// <summary><para>Outputs 32-bit unsigned integers.</para></summary>
        UNSIGNED_INTEGER_32_BIT, 
        /// <summary><para>Outputs 8-bit unsigned integers.</para></summary>
        SIGNED_INTEGER_8_BIT, 
        /// <summary><para>Outputs 16-bit signed integers.</para></summary>
        SIGNED_INTEGER_16_BIT, 
        /// <summary><para>Outputs 32-bit signed integers.</para></summary>
        SIGNED_INTEGER_32_BIT, 
        /// <summary><para>Outputs 32-bit floating point numbers.</para></summary>
        FLOAT_32_BIT, 
        /// <summary><para>Outputs 64-bit floating point numbers.</para></summary>
        FLOAT_64_BIT,  
        /// <summary><para>Keeps input image data type.</para></summary>
        SAME_AS_INPUT,
    }
    
    /// <summary><para>The output pixel format, specifies the data type of the output.</para></summary>
    public OutputType outputType
    {
        get
        {
            // The cast back relies on the native ordinals: UNSIGNED_INTEGER_8_BIT=0 through
            // SAME_AS_INPUT=8.
            return (OutputType)GetEnumeration("outputType");
        }
        set
        {
            // A narrower output type means values are cast after the linear transform, as the
            // remarks state.
            SetEnumeration("outputType", (int)value);
        }
    }
    
    private ImageView m_outputImage;
    
    /// <summary><para>Output normalized image.</para></summary>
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
        // Marks whether a placeholder output was created by this call.
        bool newOutputImage = false;
        if (m_outputImage == null)
        {
            // A 1x1 UINT8 placeholder regardless of outputType; the run is expected to replace its
            // size and type.
            outputImage = ImageViewFactory.Allocate(new VectorXu64(new UInt64[] { (UInt64)1, (UInt64)1 }), (DataType)DataTypeId.UINT8);
            newOutputImage = true;
        }
        try
        {
            // Runs both passes natively: measuring the range, then transforming the pixels.
            base.Execute();
        }
        catch
        {
            // On failure only the placeholder reference is dropped.
            if (newOutputImage)
            {
                m_outputImage = null;
            }
            // The original exception is rethrown.
            throw;
        }
    }
}

}
