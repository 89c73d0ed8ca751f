/*
 * Provides static one-call entry points on the partial Processing class for image labeling,
 * filtering, logical, watershed, measurement and ONNX prediction operations. Each method builds a
 * fresh algorithm object, copies its arguments into that object's fields, calls Execute, reads the
 * result back into a local, calls Dispose and returns the local. Because every call makes its own
 * object, no state is shared between calls and none outlives the call. Wrappers that return a
 * single image set the algorithm's output field to null between reading it and Dispose. Wrappers
 * that return a measurement or a two-field result struct dispose without clearing. Array
 * parameters get defaults when null and must have an exact length, or an ArgumentException is
 * thrown before any algorithm object exists.
 */
using System;

using IOLink;

namespace ImageDev
{
    public partial class Processing
    {
        #region methods

        #region LabelAnalysis

        /// <summary>
        /// Runs LabelAnalysis on a label image and an intensity image and returns the AnalysisMsr
        /// the algorithm holds once Execute has finished. If the caller supplies outputAnalysis,
        /// that object is placed on the algorithm before Execute. The returned reference is then
        /// whatever the algorithm's field holds after Execute, not necessarily the argument itself.
        /// </summary>
        public static AnalysisMsr LabelAnalysis(ImageView inputLabelImage, ImageView inputIntensityImage, AnalysisMsr outputAnalysis = null)
        {
            LabelAnalysis algo = new LabelAnalysis();
            algo.inputLabelImage = inputLabelImage;
            algo.inputIntensityImage = inputIntensityImage;
            // The field is only overwritten for a non-null argument. Passing null therefore keeps
            // the value the new algorithm object starts with instead of setting it to null.
            // Optional output images elsewhere in this file are assigned even when null.
            if (outputAnalysis != null)
                algo.outputAnalysis = outputAnalysis;
            algo.Execute();
            // The measurement is copied to a local before Dispose. This field is not set to null
            // first, which differs from the image-returning wrappers further down.
            AnalysisMsr outputAnalysis_ = algo.outputAnalysis;
            algo.Dispose();
            return (outputAnalysis_);
        }

        #endregion

        #region LabelCountByRegion

        /// <summary>
        /// Returns the LabelCountByRegionMsr produced from an object image and a label image. No
        /// existing measurement object can be supplied, so the result comes only from the
        /// algorithm's outputMeasurement field.
        /// </summary>
        public static LabelCountByRegionMsr LabelCountByRegion(ImageView inputObjectImage, ImageView inputLabelImage)
        {
            LabelCountByRegion algo = new LabelCountByRegion();
            algo.inputObjectImage = inputObjectImage;
            algo.inputLabelImage = inputLabelImage;
            algo.Execute();
            LabelCountByRegionMsr outputMeasurement_ = algo.outputMeasurement;
            algo.Dispose();
            return (outputMeasurement_);
        }

        #endregion

        #region LabelFiltering

        /// <summary>
        /// Runs LabelFiltering and returns the resulting label image. inputFilter is forwarded
        /// unchanged with no check here, so whatever the algorithm makes of its content is decided
        /// inside Execute.
        /// </summary>
        public static ImageView LabelFiltering(ImageView inputLabelImage, ImageView inputIntensityImage, string inputFilter = "", ImageView outputLabelImage = null)
        {
            LabelFiltering algo = new LabelFiltering();
            algo.inputLabelImage = inputLabelImage;
            algo.inputIntensityImage = inputIntensityImage;
            algo.inputFilter = inputFilter;
            // The destination is forwarded exactly as given, including null, unlike the guarded
            // outputAnalysis assignment above.
            algo.outputLabelImage = outputLabelImage;
            algo.Execute();
            // Reading the image must come before clearing the field. Clearing first would lose the
            // only reference this method returns.
            ImageView outputLabelImage_ = algo.outputLabelImage;
            // Once the field is null, the object being disposed no longer refers to the image
            // handed back to the caller.
            algo.outputLabelImage = null;
            algo.Dispose();
            return (outputLabelImage_);
        }

        #endregion

        #region LabelFilteringAnalysis

        /// <summary>
        /// Combines filtering and analysis in one call and returns both outputs together in a
        /// LabelFilteringAnalysisOutput. outputAnalysis gets the same non-null guard as
        /// LabelAnalysis, while outputLabelImage is forwarded even when null.
        /// </summary>
        public static LabelFilteringAnalysisOutput LabelFilteringAnalysis(ImageView inputLabelImage, ImageView inputIntensityImage, string inputFilter = "", AnalysisMsr outputAnalysis = null, ImageView outputLabelImage = null)
        {
            LabelFilteringAnalysis algo = new LabelFilteringAnalysis();
            algo.inputLabelImage = inputLabelImage;
            algo.inputIntensityImage = inputIntensityImage;
            algo.inputFilter = inputFilter;
            if (outputAnalysis != null)
                algo.outputAnalysis = outputAnalysis;
            algo.outputLabelImage = outputLabelImage;
            algo.Execute();
            // result_ is a struct local declared without a constructor. C# only accepts returning
            // it once every one of its fields has been assigned, so a new field on that type must
            // also be set here.
            LabelFilteringAnalysisOutput result_;
            result_.outputLabelImage = algo.outputLabelImage;
            result_.outputAnalysis = algo.outputAnalysis;
            // result_ holds both references, copied before Dispose. Neither algorithm field is set
            // to null here.
            algo.Dispose();
            return (result_);
        }

        #endregion

        #region Labeling2d

