using IOLink;
namespace ImageDev {
    using System;
    
    
    public partial class Processing {
        
        // The return value is a copy of the internal image;.
        // inputBinaryImage: Input binary image.
        // outputImage: Output image.
        public static IOLink.ImageView GeodesicPropagation2d(IOLink.ImageView inputBinaryImage, IOLink.ImageView outputImage = null) {
            // Each call builds a fresh operation object, so calls share no parameter state; the
            // object lives only for this call.
            GeodesicPropagation2d method = new GeodesicPropagation2d();
            @method.inputBinaryImage = inputBinaryImage;
            @method.outputImage = outputImage;
            // Execute must come after every parameter assignment, since the operation reads its
            // fields when it runs.
            method.Execute();
            // Read the result only after Execute; when outputImage was null on entry, this is the
            // image the operation produced.
            IOLink.ImageView output_local = @method.outputImage;
            // Clear the operation's output field before Dispose so the returned image is no longer
            // stored on the object being disposed; only the local reference keeps it.
            @method.outputImage = default;
            // Dispose runs only when Execute returns normally; if Execute throws, the operation
            // object is not disposed here.
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputColorImage: Input color image.
        // channel: Alpha = 0; Red = 1; Green = 2; Blue = 3; YBR = 4.
        // outputGrayImage: Output image.
        public static IOLink.ImageView GetColorChannel(IOLink.ImageView inputColorImage, int channel = 1, IOLink.ImageView outputGrayImage = null) {
            GetColorChannel method = new GetColorChannel();
            @method.inputColorImage = inputColorImage;
            // The channel index is passed on unchecked; the documented values run from 0 to 4, and
            // 1 is the default.
            @method.channel = channel;
            @method.outputGrayImage = outputGrayImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputGrayImage;
            // Detach the gray output from the operation before Dispose, as in the other
            // single-image wrappers.
            @method.outputGrayImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImage: Grayscale 3D image to extract the slice from.
        // pointCoordinates: Coordinates of a point that lies on the slice to be extracted.
        // thetaAngle: This value represents the polar angle of the normal to the plane to be formed, [0.0-180.0].
        // phiAngle: This value represents the azimuth angle of the normal to the plane to be formed, [0.0-360.0].
        // interpolationType: The interpolation method used to increase the precision of pixel intensity values in the generated oblique slice.
        // outputImage: Output grayscale 2D image.
        public static IOLink.ImageView GetObliqueSliceFromVolume3d(IOLink.ImageView inputImage, int[] pointCoordinates = null, double thetaAngle = 0, double phiAngle = 0, GetObliqueSliceFromVolume3d.InterpolationType interpolationType = ImageDev.GetObliqueSliceFromVolume3d.InterpolationType.NEAREST_NEIGHBOR, IOLink.ImageView outputImage = null) {
            // A null point is replaced by a fresh three-element array, so the default is never
            // shared between calls.
            if ((pointCoordinates == null)) {
                pointCoordinates = new int[] {
                        1,
                        1,
                        1};
            }
            // Check the length after the null default so that only a caller-supplied array can
            // fail; a wrong size throws before any operation object exists.
            if ((pointCoordinates.Length != 3)) {
                throw new System.ArgumentException("pointCoordinates should be int[] of size 3");
            }
            // Theta and phi go through unchecked; the documented ranges are 0 to 180 and 0 to 360
            // degrees.
            GetObliqueSliceFromVolume3d method = new GetObliqueSliceFromVolume3d();
            @method.inputImage = inputImage;
            @method.pointCoordinates = pointCoordinates;
            @method.thetaAngle = thetaAngle;
            @method.phiAngle = phiAngle;
            @method.interpolationType = interpolationType;
            @method.outputImage = outputImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputImage;
            // Detach the slice image before disposing the operation.
            @method.outputImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImage: Input grayscale 3D image.
        // axis: The axis of the 3D image from which a slice is required.
        // sliceIndex: Slice index of the 3D Stack to extract.
        // outputImage: Extracted output slice.
        public static IOLink.ImageView GetSliceFromVolume3d(IOLink.ImageView inputImage, GetSliceFromVolume3d.Axis axis = ImageDev.GetSliceFromVolume3d.Axis.Z_AXIS, int sliceIndex = 1, IOLink.ImageView outputImage = null) {
            GetSliceFromVolume3d method = new GetSliceFromVolume3d();
            @method.inputImage = inputImage;
            @method.axis = axis;
            // sliceIndex is passed as given; no range check against the chosen axis is done here.
            @method.sliceIndex = sliceIndex;
            @method.outputImage = outputImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputImage;
            // Detach the extracted slice before disposing the operation.
            @method.outputImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImage: Input image.
        // gradientOperator: Gradient operator.
        // standardDeviation: Standard deviation of the ideal gaussian used to obtain the discrete gaussian used for calculating derivatives.
        // filterMode: This parameter applies if the gradient operator is set to 'Gaussian'. This paramerter determines the implementation of the filtering.
        // outputType: Output type.
        // gradientMode: Gradient mode.
        // outputImage: Output image.
        public static IOLink.ImageView GradientMagnitude2d(IOLink.ImageView inputImage, GradientMagnitude2d.GradientOperator gradientOperator = ImageDev.GradientMagnitude2d.GradientOperator.GAUSSIAN, double[] standardDeviation = null, GradientMagnitude2d.FilterMode filterMode = ImageDev.GradientMagnitude2d.FilterMode.RECURSIVE, GradientMagnitude2d.OutputType outputType = ImageDev.GradientMagnitude2d.OutputType.SAME_AS_INPUT, GradientMagnitude2d.GradientMode gradientMode = ImageDev.GradientMagnitude2d.GradientMode.AMPLITUDE_EUCLIDEAN, IOLink.ImageView outputImage = null) {
            // A null sigma becomes a new array holding 1 for each of the two axes, for example {1,
            // 1}.
            if ((standardDeviation == null)) {
                standardDeviation = new double[] {
                        1,
                        1};
            }
            // The sigma array must hold exactly two values, one per 2D axis; any other length
            // throws ArgumentException before the operation object is created.
            if ((standardDeviation.Length != 2)) {
                throw new System.ArgumentException("standardDeviation should be double[] of size 2");
            }
            GradientMagnitude2d method = new GradientMagnitude2d();
            @method.inputImage = inputImage;
            @method.gradientOperator = gradientOperator;
            // The array reference is handed on as is, so the operation sees the caller's array and
            // not a copy made here.
            @method.standardDeviation = standardDeviation;
            @method.filterMode = filterMode;
            @method.outputType = outputType;
            @method.gradientMode = gradientMode;
            @method.outputImage = outputImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputImage;
            // Detach the gradient image before disposing the operation.
            @method.outputImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImage: Input image.
        // gradientOperator: Gradient operator.
        // standardDeviation: Standard deviation of the ideal gaussian used to obtain the discrete gaussian used for calculating derivatives.
        // filterMode: This parameter applies if the gradient operator is set to 'Gaussian'. This paramerter determines the implementation of the filtering.
        // outputType: Output type.
        // gradientMode: Gradient mode.
        // outputImage: Output image.
        public static IOLink.ImageView GradientMagnitude3d(IOLink.ImageView inputImage, GradientMagnitude3d.GradientOperator gradientOperator = ImageDev.GradientMagnitude3d.GradientOperator.GAUSSIAN, double[] standardDeviation = null, GradientMagnitude3d.FilterMode filterMode = ImageDev.GradientMagnitude3d.FilterMode.RECURSIVE, GradientMagnitude3d.OutputType outputType = ImageDev.GradientMagnitude3d.OutputType.SAME_AS_INPUT, GradientMagnitude3d.GradientMode gradientMode = ImageDev.GradientMagnitude3d.GradientMode.AMPLITUDE_EUCLIDEAN, IOLink.ImageView outputImage = null) {
            // A null sigma becomes {1, 1, 1}, one value per 3D axis, allocated fresh on each call.
            if ((standardDeviation == null)) {
                standardDeviation = new double[] {
                        1,
                        1,
                        1};
            }
            // In 3D the sigma array must have length 3; a 2D-sized array throws here.
            if ((standardDeviation.Length != 3)) {
                throw new System.ArgumentException("standardDeviation should be double[] of size 3");
            }
            GradientMagnitude3d method = new GradientMagnitude3d();
            @method.inputImage = inputImage;
            @method.gradientOperator = gradientOperator;
            @method.standardDeviation = standardDeviation;
            @method.filterMode = filterMode;
            @method.outputType = outputType;
            @method.gradientMode = gradientMode;
            @method.outputImage = outputImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputImage;
            // Detach the gradient image before disposing the operation.
            @method.outputImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImage: Input image.
        // gradientOperator: Gradient operator.
        // standardDeviation: Standard deviation of the ideal gaussian used to obtain the discrete gaussian used for calculating derivatives.
        // filterMode: This parameter applies if the gradient operator is set to 'Gaussian'. This paramerter determines the implementation of the filtering.
        // outputType: Output type.
        // outputImageX: X-derivative image.
        // outputImageY: Y-derivative image.
        public static Processing.GradientVector2dOutput GradientVector2d(IOLink.ImageView inputImage, GradientVector2d.GradientOperator gradientOperator = ImageDev.GradientVector2d.GradientOperator.GAUSSIAN, double[] standardDeviation = null, GradientVector2d.FilterMode filterMode = ImageDev.GradientVector2d.FilterMode.RECURSIVE, GradientVector2d.OutputType outputType = ImageDev.GradientVector2d.OutputType.FLOAT_32_BIT, IOLink.ImageView outputImageX = null, IOLink.ImageView outputImageY = null) {
            // A null sigma becomes {1, 1}, one value per axis.
            if ((standardDeviation == null)) {
                standardDeviation = new double[] {
                        1,
                        1};
            }
            // Exactly two sigma values are required; other lengths throw before execution.
            if ((standardDeviation.Length != 2)) {
                throw new System.ArgumentException("standardDeviation should be double[] of size 2");
            }
            GradientVector2d method = new GradientVector2d();
            @method.inputImage = inputImage;
            @method.gradientOperator = gradientOperator;
            @method.standardDeviation = standardDeviation;
            @method.filterMode = filterMode;
            @method.outputType = outputType;
            @method.outputImageX = outputImageX;
            @method.outputImageY = outputImageY;
            method.Execute();
            // The result is a value of the output struct whose X and Y fields are both filled from
            // the operation after Execute.
            ImageDev.Processing.GradientVector2dOutput output_local;
            output_local.outputImageX = @method.outputImageX;
            output_local.outputImageY = @method.outputImageY;
            // Unlike the single-image wrappers, the output fields are not reset before Dispose;
            // the struct holds the only references handed back.
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImage: Input image.
        // gradientOperator: Gradient operator.
        // standardDeviation: Standard deviation of the ideal gaussian used to obtain the discrete gaussian used for calculating derivatives.
        // filterMode: This parameter applies if the gradient operator is set to 'Gaussian'. This paramerter determines the implementation of the filtering.
        // outputType: Output type.
        // outputImageX: X-derivative image.
        // outputImageY: Y-derivative image.
        // outputImageZ: Z-derivative image.
        public static Processing.GradientVector3dOutput GradientVector3d(IOLink.ImageView inputImage, GradientVector3d.GradientOperator gradientOperator = ImageDev.GradientVector3d.GradientOperator.GAUSSIAN, double[] standardDeviation = null, GradientVector3d.FilterMode filterMode = ImageDev.GradientVector3d.FilterMode.RECURSIVE, GradientVector3d.OutputType outputType = ImageDev.GradientVector3d.OutputType.FLOAT_32_BIT, IOLink.ImageView outputImageX = null, IOLink.ImageView outputImageY = null, IOLink.ImageView outputImageZ = null) {
            // A null sigma becomes {1, 1, 1}.
            if ((standardDeviation == null)) {
                standardDeviation = new double[] {
                        1,
                        1,
                        1};
            }
            // Exactly three sigma values are required, one per axis.
            if ((standardDeviation.Length != 3)) {
                throw new System.ArgumentException("standardDeviation should be double[] of size 3");
            }
            GradientVector3d method = new GradientVector3d();
            @method.inputImage = inputImage;
            @method.gradientOperator = gradientOperator;
            @method.standardDeviation = standardDeviation;
            @method.filterMode = filterMode;
            @method.outputType = outputType;
            @method.outputImageX = outputImageX;
            @method.outputImageY = outputImageY;
            @method.outputImageZ = outputImageZ;
            method.Execute();
            // All three derivative images are copied into the returned struct after Execute and
            // before Dispose.
            ImageDev.Processing.GradientVector3dOutput output_local;
            output_local.outputImageX = @method.outputImageX;
            output_local.outputImageY = @method.outputImageY;
            output_local.outputImageZ = @method.outputImageZ;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImage: Input image.
        // thresholdFillingValue: Threshold value on the input image so that all pixels greater than or equal to this value are considered to belong to the filled objects interior.
        // neighborhood: Connected component algorithm will use either 4 neighbors (for 2D objects) and 6 neighbors (for 3D objects), or 8 neighbors (for 2D objectss) and 26 neighbors (for 3D objects).
        // outputImage: Output image.
        public static IOLink.ImageView GrayscaleFillHoles2d(IOLink.ImageView inputImage, double thresholdFillingValue = 1, GrayscaleFillHoles2d.Neighborhood neighborhood = ImageDev.GrayscaleFillHoles2d.Neighborhood.CONNECTIVITY_8, IOLink.ImageView outputImage = null) {
            GrayscaleFillHoles2d method = new GrayscaleFillHoles2d();
            @method.inputImage = inputImage;
            // Pixels at or above this threshold count as object interior; the default is 1.
            @method.thresholdFillingValue = thresholdFillingValue;
            @method.neighborhood = neighborhood;
            @method.outputImage = outputImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputImage;
            // Detach the filled image before disposing the operation.
            @method.outputImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImage: Input image.
        // thresholdFillingValue: Threshold value on the input image so that all pixels greater than or equal to this value are considered to belong to the filled objects interior.
        // neighborhood: Connected component algorithm will use either 6 neighbors (for 3D objects) and 26 neighbors (for 3D objectss).
        // outputImage: Output image.
        public static IOLink.ImageView GrayscaleFillHoles3d(IOLink.ImageView inputImage, double thresholdFillingValue = 1, GrayscaleFillHoles3d.Neighborhood neighborhood = ImageDev.GrayscaleFillHoles3d.Neighborhood.CONNECTIVITY_26, IOLink.ImageView outputImage = null) {
            GrayscaleFillHoles3d method = new GrayscaleFillHoles3d();
            @method.inputImage = inputImage;
            // Pixels at or above this threshold count as object interior; the default is 1.
            @method.thresholdFillingValue = thresholdFillingValue;
            @method.neighborhood = neighborhood;
            @method.outputImage = outputImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputImage;
            // Detach the filled image before disposing the operation.
            @method.outputImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImage: Input image.
        // inputMarkerImage: Input marker image.
        // reconstructionType: Specify whether to perform a the reconstruction by dilation or by erosion.
        // neighborhood: Connected component algorithm will use either 4 neighbors (for 2D objects) and 6 neighbors (for 3D objects), or 8 neighbors (for 2D objectss) and 26 neighbors (for 3D objects).
        // outputImage: Output image.
        public static IOLink.ImageView GrayscaleReconstruction2d(IOLink.ImageView inputImage, IOLink.ImageView inputMarkerImage, GrayscaleReconstruction2d.ReconstructionType reconstructionType = ImageDev.GrayscaleReconstruction2d.ReconstructionType.DILATION, GrayscaleReconstruction2d.Neighborhood neighborhood = ImageDev.GrayscaleReconstruction2d.Neighborhood.CONNECTIVITY_8, IOLink.ImageView outputImage = null) {
            GrayscaleReconstruction2d method = new GrayscaleReconstruction2d();
            @method.inputImage = inputImage;
            // The marker image is required and has no default; both images must be supplied by the
            // caller.
            @method.inputMarkerImage = inputMarkerImage;
            @method.reconstructionType = reconstructionType;
            @method.neighborhood = neighborhood;
            @method.outputImage = outputImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputImage;
            // Detach the reconstructed image before disposing the operation.
            @method.outputImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImage: Input image.
        // inputMarkerImage: Input marker image.
        // reconstructionType: Specify whether to perform a the reconstruction by dilation or by erosion.
        // neighborhood: Connected component algorithm will use either 6 neighbors (for 3D objects), or 26 neighbors (for 3D objects).
        // outputImage: Output image.
        public static IOLink.ImageView GrayscaleReconstruction3d(IOLink.ImageView inputImage, IOLink.ImageView inputMarkerImage, GrayscaleReconstruction3d.ReconstructionType reconstructionType = ImageDev.GrayscaleReconstruction3d.ReconstructionType.DILATION, GrayscaleReconstruction3d.Neighborhood neighborhood = ImageDev.GrayscaleReconstruction3d.Neighborhood.CONNECTIVITY_26, IOLink.ImageView outputImage = null) {
            GrayscaleReconstruction3d method = new GrayscaleReconstruction3d();
            @method.inputImage = inputImage;
            // The marker image is required, as in the 2D version.
            @method.inputMarkerImage = inputMarkerImage;
            @method.reconstructionType = reconstructionType;
            @method.neighborhood = neighborhood;
            @method.outputImage = outputImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputImage;
            // Detach the reconstructed image before disposing the operation.
            @method.outputImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputGrayImage1: Input gray first channel image.
        // inputGrayImage2: Input grayscale second channel image.
        // inputGrayImage3: Input grayscale third channel image.
        // outputColorImage: Output color image.
        public static IOLink.ImageView GrayscaleToColor(IOLink.ImageView inputGrayImage1, IOLink.ImageView inputGrayImage2, IOLink.ImageView inputGrayImage3, IOLink.ImageView outputColorImage = null) {
            GrayscaleToColor method = new GrayscaleToColor();
            // The three gray inputs are assigned in order as the first, second and third channel,
            // so swapping arguments swaps channels.
            @method.inputGrayImage1 = inputGrayImage1;
            @method.inputGrayImage2 = inputGrayImage2;
            @method.inputGrayImage3 = inputGrayImage3;
            @method.outputColorImage = outputColorImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputColorImage;
            // Detach the color image before disposing the operation.
            @method.outputColorImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputObjectImage: Input binary image.
        // maxDistance: labels that are close on this distance (in pixels units) will be considered as a connected one.
        // outputLabelImage: Output labeled image.
        public static IOLink.ImageView GroupCloseLabelsl2d(IOLink.ImageView inputObjectImage, double maxDistance = 3, IOLink.ImageView outputLabelImage = null) {
            GroupCloseLabelsl2d method = new GroupCloseLabelsl2d();
            @method.inputObjectImage = inputObjectImage;
            // The distance is given in pixel units; labels closer than it are grouped, with a
            // default of 3.
            @method.maxDistance = maxDistance;
            @method.outputLabelImage = outputLabelImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputLabelImage;
            // Detach the label image before disposing the operation.
            @method.outputLabelImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImage: Input grayscale image.
        // extremaType: Specify whether to process minima or maxima.
        // contrast: Only extrema which are surrounded by a valley (or a mountain) whose depth (height) is greater than .
        // neighborhood: Connected component algorithm will use either 4 neighbors (for 2D objects), or 8 neighbors (for 2D objectss).
        // outputBinaryImage: Output image.
        public static IOLink.ImageView HExtrema2d(IOLink.ImageView inputImage, HExtrema2d.ExtremaType extremaType = ImageDev.HExtrema2d.ExtremaType.MAXIMA, uint contrast = 4, HExtrema2d.Neighborhood neighborhood = ImageDev.HExtrema2d.Neighborhood.CONNECTIVITY_8, IOLink.ImageView outputBinaryImage = null) {
            HExtrema2d method = new HExtrema2d();
            @method.inputImage = inputImage;
            @method.extremaType = extremaType;
            // The contrast is unsigned, so a negative value cannot reach the operation; the
            // default is 4.
            @method.contrast = contrast;
            @method.neighborhood = neighborhood;
            @method.outputBinaryImage = outputBinaryImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputBinaryImage;
            // Detach the binary result before disposing the operation.
            @method.outputBinaryImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImage: Input grayscale image.
        // extremaType: Specify whether to process minima or maxima.
        // contrast: Only extrema which are surrounded by a valley (or a mountain) whose depth (height) is greater than .
        // neighborhood: Connected component algorithm will use either 6 neighbors (for 3D objects), or 26 neighbors (for 3D objectss).
        // outputBinaryImage: Output image.
        public static IOLink.ImageView HExtrema3d(IOLink.ImageView inputImage, HExtrema3d.ExtremaType extremaType = ImageDev.HExtrema3d.ExtremaType.MAXIMA, uint contrast = 4, HExtrema3d.Neighborhood neighborhood = ImageDev.HExtrema3d.Neighborhood.CONNECTIVITY_26, IOLink.ImageView outputBinaryImage = null) {
            HExtrema3d method = new HExtrema3d();
            @method.inputImage = inputImage;
            @method.extremaType = extremaType;
            // The contrast is unsigned, with a default of 4, as in the 2D version.
            @method.contrast = contrast;
            @method.neighborhood = neighborhood;
            @method.outputBinaryImage = outputBinaryImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputBinaryImage;
            // Detach the binary result before disposing the operation.
            @method.outputBinaryImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputGrayImage: Input grayscale image.
        // objectLightness: In light objects, the watershed is set to zero and the background is set to the maximum number of separated objects; In dark objects, the watershed is set to the maximum number of separated objects and the background remains zero.
        // contrastValue: Selects the required depth threshold of the H-Minima value contrast; This value will be considered for all the separated objects in image.
        // outputType: Output raw separated objects with watershed or the final image after separation using HExtremaWatershed method.
        // algorithmMode: If the user wants to have a separated watershed output for two successive runs of the filter, then choose the algorithm mode as repeatable, otherwise fast.
        // neighborhood: Connected component algorithm will use either 4 neighbors (for 2D objects), or 8 neighbors (for 2D objectss).
        // outputImage: Output image.
        public static IOLink.ImageView HExtremaWatershed(IOLink.ImageView inputGrayImage, HExtremaWatershed.ObjectLightness objectLightness = ImageDev.HExtremaWatershed.ObjectLightness.DARK_OBJECTS, int contrastValue = 30, HExtremaWatershed.OutputType outputType = ImageDev.HExtremaWatershed.OutputType.SEPARATED_OBJECTS, HExtremaWatershed.AlgorithmMode algorithmMode = ImageDev.HExtremaWatershed.AlgorithmMode.REPEATABLE, HExtremaWatershed.Neighborhood neighborhood = ImageDev.HExtremaWatershed.Neighborhood.CONNECTIVITY_26, IOLink.ImageView outputImage = null) {
            HExtremaWatershed method = new HExtremaWatershed();
            @method.inputGrayImage = inputGrayImage;
            @method.objectLightness = objectLightness;
            // contrastValue is a signed int passed on without a range check; the default is 30.
            @method.contrastValue = contrastValue;
            @method.outputType = outputType;
            // The repeatable mode is the default, which the parameter text ties to identical
            // output across runs.
            @method.algorithmMode = algorithmMode;
            @method.neighborhood = neighborhood;
            @method.outputImage = outputImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputImage;
            // Detach the watershed result before disposing the operation.
            @method.outputImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputGrayImage: Input grayscale image.
        // objectLightness: In light objects, the watershed is set to zero and the background is set to the maximum number of separated objects; In dark objects, the watershed is set to the maximum number of separated objects and the background remains zero.
        // contrastValue: Selects the required depth threshold of the H-Minima value contrast; This value will be considered for all the separated objects in image.
        // outputType: Output raw separated objects with watershed or the final image after separation using HExtremaWatershed method.
        // algorithmMode: If the user wants to have a separated watershed output for two successive runs of the filter, then choose the algorithm mode as repeatable, otherwise fast.
        // blockSize: Specify the size of the blocks to be processed if the image cannot be processed in a single pass.
        // neighborhood: Connected component algorithm will use either 6 neighbors (for 3D objects), or 26 neighbors (for 3D objectss).
        // outputImage: Output image.
        public static IOLink.ImageView HExtremaWatershedByBlock(IOLink.ImageView inputGrayImage, HExtremaWatershedByBlock.ObjectLightness objectLightness = ImageDev.HExtremaWatershedByBlock.ObjectLightness.DARK_OBJECTS, int contrastValue = 30, HExtremaWatershedByBlock.OutputType outputType = ImageDev.HExtremaWatershedByBlock.OutputType.SEPARATED_OBJECTS, HExtremaWatershedByBlock.AlgorithmMode algorithmMode = ImageDev.HExtremaWatershedByBlock.AlgorithmMode.REPEATABLE, int blockSize = 256, HExtremaWatershedByBlock.Neighborhood neighborhood = ImageDev.HExtremaWatershedByBlock.Neighborhood.CONNECTIVITY_26, IOLink.ImageView outputImage = null) {
            HExtremaWatershedByBlock method = new HExtremaWatershedByBlock();
            @method.inputGrayImage = inputGrayImage;
            @method.objectLightness = objectLightness;
            @method.contrastValue = contrastValue;
            @method.outputType = outputType;
            @method.algorithmMode = algorithmMode;
            // blockSize is passed unchecked; the default is 256.
            @method.blockSize = blockSize;
            @method.neighborhood = neighborhood;
            @method.outputImage = outputImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputImage;
            // Detach the watershed result before disposing the operation.
            @method.outputImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImage: Input image.
        // rangeMode: Number of bits used to store the histogram of the grayscale input image.
        // intensityInputRange: Lower and upper bound of the input range to consider.
        // intensityOutputRange: Lower and upper bound of the desired output range.
        // outputImage: Output image.
        public static IOLink.ImageView HistogramEqualization(IOLink.ImageView inputImage, HistogramEqualization.RangeMode rangeMode = ImageDev.HistogramEqualization.RangeMode.MIN_MAX, int[] intensityInputRange = null, int[] intensityOutputRange = null, IOLink.ImageView outputImage = null) {
            // The input and output ranges each default independently to a fresh {0, 255}, so
            // passing only one leaves the other at that default.
            if ((intensityInputRange == null)) {
                intensityInputRange = new int[] {
                        0,
                        255};
            }
            // Both ranges are checked separately for length 2, the lower bound followed by the
            // upper bound; the input range is validated first.
            if ((intensityInputRange.Length != 2)) {
                throw new System.ArgumentException("intensityInputRange should be int[] of size 2");
            }
            if ((intensityOutputRange == null)) {
                intensityOutputRange = new int[] {
                        0,
                        255};
            }
            // An output range of the wrong length throws only after the input range has passed its
            // check.
            if ((intensityOutputRange.Length != 2)) {
                throw new System.ArgumentException("intensityOutputRange should be int[] of size 2");
            }
            HistogramEqualization method = new HistogramEqualization();
            @method.inputImage = inputImage;
            @method.rangeMode = rangeMode;
            @method.intensityInputRange = intensityInputRange;
            @method.intensityOutputRange = intensityOutputRange;
            @method.outputImage = outputImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputImage;
            // Detach the equalized image before disposing the operation.
            @method.outputImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImage: Input image.
        // thresholdRange: Lower and upper bound of the input range to consider.
        // length: Length in pixels of objects to accept (less than 1 means no size discrimination).
        // outputBinaryImage: Output binary image.
        public static IOLink.ImageView HysteresisThresholding(IOLink.ImageView inputImage, double[] thresholdRange = null, int length = 1, IOLink.ImageView outputBinaryImage = null) {
            // The default pair is {128, 255}: the lower bound first, then the upper bound, the
            // same order used by the other range defaults.
            if ((thresholdRange == null)) {
                thresholdRange = new double[] {
                        128,
                        255};
            }
            // Exactly two thresholds are required; other lengths throw before execution.
            if ((thresholdRange.Length != 2)) {
                throw new System.ArgumentException("thresholdRange should be double[] of size 2");
            }
            HysteresisThresholding method = new HysteresisThresholding();
            @method.inputImage = inputImage;
            @method.thresholdRange = thresholdRange;
            // A length below 1 turns off size discrimination, according to the parameter text.
            @method.length = length;
            @method.outputBinaryImage = outputBinaryImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputBinaryImage;
            // Detach the binary result before disposing the operation.
            @method.outputBinaryImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImage: Input image of type real.
        // inputMaskImage: Input mask image of type real.
        // standardDeviation: Standard deviation of the Gaussian kernel in physical units.
        // outputRealImage: Output image of the filter displaying the intensity of the curvature of the level set of the prescribed image at every pixel in the prescribed mask image.
        public static IOLink.ImageView ImageCurvature2d(IOLink.ImageView inputImage, IOLink.ImageView inputMaskImage, double standardDeviation = 4, IOLink.ImageView outputRealImage = null) {
            ImageCurvature2d method = new ImageCurvature2d();
            @method.inputImage = inputImage;
            @method.inputMaskImage = inputMaskImage;
            // The standard deviation is in physical units, not pixels, so its effect depends on
            // the image's spacing.
            @method.standardDeviation = standardDeviation;
            @method.outputRealImage = outputRealImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputRealImage;
            // Detach the curvature image before disposing the operation.
            @method.outputRealImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The returned objects are copies of the internal images.
        // inputImage: Input image of type real.
        // inputMaskImage: Input mask image of type real.
        // standardDeviation: Standard deviation of the Gaussian kernel in physical units.
        // outputMaximumImage: Output image displaying the maximum of the curvature in the directions tangent to the level set of the prescribed image at every pixel in the prescribed mask image.
        // outputMinimumImage: Output image displaying the minimum of the curvature in the directions tangent to the level set of the prescribed image at every pixel in the prescribed mask image.
        public static Processing.ImageCurvature3dOutput ImageCurvature3d(IOLink.ImageView inputImage, IOLink.ImageView inputMaskImage, double standardDeviation = 4, IOLink.ImageView outputMaximumImage = null, IOLink.ImageView outputMinimumImage = null) {
            ImageCurvature3d method = new ImageCurvature3d();
            @method.inputImage = inputImage;
            @method.inputMaskImage = inputMaskImage;
            @method.standardDeviation = standardDeviation;
            @method.outputMaximumImage = outputMaximumImage;
            @method.outputMinimumImage = outputMinimumImage;
            method.Execute();
            // Both the maximum and minimum curvature images are read after Execute and returned
            // together.
            ImageDev.Processing.ImageCurvature3dOutput output_local;
            output_local.outputMaximumImage = @method.outputMaximumImage;
            output_local.outputMinimumImage = @method.outputMinimumImage;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImage1: Image of the image stack 1.
        // inputImage2: Image of the image stack 2.
        // inputImage3: Image of the image stack 3.
        // formula: The mathematical formula used to combine the image pixel values.
        // outputType: The output data type of the processed image.
        // outputImage: Output Image.
        public static IOLink.ImageView ImageFormula(IOLink.ImageView inputImage1, IOLink.ImageView inputImage2, IOLink.ImageView inputImage3, string formula = "", ImageFormula.OutputType outputType = ImageDev.ImageFormula.OutputType.UNSIGNED_INTEGER_8_BIT, IOLink.ImageView outputImage = null) {
            ImageFormula method = new ImageFormula();
            @method.inputImage1 = inputImage1;
            @method.inputImage2 = inputImage2;
            @method.inputImage3 = inputImage3;
            // The formula defaults to an empty string and is passed on without inspection here.
            @method.formula = formula;
            @method.outputType = outputType;
            @method.outputImage = outputImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputImage;
            // Detach the formula result before disposing the operation.
            @method.outputImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImageX: Input image x.
        // inputImageY: Input image y.
        // inputAmplitudeImage: Input amplitude image.
        // outputImage: Output image.
        public static IOLink.ImageView ImageLocalMaxima2d(IOLink.ImageView inputImageX, IOLink.ImageView inputImageY, IOLink.ImageView inputAmplitudeImage, IOLink.ImageView outputImage = null) {
            ImageLocalMaxima2d method = new ImageLocalMaxima2d();
            // The X, Y and amplitude images are all required and are assigned positionally;
            // swapping X and Y changes what the operation receives.
            @method.inputImageX = inputImageX;
            @method.inputImageY = inputImageY;
            @method.inputAmplitudeImage = inputAmplitudeImage;
            @method.outputImage = outputImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputImage;
            @method.outputImage = default;
            // Detach the maxima image before disposing the operation.
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImageX: Input image x.
        // inputImageY: Input image y.
        // inputImageZ: Input image z.
        // inputAmplitudeImage: Input amplitude image.
        // outputImage: Output image.
        public static IOLink.ImageView ImageLocalMaxima3d(IOLink.ImageView inputImageX, IOLink.ImageView inputImageY, IOLink.ImageView inputImageZ, IOLink.ImageView inputAmplitudeImage, IOLink.ImageView outputImage = null) {
            ImageLocalMaxima3d method = new ImageLocalMaxima3d();
            // The three direction images and the amplitude image are required and are assigned
            // positionally.
            @method.inputImageX = inputImageX;
            @method.inputImageY = inputImageY;
            @method.inputImageZ = inputImageZ;
            @method.inputAmplitudeImage = inputAmplitudeImage;
            @method.outputImage = outputImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputImage;
            @method.outputImage = default;
            // Detach the maxima image before disposing the operation.
            method.Dispose();
            return output_local;
        }
        
        // inputMovingImage: Moving image.
        // inputFixedImage: Fixed image.
        // alignmentMode: Select the method used to initialize the transformation.
        public static IOLink.Matrix4d ImagePrealignment3d(IOLink.ImageView inputMovingImage, IOLink.ImageView inputFixedImage, ImagePrealignment3d.AlignmentMode alignmentMode = ImageDev.ImagePrealignment3d.AlignmentMode.CENTERS) {
            // This wrapper has no image output; it returns the operation's transform, read after
            // Execute.
            ImagePrealignment3d method = new ImagePrealignment3d();
            @method.inputMovingImage = inputMovingImage;
            @method.inputFixedImage = inputFixedImage;
            @method.alignmentMode = alignmentMode;
            method.Execute();
            // The Matrix4d is taken before Dispose, so it is read while the operation object is
            // still live.
            IOLink.Matrix4d output_local = @method.outputTransform;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImage: Input image in z dim stack of 2D images.
        // projectionMode: Type of the projection.
        // autoScale: Select yes to apply linear scaling to the resulting projection, no otherwise.
        // smoothingSize: Size of the kernel  that will be applied on raw projection before filtering.
        // gradientOperator: Gradient operator.
        // outputImage: Output projection.
        // outputMapImage: Output index map image.
        public static Processing.ImageStackProjection3dOutput ImageStackProjection3d(IOLink.ImageView inputImage, ImageStackProjection3d.ProjectionMode projectionMode = ImageDev.ImageStackProjection3d.ProjectionMode.GRADIENT_MAXIMA, ImageStackProjection3d.AutoScale autoScale = ImageDev.ImageStackProjection3d.AutoScale.YES, int smoothingSize = 5, ImageStackProjection3d.GradientOperator gradientOperator = ImageDev.ImageStackProjection3d.GradientOperator.MORPHOLOGICAL_GRADIENT, IOLink.ImageView outputImage = null, IOLink.ImageView outputMapImage = null) {
            ImageStackProjection3d method = new ImageStackProjection3d();
            @method.inputImage = inputImage;
            @method.projectionMode = projectionMode;
            @method.autoScale = autoScale;
            @method.smoothingSize = smoothingSize;
            @method.gradientOperator = gradientOperator;
            @method.outputImage = outputImage;
            // The index map output is optional like the projection; when either is null, the
            // operation's own result is returned in the struct.
            @method.outputMapImage = outputMapImage;
            method.Execute();
            // Both outputs are copied into the struct before Dispose.
            ImageDev.Processing.ImageStackProjection3dOutput output_local;
            output_local.outputImage = @method.outputImage;
            output_local.outputMapImage = @method.outputMapImage;
            method.Dispose();
            return output_local;
        }
        
        // method.Execute() returns the internal measurement;.
        // inputBinaryImage: Input image.
        // rotationCenterX: X coordinate of the center of rotation.
        // rotationCenterY: Y coordinate of the center of rotation.
        // rotationAngle: Angle of rotation.
        public static MeanInertiaMomentMsr InertiaMoment2d(IOLink.ImageView inputBinaryImage, int rotationCenterX = 1024, int rotationCenterY = 1024, double rotationAngle = 10) {
            // The rotation center defaults to (1024, 1024) and the angle to 10; none of these is
            // checked against the image size here.
            InertiaMoment2d method = new InertiaMoment2d();
            @method.inputBinaryImage = inputBinaryImage;
            @method.rotationCenterX = rotationCenterX;
            @method.rotationCenterY = rotationCenterY;
            @method.rotationAngle = rotationAngle;
            method.Execute();
            // The measurement is read after Execute and before Dispose; it is the object returned
            // to the caller.
            MeanInertiaMomentMsr measurement_copy = @method.outputMeasurement;
            method.Dispose();
            return measurement_copy;
        }
        
        // The return value is a copy of the internal image;.
        // inputObjectImage: Input binary image.
        // neighborhood: Connected component algorithm will use either 4 neighbors (for 2D objects), or 8 neighbors (for 2D objectss).
        // outputBinaryImage: Output binary image.
        public static IOLink.ImageView InfluenceZones(IOLink.ImageView inputObjectImage, InfluenceZones.Neighborhood neighborhood = ImageDev.InfluenceZones.Neighborhood.CONNECTIVITY_26, IOLink.ImageView outputBinaryImage = null) {
            InfluenceZones method = new InfluenceZones();
            @method.inputObjectImage = inputObjectImage;
            @method.neighborhood = neighborhood;
            @method.outputBinaryImage = outputBinaryImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputBinaryImage;
            // Detach the zone image before disposing the operation.
            @method.outputBinaryImage = default;
            method.Dispose();
            return output_local;
        }
        
        // method.Execute() returns the internal measurement;.
        // inputImage: Input image.
        // intensityInputRange: Lower and upper bound of the intensity range to consider.
        // binSize: Equal interval size of histogram bins.
        public static IntensityBinHistogramMsr IntensityBinHistogram(IOLink.ImageView inputImage, double[] intensityInputRange = null, double binSize = 25) {
            // A null range becomes {0, 255}; with a bin size of 25, that span of 255 covers about
            // 10.2 bin widths.
            if ((intensityInputRange == null)) {
                intensityInputRange = new double[] {
                        0,
                        255};
            }
            // The range must hold exactly a lower and an upper bound.
            if ((intensityInputRange.Length != 2)) {
                throw new System.ArgumentException("intensityInputRange should be double[] of size 2");
            }
            IntensityBinHistogram method = new IntensityBinHistogram();
            @method.inputImage = inputImage;
            @method.intensityInputRange = intensityInputRange;
            // binSize is a double passed unchecked; zero or negative values are not rejected here.
            @method.binSize = binSize;
            method.Execute();
            IntensityBinHistogramMsr measurement_copy = @method.outputMeasurement;
            method.Dispose();
            return measurement_copy;
        }
        
        // method.Execute() returns the internal measurement;.
        // inputImage: Input image.
        // splitResult: To show the grayscale intensity value and location of all the local maxima/minima pixel(s) in the input image.
        public static IntensityExtremaMsr IntensityExtrema(IOLink.ImageView inputImage, int splitResult = 6) {
            IntensityExtrema method = new IntensityExtrema();
            @method.inputImage = inputImage;
            // splitResult is passed on as given; the default is 6.
            @method.splitResult = splitResult;
            method.Execute();
            // The measurement is taken before the operation is disposed.
            IntensityExtremaMsr measurement_copy = @method.outputMeasurement;
            method.Dispose();
            return measurement_copy;
        }
        
        // method.Execute() returns the internal measurement;.
        // inputImage: Input image.
        // rangeMode: Number of bits used to store the histogram of the grayscale input image.
        // intensityInputRange: The input range for which to generate the histogram.
        public static IntensityHistogramMsr IntensityHistogram(IOLink.ImageView inputImage, IntensityHistogram.RangeMode rangeMode = ImageDev.IntensityHistogram.RangeMode.MIN_MAX, int[] intensityInputRange = null) {
            // A null range becomes {0, 255}, allocated per call.
            if ((intensityInputRange == null)) {
                intensityInputRange = new int[] {
                        0,
                        255};
            }
            // The range must hold exactly two integers.
            if ((intensityInputRange.Length != 2)) {
                throw new System.ArgumentException("intensityInputRange should be int[] of size 2");
            }
            IntensityHistogram method = new IntensityHistogram();
            @method.inputImage = inputImage;
            @method.rangeMode = rangeMode;
            @method.intensityInputRange = intensityInputRange;
            method.Execute();
            // The measurement is taken before the operation is disposed.
            IntensityHistogramMsr measurement_copy = @method.outputMeasurement;
            method.Dispose();
            return measurement_copy;
        }
        
        // method.Execute() returns the internal measurement;.
        // inputImage: Input image.
        public static IntensityIntegral2dMsr IntensityIntegral2d(IOLink.ImageView inputImage) {
            IntensityIntegral2d method = new IntensityIntegral2d();
            @method.inputImage = inputImage;
            method.Execute();
            // The measurement is taken before the operation is disposed.
            IntensityIntegral2dMsr measurement_copy = @method.outputMeasurement;
            method.Dispose();
            return measurement_copy;
        }
        
        // method.Execute() returns the internal measurement;.
        // inputImage: Input image.
        public static IntensityIntegral3dMsr IntensityIntegral3d(IOLink.ImageView inputImage) {
            IntensityIntegral3d method = new IntensityIntegral3d();
            @method.inputImage = inputImage;
            method.Execute();
            // The measurement is taken before the operation is disposed.
            IntensityIntegral3dMsr measurement_copy = @method.outputMeasurement;
            method.Dispose();
            return measurement_copy;
        }
        
        // method.Execute() returns the internal measurement;.
        // inputImage: Input image.
        // inputMaskImage: Input mask image.
        public static StatisticsMsr IntensityMaskedStatistics(IOLink.ImageView inputImage, IOLink.ImageView inputMaskImage) {
            IntensityMaskedStatistics method = new IntensityMaskedStatistics();
            @method.inputImage = inputImage;
            // The mask image is required; there is no default mask.
            @method.inputMaskImage = inputMaskImage;
            method.Execute();
            // The masked statistics are read before the operation is disposed.
            StatisticsMsr measurement_copy = @method.outputMeasurement;
            method.Dispose();
            return measurement_copy;
        }
        
        // method.Execute() returns the internal measurement;.
        // inputImage: Input image.
        // rangeMode: Depending on the type of the grayscale input image, this is the number of bits required to store the grayscale format of the image.
        // intensityInputRange: The input range for which to generate the histogram.
        public static StatisticsMsr IntensityStatistics(IOLink.ImageView inputImage, IntensityStatistics.RangeMode rangeMode = ImageDev.IntensityStatistics.RangeMode.MIN_MAX, int[] intensityInputRange = null) {
            // A null range becomes {0, 255}, allocated per call.
            if ((intensityInputRange == null)) {
                intensityInputRange = new int[] {
                        0,
                        255};
            }
            // The range must hold exactly two integers.
            if ((intensityInputRange.Length != 2)) {
                throw new System.ArgumentException("intensityInputRange should be int[] of size 2");
            }
            IntensityStatistics method = new IntensityStatistics();
            @method.inputImage = inputImage;
            @method.rangeMode = rangeMode;
            @method.intensityInputRange = intensityInputRange;
            method.Execute();
            // The statistics are read before the operation is disposed.
            StatisticsMsr measurement_copy = @method.outputMeasurement;
            method.Dispose();
            return measurement_copy;
        }
        
        // The return value is a copy of the internal image;.
        // inputBinaryImage: Input image.
        // outputBinaryImage: Output image.
        public static IOLink.ImageView InteriorPoints2d(IOLink.ImageView inputBinaryImage, IOLink.ImageView outputBinaryImage = null) {
            InteriorPoints2d method = new InteriorPoints2d();
            @method.inputBinaryImage = inputBinaryImage;
            @method.outputBinaryImage = outputBinaryImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputBinaryImage;
            // Detach the binary result before disposing the operation.
            @method.outputBinaryImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputEvenImage: Input even image containing elements of even index.
        // inputOddImage: Input odd image containing elements of odd index.
        // splitMode: Selecting a split mode allows how the pixel values will be interlaced using other image's pixel_values.
        // outputImage: Output image.
        public static IOLink.ImageView InterlaceFrames2d(IOLink.ImageView inputEvenImage, IOLink.ImageView inputOddImage, InterlaceFrames2d.SplitMode splitMode = ImageDev.InterlaceFrames2d.SplitMode.HALF_IMAGE, IOLink.ImageView outputImage = null) {
            InterlaceFrames2d method = new InterlaceFrames2d();
            // The even and odd inputs are assigned positionally; swapping them changes which rows
            // come from which image.
            @method.inputEvenImage = inputEvenImage;
            @method.inputOddImage = inputOddImage;
            @method.splitMode = splitMode;
            @method.outputImage = outputImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputImage;
            // Detach the interlaced image before disposing the operation.
            @method.outputImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImage: Input image.
        // significantBitNumber: Significant bit number to be processed.
        // outputImage: Output image.
        public static IOLink.ImageView InvertImage(IOLink.ImageView inputImage, int significantBitNumber = 8, IOLink.ImageView outputImage = null) {
            InvertImage method = new InvertImage();
            @method.inputImage = inputImage;
            // The bit count defaults to 8 and is passed on unchecked.
            @method.significantBitNumber = significantBitNumber;
            @method.outputImage = outputImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputImage;
            @method.outputImage = default;
            // Detach the inverted image before disposing the operation.
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputBinaryImage: Input image.
        // outputBinaryImage: Output image.
        public static IOLink.ImageView IsolatedPoints2d(IOLink.ImageView inputBinaryImage, IOLink.ImageView outputBinaryImage = null) {
            IsolatedPoints2d method = new IsolatedPoints2d();
            @method.inputBinaryImage = inputBinaryImage;
            @method.outputBinaryImage = outputBinaryImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputBinaryImage;
            @method.outputBinaryImage = default;
            // Detach the binary result before disposing the operation.
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputBinaryImage: Input image.
        // outputBinaryImage: Output image.
        public static IOLink.ImageView IsolatedPoints3d(IOLink.ImageView inputBinaryImage, IOLink.ImageView outputBinaryImage = null) {
            IsolatedPoints3d method = new IsolatedPoints3d();
            @method.inputBinaryImage = inputBinaryImage;
            @method.outputBinaryImage = outputBinaryImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputBinaryImage;
            @method.outputBinaryImage = default;
            // Detach the binary result before disposing the operation.
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputObjectImage: Input binary image.
        // neighborhood: Connected component algorithm will use either 4 neighbors (for 2D objects), or 8 neighbors (for 2D objectss).
        // outputObjectImage: Output image.
        public static IOLink.ImageView KillBorder2d(IOLink.ImageView inputObjectImage, KillBorder2d.Neighborhood neighborhood = ImageDev.KillBorder2d.Neighborhood.CONNECTIVITY_8, IOLink.ImageView outputObjectImage = null) {
            KillBorder2d method = new KillBorder2d();
            @method.inputObjectImage = inputObjectImage;
            @method.neighborhood = neighborhood;
            @method.outputObjectImage = outputObjectImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputObjectImage;
            // Detach the result before disposing the operation.
            @method.outputObjectImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputObjectImage: Input binary image.
        // neighborhood: Connected component algorithm will use either 6 neighbors (for 3D objects), or 26 neighbors (for 3D objectss).
        // outputObjectImage: Output image.
        public static IOLink.ImageView KillBorder3d(IOLink.ImageView inputObjectImage, KillBorder3d.Neighborhood neighborhood = ImageDev.KillBorder3d.Neighborhood.CONNECTIVITY_26, IOLink.ImageView outputObjectImage = null) {
            KillBorder3d method = new KillBorder3d();
            @method.inputObjectImage = inputObjectImage;
            @method.neighborhood = neighborhood;
            @method.outputObjectImage = outputObjectImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputObjectImage;
            // Detach the result before disposing the operation.
            @method.outputObjectImage = default;
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImage: Input image.
        // kernelShape: Shape of the structuring element kernel.
        // kernelRadius: Radius of the kernel in pixel units.
        // outputImage: Output image.
        public static IOLink.ImageView KurtosisFilter2d(IOLink.ImageView inputImage, KurtosisFilter2d.KernelShape kernelShape = ImageDev.KurtosisFilter2d.KernelShape.DISK, uint kernelRadius = 3, IOLink.ImageView outputImage = null) {
            KurtosisFilter2d method = new KurtosisFilter2d();
            @method.inputImage = inputImage;
            @method.kernelShape = kernelShape;
            // The radius is unsigned and in pixel units; the default is 3.
            @method.kernelRadius = kernelRadius;
            @method.outputImage = outputImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputImage;
            @method.outputImage = default;
            // Detach the filtered image before disposing the operation.
            method.Dispose();
            return output_local;
        }
        
        // The return value is a copy of the internal image;.
        // inputImage: Input image.
        // kernelShape: Shape of the structuring element kernel.
        // kernelRadius: Radius of the kernel in pixel units.
        // outputImage: Output image.
        public static IOLink.ImageView KurtosisFilter3d(IOLink.ImageView inputImage, KurtosisFilter3d.KernelShape kernelShape = ImageDev.KurtosisFilter3d.KernelShape.BALL, uint kernelRadius = 3, IOLink.ImageView outputImage = null) {
            KurtosisFilter3d method = new KurtosisFilter3d();
            @method.inputImage = inputImage;
            @method.kernelShape = kernelShape;
            // The radius is unsigned and in pixel units; the default is 3.
            @method.kernelRadius = kernelRadius;
            @method.outputImage = outputImage;
            method.Execute();
            IOLink.ImageView output_local = @method.outputImage;
            @method.outputImage = default;
            // Detach the filtered image before disposing the operation.
            method.Dispose();
            return output_local;
        }
    }
}
