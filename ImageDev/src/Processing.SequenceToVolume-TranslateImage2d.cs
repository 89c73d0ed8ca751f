/*
 * Thin static front ends that each run one image-processing module class of the same name and hand
 * back its result. Every method follows one order: create the module, copy each argument into its
 * matching field, call Execute, read the result field, then Dispose the module. Array parameters
 * are checked first. A null array gets a fresh default, and a wrong length throws
 * ArgumentException before any module is created. Methods that return a single image clear the
 * module's output field before Dispose, so the returned view is no longer referenced by the module
 * being disposed. Methods that return measurements, models, arrays or output structs read their
 * fields without clearing them.
 */
using System;
using IOLink;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace ImageDev
{
	public partial class Processing
	{
		/// <summary>
		/// outputVolume may be null or an existing view. Either way the result is whatever the
		/// module's outputVolume field holds after Execute, so the caller should use the return
		/// value rather than assume its own argument was filled.
		/// </summary>
		public static ImageView SequenceToVolume(ImageView inputSequence, ImageView outputVolume = null)
		{			
            SequenceToVolume moduleObj = new SequenceToVolume();
            moduleObj.inputSequence = inputSequence;
            moduleObj.outputVolume = outputVolume;

            moduleObj.Execute();

			// The result is read after Execute and before Dispose. Reading it after Dispose, or
			// clearing the field before reading it, would return the wrong reference.
			ImageView retValue = moduleObj.outputVolume;
			// Setting the field to null before Dispose detaches the returned view from the module,
			// so Dispose no longer reaches it through this field.
			moduleObj.outputVolume = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// axis and sliceIndex are passed through unchanged, with defaults of Z_AXIS and 1. No
		/// range check on sliceIndex happens here, so any bounds handling is left to the module's
		/// Execute.
		/// </summary>
		public static ImageView SetSliceToVolume3d(ImageView inputDestinationImage, ImageView inputSourceImage, SetSliceToVolume3d.Axis axis = ImageDev.SetSliceToVolume3d.Axis.Z_AXIS, int sliceIndex = 1, ImageView outputImage = null)
		{			
            SetSliceToVolume3d moduleObj = new SetSliceToVolume3d();
            moduleObj.inputDestinationImage = inputDestinationImage;
            moduleObj.inputSourceImage = inputSourceImage;
            moduleObj.axis = axis;
            moduleObj.sliceIndex = sliceIndex;
            moduleObj.outputImage = outputImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputImage;
			moduleObj.outputImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// This uses the same create, set, Execute, read, clear and Dispose sequence as
		/// SequenceToVolume, with a single input and an optional output view.
		/// </summary>
		public static ImageView Shade2d(ImageView inputImage, ImageView outputImage = null)
		{			
            Shade2d moduleObj = new Shade2d();
            moduleObj.inputImage = inputImage;
            moduleObj.outputImage = outputImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputImage;
			moduleObj.outputImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// The three images and normalizationFactor (default 200) are assigned without any check on
		/// matching sizes or types, and a caller-supplied outputImage is handed to the module as
		/// the output field.
		/// </summary>
		public static ImageView ShadingCorrection(ImageView inputImage, ImageView inputBlackReferenceImage, ImageView inputWhiteReferenceImage, double normalizationFactor = 200, ImageView outputImage = null)
		{			
            ShadingCorrection moduleObj = new ShadingCorrection();
            moduleObj.inputImage = inputImage;
            moduleObj.inputBlackReferenceImage = inputBlackReferenceImage;
            moduleObj.inputWhiteReferenceImage = inputWhiteReferenceImage;
            moduleObj.normalizationFactor = normalizationFactor;
            moduleObj.outputImage = outputImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputImage;
			moduleObj.outputImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// Only outputSpacing needs local handling here. Every other argument is a scalar or enum
		/// copied straight into the module, with defaults of a Y slice axis, a Z shift axis and an
		/// angle of 38.
		/// </summary>
		public static ImageView Shearing3d(ImageView inputImage, Shearing3d.Axis sliceAxis = ImageDev.Shearing3d.Axis.Y_AXIS, Shearing3d.Axis shiftAxis = ImageDev.Shearing3d.Axis.Z_AXIS, double angle = 38, double sliceAxisOrigin = 0, Shearing3d.OutputSpacingMode outputSpacingMode = ImageDev.Shearing3d.OutputSpacingMode.SAME_AS_INPUT, double[] outputSpacing = null, double paddingValue = 0, ImageView outputImage = null)
		{			
            // Each call that omits outputSpacing gets a new {1.0, 1.0, 1.0} array, so no default
            // array is shared between calls.
            if (outputSpacing == null)
                outputSpacing = new double[]{1.0, 1.0, 1.0};
            // A non-null array must have exactly three entries. For example, {0.5, 0.5} throws
            // here, before the module is constructed, while null never reaches this check with a
            // bad length.
            if (outputSpacing.Length != 3)
                throw new ArgumentException("outputSpacing should be double[] of size 3");
            Shearing3d moduleObj = new Shearing3d();
            moduleObj.inputImage = inputImage;
            moduleObj.sliceAxis = sliceAxis;
            moduleObj.shiftAxis = shiftAxis;
            moduleObj.angle = angle;
            moduleObj.sliceAxisOrigin = sliceAxisOrigin;
            moduleObj.outputSpacingMode = outputSpacingMode;
            moduleObj.outputSpacing = outputSpacing;
            moduleObj.paddingValue = paddingValue;
            moduleObj.outputImage = outputImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputImage;
			moduleObj.outputImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// measurement defaults to an empty string and is assigned as given. Unlike the other array
		/// parameters in this class, sieveArray has no length check, so any length, including an
		/// empty array, is passed on.
		/// </summary>
		public static ImageView SieveLabeling(ImageView inputObjectImage, ImageView inputIntensityImage, double[] sieveArray = null, string measurement = "", ImageView outputLabelImage = null)
		{			
            // With no sieveArray, the module receives the four values 10, 100, 1000 and 10000 in a
            // new array created for this call.
            if (sieveArray == null)
                sieveArray = new double[]{10, 100, 1000, 10000};
            SieveLabeling moduleObj = new SieveLabeling();
            moduleObj.inputObjectImage = inputObjectImage;
            moduleObj.inputIntensityImage = inputIntensityImage;
            moduleObj.sieveArray = sieveArray;
            moduleObj.measurement = measurement;
            moduleObj.outputLabelImage = outputLabelImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputLabelImage;
			moduleObj.outputLabelImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// The kernel sizes, standardDeviation and populationThreshold are copied without
		/// validation. The defaults are a 3 by 3 kernel, 20 and 8.
		/// </summary>
		public static ImageView SigmaFilter2d(ImageView inputImage, int kernelSizeX = 3, int kernelSizeY = 3, double standardDeviation = 20, int populationThreshold = 8, ImageView outputImage = null)
		{			
            SigmaFilter2d moduleObj = new SigmaFilter2d();
            moduleObj.inputImage = inputImage;
            moduleObj.kernelSizeX = kernelSizeX;
            moduleObj.kernelSizeY = kernelSizeY;
            moduleObj.standardDeviation = standardDeviation;
            moduleObj.populationThreshold = populationThreshold;
            moduleObj.outputImage = outputImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputImage;
			moduleObj.outputImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// This is the same wrapper as SigmaFilter2d with an extra kernelSizeZ. All three kernel
		/// sizes default to 3 and are passed as separate ints rather than as an array, so no length
		/// check applies.
		/// </summary>
		public static ImageView SigmaFilter3d(ImageView inputImage, int kernelSizeX = 3, int kernelSizeY = 3, int kernelSizeZ = 3, double standardDeviation = 20, int populationThreshold = 8, ImageView outputImage = null)
		{			
            SigmaFilter3d moduleObj = new SigmaFilter3d();
            moduleObj.inputImage = inputImage;
            moduleObj.kernelSizeX = kernelSizeX;
            moduleObj.kernelSizeY = kernelSizeY;
            moduleObj.kernelSizeZ = kernelSizeZ;
            moduleObj.standardDeviation = standardDeviation;
            moduleObj.populationThreshold = populationThreshold;
            moduleObj.outputImage = outputImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputImage;
			moduleObj.outputImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// The result is a measurement object rather than an image, and both inputs plus metricType
		/// are the only settings. The default metric is MEAN_SQUARE_ERROR.
		/// </summary>
		public static SimilarityMetricValueMsr SimilarityMetricValue(ImageView inputImage1, ImageView inputImage2, SimilarityMetricValue.MetricType metricType = ImageDev.SimilarityMetricValue.MetricType.MEAN_SQUARE_ERROR)
		{			
            SimilarityMetricValue moduleObj = new SimilarityMetricValue();
            moduleObj.inputImage1 = inputImage1;
            moduleObj.inputImage2 = inputImage2;
            moduleObj.metricType = metricType;

            moduleObj.Execute();

			// outputMeasurement is read after Execute and returned without being cleared before
			// Dispose, unlike the image-returning wrappers.
			SimilarityMetricValueMsr retValue = moduleObj.outputMeasurement;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// The binary input and the optional binary output are the only fields, and the result
		/// comes from outputBinaryImage rather than a field named outputImage.
		/// </summary>
		public static ImageView Skeleton(ImageView inputBinaryImage, ImageView outputBinaryImage = null)
		{			
            Skeleton moduleObj = new Skeleton();
            moduleObj.inputBinaryImage = inputBinaryImage;
            moduleObj.outputBinaryImage = outputBinaryImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputBinaryImage;
			moduleObj.outputBinaryImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// kernelShape defaults to DISK and kernelRadius to 3. kernelRadius is a uint, so negative
		/// radii are rejected at compile time for constants and cannot be passed without a cast.
		/// </summary>
		public static ImageView SkewnessFilter2d(ImageView inputImage, SkewnessFilter2d.KernelShape kernelShape = ImageDev.SkewnessFilter2d.KernelShape.DISK, uint kernelRadius = 3, ImageView outputImage = null)
		{			
            SkewnessFilter2d moduleObj = new SkewnessFilter2d();
            moduleObj.inputImage = inputImage;
            moduleObj.kernelShape = kernelShape;
            moduleObj.kernelRadius = kernelRadius;
            moduleObj.outputImage = outputImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputImage;
			moduleObj.outputImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// This is the 3D counterpart of SkewnessFilter2d. It uses the same flow, but its default
		/// kernel shape is BALL.
		/// </summary>
		public static ImageView SkewnessFilter3d(ImageView inputImage, SkewnessFilter3d.KernelShape kernelShape = ImageDev.SkewnessFilter3d.KernelShape.BALL, uint kernelRadius = 3, ImageView outputImage = null)
		{			
            SkewnessFilter3d moduleObj = new SkewnessFilter3d();
            moduleObj.inputImage = inputImage;
            moduleObj.kernelShape = kernelShape;
            moduleObj.kernelRadius = kernelRadius;
            moduleObj.outputImage = outputImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputImage;
			moduleObj.outputImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// The two kernel sizes default to 3 and are copied unchecked into the module.
		/// </summary>
		public static ImageView SnnFilter2d(ImageView inputImage, int kernelSizeX = 3, int kernelSizeY = 3, ImageView outputImage = null)
		{			
            SnnFilter2d moduleObj = new SnnFilter2d();
            moduleObj.inputImage = inputImage;
            moduleObj.kernelSizeX = kernelSizeX;
            moduleObj.kernelSizeY = kernelSizeY;
            moduleObj.outputImage = outputImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputImage;
			moduleObj.outputImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// This adds kernelSizeZ to the SnnFilter2d flow. The output handling is the same: the view
		/// is read, the field is cleared, then the module is disposed.
		/// </summary>
		public static ImageView SnnFilter3d(ImageView inputImage, int kernelSizeX = 3, int kernelSizeY = 3, int kernelSizeZ = 3, ImageView outputImage = null)
		{			
            SnnFilter3d moduleObj = new SnnFilter3d();
            moduleObj.inputImage = inputImage;
            moduleObj.kernelSizeX = kernelSizeX;
            moduleObj.kernelSizeY = kernelSizeY;
            moduleObj.kernelSizeZ = kernelSizeZ;
            moduleObj.outputImage = outputImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputImage;
			moduleObj.outputImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// This is a one-input, one-output wrapper with no settings, following the same sequence as
		/// Shade2d.
		/// </summary>
		public static ImageView Square(ImageView inputImage, ImageView outputImage = null)
		{			
            Square moduleObj = new Square();
            moduleObj.inputImage = inputImage;
            moduleObj.outputImage = outputImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputImage;
			moduleObj.outputImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// This is the same one-input, one-output sequence as Square. Nothing is validated here
		/// before Execute.
		/// </summary>
		public static ImageView SquareRoot(ImageView inputImage, ImageView outputImage = null)
		{			
            SquareRoot moduleObj = new SquareRoot();
            moduleObj.inputImage = inputImage;
            moduleObj.outputImage = outputImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputImage;
			moduleObj.outputImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// range (255) is set together with rangeMode (default DATA_TYPE_RANGE). k1 and k2 default
		/// to 0.01 and 0.03. All of them are copied as given.
		/// </summary>
		public static SsimValueMsr SsimValue2d(ImageView inputImage1, ImageView inputImage2, uint[] tileSize = null, SsimValue2d.RangeMode rangeMode = ImageDev.SsimValue2d.RangeMode.DATA_TYPE_RANGE, double range = 255, double k1 = 0.01, double k2 = 0.03)
		{			
            // An omitted tileSize becomes a new {8, 8} array.
            if (tileSize == null)
                tileSize = new uint[]{8, 8};
            // A tileSize of any length other than 2 throws. For example, {8, 8, 8} is rejected
            // here even though SsimValue3d accepts it.
            if (tileSize.Length != 2)
                throw new ArgumentException("tileSize should be uint[] of size 2");
            SsimValue2d moduleObj = new SsimValue2d();
            moduleObj.inputImage1 = inputImage1;
            moduleObj.inputImage2 = inputImage2;
            moduleObj.tileSize = tileSize;
            moduleObj.rangeMode = rangeMode;
            moduleObj.range = range;
            moduleObj.k1 = k1;
            moduleObj.k2 = k2;

            moduleObj.Execute();

			SsimValueMsr retValue = moduleObj.outputMeasurement;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// This mirrors SsimValue2d but returns the same SsimValueMsr type and expects three tile
		/// dimensions.
		/// </summary>
		public static SsimValueMsr SsimValue3d(ImageView inputImage1, ImageView inputImage2, uint[] tileSize = null, SsimValue3d.RangeMode rangeMode = ImageDev.SsimValue3d.RangeMode.DATA_TYPE_RANGE, double range = 255, double k1 = 0.01, double k2 = 0.03)
		{			
            if (tileSize == null)
                tileSize = new uint[]{8, 8, 8};
            // The length must be exactly 3. A two-element {8, 8} array throws ArgumentException
            // before the module exists.
            if (tileSize.Length != 3)
                throw new ArgumentException("tileSize should be uint[] of size 3");
            SsimValue3d moduleObj = new SsimValue3d();
            moduleObj.inputImage1 = inputImage1;
            moduleObj.inputImage2 = inputImage2;
            moduleObj.tileSize = tileSize;
            moduleObj.rangeMode = rangeMode;
            moduleObj.range = range;
            moduleObj.k1 = k1;
            moduleObj.k2 = k2;

            moduleObj.Execute();

			SsimValueMsr retValue = moduleObj.outputMeasurement;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// All five array parameters are defaulted and checked in turn before the module is
		/// created, so a bad array leaves nothing to dispose. The enums and outputImage are then
		/// copied across in a single block.
		/// </summary>
		public static ImageView StackRescaleIntensity(ImageView inputImage, StackRescaleIntensity.ScalingMode scalingMode = ImageDev.StackRescaleIntensity.ScalingMode.STANDARDIZATION, StackRescaleIntensity.RangeMode inputRangeMode = ImageDev.StackRescaleIntensity.RangeMode.MIN_MAX, double[] percentageInputRange = null, double[] intensityInputRange = null, StackRescaleIntensity.ScalingScope scalingScope = ImageDev.StackRescaleIntensity.ScalingScope.GLOBAL, StackRescaleIntensity.RangeMode outputRangeMode = ImageDev.StackRescaleIntensity.RangeMode.MIN_MAX, double[] percentageOutputRange = null, double[] intensityOutputRange = null, double[] intensityOutputStatistics = null, StackRescaleIntensity.OutputType outputType = ImageDev.StackRescaleIntensity.OutputType.SAME_AS_INPUT, ImageView outputImage = null)
		{			
            // The input and output percentage ranges both default to {2, 98}, the intensity ranges
            // to {0, 255}, and intensityOutputStatistics to {0, 1}. Each default is a new array.
            if (percentageInputRange == null)
                percentageInputRange = new double[]{2, 98};
            // The checks run in parameter order and stop at the first failure. For example,
            // passing percentageInputRange {2, 98} with intensityInputRange {0} throws with a
            // message naming intensityInputRange, and the three later arrays are never examined.
            if (percentageInputRange.Length != 2)
                throw new ArgumentException("percentageInputRange should be double[] of size 2");
            if (intensityInputRange == null)
                intensityInputRange = new double[]{0, 255};
            if (intensityInputRange.Length != 2)
                throw new ArgumentException("intensityInputRange should be double[] of size 2");
            if (percentageOutputRange == null)
                percentageOutputRange = new double[]{2, 98};
            if (percentageOutputRange.Length != 2)
                throw new ArgumentException("percentageOutputRange should be double[] of size 2");
            if (intensityOutputRange == null)
                intensityOutputRange = new double[]{0, 255};
            if (intensityOutputRange.Length != 2)
                throw new ArgumentException("intensityOutputRange should be double[] of size 2");
            if (intensityOutputStatistics == null)
                intensityOutputStatistics = new double[]{0, 1};
            if (intensityOutputStatistics.Length != 2)
                throw new ArgumentException("intensityOutputStatistics should be double[] of size 2");
            // The arrays assigned below are the caller's own instances or the fresh defaults. This
            // method does not copy them.
            StackRescaleIntensity moduleObj = new StackRescaleIntensity();
            moduleObj.inputImage = inputImage;
            moduleObj.scalingMode = scalingMode;
            moduleObj.inputRangeMode = inputRangeMode;
            moduleObj.percentageInputRange = percentageInputRange;
            moduleObj.intensityInputRange = intensityInputRange;
            moduleObj.scalingScope = scalingScope;
            moduleObj.outputRangeMode = outputRangeMode;
            moduleObj.percentageOutputRange = percentageOutputRange;
            moduleObj.intensityOutputRange = intensityOutputRange;
            moduleObj.intensityOutputStatistics = intensityOutputStatistics;
            moduleObj.outputType = outputType;
            moduleObj.outputImage = outputImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputImage;
			moduleObj.outputImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// standardDeviationRange is the only array. tensorType, lightness and structureType
		/// default to HESSIAN, BRIGHT and ROD, and standardDeviationStep to 1.0, all copied
		/// unchecked.
		/// </summary>
		public static ImageView StructureEnhancementFilter2d(ImageView inputImage, StructureEnhancementFilter2d.TensorType tensorType = ImageDev.StructureEnhancementFilter2d.TensorType.HESSIAN, double[] standardDeviationRange = null, double standardDeviationStep = 1.0, StructureEnhancementFilter2d.Lightness lightness = ImageDev.StructureEnhancementFilter2d.Lightness.BRIGHT, StructureEnhancementFilter2d.StructureType structureType = ImageDev.StructureEnhancementFilter2d.StructureType.ROD, ImageView outputImage = null)
		{			
            // If omitted, the range becomes {1.0, 3.0}. Any non-null array must hold exactly two
            // values, or ArgumentException is thrown before the module is created.
            if (standardDeviationRange == null)
                standardDeviationRange = new double[]{1.0, 3.0};
            if (standardDeviationRange.Length != 2)
                throw new ArgumentException("standardDeviationRange should be double[] of size 2");
            StructureEnhancementFilter2d moduleObj = new StructureEnhancementFilter2d();
            moduleObj.inputImage = inputImage;
            moduleObj.tensorType = tensorType;
            moduleObj.standardDeviationRange = standardDeviationRange;
            moduleObj.standardDeviationStep = standardDeviationStep;
            moduleObj.lightness = lightness;
            moduleObj.structureType = structureType;
            moduleObj.outputImage = outputImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputImage;
			moduleObj.outputImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// This is the same parameter handling and defaults as StructureEnhancementFilter2d,
		/// including the two-element range check, applied to the 3D module type.
		/// </summary>
		public static ImageView StructureEnhancementFilter3d(ImageView inputImage, StructureEnhancementFilter3d.TensorType tensorType = ImageDev.StructureEnhancementFilter3d.TensorType.HESSIAN, double[] standardDeviationRange = null, double standardDeviationStep = 1.0, StructureEnhancementFilter3d.Lightness lightness = ImageDev.StructureEnhancementFilter3d.Lightness.BRIGHT, StructureEnhancementFilter3d.StructureType structureType = ImageDev.StructureEnhancementFilter3d.StructureType.ROD, ImageView outputImage = null)
		{			
            if (standardDeviationRange == null)
                standardDeviationRange = new double[]{1.0, 3.0};
            if (standardDeviationRange.Length != 2)
                throw new ArgumentException("standardDeviationRange should be double[] of size 2");
            StructureEnhancementFilter3d moduleObj = new StructureEnhancementFilter3d();
            moduleObj.inputImage = inputImage;
            moduleObj.tensorType = tensorType;
            moduleObj.standardDeviationRange = standardDeviationRange;
            moduleObj.standardDeviationStep = standardDeviationStep;
            moduleObj.lightness = lightness;
            moduleObj.structureType = structureType;
            moduleObj.outputImage = outputImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputImage;
			moduleObj.outputImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// kernelRadius here is a signed int defaulting to 3, unlike the uint radius in the
		/// skewness filters, so negative values can be passed and reach the module unchanged.
		/// </summary>
		public static StructureModelIndexMsr StructureModelIndex3d(ImageView inputImage, int kernelRadius = 3)
		{			
            StructureModelIndex3d moduleObj = new StructureModelIndex3d();
            moduleObj.inputImage = inputImage;
            moduleObj.kernelRadius = kernelRadius;

            moduleObj.Execute();

			// The measurement is taken from outputMeasurement after Execute and returned without
			// first clearing the field.
			StructureModelIndexMsr retValue = moduleObj.outputMeasurement;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// featureGroup (default 31) and the cooccurrence settings are passed through as given.
		/// Only radiusRange is normalized and checked here.
		/// </summary>
		public static SupervisedTextureClassification2dOutput SupervisedTextureClassification2d(ImageView inputImage, ImageView inputTrainingImage, int featureGroup = 31, uint[] radiusRange = null, uint radiusStep = 4, uint coocRadius = 10, SupervisedTextureClassification2d.CoocTextonShape coocTextonShape = ImageDev.SupervisedTextureClassification2d.CoocTextonShape.SPHERE, uint coocTextonSize = 4, double minSeparationPercentage = 3.0, SupervisedTextureClassification2d.OutputMapType outputMapType = ImageDev.SupervisedTextureClassification2d.OutputMapType.CLOSEST_DISTANCE, ImageView outputLabelImage = null, ImageView outputMapImage = null)
		{			
            // The default radius range is {2, 14} in a new array. A non-null array with any length
            // other than 2 throws.
            if (radiusRange == null)
                radiusRange = new uint[]{2, 14};
            if (radiusRange.Length != 2)
                throw new ArgumentException("radiusRange should be uint[] of size 2");
            SupervisedTextureClassification2d moduleObj = new SupervisedTextureClassification2d();
            moduleObj.inputImage = inputImage;
            moduleObj.inputTrainingImage = inputTrainingImage;
            moduleObj.featureGroup = featureGroup;
            moduleObj.radiusRange = radiusRange;
            moduleObj.radiusStep = radiusStep;
            moduleObj.coocRadius = coocRadius;
            moduleObj.coocTextonShape = coocTextonShape;
            moduleObj.coocTextonSize = coocTextonSize;
            moduleObj.minSeparationPercentage = minSeparationPercentage;
            moduleObj.outputMapType = outputMapType;
            moduleObj.outputLabelImage = outputLabelImage;
            moduleObj.outputMapImage = outputMapImage;

            moduleObj.Execute();

			// The output type is declared without new and filled field by field. C# allows this
			// only when every field of the struct is assigned before the struct is returned, so a
			// field added to the struct must also be set here.
			SupervisedTextureClassification2dOutput outObj;
			outObj.outputLabelImage = moduleObj.outputLabelImage;
			outObj.outputMapImage = moduleObj.outputMapImage;
				moduleObj.Dispose();

			return outObj;
		}
		/// <summary>
		/// This is the 3D variant with different defaults: featureGroup 28, radiusStep 6,
		/// coocRadius 6, coocTextonSize 2, and radiusRange {2, 8}.
		/// </summary>
		public static SupervisedTextureClassification3dOutput SupervisedTextureClassification3d(ImageView inputImage, ImageView inputTrainingImage, int featureGroup = 28, uint[] radiusRange = null, uint radiusStep = 6, uint coocRadius = 6, SupervisedTextureClassification3d.CoocTextonShape coocTextonShape = ImageDev.SupervisedTextureClassification3d.CoocTextonShape.SPHERE, uint coocTextonSize = 2, double minSeparationPercentage = 3.0, SupervisedTextureClassification3d.OutputMapType outputMapType = ImageDev.SupervisedTextureClassification3d.OutputMapType.CLOSEST_DISTANCE, ImageView outputLabelImage = null, ImageView outputMapImage = null)
		{			
            if (radiusRange == null)
                radiusRange = new uint[]{2, 8};
            if (radiusRange.Length != 2)
                throw new ArgumentException("radiusRange should be uint[] of size 2");
            SupervisedTextureClassification3d moduleObj = new SupervisedTextureClassification3d();
            moduleObj.inputImage = inputImage;
            moduleObj.inputTrainingImage = inputTrainingImage;
            moduleObj.featureGroup = featureGroup;
            moduleObj.radiusRange = radiusRange;
            moduleObj.radiusStep = radiusStep;
            moduleObj.coocRadius = coocRadius;
            moduleObj.coocTextonShape = coocTextonShape;
            moduleObj.coocTextonSize = coocTextonSize;
            moduleObj.minSeparationPercentage = minSeparationPercentage;
            moduleObj.outputMapType = outputMapType;
            moduleObj.outputLabelImage = outputLabelImage;
            moduleObj.outputMapImage = outputMapImage;

            moduleObj.Execute();

			// Both output images are copied into the struct straight from the module fields.
			// Neither field is cleared before Dispose.
			SupervisedTextureClassification3dOutput outObj;
			outObj.outputLabelImage = moduleObj.outputLabelImage;
			outObj.outputMapImage = moduleObj.outputMapImage;
				moduleObj.Dispose();

			return outObj;
		}
		/// <summary>
		/// Two arrays are normalized before the module is built: thresholdRange must hold two
		/// values and dirichletValues four. The surfaces, directions and the boundary and
		/// regularization options are copied as given.
		/// </summary>
		public static ArrayXd SurfaceFitting3d(ImageView inputIntensityImage, ArrayXd inputSurface, ArrayXd directions, double distance = 1.0, double[] thresholdRange = null, double smoothing = 1.0, SurfaceFitting3d.FittingCriterion fittingCriterion = ImageDev.SurfaceFitting3d.FittingCriterion.MAXIMUM, SurfaceFitting3d.BoundaryCondition topBoundaryCondition = ImageDev.SurfaceFitting3d.BoundaryCondition.NEUMANN, SurfaceFitting3d.BoundaryCondition bottomBoundaryCondition = ImageDev.SurfaceFitting3d.BoundaryCondition.NEUMANN, SurfaceFitting3d.BoundaryCondition leftBoundaryCondition = ImageDev.SurfaceFitting3d.BoundaryCondition.NEUMANN, SurfaceFitting3d.BoundaryCondition rightBoundaryCondition = ImageDev.SurfaceFitting3d.BoundaryCondition.NEUMANN, SurfaceFitting3d.RegularizationType regularizationType = ImageDev.SurfaceFitting3d.RegularizationType.LAPLACIAN, double[] dirichletValues = null, ArrayXd outputSurface = null)
		{			
            // The default threshold range runs from 0 to double.MaxValue, so with the default
            // every value at or above 0 lies inside it.
            if (thresholdRange == null)
                thresholdRange = new double[]{0, double.MaxValue};
            if (thresholdRange.Length != 2)
                throw new ArgumentException("thresholdRange should be double[] of size 2");
            // new double[4] gives four elements set to 0.0 by C# array initialization. A caller
            // array of, for example, three values throws at the next check.
            if (dirichletValues == null)
                dirichletValues = new double[4];
            if (dirichletValues.Length != 4)
                throw new ArgumentException("dirichletValues should be double[] of size 4");
            SurfaceFitting3d moduleObj = new SurfaceFitting3d();
            moduleObj.inputIntensityImage = inputIntensityImage;
            moduleObj.inputSurface = inputSurface;
            moduleObj.directions = directions;
            moduleObj.distance = distance;
            moduleObj.thresholdRange = thresholdRange;
            moduleObj.smoothing = smoothing;
            moduleObj.fittingCriterion = fittingCriterion;
            moduleObj.topBoundaryCondition = topBoundaryCondition;
            moduleObj.bottomBoundaryCondition = bottomBoundaryCondition;
            moduleObj.leftBoundaryCondition = leftBoundaryCondition;
            moduleObj.rightBoundaryCondition = rightBoundaryCondition;
            moduleObj.regularizationType = regularizationType;
            moduleObj.dirichletValues = dirichletValues;
            moduleObj.outputSurface = outputSurface;

            moduleObj.Execute();

			// The fitted surface is read from outputSurface after Execute. The outputSurface
			// argument, if supplied, was assigned to that same field beforehand.
			ArrayXd retValue = moduleObj.outputSurface;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// thickness, interpolationType (default LINEAR) and paddingValue are copied directly. size
		/// is the only validated argument.
		/// </summary>
		public static ImageView SurfaceUnfolding3d(ImageView inputImage, ArrayXd inputSurface, ArrayXd directions, double thickness = 1.0, uint[] size = null, SurfaceUnfolding3d.InterpolationType interpolationType = ImageDev.SurfaceUnfolding3d.InterpolationType.LINEAR, double paddingValue = 0.0, ImageView outputImage = null)
		{			
            // The default output size is {1024, 1024, 256} in a new array. A non-null size must
            // have exactly three entries.
            if (size == null)
                size = new uint[]{1024, 1024, 256};
            if (size.Length != 3)
                throw new ArgumentException("size should be uint[] of size 3");
            SurfaceUnfolding3d moduleObj = new SurfaceUnfolding3d();
            moduleObj.inputImage = inputImage;
            moduleObj.inputSurface = inputSurface;
            moduleObj.directions = directions;
            moduleObj.thickness = thickness;
            moduleObj.size = size;
            moduleObj.interpolationType = interpolationType;
            moduleObj.paddingValue = paddingValue;
            moduleObj.outputImage = outputImage;

            moduleObj.Execute();

			// This has the same detach-before-Dispose pattern as the other image wrappers, applied
			// to the unfolded image.
			ImageView retValue = moduleObj.outputImage;
			moduleObj.outputImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// centerPolicy defaults to CEIL and is the only setting besides the input and the optional
		/// output view.
		/// </summary>
		public static ImageView SwapQuadrants(ImageView inputImage, SwapQuadrants.CenterPolicy centerPolicy = ImageDev.SwapQuadrants.CenterPolicy.CEIL, ImageView outputImage = null)
		{			
            SwapQuadrants moduleObj = new SwapQuadrants();
            moduleObj.inputImage = inputImage;
            moduleObj.centerPolicy = centerPolicy;
            moduleObj.outputImage = outputImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputImage;
			moduleObj.outputImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// scale defaults to 5 and outputSelection to 4. Both are assigned unchanged, and all four
		/// output views are set on the module before Execute, so callers can pass existing views
		/// for any of them.
		/// </summary>
		public static TensorVoting2dOutput TensorVoting2d(ImageView inputFeatureImage, ImageView inputVectorImage, double scale = 5, int outputSelection = 4, ImageView outputTensorImage = null, ImageView outputVectorImage = null, ImageView outputSaliencyImage = null, ImageView outputBallnessImage = null)
		{			
            TensorVoting2d moduleObj = new TensorVoting2d();
            moduleObj.inputFeatureImage = inputFeatureImage;
            moduleObj.inputVectorImage = inputVectorImage;
            moduleObj.scale = scale;
            moduleObj.outputSelection = outputSelection;
            moduleObj.outputTensorImage = outputTensorImage;
            moduleObj.outputVectorImage = outputVectorImage;
            moduleObj.outputSaliencyImage = outputSaliencyImage;
            moduleObj.outputBallnessImage = outputBallnessImage;

            moduleObj.Execute();

			// All four output fields are copied into the struct. By C# definite-assignment rules,
			// each struct field must be set before outObj is returned.
			TensorVoting2dOutput outObj;
			outObj.outputTensorImage = moduleObj.outputTensorImage;
			outObj.outputVectorImage = moduleObj.outputVectorImage;
			outObj.outputSaliencyImage = moduleObj.outputSaliencyImage;
			outObj.outputBallnessImage = moduleObj.outputBallnessImage;
				moduleObj.Dispose();

			return outObj;
		}
		/// <summary>
		/// inputModel defaults to null and is assigned as given. This wrapper does not check
		/// whether a model was supplied before Execute runs.
		/// </summary>
		public static TextureClassificationApplyOutput TextureClassificationApply(ImageView inputImage, TextureClassificationModel inputModel = null, TextureClassificationApply.OutputMapType outputMapType = ImageDev.TextureClassificationApply.OutputMapType.CLOSEST_DISTANCE, ImageView outputLabelImage = null, ImageView outputMapImage = null)
		{			
            TextureClassificationApply moduleObj = new TextureClassificationApply();
            moduleObj.inputImage = inputImage;
            moduleObj.inputModel = inputModel;
            moduleObj.outputMapType = outputMapType;
            moduleObj.outputLabelImage = outputLabelImage;
            moduleObj.outputMapImage = outputMapImage;

            moduleObj.Execute();

			// The label and map images are read into the output struct after Execute, then the
			// module is disposed.
			TextureClassificationApplyOutput outObj;
			outObj.outputLabelImage = moduleObj.outputLabelImage;
			outObj.outputMapImage = moduleObj.outputMapImage;
				moduleObj.Dispose();

			return outObj;
		}
		/// <summary>
		/// The model is configured entirely from settings, with no image inputs. computeMode
		/// defaults to MODE_2D and numberOfClasses to 2, and the radius and cooccurrence defaults
		/// match SupervisedTextureClassification2d.
		/// </summary>
		public static TextureClassificationModel TextureClassificationCreate(TextureClassificationCreate.ComputeMode computeMode = ImageDev.TextureClassificationCreate.ComputeMode.MODE_2D, uint numberOfClasses = 2, int featureGroup = 31, uint[] radiusRange = null, uint radiusStep = 4, uint coocRadius = 10, TextureClassificationCreate.CoocTextonShape coocTextonShape = ImageDev.TextureClassificationCreate.CoocTextonShape.SPHERE, uint coocTextonSize = 4)
		{			
            if (radiusRange == null)
                radiusRange = new uint[]{2, 14};
            if (radiusRange.Length != 2)
                throw new ArgumentException("radiusRange should be uint[] of size 2");
            TextureClassificationCreate moduleObj = new TextureClassificationCreate();
            moduleObj.computeMode = computeMode;
            moduleObj.numberOfClasses = numberOfClasses;
            moduleObj.featureGroup = featureGroup;
            moduleObj.radiusRange = radiusRange;
            moduleObj.radiusStep = radiusStep;
            moduleObj.coocRadius = coocRadius;
            moduleObj.coocTextonShape = coocTextonShape;
            moduleObj.coocTextonSize = coocTextonSize;

            moduleObj.Execute();

			// The created model comes from outputModel and is returned without the field being
			// cleared before Dispose.
			TextureClassificationModel retValue = moduleObj.outputModel;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// The model is passed in and read back through the single field inputOutputModel.
		/// finalizeTraining defaults to true and minSeparationPercentage to 5.0.
		/// </summary>
		public static TextureClassificationModel TextureClassificationTrain(ImageView inputImage, ImageView inputTrainingImage, double minSeparationPercentage = 5.0, bool finalizeTraining = true, TextureClassificationModel inputOutputModel = null)
		{			
            TextureClassificationTrain moduleObj = new TextureClassificationTrain();
            moduleObj.inputImage = inputImage;
            moduleObj.inputTrainingImage = inputTrainingImage;
            moduleObj.minSeparationPercentage = minSeparationPercentage;
            moduleObj.finalizeTraining = finalizeTraining;
            moduleObj.inputOutputModel = inputOutputModel;

            moduleObj.Execute();

			// The return value is whatever inputOutputModel holds after Execute. Callers training
			// incrementally should keep using this returned reference.
			TextureClassificationModel retValue = moduleObj.inputOutputModel;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// The threshold bounds are passed in a two-element array rather than as two scalars.
		/// </summary>
		public static ImageView Thresholding(ImageView inputImage, double[] thresholdRange = null, ImageView outputBinaryImage = null)
		{			
            // Omitting the range gives {128, 255}. A non-null array of any other length, for
            // example {128}, throws.
            if (thresholdRange == null)
                thresholdRange = new double[]{128, 255};
            if (thresholdRange.Length != 2)
                throw new ArgumentException("thresholdRange should be double[] of size 2");
            Thresholding moduleObj = new Thresholding();
            moduleObj.inputImage = inputImage;
            moduleObj.thresholdRange = thresholdRange;
            moduleObj.outputBinaryImage = outputBinaryImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputBinaryImage;
			moduleObj.outputBinaryImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// This uses a single comparisonValue (default 128) with comparisonCriterion (default
		/// GREATER_THAN_OR_EQUAL_TO), so there is no array to validate, unlike Thresholding.
		/// </summary>
		public static ImageView ThresholdingByCriterion(ImageView inputGrayImage, ThresholdingByCriterion.ComparisonCriterion comparisonCriterion = ImageDev.ThresholdingByCriterion.ComparisonCriterion.GREATER_THAN_OR_EQUAL_TO, double comparisonValue = 128, ImageView outputBinaryImage = null)
		{			
            ThresholdingByCriterion moduleObj = new ThresholdingByCriterion();
            moduleObj.inputGrayImage = inputGrayImage;
            moduleObj.comparisonCriterion = comparisonCriterion;
            moduleObj.comparisonValue = comparisonValue;
            moduleObj.outputBinaryImage = outputBinaryImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputBinaryImage;
			moduleObj.outputBinaryImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// Two inputs, a binary image and an intensity image, produce one intensity output. That
		/// output is read, cleared from the module and returned.
		/// </summary>
		public static ImageView TimeMap(ImageView inputBinaryImage, ImageView inputIntensityImage, ImageView outputIntensityImage = null)
		{			
            TimeMap moduleObj = new TimeMap();
            moduleObj.inputBinaryImage = inputBinaryImage;
            moduleObj.inputIntensityImage = inputIntensityImage;
            moduleObj.outputIntensityImage = outputIntensityImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputIntensityImage;
			moduleObj.outputIntensityImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// kernelRadius (default 3) and objectLightness (default BRIGHT_OBJECTS) are copied
		/// unchecked. thresholdRange follows the same default and length rule as Thresholding.
		/// </summary>
		public static ImageView TopHat(ImageView inputGrayImage, int kernelRadius = 3, TopHat.ObjectLightness objectLightness = ImageDev.TopHat.ObjectLightness.BRIGHT_OBJECTS, double[] thresholdRange = null, ImageView outputBinaryImage = null)
		{			
            // The default range is {128, 255}, and any non-null array must contain exactly two
            // values.
            if (thresholdRange == null)
                thresholdRange = new double[]{128, 255};
            if (thresholdRange.Length != 2)
                throw new ArgumentException("thresholdRange should be double[] of size 2");
            TopHat moduleObj = new TopHat();
            moduleObj.inputGrayImage = inputGrayImage;
            moduleObj.kernelRadius = kernelRadius;
            moduleObj.objectLightness = objectLightness;
            moduleObj.thresholdRange = thresholdRange;
            moduleObj.outputBinaryImage = outputBinaryImage;

            moduleObj.Execute();

			ImageView retValue = moduleObj.outputBinaryImage;
			moduleObj.outputBinaryImage = null;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// The binary and mask images are the only inputs. The result is a measurement object read
		/// from outputMeasurement before Dispose.
		/// </summary>
		public static ImageBoundaryAreaMsr TotalImageBoundaryArea(ImageView inputBinaryImage, ImageView inputMaskImage)
		{			
            TotalImageBoundaryArea moduleObj = new TotalImageBoundaryArea();
            moduleObj.inputBinaryImage = inputBinaryImage;
            moduleObj.inputMaskImage = inputMaskImage;

            moduleObj.Execute();

			ImageBoundaryAreaMsr retValue = moduleObj.outputMeasurement;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// This has the same two-input measurement flow as TotalImageBoundaryArea but returns an
		/// ImageVolumeMsr.
		/// </summary>
		public static ImageVolumeMsr TotalImageVolume(ImageView inputImage, ImageView inputMaskImage)
		{			
            TotalImageVolume moduleObj = new TotalImageVolume();
            moduleObj.inputImage = inputImage;
            moduleObj.inputMaskImage = inputMaskImage;

            moduleObj.Execute();

			ImageVolumeMsr retValue = moduleObj.outputMeasurement;
			moduleObj.Dispose();

			return retValue;
		}
		/// <summary>
		/// backgroundMode defaults to FIXED and paddingValue to 1. Both are assigned as given,
		/// alongside the validated translation vector.
		/// </summary>
		public static ImageView TranslateImage2d(ImageView inputImage, int[] translationVector = null, TranslateImage2d.BackgroundMode backgroundMode = ImageDev.TranslateImage2d.BackgroundMode.FIXED, double paddingValue = 1, ImageView outputImage = null)
		{			
            // Without a vector, the image is shifted by the default {100, 100}, held in a new
            // array for this call.
            if (translationVector == null)
                translationVector = new int[]{100, 100};
            // The vector must be an int[] of exactly two elements. For example, {10, 20, 0} throws
            // before the module is created.
            if (translationVector.Length != 2)
                throw new ArgumentException("translationVector should be int[] of size 2");
            TranslateImage2d moduleObj = new TranslateImage2d();
            moduleObj.inputImage = inputImage;
            moduleObj.translationVector = translationVector;
            moduleObj.backgroundMode = backgroundMode;
            moduleObj.paddingValue = paddingValue;
            moduleObj.outputImage = outputImage;

            moduleObj.Execute();

			// The translated image is read, the module's reference is cleared, and the module is
			// disposed, following the same order as every other single-image wrapper.
			ImageView retValue = moduleObj.outputImage;
			moduleObj.outputImage = null;
			moduleObj.Dispose();

			return retValue;
		}
	}
}
