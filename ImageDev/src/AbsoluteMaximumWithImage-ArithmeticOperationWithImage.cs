using System;
using IOLink;
namespace ImageDev
{
	/// <summary>
	/// Computes the voxel-wise absolute maximum of the two input images.
	/// </summary>
	public sealed class AbsoluteMaximumWithImage : Data.GenericAlgorithm
	{
		public AbsoluteMaximumWithImage() : base("AbsoluteMaximumWithImage") { }
		private IOLink.ImageView m_inputImage1;
		/// <summary>
		/// First input image
		/// </summary>
		public IOLink.ImageView inputImage1
		{
			// The field is updated only after SetImage returns, so if the engine rejects the view,
			// the getter still returns the previous image.
			set
			{
				// Null is forwarded to the engine as well, so clearing the property also unbinds
				// the parameter there.
				if (value == null)
					SetImage("inputImage1", null);
				else
					SetImage("inputImage1", value);
				// The cached reference lets the getter return the same view object that was
				// assigned, without a round trip to the engine.
				m_inputImage1 = value;
			}
			get { return m_inputImage1; }
		}
		private IOLink.ImageView m_inputImage2;
		/// <summary>
		/// Second input image
		/// </summary>
		public IOLink.ImageView inputImage2
		{
			set
			{
				if (value == null)
					SetImage("inputImage2", null);
				else
					SetImage("inputImage2", value);
				m_inputImage2 = value;
			}
			get { return m_inputImage2; }
		}
		private IOLink.ImageView m_outputImage;
		/// <summary>
		/// Output image
		/// </summary>
		public IOLink.ImageView outputImage
		{
			set
			{
				if (value == null)
					SetImage("outputImage", null);
				else
					SetImage("outputImage", value);
				m_outputImage = value;
			}
			get { return m_outputImage; }
		}
		public override void Execute()
		{
			bool aCreated = false;
			// The default output is a 1x1 UINT8 view, assigned through the property rather than
			// the field so the engine receives it as the "outputImage" parameter as well as being
			// cached here. It is allocated only when the caller gave no output, so a
			// caller-supplied view is never replaced.
			if (m_outputImage == null) { outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (DataType)DataTypeId.UINT8); aCreated = true; }
			try
			{
				base.Execute();
			}
			catch
			{
				// Only a placeholder created in this call is dropped from the cache, so the next
				// Execute allocates a fresh one. A caller-supplied output stays assigned after a
				// failure, and the exception is rethrown unchanged.
				if (aCreated) m_outputImage = null;
				throw;
			}
		}
	}
	/// <summary>
	/// Computes the voxel-wise absolute value.
	/// </summary>
	public sealed class AbsoluteValue : Data.GenericAlgorithm
	{
		public AbsoluteValue() : base("AbsoluteValue") { }
		private IOLink.ImageView m_inputImage;
		/// <summary>
		/// Input image
		/// </summary>
		public IOLink.ImageView inputImage
		{
			set
			{
				if (value == null)
					SetImage("inputImage", null);
				else
					SetImage("inputImage", value);
				m_inputImage = value;
			}
			get { return m_inputImage; }
		}
		private IOLink.ImageView m_outputImage;
		/// <summary>
		/// Output image
		/// </summary>
		public IOLink.ImageView outputImage
		{
			set
			{
				if (value == null)
					SetImage("outputImage", null);
				else
					SetImage("outputImage", value);
				m_outputImage = value;
			}
			get { return m_outputImage; }
		}
		public override void Execute()
		{
			bool aCreated = false;
			// The placeholder is assigned through the property so the engine receives it too. It
			// is allocated only when the caller gave no output.
			if (m_outputImage == null) { outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (DataType)DataTypeId.UINT8); aCreated = true; }
			try
			{
				base.Execute();
			}
			catch
			{
				if (aCreated) m_outputImage = null;
				throw;
			}
		}
	}
	/// <summary>
	/// Adaptive contrast through local equalization.
	/// </summary>
	public sealed class AdaptiveHistogramEqualization : Data.GenericAlgorithm
	{
		public AdaptiveHistogramEqualization() : base("AdaptiveHistogramEqualization") { }
		private IOLink.ImageView m_inputImage;
		/// <summary>
		/// Grayscale input image
		/// </summary>
		public IOLink.ImageView inputImage
		{
			set
			{
				if (value == null)
					SetImage("inputImage", null);
				else
					SetImage("inputImage", value);
				m_inputImage = value;
			}
			get { return m_inputImage; }
		}
		/// <summary>
		/// Size of the area used for equalization
		/// </summary>
		public int neighborhoodSize
		{
			// Scalar parameters are not cached. Both accessors go straight to the engine, so the
			// getter reflects what the engine currently holds.
			set { SetInt32("neighborhoodSize", value); }
			get { return GetInt32("neighborhoodSize"); }
		}
		private IOLink.ImageView m_outputImage;
		/// <summary>
		/// Output image
		/// </summary>
		public IOLink.ImageView outputImage
		{
			set
			{
				if (value == null)
					SetImage("outputImage", null);
				else
					SetImage("outputImage", value);
				m_outputImage = value;
			}
			get { return m_outputImage; }
		}
		public override void Execute()
		{
			bool aCreated = false;
			// The default output is a 1x1 UINT8 view, created only when none was given and bound
			// through the property.
			if (m_outputImage == null) { outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (DataType)DataTypeId.UINT8); aCreated = true; }
			try
			{
				base.Execute();
			}
			catch
			{
				if (aCreated) m_outputImage = null;
				throw;
			}
		}
	}
	/// <summary>
	/// 2D adaptive thresholding between the image value and the average of the neighborhood.
	/// </summary>
	public sealed class AdaptiveThresholding2d : Data.GenericAlgorithm
	{
		public AdaptiveThresholding2d() : base("AdaptiveThresholding2d") { }
		private IOLink.ImageView m_inputImage;
		/// <summary>
		/// 2D image to binarize
		/// </summary>
		public IOLink.ImageView inputImage
		{
			set
			{
				if (value == null)
					SetImage("inputImage", null);
				else
					SetImage("inputImage", value);
				m_inputImage = value;
			}
			get { return m_inputImage; }
		}
		/// <summary>
		/// Kernel radius in x dimension
		/// </summary>
		public int kernelRadiusX
		{
			set { SetInt32("kernelRadiusX", value); }
			get { return GetInt32("kernelRadiusX"); }
		}
		/// <summary>
		/// Kernel radius in y dimension
		/// </summary>
		public int kernelRadiusY
		{
			set { SetInt32("kernelRadiusY", value); }
			get { return GetInt32("kernelRadiusY"); }
		}
		/// <summary>
		/// Tuning factor between 0.0 and 1.0
		/// </summary>
		public double threshold
		{
			set { SetFloat64("threshold", value); }
			get { return GetFloat64("threshold"); }
		}
		public enum ThresholdMode
		{
			/// <summary>
			/// With MULTIPLICATIVE, a neighborhood mean of 100 and threshold 0.2 give a cut of 100
			/// * 0.2 = 20. With ADDITIVE, the same inputs give 100 + 255 * 0.2 = 151.
			/// </summary>
			MULTIPLICATIVE, // raw_mean * threshold
			ADDITIVE, // raw_mean + 255 * threshold
		}
		/// <summary>
		/// Selecting the threshold mode
		/// </summary>
		public ThresholdMode thresholdMode
		{
			// The enum is sent as its int value, so the order of the ThresholdMode members must
			// match the engine's numbering. Reordering them changes which mode is selected.
			set { SetEnumeration("thresholdMode", (int)value); }
			get { return (ThresholdMode)GetEnumeration("thresholdMode"); }
		}
		public enum ComparisonCriterion
		{
			GREATER_OR_EQUAL, // Output = 255 iff Input ≥ Neighborhood * T
			LESS_OR_EQUAL, // Output = 255 iff Input ≤ Neighborhood * T
		}
		/// <summary>
		/// Selecting the comparison criterion
		/// </summary>
		public ComparisonCriterion comparisonCriterion
		{
			// The enum is sent as its integer position, so member order is part of the contract
			// with the engine.
			set { SetEnumeration("comparisonCriterion", (int)value); }
			get { return (ComparisonCriterion)GetEnumeration("comparisonCriterion"); }
		}
		private IOLink.ImageView m_outputBinaryImage;
		/// <summary>
		/// Output binary image with 0 and 255 values
		/// </summary>
		public IOLink.ImageView outputBinaryImage
		{
			set
			{
				if (value == null)
					SetImage("outputBinaryImage", null);
				else
					SetImage("outputBinaryImage", value);
				m_outputBinaryImage = value;
			}
			get { return m_outputBinaryImage; }
		}
		public override void Execute()
		{
			bool aCreated = false;
			// The 1x1 UINT8 placeholder is assigned through the property so the engine sees it as
			// "outputBinaryImage". It is only created when the caller supplied none.
			if (m_outputBinaryImage == null) { outputBinaryImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (DataType)DataTypeId.UINT8); aCreated = true; }
			try
			{
				base.Execute();
			}
			catch
			{
				// Only a placeholder allocated in this call is forgotten, so the next run
				// allocates a new one.
				if (aCreated) m_outputBinaryImage = null;
				throw;
			}
		}
	}
	/// <summary>
	/// 3D adaptive thresholding between the image value and the average of the neighborhood.
	/// </summary>
	public sealed class AdaptiveThresholding3d : Data.GenericAlgorithm
	{
		public AdaptiveThresholding3d() : base("AdaptiveThresholding3d") { }
		private IOLink.ImageView m_inputImage;
		/// <summary>
		/// Input 3D image
		/// </summary>
		public IOLink.ImageView inputImage
		{
			set
			{
				if (value == null)
					SetImage("inputImage", null);
				else
					SetImage("inputImage", value);
				m_inputImage = value;
			}
			get { return m_inputImage; }
		}
		/// <summary>
		/// Kernel radius in x dimension
		/// </summary>
		public int kernelRadiusX
		{
			set { SetInt32("kernelRadiusX", value); }
			get { return GetInt32("kernelRadiusX"); }
		}
		/// <summary>
		/// Kernel radius in y dimension
		/// </summary>
		public int kernelRadiusY
		{
			set { SetInt32("kernelRadiusY", value); }
			get { return GetInt32("kernelRadiusY"); }
		}
		/// <summary>
		/// Kernel radius in z dimension
		/// </summary>
		public int kernelRadiusZ
		{
			set { SetInt32("kernelRadiusZ", value); }
			get { return GetInt32("kernelRadiusZ"); }
		}
		/// <summary>
		/// Tuning factor between 0.0 and 1.0
		/// </summary>
		public double threshold
		{
			set { SetFloat64("threshold", value); }
			get { return GetFloat64("threshold"); }
		}
		public enum ThresholdMode
		{
			/// <summary>
			/// With MULTIPLICATIVE, a neighborhood mean of 80 and threshold 0.5 give a cut of 40.
			/// With ADDITIVE, the same inputs give 80 + 127.5 = 207.5.
			/// </summary>
			MULTIPLICATIVE, // raw_mean * threshold
			ADDITIVE, // raw_mean + 255 * threshold
		}
		/// <summary>
		/// Selecting the threshold mode
		/// </summary>
		public ThresholdMode thresholdMode
		{
			set { SetEnumeration("thresholdMode", (int)value); }
			get { return (ThresholdMode)GetEnumeration("thresholdMode"); }
		}
		public enum ComparisonCriterion
		{
			GREATER_OR_EQUAL, // Output = 255 iff Input ≥ Neighborhood * T
			LESS_OR_EQUAL, // Output = 255 iff Input ≤ Neighborhood * T
		}
		/// <summary>
		/// Selecting the comparison criterion
		/// </summary>
		public ComparisonCriterion comparisonCriterion
		{
			set { SetEnumeration("comparisonCriterion", (int)value); }
			get { return (ComparisonCriterion)GetEnumeration("comparisonCriterion"); }
		}
		private IOLink.ImageView m_outputBinaryImage;
		/// <summary>
		/// Output 3D binary image: 0 and 255 values
		/// </summary>
		public IOLink.ImageView outputBinaryImage
		{
			set
			{
				if (value == null)
					SetImage("outputBinaryImage", null);
				else
					SetImage("outputBinaryImage", value);
				m_outputBinaryImage = value;
			}
			get { return m_outputBinaryImage; }
		}
		public override void Execute()
		{
			bool aCreated = false;
			// The 1x1 UINT8 placeholder is created only when the caller supplied no output, and it
			// is bound through the property.
			if (m_outputBinaryImage == null) { outputBinaryImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (DataType)DataTypeId.UINT8); aCreated = true; }
			try
			{
				base.Execute();
			}
			catch
			{
				if (aCreated) m_outputBinaryImage = null;
				throw;
			}
		}
	}
	/// <summary>
	/// Adds components of a binary image into a label image with a given label.
	/// </summary>
	public sealed class AddObjectToLabel : Data.GenericAlgorithm
	{
		public AddObjectToLabel() : base("AddObjectToLabel") { }
		private IOLink.ImageView m_inputBinaryImage;
		/// <summary>
		/// Input 2D or 3D binary image whose components will be added into the input label image
		/// </summary>
		public IOLink.ImageView inputBinaryImage
		{
			set
			{
				if (value == null)
					SetImage("inputBinaryImage", null);
				else
					SetImage("inputBinaryImage", value);
				m_inputBinaryImage = value;
			}
			get { return m_inputBinaryImage; }
		}
		private IOLink.ImageView m_inputLabelImage;
		/// <summary>
		/// Input 2D or 3D label image in which the components of the input binary image will be added
		/// </summary>
		public IOLink.ImageView inputLabelImage
		{
			set
			{
				if (value == null)
					SetImage("inputLabelImage", null);
				else
					SetImage("inputLabelImage", value);
				m_inputLabelImage = value;
			}
			get { return m_inputLabelImage; }
		}
		/// <summary>
		/// Label value given to the components of the input binary image
		/// </summary>
		public int labelValue
		{
			// The label value is passed to the engine as is. No range check is done on this side.
			set { SetInt32("labelValue", value); }
			get { return GetInt32("labelValue"); }
		}
		private IOLink.ImageView m_outputLabelImage;
		/// <summary>
		/// Output 2D or 3D label image
		/// </summary>
		public IOLink.ImageView outputLabelImage
		{
			set
			{
				if (value == null)
					SetImage("outputLabelImage", null);
				else
					SetImage("outputLabelImage", value);
				m_outputLabelImage = value;
			}
			get { return m_outputLabelImage; }
		}
		public override void Execute()
		{
			bool aCreated = false;
			// The placeholder label output is a 1x1 UINT8 view, created only when the caller
			// supplied none.
			if (m_outputLabelImage == null) { outputLabelImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (DataType)DataTypeId.UINT8); aCreated = true; }
			try
			{
				base.Execute();
			}
			catch
			{
				if (aCreated) m_outputLabelImage = null;
				throw;
			}
		}
	}
	/// <summary>
	/// Function to compute the transformation parameters for the affine registration.
	/// </summary>
	public sealed class AffineRegistration : Data.GenericAlgorithm
	{
		public AffineRegistration() : base("AffineRegistration") { }
		public enum TransformType
		{
			TRANSLATION, // Translation only in x, y and z.
			RIGID, // Translation, rotation with SO(3); angles are defind as Euler angles like in http://en.wikipedia.org/wiki/Euler_angles).
			RIGID_ISOTROPIC_SCALING, // Translation, rotation with SO(3) and isotropic scaling.
			RIGID_ANISOTROPIC_SCALING, // Translation, rotation with SO(3) and 3 anisotropic scaling parameters.
			AFFINE, // Affine transformation.
		}
		/// <summary>
		/// Type of the transformation to estimate.
		/// </summary>
		public TransformType transformType
		{
			// The enum is sent as its int value, so the member order of TransformType must match
			// the engine's numbering.
			set { SetEnumeration("transformType", (int)value); }
			get { return (TransformType)GetEnumeration("transformType"); }
		}
		public enum MetricType
		{
			EUCLIDEAN, // Euclidean distance between intensity values in the image.
			CORRELATION, // Correlation between the intensity values.
			NORMALIZED_MUTUAL_INFORMATION, // Normalized mutual information between the intensity values.
		}
		/// <summary>
		/// Metric type.
		/// </summary>
		public MetricType metricType
		{
			set { SetEnumeration("metricType", (int)value); }
			get { return (MetricType)GetEnumeration("metricType"); }
		}
		private IOLink.ImageView m_inputMovingImage;
		/// <summary>
		/// Moving image to register. This image is transformed such that it overlaps the fixed image.
		/// </summary>
		public IOLink.ImageView inputMovingImage
		{
			set
			{
				if (value == null)
					SetImage("inputMovingImage", null);
				else
					SetImage("inputMovingImage", value);
				m_inputMovingImage = value;
			}
			get { return m_inputMovingImage; }
		}
		private IOLink.ImageView m_inputFixedImage;
		/// <summary>
		/// Image to which the moving image is matched.
		/// </summary>
		public IOLink.ImageView inputFixedImage
		{
			set
			{
				if (value == null)
					SetImage("inputFixedImage", null);
				else
					SetImage("inputFixedImage", value);
				m_inputFixedImage = value;
			}
			get { return m_inputFixedImage; }
		}
		public enum RangeModeFixed
		{
			R_MIN_MAX, // the minimum and the maximum intensity values
			R_OTHER, // the intensity values according to a given range
		}
		/// <summary>
		/// Selection of the range for the intensities of the fixed image.
		/// </summary>
		public RangeModeFixed rangeModeFixed
		{
			set { SetEnumeration("rangeModeFixed", (int)value); }
			get { return (RangeModeFixed)GetEnumeration("rangeModeFixed"); }
		}
		/// <summary>
		/// Range of the intensities for the fixed image.
		/// </summary>
		public double[] intensityRangeFixed
		{
			// The array is forwarded as a two-component vector, giving the lower and upper
			// intensity bounds used when rangeModeFixed selects R_OTHER.
			set { SetVector2d("intensityRangeFixed", value); }
			get { return GetVector2d("intensityRangeFixed"); }
		}
		public enum RangeModeMoving
		{
			M_MIN_MAX, // the minimum and the maximum intensity values
			M_OTHER, // the intensity values according to a given range
		}
		/// <summary>
		/// Selection of the range for the intensities of the moving image.
		/// </summary>
		public RangeModeMoving rangeModeMoving
		{
			set { SetEnumeration("rangeModeMoving", (int)value); }
			get { return (RangeModeMoving)GetEnumeration("rangeModeMoving"); }
		}
		/// <summary>
		/// Range of the intensities for the moving image.
		/// </summary>
		public double[] intensityRangeMoving
		{
			set { SetVector2d("intensityRangeMoving", value); }
			get { return GetVector2d("intensityRangeMoving"); }
		}
		/// <summary>
		/// Subsampling factors for the coarsest level. If the image subsampling level number is set to 0, the factors are determined automatically based on the image dimensions, until the images are typically smaller than 64vx.
		/// </summary>
		public int[] coarsestResampling
		{
			// The array is forwarded as a three-component vector, one subsampling factor per axis.
			set { SetVector3i32("coarsestResampling", value); }
			get { return GetVector3i32("coarsestResampling"); }
		}
		public enum OptimizerType
		{
			EXTENSIVE_DIRECTION, // ExtensiveDirectionOptimizer
			BEST_NEIGHBOUR, // BestNeighbourOptimizer
			QUASI_NEWTON, // QuasiNewtonOptimizer
			CONJUGATED_GRADIENTS, // ConjugateGradientsOptimizer
			LINE_SEARCH, // LineSearchOptimizer
		}
		/// <summary>
		/// Type of the optimizer. Give a look at the help files of the used optimizer. Addional comments on particular optimizers:\n\n-> ModifiedExtensiveDirectionOptimizer: If auto parameter mode is set to true, the internal parameter of the optimizer are computed at the runtime. The parameters otherwise are images sizes, for 2D: f = 0.124 * sqrt(x-size^2 + y-size^2) ^ d = 3.39 * f^2 / (f^2 + min(x-size, y-size)^2) (for 3D add z-size).\n\n-> ModifiedBestNeighbourOptimizer & QuasiNewton & ConjugateGradient: If auto parameter mode is set to true, the internal parameter of the optimizer are computed at the runtime. The parameters otherwise are images sizes, for 2D: f = 0.124 * sqrt(x-size^2 + y-size^2) ^ d = 3.393 * f^2 / (f^2 + 4 * min(x-size, y-size)^2) (for 3D add z-size).\n\n-> ModifiedLineSearchOptimizer: If auto parameter mode is set to true, the internal parameter of the optimizer are computed at the runtime. The parameters otherwise depending on the algorithm parameters ignoreFinestLevel and resampling: Have low or ignore and resampling (2 2 2) : p = 0, t = 0.037, d = 0.0000192\n Have low or ignore and resampling (4 4 4) : p = 0, t = 0.039, d = 0.000020\n Have low or ignore and resampling (8 8 8) : p = 0, t = 0.043, d = 0.000022\n Have low or ignore and resampling(16 16 16): p = 1, t = 0.059, d = 0.000011\n Have low or ignore and resampling(32 32 32): p = 1, t = 0.063, d = 0.000018\n Have low or ignore and resampling(64 64 64): p = 1, t = 0.064, d = 0.000018\n Have 5 or 6 levels of subsampling and resampling (2 2 2): p = 1, t = 0.035, d = 0.000018\n Have 5 or 6 levels of subsampling and resampling (4 4 4): p = 1, t = 0.037, d = 0.000018\n Have 5 or 6 levels of subsampling and resampling (8 8 8): p = 1, t = 0.043, d = 0.000030\n Have 5 or 6 levels of subsampling and resampling(16 16 16): p = 1, t = 0.054, d = 0.000027\n Have 5 or 6 levels of subsampling and resampling(32 32 32): p = 1, t = 0.06, d = 0.000033\n Have 5 or 6 levels of subsampling and resampling(64 64 64): p = 1, t = 0., d = 0.000036.
		/// </summary>
		public OptimizerType optimizerType
		{
			set { SetEnumeration("optimizerType", (int)value); }
			get { return (OptimizerType)GetEnumeration("optimizerType"); }
		}
		/// <summary>
		/// The step size of the optimizer. Typical values are between 0.001 and 0.1. Refer to the help file of the used optimizer.
		/// </summary>
		public double[] optimizerStep
		{
			set { SetVector2d("optimizerStep", value); }
			get { return GetVector2d("optimizerStep"); }
		}
		/// <summary>
		/// To be considered, the finest level with scaling factor 1 needs to be within 1-6 range.
		/// </summary>
		public bool ignoreFinestLevel
		{
			set { SetBool("ignoreFinestLevel", value); }
			get { return GetBool("ignoreFinestLevel"); }
		}
		/// <summary>
		/// If the parameters of various components are suggested to be computed by the algorithm’s own heuristis. Typically, if this mode is on, the transformation classification is needed to be performed.
		/// </summary>
		public bool autoParameterMode
		{
			set { SetBool("autoParameterMode", value); }
			get { return GetBool("autoParameterMode"); }
		}
		/// <summary>
		/// The threshold for the overlap between the two images to be optimized. Overlap below this value is not considered for optimization.
		/// </summary>
		public double thresholdOutside
		{
			set { SetFloat64("thresholdOutside", value); }
			get { return GetFloat64("thresholdOutside"); }
		}
		/// <summary>
		/// An initial distorted transformation that is to be optimized.
		/// </summary>
		public IOLink.Matrix4d initialTransform
		{
			// The matrix is passed to the engine as the starting point that is optimised. It is
			// not modified on this side.
			set { SetMatrix4d("initialTransform", value); }
			get { return GetMatrix4d("initialTransform"); }
		}
		/// <summary>
		/// Output transformation matrix.
		/// </summary>
		public IOLink.Matrix4d outputTransform
		{
			// This has no setter, because the matrix is produced by Execute and read back from the
			// engine on each access.
			get { return GetMatrix4d("outputTransform"); }
		}
		public override void Execute()
		{
			// No output object is allocated here, because the only result is the transform matrix
			// held by the engine.
			try
			{
				base.Execute();
			}
			catch
			{
				throw;
			}
		}
	}
	/// <summary>
	/// Computes several percentiles of the input dataframe column data.
	/// </summary>
	public sealed class AnalysisStatistics : Data.GenericAlgorithm
	{
		public AnalysisStatistics() : base("AnalysisStatistics") { }
		private IOLink.DataFrameView m_inputDataframe;
		/// <summary>
		/// Input Dataframe
		/// </summary>
		public IOLink.DataFrameView inputDataframe
		{
			set
			{
				// The input is bound with the const variant because the engine only reads it,
				// while the output below uses the writable SetDataFrameView.
				SetDataFrameViewConst("inputDataframe", value);
				m_inputDataframe = value;
			}
			get { return m_inputDataframe; }
		}
		/// <summary>
		/// First percentage threshold
		/// </summary>
		public double percentage1
		{
			set { SetFloat64("percentage1", value); }
			get { return GetFloat64("percentage1"); }
		}
		/// <summary>
		/// Second percentage threshold
		/// </summary>
		public double percentage2
		{
			set { SetFloat64("percentage2", value); }
			get { return GetFloat64("percentage2"); }
		}
		/// <summary>
		/// Third percentage threshold
		/// </summary>
		public double percentage3
		{
			set { SetFloat64("percentage3", value); }
			get { return GetFloat64("percentage3"); }
		}
		/// <summary>
		/// Fourth percentage threshold
		/// </summary>
		public double percentage4
		{
			set { SetFloat64("percentage4", value); }
			get { return GetFloat64("percentage4"); }
		}
		private IOLink.DataFrameView m_outputDataframe;
		/// <summary>
		/// Output Dataframe
		/// </summary>
		public IOLink.DataFrameView outputDataframe
		{
			set
			{
				SetDataFrameView("outputDataframe", value);
				m_outputDataframe = value;
			}
			get { return m_outputDataframe; }
		}
		public override void Execute()
		{
			bool aCreated = false;
			// When no output is given, an empty dataframe is allocated and assigned through the
			// property so the engine receives it as "outputDataframe".
			if (m_outputDataframe == null) { outputDataframe = DataFrameViewFactory.Allocate(); aCreated = true; }
			try
			{
				base.Execute();
			}
			catch
			{
				// Only a dataframe created in this call is dropped from the cache, so a
				// caller-supplied one survives the failure.
				if (aCreated) m_outputDataframe = null;
				throw;
			}
		}
	}
	/// <summary>
	/// Runs a grayscale lut onto pixel values of input 2D or 3D image and returns an image of the same type.
	/// </summary>
	public sealed class ApplyGrayscaleLut : Data.GenericAlgorithm
	{
		nint m_anamorphosisLut;
		public ApplyGrayscaleLut() : base("ApplyGrayscaleLut")
		{
			// The native LUT is created once per instance and bound to the engine parameter here.
			// The anamorphosisLut setter then writes into this same handle, so no rebinding is
			// needed when its values change.
			m_anamorphosisLut = Data.CreateLut();
			SetLutParameter("anamorphosisLut", m_anamorphosisLut);
		}
		~ApplyGrayscaleLut()
		{
			// The finalizer passes false, so only native resources are released when the object
			// was never disposed explicitly.
			Dispose(false);
		}
		protected override void Dispose(bool disposing)
		{
			// The LUT handle is passed by ref, so DeleteLut can reset the field. This runs on both
			// the Dispose path and the finalizer path, before the base class releases its own
			// resources.
			Data.DeleteLut(ref m_anamorphosisLut);
			base.Dispose(disposing);
		}
		private IOLink.ImageView m_inputImage;
		/// <summary>
		/// Input 2D or 3D image to be transformed
		/// </summary>
		public IOLink.ImageView inputImage
		{
			set
			{
				if (value == null)
					SetImage("inputImage", null);
				else
					SetImage("inputImage", value);
				m_inputImage = value;
			}
			get { return m_inputImage; }
		}
		/// <summary>
		/// Anamorphosis lut
		/// </summary>
		public double[] anamorphosisLut
		{
			// Values are copied into the native LUT owned by this instance, and the getter reads
			// them back from it. No managed copy is kept.
			set { Data.SetLut(m_anamorphosisLut, value); }
			get { return Data.GetLut(m_anamorphosisLut); }
		}
		/// <summary>
		/// Input grayscale range (default=[0,255])
		/// </summary>
		public int[] intensityInputRange
		{
			set { SetVector2i32("intensityInputRange", value); }
			get { return GetVector2i32("intensityInputRange"); }
		}
		/// <summary>
		/// Output grayscale range (default=[0,255])
		/// </summary>
		public int[] intensityOutputRange
		{
			set { SetVector2i32("intensityOutputRange", value); }
			get { return GetVector2i32("intensityOutputRange"); }
		}
		private IOLink.ImageView m_outputImage;
		/// <summary>
		/// Output 2D or 3D image after grayscale transform
		/// </summary>
		public IOLink.ImageView outputImage
		{
			set
			{
				if (value == null)
					SetImage("outputImage", null);
				else
					SetImage("outputImage", value);
				m_outputImage = value;
			}
			get { return m_outputImage; }
		}
		public override void Execute()
		{
			bool aCreated = false;
			// The 1x1 UINT8 placeholder is created only when the caller supplied no output, and it
			// is bound through the property.
			if (m_outputImage == null) { outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (DataType)DataTypeId.UINT8); aCreated = true; }
			try
			{
				base.Execute();
			}
			catch
			{
				if (aCreated) m_outputImage = null;
				throw;
			}
		}
	}
	/// <summary>
	/// Applies a morphological Lut on the image.
	/// </summary>
	public sealed class ApplyMorphologicalLut2d : Data.GenericAlgorithm
	{
		/// <summary>
		/// The LUT object is cached so the getter returns the same instance that was given to the
		/// engine.
		/// </summary>
		Data.MorphologicalLut2d m_morphologicalLut;
		public ApplyMorphologicalLut2d() : base("ApplyMorphologicalLut2d")
		{
			// The measurement wrapper is created once per instance and reused by every run.
			// Execute only changes the native handle it points to.
			m_outputMeasurement = new ApplyMorphologicalLutMsr();
		}
		~ApplyMorphologicalLut2d()
		{
			Dispose(false);
		}
		protected override void Dispose(bool disposing)
		{
			// No native resource is owned directly here, so disposal is left entirely to the base
			// class.
			base.Dispose(disposing);
		}
		private IOLink.ImageView m_inputBinaryImage;
		/// <summary>
		/// Inputbinaryimage allows you to specify a binary image to process.
		/// </summary>
		public IOLink.ImageView inputBinaryImage
		{
			set
			{
				if (value == null)
					SetImage("inputBinaryImage", null);
				else
					SetImage("inputBinaryImage", value);
				m_inputBinaryImage = value;
			}
			get { return m_inputBinaryImage; }
		}
		public enum MatchingFlag
		{
			M_SET_ZERO, // refers to a 0 as the result of the pattern match
			M_SET_ONE, // refers to a foreground pixel (255) as the result of the pattern match
			M_CHANGE, // foreground->background (255->0) or vice versa, as the result of the pattern match
			M_PRESERVE, // preserves the input pixel value as the result of the pattern match
		}
		/// <summary>
		/// This parameter allows you to choose the value that will be assigned to the pixels whose neighborhoods correspond to the 1-pattern in the lut.
		/// </summary>
		public MatchingFlag matchingFlag
		{
			// The enum is sent as its int value, so the member order of MatchingFlag must match
			// the engine's numbering.
			set { SetEnumeration("matchingFlag", (int)value); }
			get { return (MatchingFlag)GetEnumeration("matchingFlag"); }
		}
		public enum UnmatchingFlag
		{
			U_SET_ZERO, // refers to a 0 as the result of the pattern match
			U_SET_ONE, // refers to a foreground pixel (255) as the result of the pattern match
			U_CHANGE, // foreground->background (255->0) or vice versa, as the result of the pattern match
			U_PRESERVE, // preserves the input pixel value as the result of the pattern match
		}
		/// <summary>
		/// This parameter allows you to choose the value that will be assigned to the pixels whose neighborhoods do not correspond to the 1s pixels in the lut.
		/// </summary>
		public UnmatchingFlag unmatchingFlag
		{
			set { SetEnumeration("unmatchingFlag", (int)value); }
			get { return (UnmatchingFlag)GetEnumeration("unmatchingFlag"); }
		}
		public enum BorderCondition
		{
			ZERO, // black (0)
			MIRROR, // uses the symmetrical pixel relatively to the image edge as new value
		}
		/// <summary>
		/// Lets you define what to put outside the image: 0 or mirror image.
		/// </summary>
		public BorderCondition borderCondition
		{
			set { SetEnumeration("borderCondition", (int)value); }
			get { return (BorderCondition)GetEnumeration("borderCondition"); }
		}
		/// <summary>
		/// Lut is a user-defined structure containing the operations to be applied on valid pixel neighborhoods.
		/// </summary>
		public Data.MorphologicalLut2d morphologicalLut
		{
			set
			{
				// The engine is updated first, so the cached field changes only if the engine
				// accepted the LUT.
				SetMorphologicalLut2d("morphologicalLut", value);
				m_morphologicalLut = value;
			}
			get { return m_morphologicalLut; }
		}
		private IOLink.ImageView m_outputBinaryImage;
		/// <summary>
		/// Outputbinaryimage generated image.
		/// </summary>
		public IOLink.ImageView outputBinaryImage
		{
			set
			{
				if (value == null)
					SetImage("outputBinaryImage", null);
				else
					SetImage("outputBinaryImage", value);
				m_outputBinaryImage = value;
			}
			get { return m_outputBinaryImage; }
		}
		private ApplyMorphologicalLutMsr m_outputMeasurement;
		/// <summary>
		/// It holds the number of moves done during the execution of the algorithm.
		/// </summary>
		public ApplyMorphologicalLutMsr outputMeasurement
		{
			get { return m_outputMeasurement; }
		}
		public override void Execute()
		{
			bool aCreated = false;
			// The 1x1 UINT8 placeholder is assigned through the property so the engine has an
			// output bound. It is created only when the caller supplied none.
			if (m_outputBinaryImage == null) { outputBinaryImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (DataType)DataTypeId.UINT8); aCreated = true; }
			try
			{
				// The measurement object is initialised on the engine before the run so the engine
				// can fill it. Its handle is attached to the wrapper only after base.Execute
				// returns, so outputMeasurement never refers to a run that failed.
				nint a_outputMeasurement = InitObjectModel("outputMeasurement");
				base.Execute();
				outputMeasurement.SetInterface(a_outputMeasurement);
			}
			catch
			{
				if (aCreated) m_outputBinaryImage = null;
				// On failure the measurement is detached with a zero handle, so results from an
				// earlier successful run are not left readable as if they came from this one.
				m_outputMeasurement.SetInterface(IntPtr.Zero);
				throw;
			}
		}
	}
	/// <summary>
	/// Applies a morphological Lut on the image.
	/// </summary>
	public sealed class ApplyMorphologicalLut3d : Data.GenericAlgorithm
	{
		Data.MorphologicalLut3d m_morphologicalLut;
		public ApplyMorphologicalLut3d() : base("ApplyMorphologicalLut3d")
		{
			// A single measurement wrapper is kept for the lifetime of the object, and each run
			// only rebinds its native handle.
			m_outputMeasurement = new ApplyMorphologicalLutMsr();
		}
		~ApplyMorphologicalLut3d()
		{
			Dispose(false);
		}
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		private IOLink.ImageView m_inputBinaryImage;
		/// <summary>
		/// Inputbinaryimage allows you to specify a binary image to process.
		/// </summary>
		public IOLink.ImageView inputBinaryImage
		{
			set
			{
				if (value == null)
					SetImage("inputBinaryImage", null);
				else
					SetImage("inputBinaryImage", value);
				m_inputBinaryImage = value;
			}
			get { return m_inputBinaryImage; }
		}
		public enum MatchingFlag
		{
			M_SET_ZERO, // refers to a 0 as the result of the pattern match
			M_SET_ONE, // refers to a foreground pixel (255) as the result of the pattern match
			M_CHANGE, // foreground->background (255->0) or vice versa, as the result of the pattern match
			M_PRESERVE, // preserves the input pixel value as the result of the pattern match
		}
		/// <summary>
		/// This parameter allows you to choose the value that will be assigned to the pixels whose neighborhoods correspond to the 1-pattern in the lut.
		/// </summary>
		public MatchingFlag matchingFlag
		{
			set { SetEnumeration("matchingFlag", (int)value); }
			get { return (MatchingFlag)GetEnumeration("matchingFlag"); }
		}
		public enum UnmatchingFlag
		{
			U_SET_ZERO, // refers to a 0 as the result of the pattern match
			U_SET_ONE, // refers to a foreground pixel (255) as the result of the pattern match
			U_CHANGE, // foreground->background (255->0) or vice versa, as the result of the pattern match
			U_PRESERVE, // preserves the input pixel value as the result of the pattern match
		}
		/// <summary>
		/// This parameter allows you to choose the value that will be assigned to the pixels whose neighborhoods do not correspond to the 1s pixels in the lut.
		/// </summary>
		public UnmatchingFlag unmatchingFlag
		{
			set { SetEnumeration("unmatchingFlag", (int)value); }
			get { return (UnmatchingFlag)GetEnumeration("unmatchingFlag"); }
		}
		public enum BorderCondition
		{
			ZERO, // black (0)
			MIRROR, // uses the symmetrical pixel relatively to the image edge as new value
		}
		/// <summary>
		/// Lets you define what to put outside the image: 0 or mirror image.
		/// </summary>
		public BorderCondition borderCondition
		{
			set { SetEnumeration("borderCondition", (int)value); }
			get { return (BorderCondition)GetEnumeration("borderCondition"); }
		}
		/// <summary>
		/// Lut is a user-defined structure containing the operations to be applied on valid pixel neighborhoods.
		/// </summary>
		public Data.MorphologicalLut3d morphologicalLut
		{
			set
			{
				// The engine is updated before the cache, so a rejected LUT leaves the previous
				// one in place.
				SetMorphologicalLut3d("morphologicalLut", value);
				m_morphologicalLut = value;
			}
			get { return m_morphologicalLut; }
		}
		private IOLink.ImageView m_outputBinaryImage;
		/// <summary>
		/// Outputbinaryimage generated image.
		/// </summary>
		public IOLink.ImageView outputBinaryImage
		{
			set
			{
				if (value == null)
					SetImage("outputBinaryImage", null);
				else
					SetImage("outputBinaryImage", value);
				m_outputBinaryImage = value;
			}
			get { return m_outputBinaryImage; }
		}
		private ApplyMorphologicalLutMsr m_outputMeasurement;
		/// <summary>
		/// It holds the number of moves done during the execution of the algorithm.
		/// </summary>
		public ApplyMorphologicalLutMsr outputMeasurement
		{
			get { return m_outputMeasurement; }
		}
		public override void Execute()
		{
			bool aCreated = false;
			if (m_outputBinaryImage == null) { outputBinaryImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (DataType)DataTypeId.UINT8); aCreated = true; }
			try
			{
				// The measurement is initialised before the run and attached only after success,
				// so a failed run never publishes partial results.
				nint a_outputMeasurement = InitObjectModel("outputMeasurement");
				base.Execute();
				outputMeasurement.SetInterface(a_outputMeasurement);
			}
			catch
			{
				if (aCreated) m_outputBinaryImage = null;
				// The measurement is detached on failure, so no value from an earlier run stays
				// readable.
				m_outputMeasurement.SetInterface(IntPtr.Zero);
				throw;
			}
		}
	}
	/// <summary>
	/// Computes the area of the given binary image.
	/// </summary>
	public sealed class Area2d : Data.GenericAlgorithm
	{
		public Area2d() : base("Area2d")
		{
			m_outputMeasurement = new Area2dMsr();
		}
		~Area2d()
		{
			Dispose(false);
		}
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		private IOLink.ImageView m_inputBinaryImage;
		/// <summary>
		/// Inputbinaryimage allows you to specify a 2d binary image.
		/// </summary>
		public IOLink.ImageView inputBinaryImage
		{
			set
			{
				if (value == null)
					SetImage("inputBinaryImage", null);
				else
					SetImage("inputBinaryImage", value);
				m_inputBinaryImage = value;
			}
			get { return m_inputBinaryImage; }
		}
		private Area2dMsr m_outputMeasurement;
		/// <summary>
		/// It holds the number of voxels of the object.
		/// </summary>
		public Area2dMsr outputMeasurement
		{
			get { return m_outputMeasurement; }
		}
		public override void Execute()
		{
			try
			{
				// The measurement is initialised before the run and attached only after it
				// succeeds. Area2d allocates no output image, because its result is carried only
				// by the measurement object.
				nint a_outputMeasurement = InitObjectModel("outputMeasurement");
				base.Execute();
				outputMeasurement.SetInterface(a_outputMeasurement);
			}
			catch
			{
				// A zero handle detaches the measurement so a failed run exposes no earlier area
				// value.
				m_outputMeasurement.SetInterface(IntPtr.Zero);
				throw;
			}
		}
	}
	/// <summary>
	/// Computes the area of the given binary image.
	/// </summary>
	public sealed class Area3d : Data.GenericAlgorithm
	{
		public Area3d() : base("Area3d")
		{
			m_outputMeasurement = new Area3dMsr();
		}
		~Area3d()
		{
			Dispose(false);
		}
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		private IOLink.ImageView m_inputBinaryImage;
		/// <summary>
		/// Inputbinaryimage allows you to specify a 3d binary image.
		/// </summary>
		public IOLink.ImageView inputBinaryImage
		{
			set
			{
				if (value == null)
					SetImage("inputBinaryImage", null);
				else
					SetImage("inputBinaryImage", value);
				m_inputBinaryImage = value;
			}
			get { return m_inputBinaryImage; }
		}
		private Area3dMsr m_outputMeasurement;
		/// <summary>
		/// It holds the number of voxels of the object.
		/// </summary>
		public Area3dMsr outputMeasurement
		{
			get { return m_outputMeasurement; }
		}
		public override void Execute()
		{
			try
			{
				// The measurement is initialised before the run and attached only afterwards.
				// Area3d has no output image, so the measurement object is its only result.
				nint a_outputMeasurement = InitObjectModel("outputMeasurement");
				base.Execute();
				outputMeasurement.SetInterface(a_outputMeasurement);
			}
			catch
			{
				// The measurement is detached so a failed run exposes no earlier voxel count.
				m_outputMeasurement.SetInterface(IntPtr.Zero);
				throw;
			}
		}
	}
	/// <summary>
	/// This algorithm computes the voxel-wise sum, minimum, maximum, difference, product, or ratio of the two input images.
	/// </summary>
	public sealed class ArithmeticOperationWithImage : Data.GenericAlgorithm
	{
		public ArithmeticOperationWithImage() : base("ArithmeticOperationWithImage") { }
		private IOLink.ImageView m_inputImage1;
		/// <summary>
		/// First input image
		/// </summary>
		public IOLink.ImageView inputImage1
		{
			set
			{
				if (value == null)
					SetImage("inputImage1", null);
				else
					SetImage("inputImage1", value);
				m_inputImage1 = value;
			}
			get { return m_inputImage1; }
		}
		private IOLink.ImageView m_inputImage2;
		/// <summary>
		/// Second input image
		/// </summary>
		public IOLink.ImageView inputImage2
		{
			set
			{
				if (value == null)
					SetImage("inputImage2", null);
				else
					SetImage("inputImage2", value);
				m_inputImage2 = value;
			}
			get { return m_inputImage2; }
		}
		public enum ArithmeticOperator
		{
			ADD, // Voxel-wise sum of the two input images
			SUBTRACT, // Voxel-wise difference between the two input images
			MULTIPLY, // Voxel-wise multiplication of the two input images
			/// <summary>
			/// DIVIDE gives 255 where the divisor voxel is 0. For example, 10 / 0 becomes 255,
			/// while 10 / 2 gives 5.
			/// </summary>
			DIVIDE, // Voxel-wise quotient of the two input images. If the divisor is 0, a value of 255 is assigned to the output pixel.
			MINIMUM, // Voxel-wise minimum of the two input images
			MAXIMUM, // Voxel-wise maximum of the two input images
		}
		/// <summary>
		/// The arithmetic operator to be applied on the input images
		/// </summary>
		public ArithmeticOperator arithmeticOperator
		{
			// The enum is sent as its int value, so the member order of ArithmeticOperator must
			// match the engine's numbering.
			set { SetEnumeration("arithmeticOperator", (int)value); }
			get { return (ArithmeticOperator)GetEnumeration("arithmeticOperator"); }
		}
		private IOLink.ImageView m_outputImage;
		/// <summary>
		/// Output image
		/// </summary>
		public IOLink.ImageView outputImage
		{
			set
			{
				if (value == null)
					SetImage("outputImage", null);
				else
					SetImage("outputImage", value);
				m_outputImage = value;
			}
			get { return m_outputImage; }
		}
		public override void Execute()
		{
			bool aCreated = false;
			// The default output is a 1x1 UINT8 view, bound through the property and created only
			// when the caller supplied none.
			if (m_outputImage == null) { outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (DataType)DataTypeId.UINT8); aCreated = true; }
			try
			{
				base.Execute();
			}
			catch
			{
				// Only a placeholder created in this call is forgotten, and a caller-supplied
				// output is kept.
				if (aCreated) m_outputImage = null;
				throw;
			}
		}
	}
}