        /// <summary>
        /// Labels connected objects in a 2D object image, with defaults LABEL_16_BIT and
        /// CONNECTIVITY_8. The default values are written with the ImageDev prefix because, inside
        /// Processing, the bare name Labeling2d in an expression resolves to this method rather
        /// than to the algorithm type. In the parameter type position, only types are looked up, so
        /// the short name works there.
        /// </summary>
        public static ImageView Labeling2d(ImageView inputObjectImage, Labeling2d.LabelType labelType = ImageDev.Labeling2d.LabelType.LABEL_16_BIT, Labeling2d.Neighborhood neighborhood = ImageDev.Labeling2d.Neighborhood.CONNECTIVITY_8, ImageView outputLabelImage = null)
        {
            Labeling2d algo = new Labeling2d();
            algo.inputObjectImage = inputObjectImage;
            algo.labelType = labelType;
            algo.neighborhood = neighborhood;
            // A null destination is forwarded as null, matching the other image wrappers.
            algo.outputLabelImage = outputLabelImage;
            algo.Execute();
            ImageView outputLabelImage_ = algo.outputLabelImage;
            algo.outputLabelImage = null;
            algo.Dispose();
            return (outputLabelImage_);
        }

        #endregion

        #region Labeling3d

        /// <summary>
        /// Same sequence as Labeling2d for volumes; the default neighborhood is CONNECTIVITY_26
        /// instead of CONNECTIVITY_8.
        /// </summary>
        public static ImageView Labeling3d(ImageView inputObjectImage, Labeling3d.LabelType labelType = ImageDev.Labeling3d.LabelType.LABEL_16_BIT, Labeling3d.Neighborhood neighborhood = ImageDev.Labeling3d.Neighborhood.CONNECTIVITY_26, ImageView outputLabelImage = null)
        {
            Labeling3d algo = new Labeling3d();
            algo.inputObjectImage = inputObjectImage;
            algo.labelType = labelType;
            algo.neighborhood = neighborhood;
            algo.outputLabelImage = outputLabelImage;
            algo.Execute();
            ImageView outputLabelImage_ = algo.outputLabelImage;
            algo.outputLabelImage = null;
            algo.Dispose();
            return (outputLabelImage_);
        }

        #endregion

        #region LabelInterfaces

        /// <summary>
        /// Returns a binary image computed from a label image. phaseNumber is a plain int with
        /// default 3 and is forwarded without any range check in this method. onlyBlackVoxels
        /// defaults to YES and neighborhood to CONNECTIVITY_26.
        /// </summary>
        public static ImageView LabelInterfaces(ImageView inputLabelImage, int phaseNumber = 3, LabelInterfaces.OnlyBlackVoxels onlyBlackVoxels = ImageDev.LabelInterfaces.OnlyBlackVoxels.YES, LabelInterfaces.Neighborhood neighborhood = ImageDev.LabelInterfaces.Neighborhood.CONNECTIVITY_26, ImageView outputBinaryImage = null)
        {
            LabelInterfaces algo = new LabelInterfaces();
            algo.inputLabelImage = inputLabelImage;
            algo.phaseNumber = phaseNumber;
            algo.onlyBlackVoxels = onlyBlackVoxels;
            algo.neighborhood = neighborhood;
            // The output field is named outputBinaryImage here, so it is this field, not
            // outputImage, that is read and then cleared below.
            algo.outputBinaryImage = outputBinaryImage;
            algo.Execute();
            ImageView outputBinaryImage_ = algo.outputBinaryImage;
            algo.outputBinaryImage = null;
            algo.Dispose();
            return (outputBinaryImage_);
        }

        #endregion

        #region LabelToColor

        /// <summary>
        /// Converts a label image to a color image using colormap AVIZO_8_COLORS, color type RGB
        /// and opacity 1 by default. opacity is a double forwarded as given, so values outside any
        /// expected range are not rejected by this wrapper.
        /// </summary>
        public static ImageView LabelToColor(ImageView inputImage, LabelToColor.Colormap colormap = ImageDev.LabelToColor.Colormap.AVIZO_8_COLORS, LabelToColor.ColorType colorType = ImageDev.LabelToColor.ColorType.RGB, double opacity = 1, ImageView outputColorImage = null)
        {
            LabelToColor algo = new LabelToColor();
            algo.inputImage = inputImage;
            algo.colormap = colormap;
            algo.colorType = colorType;
            algo.opacity = opacity;
            algo.outputColorImage = outputColorImage;
            algo.Execute();
            ImageView outputColorImage_ = algo.outputColorImage;
            algo.outputColorImage = null;
            algo.Dispose();
            return (outputColorImage_);
        }

        #endregion

        #region LocalAutocorrelationFilter2d

