namespace ImageDev
{
using System;
using IOLink;
using Data_GenericAlgorithm = Data.GenericAlgorithm;

/// <summary><para>Supervised texture classification.</para>
/// 
/// <para>Supervised texture classification technique is used to distinguish materials with different textures.
/// The image is labelled in the position of each pixel according to the nearest texture model.
/// A set of textures with images of same size is provided as training data.
/// Texture model is calculated from training data using chose features, which are statistical description
/// of textures. In the next step ranked representative sets (ranked feature vectors) are computed for each features 
/// and stored in the texture model. Those ranked sets create a characteristic descriptions of textures.
/// In the case of labelling, the dataset is processed pixel by pixel. As in the training phase 
/// the set of features is calculated for actual pixel. The resulting vector is ranked and than compared
/// with stored ranked sets (textures). The nearest texture, in the sense of Euclidean distance, with a threshold is taken for the label.
/// For Euclidean distance of the ranked feature vectors from two different textures is less than threshold,
/// then the actual pixel is marked as unclassified.
/// </para></summary>
public sealed class SupervisedTextureClassification2d : Data_GenericAlgorithm
{
    /// <summary>
    /// Registers the native algorithm under the name "SupervisedTextureClassification2d".
    /// </summary>
    public SupervisedTextureClassification2d() : base("SupervisedTextureClassification2d")
    {
    }
    
    /// <summary>
    /// The values are bit flags and can be OR-ed. For example, DIRECTIONAL_COOCCURRENCE|INTENSITY
    /// is 1|16=17.
    /// </summary>
    [Flags]
    public enum FeatureGroup {
        /// <summary><para>This set of features includes six directional gray-level co-occurrence (GLC) matrices. The GLC matrix is computed using
        /// spatial relationship between two pixels in the defined area. Statistical description of the GLC matrix is the first-order descriptor.
        /// This feature group include following set of GLC statistics: maximum probability, elements different moment, uniformity, entropy, inertia, 
        /// local homogeneity, cluster shade, cluster prominence, sum of squares: variance.</para></summary>
        DIRECTIONAL_COOCCURRENCE = 1, 
        /// <summary><para>This group consists of first-order GLC matrix features. Those features are computed from statistical
        /// description of the GLC matrix averaged over all directions. Include the same set of GLC features as Directinal Cooccurranece 
        /// but calculated from rotation invariant cooccurrences.</para></summary>
        ROTATION_INVARIANT_COOCCURRENCE = 2, 
        /// <summary><para>This group takes into account spatial distribution of gray-level values. Compute all voxels for
        /// statistics, which result in a more textural coarseness measure. Include following statistics: Mean, Variance, Skewness,
        /// Kurtosis, Energy, Entropy, Contrast, Root mean square, Absolute smoothness, Fourth moment, Inverse difference, Third order
        /// statistics</para></summary>
        FIRST_ORDER_STATISTICS = 4, 
        /// <summary><para>Features group with one-dimensional features from a gray level histogram. The feature set uses
        /// gray-level counts equal for each bin and normalized to sum to 1. Histogram grayscale range is to $1$ bin per gray level, which indicates the 
        /// gray scale count. The following features are included: maximum probability, mean, variance, skewness, kurtosis, energy.</para></summary>
        HISTOGRAM_STATISTICS = 8, 
        /// <summary><para>Use two simple features based on single pixel values. The first feature is unmodified pixel
        /// value and second is an absolute value of first derivative.</para></summary>
        INTENSITY = 16,
    }
    
    /// <summary><para>Texture feature group types.</para></summary>
    public int featureGroup
    {
        get
        {
            // Returned as a plain int bitmask, not as FeatureGroup; cast it to test flags.
            return GetMultipleChoice("featureGroup");
        }
        set
        {
            // Accepts any int, so bits outside 1 through 16 reach the native side unchecked.
            SetMultipleChoice("featureGroup", value);
        }
    }
    
    /// <summary><para>Radius range for local texture features calculation.</para></summary>
    public UInt32[] radiusRange
    {
        get
        {
            // Lower and upper radius of the feature scales; the scales from one to the other are
            // spaced by radiusStep.
            return GetVector2u32("radiusRange");
        }
        set
        {
            // Expects two elements, the minimum first.
            SetVector2u32("radiusRange", value);
        }
    }
    
    /// <summary><para>Step between compute feature scales.</para></summary>
    public UInt32 radiusStep
    {
        get
        {
            return GetUInt32("radiusStep");
        }
        set
        {
            // For example, a radius range of 1 to 5 with a step of 2 would evaluate the radii 1, 3
            // and 5.
            SetUInt32("radiusStep", value);
        }
    }
    
    /// <summary><para>Local feature neighborhood radius.</para></summary>
    public UInt32 coocRadius
    {
        get
        {
            return GetUInt32("coocRadius");
        }
        set
        {
            SetUInt32("coocRadius", value);
        }
    }
    
