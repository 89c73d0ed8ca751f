namespace ImageDev
{
using System;
using IOLink;
using Data_GenericAlgorithm = Data.GenericAlgorithm;

/// <summary><para>Structure enhancement filter based on the Hessian matrix in 3D.</para>
/// 
/// <para>This filter enhances structures similar to ridges and valleys in 3D. The filter output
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
/// Structure type can be set to rod, plane or ball. 
/// In the case of the ball shape the structure to enhance does not expand in any specific direction. The set of eigenvalues is close to: $\lambda_1=\lambda_2=\lambda_3$.
/// In the case of the rod shape the structure to enhance has size greater than $\sigma$ in specific direction(s) 
/// and as a result at least one eigenvalue is close to zero. In 3D there are two possible rod cases. 
/// The first case is when $\lambda_3$ is close to 0. As a result: $\lambda_1=\lambda_2\text{ and }\lambda_1&lt;\sqrt{(\lambda_3)}$. One example of such structure is a ellipsoid shape.
/// If both $\lambda_2$ and $\lambda_3$ are close to zero then the structure is planar. The example of such structure is plane cross-section shape.
/// Filter was inspired by and re-implements the work of Frangi et al. [1].</para></summary>
/// <remarks><para>The enhanced structure belongs to unit interval (values vary between zero and one),
/// indicating the confidence that given pixel is a structure to enhance.
/// Note that input scale, is specified in [voxel] units.</para></remarks>
/// <references><para>[1] Alejandro F. Frangi, Wiro J. Niessen, Koen L. Vincken, Max A. Viergever: 
/// Multiscale vessel enhancement filtering. MICCAI [conference] 1998: pp 130-137. https://link.springer.com/chapter/10.1007/BFb0056195</para></references>
public sealed class StructureEnhancementFilter3d : Data_GenericAlgorithm
{
    /// <summary>
    /// Registers the native algorithm under the name "StructureEnhancementFilter3d".
    /// </summary>
    public StructureEnhancementFilter3d() : base("StructureEnhancementFilter3d")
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
            // The cache is updated after the native binding.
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
            // Gives sigma_min and sigma_max; the comment says pixels, but for this 3D filter the
            // remarks give voxel units.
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
            // The scale spacing; a smaller step means more scales evaluated over the same range.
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
            // BRIGHT is 0 and DARK is 1 in the native encoding.
            SetEnumeration("lightness", (int)value);
        }
    }
    
    public enum StructureType {
        /// <summary><para>Rod structure let algorithm detect anisotropic structures, where structure size in at least one
        /// direction is equal or bigger than the input scale.</para></summary>
        ROD, 
        /// <summary><para>Ball structure aims to detect isotropic structures</para></summary>
        BALL, 
        /// <summary><para>Plane structure let algorithm detect anisotropic structures, where structure size in two
        /// direction are equal or bigger than the input scale.</para></summary>
        PLANE,
    }
    
    /// <summary><para>Algorithm assumption about the structure type to enhance.</para></summary>
    public StructureType structureType
    {
        get
        {
            // PLANE was added as ordinal 2 after BALL=1, so the 2D and 3D enums agree on their
            // first two values.
            return (StructureType)GetEnumeration("structureType");
        }
        set
        {
            // The ordinal is sent unchecked, so keep the member order aligned with the native
            // side.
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
        // Marks whether this call created the placeholder output.
        bool newOutputImage = false;
        if (m_outputImage == null)
        {
            // A two-dimensional 1x1 placeholder even for 3D input; the run is expected to reshape
            // it.
            outputImage = ImageViewFactory.Allocate(new VectorXu64(new UInt64[] { (UInt64)1, (UInt64)1 }), (DataType)DataTypeId.UINT8);
            newOutputImage = true;
        }
        try
        {
            // Runs the native enhancement across all the scales.
            base.Execute();
        }
        catch
        {
            // Only a placeholder made here is discarded on failure.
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
