namespace ImageDev
{
using System;
using IOLink;
using Data_GenericAlgorithm = Data.GenericAlgorithm;

/// <summary><para>Points wise square-root of an image.</para>
/// 
/// <para>This filter calculates the Square-root of the pixels in an image. $$\text{output}(x) = \sqrt{\text{input}(x)}.$$</para></summary>
/// <remarks></remarks> <exception cref="OverflowError">If the output image type is an unsigned integer and the input value is negative.</exception>
public sealed class SquareRoot : Data_GenericAlgorithm
{
    /// <summary>
    /// Registers the native algorithm under the name "SquareRoot".
    /// </summary>
    public SquareRoot() : base("SquareRoot")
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
            // Null is forwarded, unbinding the native input.
            if (value == null)
            {
                SetImage("inputImage", null);
            }
            else
            {
                SetImage("inputImage", value);
            }
            // The cache is updated after the native binding succeeds.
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
        // Tracks whether the placeholder output was created here.
        bool newOutputImage = false;
        if (m_outputImage == null)
        {
            // A 1x1 UINT8 placeholder is bound when no output is given; the run sets its actual
            // size and type.
            outputImage = ImageViewFactory.Allocate(new VectorXu64(new UInt64[] { (UInt64)1, (UInt64)1 }), (DataType)DataTypeId.UINT8);
            newOutputImage = true;
        }
        try
        {
            // Runs the native square root; negative inputs with an unsigned output raise the
            // documented error.
            base.Execute();
        }
        catch
        {
            // Only the placeholder is discarded when the run fails.
            if (newOutputImage)
            {
                m_outputImage = null;
            }
            // The original exception is propagated.
            throw;
        }
    }
}

}
