/*
 * Exposes image operations as static calls on Processing, each wrapping one filter object of the
 * same name. Each method runs the same sequence. Methods that take arrays first replace null
 * arrays with fixed defaults and reject wrong lengths with ArgumentException. Each then creates
 * its filter in a using block, assigns every argument to a filter property, calls Execute and
 * reads the output back. Caller-supplied output views are handed through, and what the method
 * returns is whatever the filter's output property holds after Execute. The methods share no
 * state: each call builds, runs and disposes its own filter.
 */
using System;
using IOLink;

namespace ImageDev
{
    public partial class Processing
    {
        /// <summary>
        /// Runs the ResampleAffine2d filter once on inputImage and returns its output view. The
        /// enum defaults carry the ImageDev. prefix because, in an expression, the bare name
        /// ResampleAffine2d would bind to this method rather than to the filter type. In the
        /// parameter types and the using declaration the name is read as a type, so no prefix is
        /// needed there.
        /// </summary>
        public static IOLink.ImageView ResampleAffine2d(IOLink.ImageView inputImage, ResampleAffine2d.InterpolationType interpolationType = ImageDev.ResampleAffine2d.InterpolationType.LINEAR, double[] boundingBoxMin = null, double[] boundingBoxMax = null, double boundingBoxAngle = 0, ResampleAffine2d.SamplingMode samplingMode = ImageDev.ResampleAffine2d.SamplingMode.AUTOMATIC, uint[] imageDimensions = null, double paddingValue = 0, IOLink.Matrix3d transform = null, IOLink.ImageView outputImage = null)
        {
            // A null minimum corner becomes (0, 0). The null test comes before the length test, so
            // a substituted default always passes it.
            if (boundingBoxMin == null) 
            {
                boundingBoxMin = new double[2] { 0, 0 };
            }

            // A wrong length throws before any filter object exists, so nothing needs disposing on
            // this path; for example, new double[3] here raises ArgumentException.
            if (boundingBoxMin.Length != 2) 
            {
                throw new System.ArgumentException("boundingBoxMin should be double[] of size 2");
            }

            // A null maximum becomes (1, 1), so with both corners left at their defaults the box
            // runs from (0, 0) to (1, 1).
            if (boundingBoxMax == null) 
            {
                boundingBoxMax = new double[2] { 1, 1 };
            }

            if (boundingBoxMax.Length != 2) 
            {
                throw new System.ArgumentException("boundingBoxMax should be double[] of size 2");
            }

            // Without explicit dimensions the filter is given 100 by 100; a caller array of any
            // other length than two is refused below.
            if (imageDimensions == null) 
            {
                imageDimensions = new uint[2] { 100, 100 };
            }

            if (imageDimensions.Length != 2) 
            {
                throw new System.ArgumentException("imageDimensions should be uint[] of size 2");
            }

            // A null transform is replaced by Matrix3d.Identity(), so the filter is never handed a
            // null matrix from this method.
            if (transform == null) 
            {
                transform = IOLink.Matrix3d.Identity();
            }

            // The using block disposes the filter when the method returns and also when Execute
            // throws, so a failed run still releases the filter.
            using (ResampleAffine2d filter = new ResampleAffine2d())
            {
                filter.inputImage = inputImage;
                filter.interpolationType = interpolationType;
                filter.boundingBoxMin = boundingBoxMin;
                filter.boundingBoxMax = boundingBoxMax;
                filter.boundingBoxAngle = boundingBoxAngle;
                filter.samplingMode = samplingMode;
                filter.imageDimensions = imageDimensions;
                filter.paddingValue = paddingValue;
                filter.transform = transform;
                // outputImage is passed through unchanged, null included; the method returns
                // whatever the property holds once Execute finishes, which need not be this
                // argument.
                filter.outputImage = outputImage;
                filter.Execute();
                // The result is captured in a local first. The property is then set to null, so
                // the filter no longer refers to the returned view when the using block disposes
                // it.
                IOLink.ImageView result = filter.outputImage;
                filter.outputImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs ResampleAffine3d once. Unlike the 2D method, the box orientation is a Matrix4d
        /// rather than a scalar angle, and every array argument must have exactly three entries.
        /// Interpolation is also listed after the sampling settings here, which matters for
        /// positional callers.
        /// </summary>
        public static IOLink.ImageView ResampleAffine3d(IOLink.ImageView inputImage, double[] boundingBoxMin = null, double[] boundingBoxMax = null, IOLink.Matrix4d boundingBoxTransform = null, ResampleAffine3d.SamplingMode samplingMode = ImageDev.ResampleAffine3d.SamplingMode.AUTOMATIC, uint[] imageDimensions = null, ResampleAffine3d.InterpolationType interpolationType = ImageDev.ResampleAffine3d.InterpolationType.LINEAR, double paddingValue = 0, IOLink.Matrix4d transform = null, IOLink.ImageView outputImage = null)
        {
            if (boundingBoxMin == null) 
            {
                boundingBoxMin = new double[3] { 0, 0, 0 };
            }

            if (boundingBoxMin.Length != 3) 
            {
                throw new System.ArgumentException("boundingBoxMin should be double[] of size 3");
            }

            if (boundingBoxMax == null) 
            {
                boundingBoxMax = new double[3] { 1, 1, 1 };
            }

            if (boundingBoxMax.Length != 3) 
            {
                throw new System.ArgumentException("boundingBoxMax should be double[] of size 3");
            }

            // A null box transform becomes Matrix4d.Identity(). Like the matrix below, it has no
            // size check, since only arrays are validated.
            if (boundingBoxTransform == null) 
            {
                boundingBoxTransform = IOLink.Matrix4d.Identity();
            }

            // The default dimensions are three entries of 1, not the 100 by 100 default of
            // ResampleAffine2d. Callers who rely on defaults in both methods get very different
            // grids.
            if (imageDimensions == null) 
            {
                imageDimensions = new uint[3] { 1, 1, 1 };
            }

            if (imageDimensions.Length != 3) 
            {
                throw new System.ArgumentException("imageDimensions should be uint[] of size 3");
            }

            // Identity is also the fallback for transform, so both matrices are resolved before
            // the filter is built.
            if (transform == null) 
            {
                transform = IOLink.Matrix4d.Identity();
            }

            using (ResampleAffine3d filter = new ResampleAffine3d())
            {
                filter.inputImage = inputImage;
                filter.boundingBoxMin = boundingBoxMin;
                filter.boundingBoxMax = boundingBoxMax;
                filter.boundingBoxTransform = boundingBoxTransform;
                filter.samplingMode = samplingMode;
                filter.imageDimensions = imageDimensions;
                filter.interpolationType = interpolationType;
                filter.paddingValue = paddingValue;
                filter.transform = transform;
                filter.outputImage = outputImage;
                filter.Execute();
                // As in the 2D method, the view is read before the property is cleared, so
                // reversing these two lines would return null.
                IOLink.ImageView result = filter.outputImage;
                filter.outputImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs ResampleElastic2d with an image and a displacement field. Neither image is checked
        /// here, so null images reach the filter as given. The three array arguments each fall back
        /// to a two-entry default.
        /// </summary>
        public static IOLink.ImageView ResampleElastic2d(IOLink.ImageView inputImage, IOLink.ImageView inputDisplacementField, ResampleElastic2d.ExtrapolationType extrapolationType = ImageDev.ResampleElastic2d.ExtrapolationType.PADDING_VALUE, ResampleElastic2d.InterpolationType interpolationType = ImageDev.ResampleElastic2d.InterpolationType.LINEAR, double[] origin = null, double[] voxelSize = null, uint[] imageDimensions = null, double paddingValue = 0, IOLink.ImageView outputImage = null)
        {
            // A null origin becomes (0, 0).
            if (origin == null) 
            {
                origin = new double[2] { 0, 0 };
            }

            if (origin.Length != 2) 
            {
                throw new System.ArgumentException("origin should be double[] of size 2");
            }

            // A null voxel size becomes (1, 1).
            if (voxelSize == null) 
            {
                voxelSize = new double[2] { 1, 1 };
            }

            if (voxelSize.Length != 2) 
            {
                throw new System.ArgumentException("voxelSize should be double[] of size 2");
            }

            // Dimensions default to 100 by 100, matching ResampleAffine2d.
            if (imageDimensions == null) 
            {
                imageDimensions = new uint[2] { 100, 100 };
            }

            if (imageDimensions.Length != 2) 
            {
                throw new System.ArgumentException("imageDimensions should be uint[] of size 2");
            }

            // Both inputImage and inputDisplacementField are assigned before Execute. The output
            // reference is detached before disposal, as in the other wrappers.
            using (ResampleElastic2d filter = new ResampleElastic2d())
            {
                filter.inputImage = inputImage;
                filter.inputDisplacementField = inputDisplacementField;
                filter.extrapolationType = extrapolationType;
                filter.interpolationType = interpolationType;
                filter.origin = origin;
                filter.voxelSize = voxelSize;
                filter.imageDimensions = imageDimensions;
                filter.paddingValue = paddingValue;
                filter.outputImage = outputImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputImage;
                filter.outputImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs RescaleByFactor. With no array parameters there is nothing to default or validate,
        /// so the arguments go straight to the filter. scale defaults to 2 and interpolation to
        /// nearest neighbor.
        /// </summary>
        public static IOLink.ImageView RescaleByFactor(IOLink.ImageView inputImage, double scale = 2, RescaleByFactor.InterpolationType interpolationType = ImageDev.RescaleByFactor.InterpolationType.NEAREST_NEIGHBOR, IOLink.ImageView outputImage = null)
        {
            using (RescaleByFactor filter = new RescaleByFactor())
            {
                filter.inputImage = inputImage;
                filter.scale = scale;
                filter.interpolationType = interpolationType;
                filter.outputImage = outputImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputImage;
                filter.outputImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs RescaleIntensity. All three range arrays are pairs checked the same way. They are
        /// all assigned to the filter whatever rangeMode is chosen; this method does not choose
        /// among them.
        /// </summary>
        public static IOLink.ImageView RescaleIntensity(IOLink.ImageView inputImage, RescaleIntensity.OutputType outputType = ImageDev.RescaleIntensity.OutputType.SAME_AS_INPUT, RescaleIntensity.RangeMode rangeMode = ImageDev.RescaleIntensity.RangeMode.MIN_MAX, double[] percentageRange = null, double[] intensityInputRange = null, double[] intensityOutputRange = null, IOLink.ImageView outputImage = null)
        {
            // A null percentageRange becomes (2, 98).
            if (percentageRange == null) 
            {
                percentageRange = new double[2] { 2, 98 };
            }

            if (percentageRange.Length != 2) 
            {
                throw new System.ArgumentException("percentageRange should be double[] of size 2");
            }

            // The input range defaults to (0, 255), independently of the output range; replacing
            // one leaves the other's default in place.
            if (intensityInputRange == null) 
            {
                intensityInputRange = new double[2] { 0, 255 };
            }

            if (intensityInputRange.Length != 2) 
            {
                throw new System.ArgumentException("intensityInputRange should be double[] of size 2");
            }

            // The output range also defaults to (0, 255). With both defaults the two pairs are
            // equal.
            if (intensityOutputRange == null) 
            {
                intensityOutputRange = new double[2] { 0, 255 };
            }

            if (intensityOutputRange.Length != 2) 
            {
                throw new System.ArgumentException("intensityOutputRange should be double[] of size 2");
            }

            using (RescaleIntensity filter = new RescaleIntensity())
            {
                filter.inputImage = inputImage;
                filter.outputType = outputType;
                filter.rangeMode = rangeMode;
                filter.percentageRange = percentageRange;
                filter.intensityInputRange = intensityInputRange;
                filter.intensityOutputRange = intensityOutputRange;
                filter.outputImage = outputImage;
                // Execute runs only after outputType, rangeMode and all three ranges are set, so
                // every value above is on the filter when it runs.
                filter.Execute();
                IOLink.ImageView result = filter.outputImage;
                filter.outputImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs ResetImage with a single padding value, default 0. It has no arrays, so the method
        /// only assigns, executes and detaches the output.
        /// </summary>
        public static IOLink.ImageView ResetImage(IOLink.ImageView inputImage, double paddingValue = 0, IOLink.ImageView outputImage = null)
        {
            using (ResetImage filter = new ResetImage())
            {
                filter.inputImage = inputImage;
                filter.paddingValue = paddingValue;
                filter.outputImage = outputImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputImage;
                filter.outputImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs Resize2d with a two-entry int[] target shape. Unlike the uint dimension arrays
        /// elsewhere in this class, shape is int[].
        /// </summary>
        public static IOLink.ImageView Resize2d(IOLink.ImageView inputImage, int[] shape = null, Resize2d.InterpolationType interpolationType = ImageDev.Resize2d.InterpolationType.NEAREST_NEIGHBOR, IOLink.ImageView outputImage = null)
        {
            // A null shape becomes 1024 by 1024.
            if (shape == null) 
            {
                shape = new int[2] { 1024, 1024 };
            }

            // Any length other than two throws, for example a three-entry shape meant for
            // Resize3d.
            if (shape.Length != 2) 
            {
                throw new System.ArgumentException("shape should be int[] of size 2");
            }

            using (Resize2d filter = new Resize2d())
            {
                filter.inputImage = inputImage;
                filter.shape = shape;
                filter.interpolationType = interpolationType;
                filter.outputImage = outputImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputImage;
                filter.outputImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs Resize3d. It is the three-axis counterpart of Resize2d, with a three-entry int[]
        /// shape.
        /// </summary>
        public static IOLink.ImageView Resize3d(IOLink.ImageView inputImage, int[] shape = null, Resize3d.InterpolationType interpolationType = ImageDev.Resize3d.InterpolationType.NEAREST_NEIGHBOR, IOLink.ImageView outputImage = null)
        {
            // A null shape becomes 512 in each of the three axes, half the 2D default per axis.
            if (shape == null) 
            {
                shape = new int[3] { 512, 512, 512 };
            }

            if (shape.Length != 3) 
            {
                throw new System.ArgumentException("shape should be int[] of size 3");
            }

            using (Resize3d filter = new Resize3d())
            {
                filter.inputImage = inputImage;
                filter.shape = shape;
                filter.interpolationType = interpolationType;
                filter.outputImage = outputImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputImage;
                filter.outputImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs ResizeWithRatio2d. It takes the same shape default and check as Resize2d, plus a
        /// padding value and a preserveCalibration flag, which default to 0 and false.
        /// </summary>
        public static IOLink.ImageView ResizeWithRatio2d(IOLink.ImageView inputImage, int[] shape = null, ResizeWithRatio2d.InterpolationType interpolationType = ImageDev.ResizeWithRatio2d.InterpolationType.NEAREST_NEIGHBOR, double paddingValue = 0, bool preserveCalibration = false, IOLink.ImageView outputImage = null)
        {
            // A null shape becomes 1024 by 1024, as in Resize2d.
            if (shape == null) 
            {
                shape = new int[2] { 1024, 1024 };
            }

            if (shape.Length != 2) 
            {
                throw new System.ArgumentException("shape should be int[] of size 2");
            }

            using (ResizeWithRatio2d filter = new ResizeWithRatio2d())
            {
                filter.inputImage = inputImage;
                filter.shape = shape;
                filter.interpolationType = interpolationType;
                filter.paddingValue = paddingValue;
                filter.preserveCalibration = preserveCalibration;
                filter.outputImage = outputImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputImage;
                filter.outputImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs ResizeWithRatio3d, the three-axis form of ResizeWithRatio2d, with the same padding
        /// and calibration parameters.
        /// </summary>
        public static IOLink.ImageView ResizeWithRatio3d(IOLink.ImageView inputImage, int[] shape = null, ResizeWithRatio3d.InterpolationType interpolationType = ImageDev.ResizeWithRatio3d.InterpolationType.NEAREST_NEIGHBOR, double paddingValue = 0, bool preserveCalibration = false, IOLink.ImageView outputImage = null)
        {
            // A null shape becomes 512 in each axis.
            if (shape == null) 
            {
                shape = new int[3] { 512, 512, 512 };
            }

            if (shape.Length != 3) 
            {
                throw new System.ArgumentException("shape should be int[] of size 3");
            }

            using (ResizeWithRatio3d filter = new ResizeWithRatio3d())
            {
                filter.inputImage = inputImage;
                filter.shape = shape;
                filter.interpolationType = interpolationType;
                filter.paddingValue = paddingValue;
                filter.preserveCalibration = preserveCalibration;
                filter.outputImage = outputImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputImage;
                filter.outputImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs RichardsonLucyDeconvolution with an image and a point-spread image.
        /// numberOfIterations is unsigned, so negative counts cannot be passed, and 0 goes to the
        /// filter as is. Neither image is checked here.
        /// </summary>
        public static IOLink.ImageView RichardsonLucyDeconvolution(IOLink.ImageView inputImage, IOLink.ImageView inputPsfImage, uint numberOfIterations = 10, RichardsonLucyDeconvolution.InitialEstimate initialEstimate = ImageDev.RichardsonLucyDeconvolution.InitialEstimate.CONSTANT, RichardsonLucyDeconvolution.FilterMode filterMode = ImageDev.RichardsonLucyDeconvolution.FilterMode.SPATIAL, IOLink.ImageView outputImage = null)
        {
            using (RichardsonLucyDeconvolution filter = new RichardsonLucyDeconvolution())
            {
                filter.inputImage = inputImage;
                filter.inputPsfImage = inputPsfImage;
                filter.numberOfIterations = numberOfIterations;
                filter.initialEstimate = initialEstimate;
                filter.filterMode = filterMode;
                filter.outputImage = outputImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputImage;
                filter.outputImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs the 3D variant. Instead of filterMode it takes tilingMode and tileSize. tileSize is
        /// always assigned, even when tilingMode keeps its default NONE.
        /// </summary>
        public static IOLink.ImageView RichardsonLucyDeconvolution3d(IOLink.ImageView inputImage, IOLink.ImageView inputPsfImage, uint numberOfIterations = 10, RichardsonLucyDeconvolution3d.InitialEstimate initialEstimate = ImageDev.RichardsonLucyDeconvolution3d.InitialEstimate.CONSTANT, RichardsonLucyDeconvolution3d.TilingMode tilingMode = ImageDev.RichardsonLucyDeconvolution3d.TilingMode.NONE, uint[] tileSize = null, IOLink.ImageView outputImage = null)
        {
            // A null tileSize becomes 256 on each of the three axes; a caller array must also have
            // three entries.
            if (tileSize == null) 
            {
                tileSize = new uint[3] { 256, 256, 256 };
            }

            if (tileSize.Length != 3) 
            {
                throw new System.ArgumentException("tileSize should be uint[] of size 3");
            }

            using (RichardsonLucyDeconvolution3d filter = new RichardsonLucyDeconvolution3d())
            {
                filter.inputImage = inputImage;
                filter.inputPsfImage = inputPsfImage;
                filter.numberOfIterations = numberOfIterations;
                filter.initialEstimate = initialEstimate;
                filter.tilingMode = tilingMode;
                filter.tileSize = tileSize;
                filter.outputImage = outputImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputImage;
                filter.outputImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs RidgeDetection. Its output property is named outputBinaryImage, so that property is
        /// the one read back and cleared. neighborhood defaults to CONNECTIVITY_26.
        /// </summary>
        public static IOLink.ImageView RidgeDetection(IOLink.ImageView inputImage, RidgeDetection.Neighborhood neighborhood = ImageDev.RidgeDetection.Neighborhood.CONNECTIVITY_26, IOLink.ImageView outputBinaryImage = null)
        {
            using (RidgeDetection filter = new RidgeDetection())
            {
                filter.inputImage = inputImage;
                filter.neighborhood = neighborhood;
                filter.outputBinaryImage = outputBinaryImage;
                filter.Execute();
                // Reading the binary output before nulling it keeps the returned view valid for
                // the caller while the filter is disposed.
                IOLink.ImageView result = filter.outputBinaryImage;
                filter.outputBinaryImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs RingArtifactRemoval3d. Five arrays are each defaulted and length-checked in turn,
        /// and all five are pairs, center included. The first bad length stops the method, so later
        /// arrays are not examined.
        /// </summary>
        public static IOLink.ImageView RingArtifactRemoval3d(IOLink.ImageView inputImage, RingArtifactRemoval3d.CenterMode centerMode = ImageDev.RingArtifactRemoval3d.CenterMode.IMAGE_CENTER, uint[] center = null, double[] thresholdRange = null, uint[] radiusRange = null, bool ignoreThresholdsForRings = false, double coverPercentage = 0, bool singleRingMode = false, uint[] singleRingRadiusRange = null, uint[] singleRingSliceRange = null, IOLink.ImageView outputImage = null)
        {
            // A null center becomes (0, 0). It is still assigned when centerMode keeps its
            // IMAGE_CENTER default.
            if (center == null) 
            {
                center = new uint[2] { 0, 0 };
            }

            if (center.Length != 2) 
            {
                throw new System.ArgumentException("center should be uint[] of size 2");
            }

            // thresholdRange is double[] with default (0, 65535), while the three uint ranges
            // below default to (0, 255).
            if (thresholdRange == null) 
            {
                thresholdRange = new double[2] { 0, 65535 };
            }

            if (thresholdRange.Length != 2) 
            {
                throw new System.ArgumentException("thresholdRange should be double[] of size 2");
            }

            // A null radiusRange becomes (0, 255).
            if (radiusRange == null) 
            {
                radiusRange = new uint[2] { 0, 255 };
            }

            if (radiusRange.Length != 2) 
            {
                throw new System.ArgumentException("radiusRange should be uint[] of size 2");
            }

            // singleRingRadiusRange is defaulted even when singleRingMode is false, so the filter
            // always receives a pair.
            if (singleRingRadiusRange == null) 
            {
                singleRingRadiusRange = new uint[2] { 0, 255 };
            }

            if (singleRingRadiusRange.Length != 2) 
            {
                throw new System.ArgumentException("singleRingRadiusRange should be uint[] of size 2");
            }

            // singleRingSliceRange follows the same rule and also defaults to (0, 255).
            if (singleRingSliceRange == null) 
            {
                singleRingSliceRange = new uint[2] { 0, 255 };
            }

            if (singleRingSliceRange.Length != 2) 
            {
                throw new System.ArgumentException("singleRingSliceRange should be uint[] of size 2");
            }

            // All ten settings, flags and coverPercentage included, are assigned before Execute.
            using (RingArtifactRemoval3d filter = new RingArtifactRemoval3d())
            {
                filter.inputImage = inputImage;
                filter.centerMode = centerMode;
                filter.center = center;
                filter.thresholdRange = thresholdRange;
                filter.radiusRange = radiusRange;
                filter.ignoreThresholdsForRings = ignoreThresholdsForRings;
                filter.coverPercentage = coverPercentage;
                filter.singleRingMode = singleRingMode;
                filter.singleRingRadiusRange = singleRingRadiusRange;
                filter.singleRingSliceRange = singleRingSliceRange;
                filter.outputImage = outputImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputImage;
                filter.outputImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs Rotate2d. rotationAngle is a single double defaulting to 90. rotationCenter is
        /// always assigned whatever centerMode is, and outputResizing defaults to true.
        /// </summary>
        public static IOLink.ImageView Rotate2d(IOLink.ImageView inputImage, double rotationAngle = 90, Rotate2d.CenterMode centerMode = ImageDev.Rotate2d.CenterMode.IMAGE_CENTER, double[] rotationCenter = null, Rotate2d.InterpolationType interpolationType = ImageDev.Rotate2d.InterpolationType.NEAREST_NEIGHBOR, bool outputResizing = true, double paddingValue = 0, IOLink.ImageView outputImage = null)
        {
            // A null rotationCenter becomes (0, 0).
            if (rotationCenter == null) 
            {
                rotationCenter = new double[2] { 0, 0 };
            }

            if (rotationCenter.Length != 2) 
            {
                throw new System.ArgumentException("rotationCenter should be double[] of size 2");
            }

            using (Rotate2d filter = new Rotate2d())
            {
                filter.inputImage = inputImage;
                filter.rotationAngle = rotationAngle;
                filter.centerMode = centerMode;
                filter.rotationCenter = rotationCenter;
                filter.interpolationType = interpolationType;
                filter.outputResizing = outputResizing;
                filter.paddingValue = paddingValue;
                filter.outputImage = outputImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputImage;
                filter.outputImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs Rotate3d. It takes a three-entry angle array instead of one angle; with defaults
        /// all three are 0, unlike Rotate2d's default of 90.
        /// </summary>
        public static IOLink.ImageView Rotate3d(IOLink.ImageView inputImage, double[] rotationAngle = null, Rotate3d.CenterMode centerMode = ImageDev.Rotate3d.CenterMode.IMAGE_CENTER, double[] rotationCenter = null, Rotate3d.InterpolationType interpolationType = ImageDev.Rotate3d.InterpolationType.NEAREST_NEIGHBOR, bool outputResizing = true, double paddingValue = 0, IOLink.ImageView outputImage = null)
        {
            // A null rotationAngle becomes (0, 0, 0). A two-entry array is rejected below rather
            // than padded.
            if (rotationAngle == null) 
            {
                rotationAngle = new double[3] { 0, 0, 0 };
            }

            if (rotationAngle.Length != 3) 
            {
                throw new System.ArgumentException("rotationAngle should be double[] of size 3");
            }

            // A null rotationCenter becomes (0, 0, 0) and, as in 2D, is assigned regardless of
            // centerMode.
            if (rotationCenter == null) 
            {
                rotationCenter = new double[3] { 0, 0, 0 };
            }

            if (rotationCenter.Length != 3) 
            {
                throw new System.ArgumentException("rotationCenter should be double[] of size 3");
            }

            using (Rotate3d filter = new Rotate3d())
            {
                filter.inputImage = inputImage;
                filter.rotationAngle = rotationAngle;
                filter.centerMode = centerMode;
                filter.rotationCenter = rotationCenter;
                filter.interpolationType = interpolationType;
                filter.outputResizing = outputResizing;
                filter.paddingValue = paddingValue;
                filter.outputImage = outputImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputImage;
                filter.outputImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs RotationGenerator3d, which takes no image and returns a DataFrameView.
        /// numberOfRotations (256) and angularSampling (5) are both assigned whatever samplingMode
        /// is chosen.
        /// </summary>
        public static IOLink.DataFrameView RotationGenerator3d(RotationGenerator3d.SamplingMode samplingMode = ImageDev.RotationGenerator3d.SamplingMode.NUMBER_OF_ROTATIONS, uint numberOfRotations = 256, double angularSampling = 5, bool orientationOnly = false, IOLink.DataFrameView rotationTable = null)
        {
            using (RotationGenerator3d filter = new RotationGenerator3d())
            {
                filter.samplingMode = samplingMode;
                filter.numberOfRotations = numberOfRotations;
                filter.angularSampling = angularSampling;
                filter.orientationOnly = orientationOnly;
                filter.rotationTable = rotationTable;
                filter.Execute();
                // The returned table is whatever rotationTable holds after Execute, which need not
                // be the view passed in.
                IOLink.DataFrameView result = filter.rotationTable;

                return result;
            }
        }

        /// <summary>
        /// Runs SampleImage2d. Both sample factors are plain ints defaulting to 2 and are assigned
        /// without any range check here.
        /// </summary>
        public static IOLink.ImageView SampleImage2d(IOLink.ImageView inputImage, int sampleFactorX = 2, int sampleFactorY = 2, IOLink.ImageView outputImage = null)
        {
            using (SampleImage2d filter = new SampleImage2d())
            {
                filter.inputImage = inputImage;
                filter.sampleFactorX = sampleFactorX;
                filter.sampleFactorY = sampleFactorY;
                filter.outputImage = outputImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputImage;
                filter.outputImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs SampleImage3d. It adds sampleFactorZ, also defaulting to 2, to the 2D parameters.
        /// </summary>
        public static IOLink.ImageView SampleImage3d(IOLink.ImageView inputImage, int sampleFactorX = 2, int sampleFactorY = 2, int sampleFactorZ = 2, IOLink.ImageView outputImage = null)
        {
            using (SampleImage3d filter = new SampleImage3d())
            {
                filter.inputImage = inputImage;
                filter.sampleFactorX = sampleFactorX;
                filter.sampleFactorY = sampleFactorY;
                filter.sampleFactorZ = sampleFactorZ;
                filter.outputImage = outputImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputImage;
                filter.outputImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs ScaleSpaceLogFilter2d, which yields three outputs: an image, a scale table and a
        /// scale image. A caller may preset any of them, and all three are read back into one
        /// returned value.
        /// </summary>
        public static ScaleSpaceLogFilter2dOutput ScaleSpaceLogFilter2d(IOLink.ImageView inputImage, double[] minimumStandardDeviation = null, double[] maximumStandardDeviation = null, uint numberOfScales = 1, ScaleSpaceLogFilter2d.Lightness lightness = ImageDev.ScaleSpaceLogFilter2d.Lightness.BRIGHT, bool selectIndexImage = false, IOLink.ImageView outputImage = null, IOLink.DataFrameView scaleTable = null, IOLink.ImageView outputScaleImage = null)
        {
            // Both standard-deviation arrays default to (1, 1). With numberOfScales also 1, the
            // default minimum and maximum are equal.
            if (minimumStandardDeviation == null) 
            {
                minimumStandardDeviation = new double[2] { 1, 1 };
            }

            if (minimumStandardDeviation.Length != 2) 
            {
                throw new System.ArgumentException("minimumStandardDeviation should be double[] of size 2");
            }

            // The maximum is defaulted and checked separately, so a caller may set only one of the
            // two arrays.
            if (maximumStandardDeviation == null) 
            {
                maximumStandardDeviation = new double[2] { 1, 1 };
            }

            if (maximumStandardDeviation.Length != 2) 
            {
                throw new System.ArgumentException("maximumStandardDeviation should be double[] of size 2");
            }

            using (ScaleSpaceLogFilter2d filter = new ScaleSpaceLogFilter2d())
            {
                filter.inputImage = inputImage;
                filter.minimumStandardDeviation = minimumStandardDeviation;
                filter.maximumStandardDeviation = maximumStandardDeviation;
                filter.numberOfScales = numberOfScales;
                filter.lightness = lightness;
                filter.selectIndexImage = selectIndexImage;
                filter.outputImage = outputImage;
                filter.scaleTable = scaleTable;
                filter.outputScaleImage = outputScaleImage;
                filter.Execute();
                // outputs is declared without new. The compiler accepts this only for a struct
                // whose fields are all assigned before it is returned. Adding a field to
                // ScaleSpaceLogFilter2dOutput therefore requires an assignment here, or the method
                // no longer compiles.
                ScaleSpaceLogFilter2dOutput outputs;
                outputs.outputImage = filter.outputImage;
                outputs.outputScaleImage = filter.outputScaleImage;
                outputs.scaleTable = filter.scaleTable;

                return outputs;
            }
        }

        /// <summary>
        /// Runs ScaleSpaceLogFilter3d. It has the same three outputs as the 2D method, but both
        /// standard-deviation arrays need three entries.
        /// </summary>
        public static ScaleSpaceLogFilter3dOutput ScaleSpaceLogFilter3d(IOLink.ImageView inputImage, double[] minimumStandardDeviation = null, double[] maximumStandardDeviation = null, uint numberOfScales = 1, ScaleSpaceLogFilter3d.Lightness lightness = ImageDev.ScaleSpaceLogFilter3d.Lightness.BRIGHT, bool selectIndexImage = false, IOLink.ImageView outputImage = null, IOLink.DataFrameView scaleTable = null, IOLink.ImageView outputScaleImage = null)
        {
            // A null minimum becomes (1, 1, 1).
            if (minimumStandardDeviation == null) 
            {
                minimumStandardDeviation = new double[3] { 1, 1, 1 };
            }

            if (minimumStandardDeviation.Length != 3) 
            {
                throw new System.ArgumentException("minimumStandardDeviation should be double[] of size 3");
            }

            // A null maximum becomes (1, 1, 1).
            if (maximumStandardDeviation == null) 
            {
                maximumStandardDeviation = new double[3] { 1, 1, 1 };
            }

            if (maximumStandardDeviation.Length != 3) 
            {
                throw new System.ArgumentException("maximumStandardDeviation should be double[] of size 3");
            }

            using (ScaleSpaceLogFilter3d filter = new ScaleSpaceLogFilter3d())
            {
                filter.inputImage = inputImage;
                filter.minimumStandardDeviation = minimumStandardDeviation;
                filter.maximumStandardDeviation = maximumStandardDeviation;
                filter.numberOfScales = numberOfScales;
                filter.lightness = lightness;
                filter.selectIndexImage = selectIndexImage;
                filter.outputImage = outputImage;
                filter.scaleTable = scaleTable;
                filter.outputScaleImage = outputScaleImage;
                filter.Execute();
                // The same definite-assignment rule applies: each field of
                // ScaleSpaceLogFilter3dOutput must be set before the return.
                ScaleSpaceLogFilter3dOutput outputs;
                outputs.outputImage = filter.outputImage;
                outputs.outputScaleImage = filter.outputScaleImage;
                outputs.scaleTable = filter.scaleTable;

                return outputs;
            }
        }

        /// <summary>
        /// Runs SegmentationMetrics on an object image and a reference image. It takes no output
        /// arguments; the filter's three measurement outputs are read after Execute. metricScope
        /// defaults to ALL_MODES.
        /// </summary>
        public static SegmentationMetricsOutput SegmentationMetrics(IOLink.ImageView inputObjectImage, IOLink.ImageView inputReferenceImage, SegmentationMetrics.MetricScope metricScope = ImageDev.SegmentationMetrics.MetricScope.ALL_MODES)
        {
            using (SegmentationMetrics filter = new SegmentationMetrics())
            {
                filter.inputObjectImage = inputObjectImage;
                filter.inputReferenceImage = inputReferenceImage;
                filter.metricScope = metricScope;
                filter.Execute();
                // The struct is filled field by field, so outputClassMeasurement,
                // outputMicroMeasurement and outputMacroMeasurement must all be assigned before
                // the return.
                SegmentationMetricsOutput outputs;
                outputs.outputClassMeasurement = filter.outputClassMeasurement;
                outputs.outputMicroMeasurement = filter.outputMicroMeasurement;
                outputs.outputMacroMeasurement = filter.outputMacroMeasurement;

                return outputs;
            }
        }

        /// <summary>
        /// Runs SelectiveClosing2d on a binary image. The eight selective methods from here on
        /// share one shape: 3 iterations by default, threshold 5 for the 2D forms and 14 for the 3D
        /// forms. Both values are unsigned and passed unchecked.
        /// </summary>
        public static IOLink.ImageView SelectiveClosing2d(IOLink.ImageView inputBinaryImage, uint numberOfIterations = 3, uint threshold = 5, IOLink.ImageView outputBinaryImage = null)
        {
            using (SelectiveClosing2d filter = new SelectiveClosing2d())
            {
                filter.inputBinaryImage = inputBinaryImage;
                filter.numberOfIterations = numberOfIterations;
                filter.threshold = threshold;
                filter.outputBinaryImage = outputBinaryImage;
                filter.Execute();
                // The binary output is read and then cleared, as in RidgeDetection.
                IOLink.ImageView result = filter.outputBinaryImage;
                filter.outputBinaryImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs SelectiveClosing3d, with threshold defaulting to 14.
        /// </summary>
        public static IOLink.ImageView SelectiveClosing3d(IOLink.ImageView inputBinaryImage, uint numberOfIterations = 3, uint threshold = 14, IOLink.ImageView outputBinaryImage = null)
        {
            using (SelectiveClosing3d filter = new SelectiveClosing3d())
            {
                filter.inputBinaryImage = inputBinaryImage;
                filter.numberOfIterations = numberOfIterations;
                filter.threshold = threshold;
                filter.outputBinaryImage = outputBinaryImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputBinaryImage;
                filter.outputBinaryImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs SelectiveDilation2d, with threshold defaulting to 5.
        /// </summary>
        public static IOLink.ImageView SelectiveDilation2d(IOLink.ImageView inputBinaryImage, uint numberOfIterations = 3, uint threshold = 5, IOLink.ImageView outputBinaryImage = null)
        {
            using (SelectiveDilation2d filter = new SelectiveDilation2d())
            {
                filter.inputBinaryImage = inputBinaryImage;
                filter.numberOfIterations = numberOfIterations;
                filter.threshold = threshold;
                filter.outputBinaryImage = outputBinaryImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputBinaryImage;
                filter.outputBinaryImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs SelectiveDilation3d, with threshold defaulting to 14.
        /// </summary>
        public static IOLink.ImageView SelectiveDilation3d(IOLink.ImageView inputBinaryImage, uint numberOfIterations = 3, uint threshold = 14, IOLink.ImageView outputBinaryImage = null)
        {
            using (SelectiveDilation3d filter = new SelectiveDilation3d())
            {
                filter.inputBinaryImage = inputBinaryImage;
                filter.numberOfIterations = numberOfIterations;
                filter.threshold = threshold;
                filter.outputBinaryImage = outputBinaryImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputBinaryImage;
                filter.outputBinaryImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs SelectiveErosion2d, with threshold defaulting to 5.
        /// </summary>
        public static IOLink.ImageView SelectiveErosion2d(IOLink.ImageView inputBinaryImage, uint numberOfIterations = 3, uint threshold = 5, IOLink.ImageView outputBinaryImage = null)
        {
            using (SelectiveErosion2d filter = new SelectiveErosion2d())
            {
                filter.inputBinaryImage = inputBinaryImage;
                filter.numberOfIterations = numberOfIterations;
                filter.threshold = threshold;
                filter.outputBinaryImage = outputBinaryImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputBinaryImage;
                filter.outputBinaryImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs SelectiveErosion3d, with threshold defaulting to 14.
        /// </summary>
        public static IOLink.ImageView SelectiveErosion3d(IOLink.ImageView inputBinaryImage, uint numberOfIterations = 3, uint threshold = 14, IOLink.ImageView outputBinaryImage = null)
        {
            using (SelectiveErosion3d filter = new SelectiveErosion3d())
            {
                filter.inputBinaryImage = inputBinaryImage;
                filter.numberOfIterations = numberOfIterations;
                filter.threshold = threshold;
                filter.outputBinaryImage = outputBinaryImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputBinaryImage;
                filter.outputBinaryImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs SelectiveOpening2d, with threshold defaulting to 5.
        /// </summary>
        public static IOLink.ImageView SelectiveOpening2d(IOLink.ImageView inputBinaryImage, uint numberOfIterations = 3, uint threshold = 5, IOLink.ImageView outputBinaryImage = null)
        {
            using (SelectiveOpening2d filter = new SelectiveOpening2d())
            {
                filter.inputBinaryImage = inputBinaryImage;
                filter.numberOfIterations = numberOfIterations;
                filter.threshold = threshold;
                filter.outputBinaryImage = outputBinaryImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputBinaryImage;
                filter.outputBinaryImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs SelectiveOpening3d, with threshold defaulting to 14.
        /// </summary>
        public static IOLink.ImageView SelectiveOpening3d(IOLink.ImageView inputBinaryImage, uint numberOfIterations = 3, uint threshold = 14, IOLink.ImageView outputBinaryImage = null)
        {
            using (SelectiveOpening3d filter = new SelectiveOpening3d())
            {
                filter.inputBinaryImage = inputBinaryImage;
                filter.numberOfIterations = numberOfIterations;
                filter.threshold = threshold;
                filter.outputBinaryImage = outputBinaryImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputBinaryImage;
                filter.outputBinaryImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs SeparateObjects. The input is a binary image, but the output property is
        /// outputImage. contrastValue is an int defaulting to 2; algorithm mode and neighborhood
        /// default to REPEATABLE and CONNECTIVITY_26.
        /// </summary>
        public static IOLink.ImageView SeparateObjects(IOLink.ImageView inputBinaryImage, int contrastValue = 2, SeparateObjects.OutputType outputType = ImageDev.SeparateObjects.OutputType.SEPARATED_OBJECTS, SeparateObjects.AlgorithmMode algorithmMode = ImageDev.SeparateObjects.AlgorithmMode.REPEATABLE, SeparateObjects.Neighborhood neighborhood = ImageDev.SeparateObjects.Neighborhood.CONNECTIVITY_26, IOLink.ImageView outputImage = null)
        {
            using (SeparateObjects filter = new SeparateObjects())
            {
                filter.inputBinaryImage = inputBinaryImage;
                filter.contrastValue = contrastValue;
                filter.outputType = outputType;
                filter.algorithmMode = algorithmMode;
                filter.neighborhood = neighborhood;
                filter.outputImage = outputImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputImage;
                filter.outputImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs SeparateObjectsByBlock. It has the same parameters as SeparateObjects plus
        /// blockSize, default 256, and contrastValue defaults to 4 instead of 2. blockSize is
        /// assigned without any check here.
        /// </summary>
        public static IOLink.ImageView SeparateObjectsByBlock(IOLink.ImageView inputBinaryImage, int contrastValue = 4, SeparateObjectsByBlock.OutputType outputType = ImageDev.SeparateObjectsByBlock.OutputType.SEPARATED_OBJECTS, SeparateObjectsByBlock.AlgorithmMode algorithmMode = ImageDev.SeparateObjectsByBlock.AlgorithmMode.REPEATABLE, int blockSize = 256, SeparateObjectsByBlock.Neighborhood neighborhood = ImageDev.SeparateObjectsByBlock.Neighborhood.CONNECTIVITY_26, IOLink.ImageView outputImage = null)
        {
            using (SeparateObjectsByBlock filter = new SeparateObjectsByBlock())
            {
                filter.inputBinaryImage = inputBinaryImage;
                filter.contrastValue = contrastValue;
                filter.outputType = outputType;
                filter.algorithmMode = algorithmMode;
                filter.blockSize = blockSize;
                filter.neighborhood = neighborhood;
                filter.outputImage = outputImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputImage;
                filter.outputImage = null;
                return result;
            }
        }

        /// <summary>
        /// Runs SequenceConcatenation on two input sequences. The output property is
        /// outputSequence, which is read back and then cleared before disposal.
        /// </summary>
        public static IOLink.ImageView SequenceConcatenation(IOLink.ImageView inputSequence1, IOLink.ImageView inputSequence2, IOLink.ImageView outputSequence = null)
        {
            using (SequenceConcatenation filter = new SequenceConcatenation())
            {
                filter.inputSequence1 = inputSequence1;
                filter.inputSequence2 = inputSequence2;
                filter.outputSequence = outputSequence;
                filter.Execute();
                IOLink.ImageView result = filter.outputSequence;
                filter.outputSequence = null;
                return result;
            }
        }

        /// <summary>
        /// Runs SequenceToMultispectral. The output property is outputSpectralImage, handled with
        /// the same read, clear and return steps as the other image wrappers.
        /// </summary>
        public static IOLink.ImageView SequenceToMultispectral(IOLink.ImageView inputSequence, IOLink.ImageView outputSpectralImage = null)
        {
            using (SequenceToMultispectral filter = new SequenceToMultispectral())
            {
                filter.inputSequence = inputSequence;
                filter.outputSpectralImage = outputSpectralImage;
                filter.Execute();
                IOLink.ImageView result = filter.outputSpectralImage;
                filter.outputSpectralImage = null;
                return result;
            }
        }
    }
}