        /// <summary>
        /// Takes a single int kernelSize, default 3, rather than the per-axis array used by
        /// LocalDensityMap2d. No length or value check happens here.
        /// </summary>
        public static ImageView LocalAutocorrelationFilter2d(ImageView inputImage, int kernelSize = 3, ImageView outputImage = null)
        {
            LocalAutocorrelationFilter2d algo = new LocalAutocorrelationFilter2d();
            algo.inputImage = inputImage;
            algo.kernelSize = kernelSize;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region LocalDensityMap2d

        /// <summary>
        /// Builds a density map from a binary image and a mask image using a two-element kernel
        /// size. Argument handling is in two steps: first default, then validate. For example, a
        /// null argument becomes {3, 3}, while a caller array {5, 7} is passed through as it is.
        /// </summary>
        public static ImageView LocalDensityMap2d(ImageView inputBinaryImage, ImageView inputMaskImage, int[] kernelSize = null, ImageView outputImage = null)
        {
            // A new default array is created on every call, so calls that rely on the default
            // never share one array instance.
            if (kernelSize == null) // Set array to default values if null
            {
                kernelSize = new int[2] {
                    3,
                    3
                };
            }
            // The length is checked after defaulting, so only an array supplied by the caller can
            // fail. For example, {5} or {5, 5, 5} throws here, before the algorithm object is
            // created, so there is nothing to dispose.
            if (kernelSize.Length != 2)
            {
                throw new ArgumentException("kernelSize should be int[] of size 2");
            }
            LocalDensityMap2d algo = new LocalDensityMap2d();
            algo.inputBinaryImage = inputBinaryImage;
            algo.inputMaskImage = inputMaskImage;
            // The caller's array reference is assigned directly. This method makes no copy of it.
            algo.kernelSize = kernelSize;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region LocalDensityMap3d

        /// <summary>
        /// Volume counterpart of LocalDensityMap2d. The kernel size must have exactly three entries
        /// and defaults to {3, 3, 3}.
        /// </summary>
        public static ImageView LocalDensityMap3d(ImageView inputBinaryImage, ImageView inputMaskImage, int[] kernelSize = null, ImageView outputImage = null)
        {
            if (kernelSize == null) // Set array to default values if null
            {
                kernelSize = new int[3] {
                    3,
                    3,
                    3
                };
            }
            // For example, a two-element array such as {3, 3}, which is valid for the 2D version,
            // throws here.
            if (kernelSize.Length != 3)
            {
                throw new ArgumentException("kernelSize should be int[] of size 3");
            }
            LocalDensityMap3d algo = new LocalDensityMap3d();
            algo.inputBinaryImage = inputBinaryImage;
            algo.inputMaskImage = inputMaskImage;
            algo.kernelSize = kernelSize;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region LocalMaxima2d

        /// <summary>
        /// Finds local maxima in a 2D gray image and returns a LocalMaximaMsr. localWindow defaults
        /// to {3, 3}, thresholdRange to 0, precision to PIXEL and numberOfPatterns to 1. Only the
        /// array length is validated here; the scalar arguments are forwarded unchecked.
        /// </summary>
        public static LocalMaximaMsr LocalMaxima2d(ImageView inputGrayImage, int[] localWindow = null, double thresholdRange = 0, LocalMaxima2d.Precision precision = ImageDev.LocalMaxima2d.Precision.PIXEL, int numberOfPatterns = 1)
        {
            if (localWindow == null) // Set array to default values if null
            {
                localWindow = new int[2] {
                    3,
                    3
                };
            }
            // This runs before the algorithm object exists, so a wrong-length window throws
            // without leaving an undisposed object behind.
            if (localWindow.Length != 2)
            {
                throw new ArgumentException("localWindow should be int[] of size 2");
            }
            LocalMaxima2d algo = new LocalMaxima2d();
            algo.inputGrayImage = inputGrayImage;
            algo.localWindow = localWindow;
            algo.thresholdRange = thresholdRange;
            algo.precision = precision;
            algo.numberOfPatterns = numberOfPatterns;
            algo.Execute();
            // The measurement is read without clearing the field, as in the other measurement
            // wrappers.
            LocalMaximaMsr outputMeasurement_ = algo.outputMeasurement;
            algo.Dispose();
            return (outputMeasurement_);
        }

        #endregion

        #region LocalMaxima3d

        /// <summary>
        /// Volume version of LocalMaxima2d. It returns the same LocalMaximaMsr type but requires a
        /// three-element window, {3, 3, 3} by default.
        /// </summary>
        public static LocalMaximaMsr LocalMaxima3d(ImageView inputGrayImage, int[] localWindow = null, double thresholdRange = 0, LocalMaxima3d.Precision precision = ImageDev.LocalMaxima3d.Precision.PIXEL, int numberOfPatterns = 1)
        {
            if (localWindow == null) // Set array to default values if null
            {
                localWindow = new int[3] {
                    3,
                    3,
                    3
                };
            }
            // For example, a {3, 3} window valid for LocalMaxima2d is rejected here.
            if (localWindow.Length != 3)
            {
                throw new ArgumentException("localWindow should be int[] of size 3");
            }
            LocalMaxima3d algo = new LocalMaxima3d();
            algo.inputGrayImage = inputGrayImage;
            algo.localWindow = localWindow;
            algo.thresholdRange = thresholdRange;
            algo.precision = precision;
            algo.numberOfPatterns = numberOfPatterns;
            algo.Execute();
            LocalMaximaMsr outputMeasurement_ = algo.outputMeasurement;
            algo.Dispose();
            return (outputMeasurement_);
        }

        #endregion

        #region LocalThicknessMap3d

        /// <summary>
        /// Computes a local thickness map from a binary volume, with precision defaulting to
        /// FASTER. Its output field is outputMapImage, and that is the field read and cleared
        /// below.
        /// </summary>
        public static ImageView LocalThicknessMap3d(ImageView inputBinaryImage, LocalThicknessMap3d.Precision precision = ImageDev.LocalThicknessMap3d.Precision.FASTER, ImageView outputMapImage = null)
        {
            LocalThicknessMap3d algo = new LocalThicknessMap3d();
            algo.inputBinaryImage = inputBinaryImage;
            algo.precision = precision;
            algo.outputMapImage = outputMapImage;
            algo.Execute();
            ImageView outputMapImage_ = algo.outputMapImage;
            algo.outputMapImage = null;
            algo.Dispose();
            return (outputMapImage_);
        }

        #endregion

        #region Logarithm

        /// <summary>
        /// The smallest image wrapper: one input, an optional destination, and the usual read,
        /// clear and dispose order.
        /// </summary>
        public static ImageView Logarithm(ImageView inputImage, ImageView outputImage = null)
        {
            Logarithm algo = new Logarithm();
            algo.inputImage = inputImage;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region LogicalNot

        /// <summary>
        /// Same shape as Logarithm, with an optional destination forwarded even when null.
        /// </summary>
        public static ImageView LogicalNot(ImageView inputImage, ImageView outputImage = null)
        {
            LogicalNot algo = new LogicalNot();
            algo.inputImage = inputImage;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region LogicalOperationWithImage

        /// <summary>
        /// Combines two images using logicalOperator, which defaults to AND. inputImage1 and
        /// inputImage2 are forwarded in the order given, which matters for any operator that is not
        /// symmetric.
        /// </summary>
        public static ImageView LogicalOperationWithImage(ImageView inputImage1, ImageView inputImage2, LogicalOperationWithImage.LogicalOperator logicalOperator = ImageDev.LogicalOperationWithImage.LogicalOperator.AND, ImageView outputImage = null)
        {
            LogicalOperationWithImage algo = new LogicalOperationWithImage();
            algo.inputImage1 = inputImage1;
            algo.inputImage2 = inputImage2;
            algo.logicalOperator = logicalOperator;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region LogicalOperationWithValue

        /// <summary>
        /// Combines an image with a constant using AND by default. value is a uint, so a caller
        /// holding a negative int must convert it explicitly before calling.
        /// </summary>
        public static ImageView LogicalOperationWithValue(ImageView inputImage, uint value = 0, LogicalOperationWithValue.LogicalOperator logicalOperator = ImageDev.LogicalOperationWithValue.LogicalOperator.AND, ImageView outputImage = null)
        {
            LogicalOperationWithValue algo = new LogicalOperationWithValue();
            algo.inputImage = inputImage;
            algo.value = value;
            algo.logicalOperator = logicalOperator;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region MajorityFilter2d

        /// <summary>
        /// Takes the kernel size as two separate ints, both defaulting to 3, so unlike the
        /// array-based wrappers there is no length check that could throw.
        /// </summary>
        public static ImageView MajorityFilter2d(ImageView inputImage, int kernelSizeX = 3, int kernelSizeY = 3, ImageView outputImage = null)
        {
            MajorityFilter2d algo = new MajorityFilter2d();
            algo.inputImage = inputImage;
            algo.kernelSizeX = kernelSizeX;
            algo.kernelSizeY = kernelSizeY;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region MajorityFilter3d

        /// <summary>
        /// Adds kernelSizeZ to the 2D form. All three sizes default to 3 and are forwarded
        /// unchecked.
        /// </summary>
        public static ImageView MajorityFilter3d(ImageView inputImage, int kernelSizeX = 3, int kernelSizeY = 3, int kernelSizeZ = 3, ImageView outputImage = null)
        {
            MajorityFilter3d algo = new MajorityFilter3d();
            algo.inputImage = inputImage;
            algo.kernelSizeX = kernelSizeX;
            algo.kernelSizeY = kernelSizeY;
            algo.kernelSizeZ = kernelSizeZ;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region MarkerBasedWatershed2d

        /// <summary>
        /// Runs a marker-based watershed on a gray image and a marker image. The defaults are
        /// REPEATABLE mode, SEPARATED_REGIONS output and CONNECTIVITY_4. The gray image comes first
        /// and the marker image second.
        /// </summary>
        public static ImageView MarkerBasedWatershed2d(ImageView inputGrayImage, ImageView inputMarkerImage, MarkerBasedWatershed2d.AlgorithmMode algorithmMode = ImageDev.MarkerBasedWatershed2d.AlgorithmMode.REPEATABLE, MarkerBasedWatershed2d.OutputType outputType = ImageDev.MarkerBasedWatershed2d.OutputType.SEPARATED_REGIONS, MarkerBasedWatershed2d.Neighborhood neighborhood = ImageDev.MarkerBasedWatershed2d.Neighborhood.CONNECTIVITY_4, ImageView outputImage = null)
        {
            MarkerBasedWatershed2d algo = new MarkerBasedWatershed2d();
            algo.inputGrayImage = inputGrayImage;
            algo.inputMarkerImage = inputMarkerImage;
            algo.algorithmMode = algorithmMode;
            algo.outputType = outputType;
            algo.neighborhood = neighborhood;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region MarkerBasedWatershed3d

        /// <summary>
        /// Volume version; the only changed default is CONNECTIVITY_26 instead of CONNECTIVITY_4.
        /// </summary>
        public static ImageView MarkerBasedWatershed3d(ImageView inputGrayImage, ImageView inputMarkerImage, MarkerBasedWatershed3d.AlgorithmMode algorithmMode = ImageDev.MarkerBasedWatershed3d.AlgorithmMode.REPEATABLE, MarkerBasedWatershed3d.OutputType outputType = ImageDev.MarkerBasedWatershed3d.OutputType.SEPARATED_REGIONS, MarkerBasedWatershed3d.Neighborhood neighborhood = ImageDev.MarkerBasedWatershed3d.Neighborhood.CONNECTIVITY_26, ImageView outputImage = null)
        {
            MarkerBasedWatershed3d algo = new MarkerBasedWatershed3d();
            algo.inputGrayImage = inputGrayImage;
            algo.inputMarkerImage = inputMarkerImage;
            algo.algorithmMode = algorithmMode;
            algo.outputType = outputType;
            algo.neighborhood = neighborhood;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region MarkerBasedWatershedBasinsByBlock

        /// <summary>
        /// Block-based watershed that returns a label image. blockSize is an int defaulting to 256
        /// and is forwarded without validation here.
        /// </summary>
        public static ImageView MarkerBasedWatershedBasinsByBlock(ImageView inputGrayImage, ImageView inputMarkerImage, MarkerBasedWatershedBasinsByBlock.AlgorithmMode algorithmMode = ImageDev.MarkerBasedWatershedBasinsByBlock.AlgorithmMode.REPEATABLE, int blockSize = 256, ImageView outputLabelImage = null)
        {
            MarkerBasedWatershedBasinsByBlock algo = new MarkerBasedWatershedBasinsByBlock();
            algo.inputGrayImage = inputGrayImage;
            algo.inputMarkerImage = inputMarkerImage;
            algo.algorithmMode = algorithmMode;
            algo.blockSize = blockSize;
            algo.outputLabelImage = outputLabelImage;
            algo.Execute();
            ImageView outputLabelImage_ = algo.outputLabelImage;
            algo.outputLabelImage = null;
            algo.Dispose();
            return (outputLabelImage_);
        }

        #endregion

        #region MarkerBasedWatershedByBlock

        /// <summary>
        /// Same inputs as the basins variant, but the result comes from outputBinaryImage rather
        /// than outputLabelImage.
        /// </summary>
        public static ImageView MarkerBasedWatershedByBlock(ImageView inputGrayImage, ImageView inputMarkerImage, MarkerBasedWatershedByBlock.AlgorithmMode algorithmMode = ImageDev.MarkerBasedWatershedByBlock.AlgorithmMode.REPEATABLE, int blockSize = 256, ImageView outputBinaryImage = null)
        {
            MarkerBasedWatershedByBlock algo = new MarkerBasedWatershedByBlock();
            algo.inputGrayImage = inputGrayImage;
            algo.inputMarkerImage = inputMarkerImage;
            algo.algorithmMode = algorithmMode;
            algo.blockSize = blockSize;
            algo.outputBinaryImage = outputBinaryImage;
            algo.Execute();
            ImageView outputBinaryImage_ = algo.outputBinaryImage;
            algo.outputBinaryImage = null;
            algo.Dispose();
            return (outputBinaryImage_);
        }

        #endregion

        #region MaskImage

        /// <summary>
        /// Combines an image with a binary image through the MaskImage algorithm, with an optional
        /// destination.
        /// </summary>
        public static ImageView MaskImage(ImageView inputImage, ImageView inputBinaryImage, ImageView outputImage = null)
        {
            MaskImage algo = new MaskImage();
            algo.inputImage = inputImage;
            algo.inputBinaryImage = inputBinaryImage;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region MatchContrast

        /// <summary>
        /// Adjusts inputImage against inputReferenceImage, with matchingMode defaulting to
        /// MEAN_VARIANCE. Swapping the two image arguments changes which one serves as the
        /// reference.
        /// </summary>
        public static ImageView MatchContrast(ImageView inputImage, ImageView inputReferenceImage, MatchContrast.MatchingMode matchingMode = ImageDev.MatchContrast.MatchingMode.MEAN_VARIANCE, ImageView outputImage = null)
        {
            MatchContrast algo = new MatchContrast();
            algo.inputImage = inputImage;
            algo.inputReferenceImage = inputReferenceImage;
            algo.matchingMode = matchingMode;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region MeanFilter2d

        /// <summary>
        /// kernelShape comes before kernelRadius in this signature, which is the reverse of
        /// MedianFilter2d. Positional callers must follow this order. The defaults are DISK and a
        /// radius of 3.
        /// </summary>
        public static ImageView MeanFilter2d(ImageView inputImage, MeanFilter2d.KernelShape kernelShape = ImageDev.MeanFilter2d.KernelShape.DISK, uint kernelRadius = 3, ImageView outputImage = null)
        {
            MeanFilter2d algo = new MeanFilter2d();
            algo.inputImage = inputImage;
            algo.kernelShape = kernelShape;
            algo.kernelRadius = kernelRadius;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region MeanFilter3d

        /// <summary>
        /// Same parameter order as MeanFilter2d, but the default shape is BALL.
        /// </summary>
        public static ImageView MeanFilter3d(ImageView inputImage, MeanFilter3d.KernelShape kernelShape = ImageDev.MeanFilter3d.KernelShape.BALL, uint kernelRadius = 3, ImageView outputImage = null)
        {
            MeanFilter3d algo = new MeanFilter3d();
            algo.inputImage = inputImage;
            algo.kernelShape = kernelShape;
            algo.kernelRadius = kernelRadius;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region MeasureGaussianNoise

        /// <summary>
        /// Returns a GaussianNoiseMsr for one image. There is no output argument, so the result is
        /// always the algorithm's own measurement object.
        /// </summary>
        public static GaussianNoiseMsr MeasureGaussianNoise(ImageView inputImage)
        {
            MeasureGaussianNoise algo = new MeasureGaussianNoise();
            algo.inputImage = inputImage;
            algo.Execute();
            GaussianNoiseMsr outputMeasurement_ = algo.outputMeasurement;
            algo.Dispose();
            return (outputMeasurement_);
        }

        #endregion

        #region MeasurementToImage

        /// <summary>
        /// Produces an image from a label image and a gray image, guided by the measurement string.
        /// That string is forwarded unchanged, so its content is interpreted only by the algorithm.
        /// </summary>
        public static ImageView MeasurementToImage(ImageView inputLabelImage, ImageView inputGrayImage, string measurement = "", ImageView outputImage = null)
        {
            MeasurementToImage algo = new MeasurementToImage();
            algo.inputLabelImage = inputLabelImage;
            algo.inputGrayImage = inputGrayImage;
            algo.measurement = measurement;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region MedianFilter2d

        /// <summary>
        /// kernelRadius comes first here, followed by kernelMode and searchMode. The defaults are
        /// 3, SQUARE and AUTOMATIC.
        /// </summary>
        public static ImageView MedianFilter2d(ImageView inputImage, uint kernelRadius = 3, MedianFilter2d.KernelMode kernelMode = ImageDev.MedianFilter2d.KernelMode.SQUARE, MedianFilter2d.SearchMode searchMode = ImageDev.MedianFilter2d.SearchMode.AUTOMATIC, ImageView outputImage = null)
        {
            MedianFilter2d algo = new MedianFilter2d();
            algo.inputImage = inputImage;
            algo.kernelRadius = kernelRadius;
            algo.kernelMode = kernelMode;
            algo.searchMode = searchMode;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region MedianFilter3d

        /// <summary>
        /// Volume version of MedianFilter2d; the default kernelMode is CUBE.
        /// </summary>
        public static ImageView MedianFilter3d(ImageView inputImage, uint kernelRadius = 3, MedianFilter3d.KernelMode kernelMode = ImageDev.MedianFilter3d.KernelMode.CUBE, MedianFilter3d.SearchMode searchMode = ImageDev.MedianFilter3d.SearchMode.AUTOMATIC, ImageView outputImage = null)
        {
            MedianFilter3d algo = new MedianFilter3d();
            algo.inputImage = inputImage;
            algo.kernelRadius = kernelRadius;
            algo.kernelMode = kernelMode;
            algo.searchMode = searchMode;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region MomentsOfInertia2d

        /// <summary>
        /// Measurement wrapper with a single input image, returning a MomentsOfInertia2dMsr.
        /// </summary>
        public static MomentsOfInertia2dMsr MomentsOfInertia2d(ImageView inputImage)
        {
            MomentsOfInertia2d algo = new MomentsOfInertia2d();
            algo.inputImage = inputImage;
            algo.Execute();
            MomentsOfInertia2dMsr outputMeasurement_ = algo.outputMeasurement;
            algo.Dispose();
            return (outputMeasurement_);
        }

        #endregion

        #region MomentsOfInertia3d

        /// <summary>
        /// Same as MomentsOfInertia2d, but returns the 3D measurement type.
        /// </summary>
        public static MomentsOfInertia3dMsr MomentsOfInertia3d(ImageView inputImage)
        {
            MomentsOfInertia3d algo = new MomentsOfInertia3d();
            algo.inputImage = inputImage;
            algo.Execute();
            MomentsOfInertia3dMsr outputMeasurement_ = algo.outputMeasurement;
            algo.Dispose();
            return (outputMeasurement_);
        }

        #endregion

        #region MorphologicalGradient2d

        /// <summary>
        /// Defaults are kernelRadius 3 as a uint, INTERNAL gradient mode and FASTER precision,
        /// forwarded in that order.
        /// </summary>
        public static ImageView MorphologicalGradient2d(ImageView inputImage, uint kernelRadius = 3, MorphologicalGradient2d.GradientMode gradientMode = ImageDev.MorphologicalGradient2d.GradientMode.INTERNAL, MorphologicalGradient2d.Precision precision = ImageDev.MorphologicalGradient2d.Precision.FASTER, ImageView outputImage = null)
        {
            MorphologicalGradient2d algo = new MorphologicalGradient2d();
            algo.inputImage = inputImage;
            algo.kernelRadius = kernelRadius;
            algo.gradientMode = gradientMode;
            algo.precision = precision;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region MorphologicalGradient3d

        /// <summary>
        /// Volume version with the same parameters and defaults as MorphologicalGradient2d.
        /// </summary>
        public static ImageView MorphologicalGradient3d(ImageView inputImage, uint kernelRadius = 3, MorphologicalGradient3d.GradientMode gradientMode = ImageDev.MorphologicalGradient3d.GradientMode.INTERNAL, MorphologicalGradient3d.Precision precision = ImageDev.MorphologicalGradient3d.Precision.FASTER, ImageView outputImage = null)
        {
            MorphologicalGradient3d algo = new MorphologicalGradient3d();
            algo.inputImage = inputImage;
            algo.kernelRadius = kernelRadius;
            algo.gradientMode = gradientMode;
            algo.precision = precision;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region MorphologicalLaplacian

        /// <summary>
        /// precision comes before kernelRadius here, and kernelRadius is an int rather than a uint.
        /// A negative radius therefore compiles and is passed to the algorithm unchanged.
        /// </summary>
        public static ImageView MorphologicalLaplacian(ImageView inputImage, MorphologicalLaplacian.Precision precision = ImageDev.MorphologicalLaplacian.Precision.FASTER, int kernelRadius = 3, ImageView outputImage = null)
        {
            MorphologicalLaplacian algo = new MorphologicalLaplacian();
            algo.inputImage = inputImage;
            algo.precision = precision;
            algo.kernelRadius = kernelRadius;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region MultispectralToSequence

        /// <summary>
        /// The output field is outputSequence, so that is the field read and then cleared before
        /// Dispose.
        /// </summary>
        public static ImageView MultispectralToSequence(ImageView inputColorImage, ImageView outputSequence = null)
        {
            MultispectralToSequence algo = new MultispectralToSequence();
            algo.inputColorImage = inputColorImage;
            algo.outputSequence = outputSequence;
            algo.Execute();
            ImageView outputSequence_ = algo.outputSequence;
            algo.outputSequence = null;
            algo.Dispose();
            return (outputSequence_);
        }

        #endregion

        #region NagaoFilter2d

        /// <summary>
        /// Defaults are filterType TSUJI and filterMethod VARIANCE.
        /// </summary>
        public static ImageView NagaoFilter2d(ImageView inputImage, NagaoFilter2d.FilterType filterType = ImageDev.NagaoFilter2d.FilterType.TSUJI, NagaoFilter2d.FilterMethod filterMethod = ImageDev.NagaoFilter2d.FilterMethod.VARIANCE, ImageView outputImage = null)
        {
            NagaoFilter2d algo = new NagaoFilter2d();
            algo.inputImage = inputImage;
            algo.filterType = filterType;
            algo.filterMethod = filterMethod;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region NagaoFilter3d

        /// <summary>
        /// Unlike NagaoFilter2d, there is no filterType parameter; only filterMethod is set.
        /// </summary>
        public static ImageView NagaoFilter3d(ImageView inputImage, NagaoFilter3d.FilterMethod filterMethod = ImageDev.NagaoFilter3d.FilterMethod.VARIANCE, ImageView outputImage = null)
        {
            NagaoFilter3d algo = new NagaoFilter3d();
            algo.inputImage = inputImage;
            algo.filterMethod = filterMethod;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region NonLocalMeansFilter2d

        /// <summary>
        /// Defaults are patchRadius 3, kernelRadius 6 and similarity 0.6. All three are forwarded
        /// without checks, and kernelShape defaults to SQUARE.
        /// </summary>
        public static ImageView NonLocalMeansFilter2d(ImageView inputImage, uint patchRadius = 3, uint kernelRadius = 6, double similarity = 0.6, NonLocalMeansFilter2d.KernelShape kernelShape = ImageDev.NonLocalMeansFilter2d.KernelShape.SQUARE, ImageView outputImage = null)
        {
            NonLocalMeansFilter2d algo = new NonLocalMeansFilter2d();
            algo.inputImage = inputImage;
            algo.patchRadius = patchRadius;
            algo.kernelRadius = kernelRadius;
            algo.similarity = similarity;
            algo.kernelShape = kernelShape;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region NonLocalMeansFilter3d

        /// <summary>
        /// Volume version with the same numeric defaults as the 2D form; the default kernelShape is
        /// CUBE.
        /// </summary>
        public static ImageView NonLocalMeansFilter3d(ImageView inputImage, uint patchRadius = 3, uint kernelRadius = 6, double similarity = 0.6, NonLocalMeansFilter3d.KernelShape kernelShape = ImageDev.NonLocalMeansFilter3d.KernelShape.CUBE, ImageView outputImage = null)
        {
            NonLocalMeansFilter3d algo = new NonLocalMeansFilter3d();
            algo.inputImage = inputImage;
            algo.patchRadius = patchRadius;
            algo.kernelRadius = kernelRadius;
            algo.similarity = similarity;
            algo.kernelShape = kernelShape;
            algo.outputImage = outputImage;
            algo.Execute();
            ImageView outputImage_ = algo.outputImage;
            algo.outputImage = null;
            algo.Dispose();
            return (outputImage_);
        }

        #endregion

        #region ObjectBoundaries

        /// <summary>
        /// Input and output are both object images, through fields named inputObjectImage and
        /// outputObjectImage.
        /// </summary>
        public static ImageView ObjectBoundaries(ImageView inputObjectImage, ImageView outputObjectImage = null)
        {
            ObjectBoundaries algo = new ObjectBoundaries();
            algo.inputObjectImage = inputObjectImage;
            algo.outputObjectImage = outputObjectImage;
            algo.Execute();
            ImageView outputObjectImage_ = algo.outputObjectImage;
            algo.outputObjectImage = null;
            algo.Dispose();
            return (outputObjectImage_);
        }

        #endregion

        #region ObjectBoundaryArea

        /// <summary>
        /// Returns an ObjectBoundaryAreaMsr computed from a binary image and a mask image, with no
        /// output argument.
        /// </summary>
        public static ObjectBoundaryAreaMsr ObjectBoundaryArea(ImageView inputBinaryImage, ImageView inputMaskImage)
        {
            ObjectBoundaryArea algo = new ObjectBoundaryArea();
            algo.inputBinaryImage = inputBinaryImage;
            algo.inputMaskImage = inputMaskImage;
            algo.Execute();
            ObjectBoundaryAreaMsr outputMeasurement_ = algo.outputMeasurement;
            algo.Dispose();
            return (outputMeasurement_);
        }

        #endregion

        #region ObjectCount

        /// <summary>
        /// Returns a struct holding both the label image and the count measurement. Only the label
        /// image destination can be supplied, and it is forwarded even when null.
        /// </summary>
        public static ObjectCountOutput ObjectCount(ImageView inputObjectImage, ImageView outputLabelImage = null)
        {
            ObjectCount algo = new ObjectCount();
            algo.inputObjectImage = inputObjectImage;
            algo.outputLabelImage = outputLabelImage;
            algo.Execute();
            // As with the other result structs, both fields must be assigned before the
            // uninitialised local can be returned.
            ObjectCountOutput result_;
            result_.outputLabelImage = algo.outputLabelImage;
            result_.outputMeasurement = algo.outputMeasurement;
            algo.Dispose();
            return (result_);
        }

        #endregion

        #region ObjectImageRatio

        /// <summary>
        /// Same two-input measurement pattern as ObjectBoundaryArea, returning an
        /// ObjectImageRatioMsr.
        /// </summary>
        public static ObjectImageRatioMsr ObjectImageRatio(ImageView inputBinaryImage, ImageView inputMaskImage)
        {
            ObjectImageRatio algo = new ObjectImageRatio();
            algo.inputBinaryImage = inputBinaryImage;
            algo.inputMaskImage = inputMaskImage;
            algo.Execute();
            ObjectImageRatioMsr outputMeasurement_ = algo.outputMeasurement;
            algo.Dispose();
            return (outputMeasurement_);
        }

        #endregion

        #region ObjectLinearDensity3d

        /// <summary>
        /// Adds a model choice, PARALLEL_PLATE_MODEL by default, to the image and mask inputs.
        /// </summary>
        public static ObjectLinearDensityMsr ObjectLinearDensity3d(ImageView inputImage, ImageView inputMaskImage, ObjectLinearDensity3d.Model model = ImageDev.ObjectLinearDensity3d.Model.PARALLEL_PLATE_MODEL)
        {
            ObjectLinearDensity3d algo = new ObjectLinearDensity3d();
            algo.inputImage = inputImage;
            algo.inputMaskImage = inputMaskImage;
            algo.model = model;
            algo.Execute();
            ObjectLinearDensityMsr outputMeasurement_ = algo.outputMeasurement;
            algo.Dispose();
            return (outputMeasurement_);
        }

        #endregion

        #region ObjectSpecificSurface

        /// <summary>
        /// Takes only a binary image, with no mask parameter, unlike the neighbouring object
        /// measurements.
        /// </summary>
        public static ObjectSpecificSurfaceMsr ObjectSpecificSurface(ImageView inputBinaryImage)
        {
            ObjectSpecificSurface algo = new ObjectSpecificSurface();
            algo.inputBinaryImage = inputBinaryImage;
            algo.Execute();
            ObjectSpecificSurfaceMsr outputMeasurement_ = algo.outputMeasurement;
            algo.Dispose();
            return (outputMeasurement_);
        }

        #endregion

        #region ObjectSurfaceDensity

        /// <summary>
        /// Binary image plus mask image, returning an ObjectSurfaceDensityMsr.
        /// </summary>
        public static ObjectSurfaceDensityMsr ObjectSurfaceDensity(ImageView inputBinaryImage, ImageView inputMaskImage)
        {
            ObjectSurfaceDensity algo = new ObjectSurfaceDensity();
            algo.inputBinaryImage = inputBinaryImage;
            algo.inputMaskImage = inputMaskImage;
            algo.Execute();
            ObjectSurfaceDensityMsr outputMeasurement_ = algo.outputMeasurement;
            algo.Dispose();
            return (outputMeasurement_);
        }

        #endregion

        #region ObjectVolume

        /// <summary>
        /// Binary image plus mask image, returning an ObjectVolumeMsr.
        /// </summary>
        public static ObjectVolumeMsr ObjectVolume(ImageView inputBinaryImage, ImageView inputMaskImage)
        {
            ObjectVolume algo = new ObjectVolume();
            algo.inputBinaryImage = inputBinaryImage;
            algo.inputMaskImage = inputMaskImage;
            algo.Execute();
            ObjectVolumeMsr outputMeasurement_ = algo.outputMeasurement;
            algo.Dispose();
            return (outputMeasurement_);
        }

        #endregion

        #region OnnxMetadataBasedPrediction

        /// <summary>
        /// Runs prediction with an OnnxModel on one image and returns two output images in a
        /// struct. inputOnnxModel defaults to null and is forwarded as null without a check here.
        /// tilingMode defaults to MINIMUM.
        /// </summary>
        public static OnnxMetadataBasedPredictionOutput OnnxMetadataBasedPrediction(ImageView inputImage, OnnxModel inputOnnxModel = null, OnnxMetadataBasedPrediction.TilingMode tilingMode = ImageDev.OnnxMetadataBasedPrediction.TilingMode.MINIMUM, uint[] tileSize = null, ImageView outputImage1 = null, ImageView outputImage2 = null)
        {
            // The default tile size is a new three-element array with every entry 0, built fresh
            // on each call.
            if (tileSize == null) // Set array to default values if null
            {
                tileSize = new uint[3] {
                    0,
                    0,
                    0
                };
            }
            // Only caller-supplied arrays can fail this check. For example, {256, 256} throws
            // before the algorithm object is created.
            if (tileSize.Length != 3)
            {
                throw new ArgumentException("tileSize should be uint[] of size 3");
            }
            OnnxMetadataBasedPrediction algo = new OnnxMetadataBasedPrediction();
            algo.inputImage = inputImage;
            algo.inputOnnxModel = inputOnnxModel;
            algo.tilingMode = tilingMode;
            // The caller's array is assigned by reference, with no copy made here.
            algo.tileSize = tileSize;
            // Both destinations are forwarded as given, including null.
            algo.outputImage1 = outputImage1;
            algo.outputImage2 = outputImage2;
            algo.Execute();
            // Both output fields must be assigned before this uninitialised struct can be
            // returned. Neither algorithm field is set to null before Dispose.
            OnnxMetadataBasedPredictionOutput result_;
            result_.outputImage1 = algo.outputImage1;
            result_.outputImage2 = algo.outputImage2;
            algo.Dispose();
            return (result_);
        }

        #endregion
        #endregion
    }
}
