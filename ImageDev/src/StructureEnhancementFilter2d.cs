namespace ImageDev
{
using System;
using IOLink;
using Data_GenericAlgorithm = Data.GenericAlgorithm;

/// <summary><para>Structure enhancement filter based on the Hessian matrix in 2D.</para>
/// 
/// <para>This filter enhances structures similar to ridges and valleys in 2D. The filter output
/// probability depends on: local derivatives of the input image, the assumption
/// about the type of the structure and the assumption about the underlying 
/// intensity profile of the structure.</para></summary>
/// <remarks><para>The structure is enhanced by analyzing the Hessian matrix (second order partial
/// derivatives) over an input scale, denoted as $\sigma$. The algorithm computes
/// zeroth order derivatives along with 1st and 2nd order derivatives over an exponentially distributed
/// range of values. These derivative features make the algorithm scale independent.
/// The scale range, given as $\left[\sigma_{min},\sigma_{max}\right]$, should be set by the user and should be aligned with the scale
/// of objects of interest to enhance. Algorithm assumes two parameters, which are problem specific:
/// brightness and type of the structure.
/// If structure to enhance is characterized by the intensity profile with minimum value, parameter $B$, in the center, then 
/// the brightness is set to dark. Here the user deals with structures set on bright background.
/// Alternatively, brightness can be set to bright to enhance objects with the intensity profile 
/// which has the maximum value in the center (e.g., the blood vessels). 
/// Structure type can be set to rod or ball. Ball shape means that object does not expand in any specific direction. 
/// The set of eigenvalues is close to: $\lambda_1=\lambda_2=\lambda_3$.
/// Rod structure type indicates that the enhanced structure has size greater than $\sigma$ in specific direction,
/// and as a result one eigenvalue, $\lambda_3$, is close to zero (at $\sigma$ scale).
/// For instance: in 2D the cross section of the rod shape is an ellipsoid and in 3D this shape can be seen as a thick plate.
/// Filter was inspired by and re-implements the work of Frangi et al. [1].</para></summary>
/// <remarks><para>The enhanced structure belongs to unit interval (values vary between zero and one),
/// indicating the confidence that given pixel is a structure to enhance.
/// Note that input scale, is specified in [pixel] units.</para></remarks>
/// <references><para>[1] Alejandro F. Frangi, Wiro J. Niessen, Koen L. Vincken, Max
/// A. Viergever: Multiscale vessel enhancement filtering. MICCAI [conference]
/// 1998: pp 130-137. https://link.springer.com/chapter/10.1007/BFb0056195</para></references>
public sealed class StructureEnhancementFilter2d : Data_GenericAlgorithm
{
    /// <summary>
    /// Registers the native algorithm under the name "StructureEnhancementFilter2d".
    /// </summary>
    public StructureEnhancementFilter2d() : base("StructureEnhancementFilter2d")
    {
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
            // The cache is updated after the native call succeeds.
            m_inputImage = value;
        }
    }
    
    public enum TensorType {
        /// <summary><para>Compute eigenvalues and indices using the Hessian matrix of 2nd order derivatives.</para></summary>
        HESSIAN, 
        /// <summary><para>Compute eigenvalues and indices using the Structure tensor of the image gradient.</para></summary>
        GRADIENT,
    }
    
    /// <summary><para>The tensor type to use [HESSIAN].</para></summary>
    public TensorType tensorType
    {
        get
        {
            return (TensorType)GetEnumeration("tensorType");
        }
        set
        {
            // HESSIAN is 0 and GRADIENT is 1 in the native encoding.
            SetEnumeration("tensorType", (int)value);
        }
    }
    
    /// <summary><para>Lower and upper bound range of the standard deviation [pixel]</para></summary>
    public double[] standardDeviationRange
    {
        get
        {
            // Gives sigma_min and sigma_max in pixels; the scales from one to the other are spaced
            // by standardDeviationStep.
            return GetVector2d("standardDeviationRange");
        }
        set
        {
            // Expects the lower bound first and the upper bound second.
            SetVector2d("standardDeviationRange", value);
        }
    }
    
    /// <summary><para>Spacing between two consecutive standard deviations [pixel].</para></summary>
    public double standardDeviationStep
    {
        get
        {
            return GetFloat64("standardDeviationStep");
        }
        set
        {
            // Together with the range this sets how many scales are evaluated. For example, 1 to 3
            // with a step of 0.5 spaced linearly would give 5 scales, so a smaller step means more
            // work.
            SetFloat64("standardDeviationStep", value);
        }
    }
    
    public enum Lightness {
        /// <summary><para>Look for bright structures</para></summary>
        BRIGHT, 
        /// <summary><para>Look for darks structures.</para></summary>
        DARK,
    }
    
    /// <summary><para>Selection criterion for the the structure intensity.</para></summary>
    public Lightness lightness
    {
        get
        {
            return (Lightness)GetEnumeration("lightness");
        }
        set
        {
            // BRIGHT is 0 and DARK is 1; choosing the wrong one enhances the opposite intensity
            // profile.
            SetEnumeration("lightness", (int)value);
        }
    }
    
    public enum StructureType {
        /// <summary><para>Rod structure let algorithm detect anisotropic structures, where structure size in one direction is
        /// equal or bigger than the input scale.</para></summary>
        ROD, 
        /// <summary><para>Ball structure aims to detect isotropic structures</para></summary>
        BALL,
    }
    
    /// <summary><para>Algorithm assumption about the structure type to enhance.</para></summary>
    public StructureType structureType
    {
        get
        {
            // The 2D enum has only ROD=0 and BALL=1; the 3D enum adds PLANE=2.
            return (StructureType)GetEnumeration("structureType");
        }
        set
        {
            // The ordinal is sent unchecked, so a value cast from an out-of-range int reaches the
            // native side.
            SetEnumeration("structureType", (int)value);
        }
    }
    
    private ImageView m_outputImage;
    
    /// <summary><para>Output image.</para></summary>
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
        // Records whether the placeholder output was allocated here.
        bool newOutputImage = false;
        if (m_outputImage == null)
        {
            // The 1x1 UINT8 placeholder is expected to be replaced by the run, since the result
            // lies between 0 and 1.
            outputImage = ImageViewFactory.Allocate(new VectorXu64(new UInt64[] { (UInt64)1, (UInt64)1 }), (DataType)DataTypeId.UINT8);
            newOutputImage = true;
        }
        try
        {
            // Runs the native multiscale enhancement with the parameters set above.
            base.Execute();
        }
        catch
        {
            // On failure only the placeholder reference is dropped; a caller-supplied image is
            // kept.
            if (newOutputImage)
            {
                m_outputImage = null;
            }
            // The exception is propagated unchanged.
            throw;
        }
    }
}

}
