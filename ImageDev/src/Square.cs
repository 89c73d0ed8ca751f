namespace ImageDev
{
using System;
using IOLink;
using Data_GenericAlgorithm = Data.GenericAlgorithm;

/// <summary><para>Points wise square of an image.</para>
/// 
/// <para>This filter calculates the Square of the pixels in an image. $$\text{output}(x) = \text{input}(x)^2.$$</para></summary>
/// <remarks></remarks> <exception cref="OverflowError">If the output image type is an unsigned integer and the input value is negative.</exception>
public sealed class Square : Data_GenericAlgorithm
{
    /// <summary>
    /// Registers the native algorithm under the name "Square".
    /// </summary>
    public Square() : base("Square")
    {
    }
    
    private ImageView m_inputImage;
    
    /// <summary><para>Input Float64 Image</para></summary>
    public ImageView inputImage
    {
        get
        {
            return m_inputImage;
        }
        set
        {
            // Null is forwarded, which unbinds the input natively.
            if (value == null)
            {
                SetImage("inputImage", null);
            }
            else
            {
                SetImage("inputImage", value);
            }
            // The managed field follows a successful native update.
            m_inputImage = value;
        }
    }
    
    private ImageView m_outputImage;
    
    /// <summary><para>Output Square image</para></summary>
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
        // Marks that the output was allocated here and not by the caller.
        bool newOutputImage = false;
        if (m_outputImage == null)
        {
            // The 1x1 UINT8 placeholder gives the native side a target; the documented overflow
            // case depends on the output type, which the run decides.
            outputImage = ImageViewFactory.Allocate(new VectorXu64(new UInt64[] { (UInt64)1, (UInt64)1 }), (DataType)DataTypeId.UINT8);
            newOutputImage = true;
        }
        try
        {
            // Runs the native square operation.
            base.Execute();
        }
        catch
        {
            // After a failure only the placeholder reference is forgotten.
            if (newOutputImage)
            {
                m_outputImage = null;
            }
            // Preserves the original exception, including the documented overflow error.
            throw;
        }
    }
}

}