    public enum CoocTextonShape {
        /// <summary><para>Square shape.</para></summary>
        CUBE, 
        /// <summary><para>Spherical shape.</para></summary>
        SPHERE,  
        /// <summary><para>Ball shape.</para></summary>
        BALL,
    }
    
    /// <summary><para>Local feature neighborhood ball, cube or spherical shape.</para></summary>
    public CoocTextonShape coocTextonShape
    {
        get
        {
            // CUBE=0, SPHERE=1 and BALL=2 in the native encoding.
            return (CoocTextonShape)GetEnumeration("coocTextonShape");
        }
        set
        {
            SetEnumeration("coocTextonShape", (int)value);
        }
    }
    
    /// <summary><para>Local feature neighborhood radius.</para></summary>
    public UInt32 coocTextonSize
    {
        get
        {
            return GetUInt32("coocTextonSize");
        }
        set
        {
            SetUInt32("coocTextonSize", value);
        }
    }
    
    /// <summary><para>Minimum separation allowed between texture groups.</para></summary>
    public double minSeparationPercentage
    {
        get
        {
            return GetFloat64("minSeparationPercentage");
        }
        set
        {
            // A separation threshold: a pixel whose nearest textures lie closer than this is left
            // unclassified.
            SetFloat64("minSeparationPercentage", value);
        }
    }
    
    public enum OutputMapType {
        /// <summary><para>Generates map for texture of pixel using smallest distance between training and unlabeled
        /// elements.</para></summary>
        CLOSEST_DISTANCE, 
        /// <summary><para>Generates map for texture of pixel using closest texture divided by other features in image.</para></summary>
        RELATIVE_DISTANCE, 
        /// <summary><para>Reports the element neighbourhood minimum distance to the target textures.</para></summary>
        CLASS_DISTANCE,  
        /// <summary><para>No wishes to compute any output map</para></summary>
        NONE,
    }
    
    /// <summary><para>Required output map from training process.</para></summary>
    public OutputMapType outputMapType
    {
        get
        {
            return (OutputMapType)GetEnumeration("outputMapType");
        }
        set
        {
            // NONE is ordinal 3; an output map image is still bound even when NONE is chosen.
            SetEnumeration("outputMapType", (int)value);
        }
    }
    
    private ImageView m_inputImage;
    
    /// <summary><para>Grayscale input image (training data).</para></summary>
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
            m_inputImage = value;
        }
    }
    
    private ImageView m_inputTrainingImage;
    
    /// <summary><para>Training image, which shows different textures.</para></summary>
    public ImageView inputTrainingImage
    {
        get
        {
            return m_inputTrainingImage;
        }
        set
        {
            // Null is forwarded for the training image as well.
            if (value == null)
            {
                SetImage("inputTrainingImage", null);
            }
            else
            {
                SetImage("inputTrainingImage", value);
            }
            m_inputTrainingImage = value;
        }
    }
    
    private ImageView m_outputLabelImage;
    
    /// <summary><para>Texture labelled image (The information about textures).</para></summary>
    public ImageView outputLabelImage
    {
        get
        {
            return m_outputLabelImage;
        }
        set
        {
            if (value == null)
            {
                SetImage("outputLabelImage", null);
            }
            else
            {
                SetImage("outputLabelImage", value);
            }
            m_outputLabelImage = value;
        }
    }
    
    private ImageView m_outputMapImage;
    
    /// <summary><para>Output auxiliary image, it depends of type of the output map.</para></summary>
    public ImageView outputMapImage
    {
        get
        {
            return m_outputMapImage;
        }
        set
        {
            if (value == null)
            {
                SetImage("outputMapImage", null);
            }
            else
            {
                SetImage("outputMapImage", value);
            }
            m_outputMapImage = value;
        }
    }
    
    public override void Execute()
    {
        // Each output has its own flag, so a failure clears only the placeholders made in this
        // call.
        bool newOutputLabelImage = false;
        if (m_outputLabelImage == null)
        {
            // A 1x1 UINT8 placeholder for the label image when the caller gave none.
            outputLabelImage = ImageViewFactory.Allocate(new VectorXu64(new UInt64[] { (UInt64)1, (UInt64)1 }), (DataType)DataTypeId.UINT8);
            newOutputLabelImage = true;
        }
        bool newOutputMapImage = false;
        if (m_outputMapImage == null)
        {
            // The map image gets a placeholder too, whatever outputMapType is set to.
            outputMapImage = ImageViewFactory.Allocate(new VectorXu64(new UInt64[] { (UInt64)1, (UInt64)1 }), (DataType)DataTypeId.UINT8);
            newOutputMapImage = true;
        }
        try
        {
            // Runs training and labelling natively with the images and parameters set above.
            base.Execute();
        }
        catch
        {
            // Clears the label placeholder only if it was allocated here.
            if (newOutputLabelImage)
            {
                m_outputLabelImage = null;
            }
            // The two outputs are handled independently, so a caller-supplied map survives even
            // when the label image was a placeholder.
            if (newOutputMapImage)
            {
                m_outputMapImage = null;
            }
            // The original exception is rethrown after both cleanups.
            throw;
        }
    }
}

}
