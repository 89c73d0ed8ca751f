using System;
using System.Runtime.InteropServices;
using IOLink;



namespace ImageDev
{
	public partial class Processing
	{
		// Internal types
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void ProgressRatioCallbackC(IntPtr command, float ratio);
		/// <summary>
		/// All native callbacks use the Cdecl convention so their signatures match the native side
		/// that calls them.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void ProgressMessageCallbackC(IntPtr command, string message);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void ProgressDataCallbackC(IntPtr command, string message, string encoding);
        /// <summary>
        /// Returning true from the cancellation callback is the means by which managed code can ask
        /// a running command to stop.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate bool CancellationCallbackC(IntPtr command);
        // Similar result structures for operators with many output arguments
		public struct VectorToMagnitude2dOutput { public IOLink.ImageView outputAmplitudeImage; public IOLink.ImageView outputOrientationImage; }
        public struct ImageStackProjection3dOutput { public IOLink.ImageView outputImage; public IOLink.ImageView outputMapImage; }
        public struct VolumeProjection3dOutput { public IOLink.ImageView outputImage; public IOLink.ImageView outputMapImage; }
        public struct ColorToGrayscaleOutput { public IOLink.ImageView outputGrayImage1; public IOLink.ImageView outputGrayImage2; public IOLink.ImageView outputGrayImage3; }
        public struct AutoThresholdingBrightOutput { public IOLink.ImageView outputBinaryImage; public AutoThresholdingMsr outputMeasurement; }
        public struct AutoThresholdingDarkOutput { public IOLink.ImageView outputBinaryImage; public AutoThresholdingMsr outputMeasurement; }
        public struct RadialGradientCentered2dOutput { public IOLink.ImageView outputNormalImage; public IOLink.ImageView outputTangentImage; }
        public struct RadialGradientLabel2dOutput { public IOLink.ImageView outputNormalImage; public IOLink.ImageView outputTangentImage; }
        public struct DeinterlaceFrames2dOutput { public IOLink.ImageView outputEvenImage; public IOLink.ImageView outputOddImage; }
        public struct CartesianToPolar2dOutput { public IOLink.ImageView outputModulusImage; public IOLink.ImageView outputPhaseImage; }
        public struct PolarToCartesian2dOutput { public IOLink.ImageView outputRealImage; public IOLink.ImageView outputImaginaryImage; }
        public struct ImageCurvature3dOutput { public IOLink.ImageView outputMaximumImage; public IOLink.ImageView outputMinimumImage; }
        public struct DentalMeshExtraction3dOutput { public IOLink.ArrayXd inputArchCurve; public IOLink.ArrayXd outputArchCurve; public IOLink.ArrayXd outputInsideArchCurve; public IOLink.ArrayXd outputOutsideArchCurve; public IOLink.ArrayXd outputDirections; public IOLink.ArrayXd outputMesh; }
        public struct GradientVector2dOutput { public IOLink.ImageView outputImageX; public IOLink.ImageView outputImageY; }
        public struct GradientVector3dOutput { public IOLink.ImageView outputImageX; public IOLink.ImageView outputImageY; public IOLink.ImageView outputImageZ; }
        public struct ClosestBoundaryPoints2dOutput { public IOLink.ImageView outputMapImage; public IOLink.ImageView outputImageX; public IOLink.ImageView outputImageY; }
        public struct ClosestBoundaryPoints3dOutput { public IOLink.ImageView outputMapImage; public IOLink.ImageView outputImageX; public IOLink.ImageView outputImageY; public IOLink.ImageView outputImageZ; }
        public struct DentalUnfolding3dOutput { public IOLink.ImageView outputPanoramicImage; public IOLink.ImageView outputPanoramicVolume; public IOLink.ArrayXd inputMesh; public IOLink.ArrayXd inputDirections; }
        public struct Centerline3dOutput { public IOLink.ImageView outputObjectImage; public IOLink.ArrayXi64 outputIndices; public IOLink.ArrayXd outputVertices; }
        public struct RadialGradientContour2dOutput { public IOLink.ImageView outputNormalImage; public IOLink.ImageView outputTangentImage; }
		public struct EigenDecomposition2dOutput { public IOLink.ImageView outputVectorImage1; public IOLink.ImageView outputVectorImage2; public IOLink.ImageView outputEigenvaluesImage; }
		public struct BinaryCorrelation2dOutput { public IOLink.ImageView outputImage; public CorrelationMsr outputMeasurement; }
        public struct CorrelationBySignChange2dOutput { public IOLink.ImageView outputImage; public CorrelationMsr outputMeasurement; }
        public struct CorrelationByDifference2dOutput { public IOLink.ImageView outputImage; public CorrelationMsr outputMeasurement; }
        public struct EigenDecomposition3dOutput { public IOLink.ImageView outputVectorImage1; public IOLink.ImageView outputVectorImage2; public IOLink.ImageView outputVectorImage3; public IOLink.ImageView outputEigenvaluesImage; }
        public struct ComplexFftOutput { public IOLink.ImageView outputRealImage; public IOLink.ImageView outputImaginaryImage; }
		public struct ComplexFftInverseOutput { public IOLink.ImageView outputRealImage; public IOLink.ImageView outputImaginaryImage; }
		public struct ComplexCenteredFftOutput { public IOLink.ImageView outputRealImage; public IOLink.ImageView outputImaginaryImage; }
        public struct ComplexCenteredFftInverseOutput { public IOLink.ImageView outputRealImage; public IOLink.ImageView outputImaginaryImage; }
        public struct ScaleSpaceLogFilter2dOutput { public IOLink.ImageView outputImage; public IOLink.ImageView outputScaleImage; public IOLink.DataFrameView scaleTable; }
        public struct ScaleSpaceLogFilter3dOutput { public IOLink.ImageView outputImage; public IOLink.ImageView outputScaleImage; public IOLink.DataFrameView scaleTable; }
        public struct OrientationMapFourier3dOutput { public IOLink.ImageView outputImage; public LocalOrientation3dMsr outputMeasurement; }
        public struct OrientationMatchingFourier3dOutput { public IOLink.ImageView outputImage; public LocalOrientation3dMsr outputMeasurement; }
        public struct CannyEdgeDetector2dOutput { public IOLink.ImageView outputImage; public CannyEdgeDetectorMsr outputMeasurement; }
        public struct CannyEdgeDetector3dOutput { public IOLink.ImageView outputImage; public CannyEdgeDetectorMsr outputMeasurement; }
        public struct ExtractSegmentedObjectsOutput { public IOLink.ImageView outputSequence; public IOLink.ImageView outputBinarySequence; public IOLink.DataFrameView outputTable; }
        public struct TensorVoting2dOutput { public IOLink.ImageView outputTensorImage; public IOLink.ImageView outputVectorImage; public IOLink.ImageView outputSaliencyImage; public IOLink.ImageView outputBallnessImage; }
        public struct AxisPropagationLabel3dOutput { public IOLink.ImageView outputLabelImage; public AxisPropagationLabel3dMsr outputMeasurement; }
        public struct AxisPropagationBinary3dOutput { public IOLink.ImageView outputBinaryImage; public AxisPropagationBinary3dMsr outputMeasurement; }
        public struct AxisPropagationDistance3dOutput { public IOLink.ImageView outputImage; public AxisPropagationDistance3dMsr outputMeasurement; }
        public struct AxisPropagationLabelWithSeeds3dOutput { public IOLink.ImageView outputLabelImage; public AxisPropagationLabel3dMsr outputMeasurement; }
        public struct AxisPropagationBinaryWithSeeds3dOutput { public IOLink.ImageView outputBinaryImage; public AxisPropagationBinary3dMsr outputMeasurement; }
        public struct ObjectCountOutput { public IOLink.ImageView outputLabelImage; public ObjectCountMsr outputMeasurement; }
        public struct LabelFilteringAnalysisOutput { public IOLink.ImageView outputLabelImage; public AnalysisMsr outputAnalysis; }
        public struct ApplyMorphologicalLut2dOutput { public IOLink.ImageView outputBinaryImage; public ApplyMorphologicalLutMsr outputMeasurement; }
        public struct ApplyMorphologicalLut3dOutput { public IOLink.ImageView outputBinaryImage; public ApplyMorphologicalLutMsr outputMeasurement; }
        public struct CudaCrossCorrelation2dOutput { public IOLink.ImageView outputImage; public CrossCorrelation2dMsr outputMeasurement; }
        public struct CrossCorrelation2dOutput { public IOLink.ImageView outputImage; public CrossCorrelation2dMsr outputMeasurement; }
        public struct ElasticRegistration2dOutput { public IOLink.ImageView outputImage; public IOLink.ImageView outputDisplacementField; }
        public struct OnnxMetadataBasedPredictionOutput { public IOLink.ImageView outputImage1; public IOLink.ImageView outputImage2; }
        public struct OnnxPredictionTwoOutputs2dOutput { public IOLink.ImageView outputImage1; public IOLink.ImageView outputImage2; }
        public struct OnnxPredictionTwoOutputs3dOutput { public IOLink.ImageView outputImage1; public IOLink.ImageView outputImage2; }
        public struct OnnxTensorPredictionOutput { public IOLink.TensorView outputTensor1; public IOLink.TensorView outputTensor2; public IOLink.TensorView outputTensor3; public IOLink.TensorView outputTensor4; public IOLink.TensorView outputTensor5; public IOLink.TensorView outputTensor6; public IOLink.TensorView outputTensor7; public IOLink.TensorView outputTensor8; public IOLink.TensorView outputTensor9; public IOLink.TensorView outputTensor10; }
        public struct SegmentationMetricsOutput { public SegmentationMetricsObjectMsr outputClassMeasurement; public SegmentationMetricsMicroMsr outputMicroMeasurement; public SegmentationMetricsMacroMsr outputMacroMeasurement; }
        public struct SupervisedTextureClassification2dOutput { public IOLink.ImageView outputLabelImage; public IOLink.ImageView outputMapImage; }
        public struct SupervisedTextureClassification3dOutput { public IOLink.ImageView outputLabelImage; public IOLink.ImageView outputMapImage; }
        public struct TextureClassificationApplyOutput { public IOLink.ImageView outputLabelImage; public IOLink.ImageView outputMapImage; }
        public struct CudaTemplateMatching3dOutput { public IOLink.ImageView outputImage; public IOLink.ImageView outputTransformIndexImage; public IOLink.DataFrameView transformTable; }
        public struct AutoSegmentation3PhasesOutput { public IOLink.ImageView outputLabelImage; public AutoSegmentation3PhasesMsr outputMeasurement; }
        // Callbacks
        private static ProgressRatioCallback s_progressRatioCallback = null;
		private static ProgressMessageCallback s_progressMessageCallback = null;
		private static ProgressDataCallback s_progressDataCallback = null;
        private static CancellationCallback s_cancellationCallback = null;
        /// <summary>
        /// s_verbose starts off false, so no extra output is produced unless it is turned on.
        /// </summary>
        private static bool s_verbose = false;
		// Keep a reference to the delegate to prevent it being garbage collected
		private static ProgressRatioCallbackC s_progressRatioCallbackC = new ProgressRatioCallbackC(ProgressRatioCallbackImpl);
		private static ProgressMessageCallbackC s_progressMessageCallbackC = new ProgressMessageCallbackC(ProgressMessageCallbackImpl);
		private static ProgressDataCallbackC s_progressDataCallbackC = new ProgressDataCallbackC(ProgressDataCallbackImpl);
        private static CancellationCallbackC s_cancellationCallbackC = new CancellationCallbackC(CancellationCallbackImpl);
        /// <summary>
        /// No detailed info available for this operator.
        /// </summary>
        /// <param name="inputImage">Input image.</param>
        /// <param name="translationVector">Translation vector along X-, Y- and Z-axis in pixels.</param>
        /// <param name="backgroundMode">Background/padding mode used to fill empty areas.</param>
        /// <param name="paddingValue">Value used to fill the empty areas.</param>
        /// <param name="outputImage">Translated result image: This image will be created/modified by the operator to fit the paddingValue, translationVector and input image properties.</param>
        /// <returns>Translated result image: This image will be created/modified by the operator to fit the paddingValue, translationVector and input image properties.</returns>
        public static IOLink.ImageView TranslateImage3d(IOLink.ImageView inputImage, int[] translationVector = null, TranslateImage3d.BackgroundMode backgroundMode = ImageDev.TranslateImage3d.BackgroundMode.FIXED, double paddingValue = 1.0, IOLink.ImageView outputImage = null)
        {
            // A null translationVector falls back to a shift of 100 pixels along each of X, Y and
            // Z; a caller who passes nothing gets that shift, not the identity.
            if (translationVector == null) translationVector = new int[] { 100, 100, 100 };
            // The length is checked here so a wrong-sized vector fails as an ArgumentException
            // before any native command is built; for example, { 5, 0 } is rejected and { 5, 0, 0
            // } is accepted.
            if (translationVector.Length != 3)
            {
                throw new System.ArgumentException("translationVector should be int[] of size 3");
            }
            // The using block disposes the command even when Execute throws, so native resources
            // tied to the command are freed on every path.
            using(TranslateImage3d command = new TranslateImage3d
            {
                inputImage = inputImage,
                translationVector = translationVector,
                backgroundMode = backgroundMode,
                paddingValue = paddingValue,
                outputImage = outputImage,
            })
            {
                // Execute must run before the output is read; before it, outputImage still holds
                // only what the caller passed, which may be null.
                command.Execute();
                // The output is copied to a local first, because the next line clears the field
                // and the value would otherwise be lost.
                var outputImage_ = command.outputImage;
                // Clearing must happen after the copy and before the using block ends, or the
                // returned image would belong to a disposed command.
                command.outputImage = null; // keep command.Dispose() from disposing the output parameter
                return outputImage_;
                
            }
        }
        
        
        /// <summary>
        /// Transpose an image. 
        /// </summary>
        /// <param name="inputImage">The input image to transpose.</param>
        /// <param name="outputImage">The transposed image obtained from the input image.</param>
        /// <returns>The transposed image obtained from the input image.</returns>
        public static IOLink.ImageView TransposeImage2d(IOLink.ImageView inputImage, IOLink.ImageView outputImage = null)
        {
            // When outputImage is null the command creates the result; when one is passed, it may
            // be resized or retyped to fit the input.
            using(TransposeImage2d command = new TransposeImage2d
            {
                inputImage = inputImage,
                outputImage = outputImage,
            })
            {
                command.Execute();
                var outputImage_ = command.outputImage;
                command.outputImage = null; // keep command.Dispose() from disposing the output parameter
                return outputImage_;
                
            }
        }
        
        
        /// <summary>
        /// Transpose an image. 
        /// </summary>
        /// <param name="inputImage">The input image to transpose.</param>
        /// <param name="transpositionMode">The transposition mode : XZY_TO_XYZ, YXZ_TO_XYZ, YZX_TO_XYZ, ZXY_TO_XYZ, ZYX_TO_XYZ, XYZ_TO_XZY, XYZ_TO_YXZ, XYZ_TO_YZX, XYZ_TO_ZXY, XYZ_TO_ZYX Note: To go from Cartesian (x-right, y-down, z-forward) to Tomography coordinates (x-right, y-forward, z-up), set the mode to XZY_TO_XYZ. To go back from Tomography to Cartesian coordinates, set the mode to XYZ_TO_XZY.</param>
        /// <param name="outputImage">The transposed image obtained from the input image.</param>
        /// <returns>The transposed image obtained from the input image.</returns>
        public static IOLink.ImageView TransposeImage3d(IOLink.ImageView inputImage, TransposeImage3d.TranspositionMode transpositionMode = ImageDev.TransposeImage3d.TranspositionMode.XYZ_TO_YXZ, IOLink.ImageView outputImage = null)
        {
            // The default mode swaps X and Y; XZY_TO_XYZ and XYZ_TO_XZY convert between the
            // Cartesian and tomography axis layouts.
            using(TransposeImage3d command = new TransposeImage3d
            {
                inputImage = inputImage,
                transpositionMode = transpositionMode,
                outputImage = outputImage,
            })
            {
                command.Execute();
                var outputImage_ = command.outputImage;
                command.outputImage = null; // keep command.Dispose() from disposing the output parameter
                return outputImage_;
                
            }
        }
        
        
        /// <summary>
        /// No detailed info available for this operator.
        /// </summary>
        /// <param name="inputBinaryImage">Input binary image: each foreground pixel where at least 3 different labels are found is replaced by a pixel in the result image.</param>
        /// <param name="outputBinaryImage">Binary result image with triple points.</param>
        /// <returns>Binary result image with triple points.</returns>
        public static IOLink.ImageView TriplePoints2d(IOLink.ImageView inputBinaryImage, IOLink.ImageView outputBinaryImage = null)
        {
            // When outputBinaryImage is null the command creates the result; a passed image may be
            // modified to fit the input.
            using(TriplePoints2d command = new TriplePoints2d
            {
                inputBinaryImage = inputBinaryImage,
                outputBinaryImage = outputBinaryImage,
            })
            {
                command.Execute();
                var outputBinaryImage_ = command.outputBinaryImage;
                command.outputBinaryImage = null; // keep command.Dispose() from disposing the output parameter
                return outputBinaryImage_;
                
            }
        }
        
        
        /// <summary>
        /// No detailed info available for this operator.
        /// </summary>
        /// <param name="inputBinaryImage">Input binary image.</param>
        /// <param name="neighborhood">Connection type of the filter.</param>
        /// <param name="outputBinaryImage">Output binary image. Contains the result of the binary ultimate erosion of the input image.</param>
        /// <returns>Output binary image. Contains the result of the binary ultimate erosion of the input image.</returns>
        public static IOLink.ImageView UltimateErosion(IOLink.ImageView inputBinaryImage, UltimateErosion.Neighborhood neighborhood = ImageDev.UltimateErosion.Neighborhood.CONNECTIVITY_26, IOLink.ImageView outputBinaryImage = null)
        {
            // The default connectivity is 26, the full 3d neighbourhood.
            using(UltimateErosion command = new UltimateErosion
            {
                inputBinaryImage = inputBinaryImage,
                neighborhood = neighborhood,
                outputBinaryImage = outputBinaryImage,
            })
            {
                command.Execute();
                var outputBinaryImage_ = command.outputBinaryImage;
                command.outputBinaryImage = null; // keep command.Dispose() from disposing the output parameter
                return outputBinaryImage_;
                
            }
        }
        
        
        /// <summary>
        /// No detailed info available for this operator.
        /// </summary>
        /// <param name="inputImage">Input image.</param>
        /// <param name="edgeSize">Size of the edges (between 0 and 20).* If set to 0, it has no effect.* If set between 0 and 1, sets edges smaller than 5 pixels.* If set to a larger value, the size of the detected edges increase.</param>
        /// <param name="edgeContrast">Contrast of the edges. Value between 0 and 1. More precisely defines which edges are retained, as a function of their contrast.</param>
        /// <param name="brightnessThreshold">Threshold value to define the brightness threshold. The &apos;intensity&apos; property of the image is used to rescale the threshold value.</param>
        /// <param name="outputImage">Sharpened image.</param>
        /// <returns>Sharpened image.</returns>
        public static IOLink.ImageView UnsharpMasking2d(IOLink.ImageView inputImage, double edgeSize = 5.0, double edgeContrast = 0.500, double brightnessThreshold = 0.0, IOLink.ImageView outputImage = null)
        {
            // edgeSize is passed through unchecked; the documented range is 0 to 20, and 0 turns
            // the sharpening off.
            using(UnsharpMasking2d command = new UnsharpMasking2d
            {
                inputImage = inputImage,
                edgeSize = edgeSize,
                edgeContrast = edgeContrast,
                brightnessThreshold = brightnessThreshold,
                outputImage = outputImage,
            })
            {
                command.Execute();
                var outputImage_ = command.outputImage;
                command.outputImage = null; // keep command.Dispose() from disposing the output parameter
                return outputImage_;
                
            }
        }
        
        
        /// <summary>
        /// No detailed info available for this operator.
        /// </summary>
        /// <param name="inputImage">Input image.</param>
        /// <param name="edgeSize">Size of the edges (between 0 and 20).* If set to 0, it has no effect.* If set between 0 and 1, sets edges smaller than 5 pixels.* If set to a larger value, the size of the detected edges increase.</param>
        /// <param name="edgeContrast">Contrast of the edges. Value between 0 and 1. More precisely defines which edges are retained, as a function of their contrast.</param>
        /// <param name="brightnessThreshold">Threshold value to define the brightness threshold. The &apos;intensity&apos; property of the image is used to rescale the threshold value.</param>
        /// <param name="outputImage">Sharpened image.</param>
        /// <returns>Sharpened image.</returns>
        public static IOLink.ImageView UnsharpMasking3d(IOLink.ImageView inputImage, double edgeSize = 5.0, double edgeContrast = 0.500, double brightnessThreshold = 0.0, IOLink.ImageView outputImage = null)
        {
            // edgeSize is passed through unchecked; the documented range is 0 to 20, and 0 turns
            // the sharpening off.
            using(UnsharpMasking3d command = new UnsharpMasking3d
            {
                inputImage = inputImage,
                edgeSize = edgeSize,
                edgeContrast = edgeContrast,
                brightnessThreshold = brightnessThreshold,
                outputImage = outputImage,
            })
            {
                command.Execute();
                var outputImage_ = command.outputImage;
                command.outputImage = null; // keep command.Dispose() from disposing the output parameter
                return outputImage_;
                
            }
        }
        
        
        /// <summary>
        /// No detailed info available for this operator.
        /// </summary>
        /// <param name="inputImage">Image to process.</param>
        /// <param name="kernelShape">Shape of the window under which the variance is computed.</param>
        /// <param name="kernelRadius">Radius of the window under which the variance is computed. The window has a fixed size under all the image.</param>
        /// <param name="outputImage">Resulting image.</param>
        /// <returns>Resulting image.</returns>
        public static IOLink.ImageView VarianceFilter2d(IOLink.ImageView inputImage, VarianceFilter2d.KernelShape kernelShape = ImageDev.VarianceFilter2d.KernelShape.DISK, uint kernelRadius = 3, IOLink.ImageView outputImage = null)
        {
            // kernelRadius is unsigned, so a negative radius cannot be passed; the default radius
            // 3 gives a window 7 pixels across.
            using(VarianceFilter2d command = new VarianceFilter2d
            {
                inputImage = inputImage,
                kernelShape = kernelShape,
                kernelRadius = kernelRadius,
                outputImage = outputImage,
            })
            {
                command.Execute();
                var outputImage_ = command.outputImage;
                command.outputImage = null; // keep command.Dispose() from disposing the output parameter
                return outputImage_;
                
            }
        }
        
        
        /// <summary>
        /// No detailed info available for this operator.
        /// </summary>
        /// <param name="inputImage">Image to process.</param>
        /// <param name="kernelShape">Shape of the window under which the variance is computed.</param>
        /// <param name="kernelRadius">Radius of the window under which the variance is computed. The window has a fixed size under all the image.</param>
        /// <param name="outputImage">Resulting image.</param>
        /// <returns>Resulting image.</returns>
        public static IOLink.ImageView VarianceFilter3d(IOLink.ImageView inputImage, VarianceFilter3d.KernelShape kernelShape = ImageDev.VarianceFilter3d.KernelShape.BALL, uint kernelRadius = 3, IOLink.ImageView outputImage = null)
        {
            // kernelRadius is unsigned, so a negative radius cannot be passed; the default radius
            // 3 gives a window 7 voxels across.
            using(VarianceFilter3d command = new VarianceFilter3d
            {
                inputImage = inputImage,
                kernelShape = kernelShape,
                kernelRadius = kernelRadius,
                outputImage = outputImage,
            })
            {
                command.Execute();
                var outputImage_ = command.outputImage;
                command.outputImage = null; // keep command.Dispose() from disposing the output parameter
                return outputImage_;
                
            }
        }
        
        
        /// <summary>
        /// No detailed info available for this operator.
        /// </summary>
        /// <param name="inputImage">Image to process.</param>
        /// <param name="kernelShape">Shape of the window under which the variation is computed.</param>
        /// <param name="kernelRadius">Radius of the window under which the variation is computed. The window has a fixed size under all the image.</param>
        /// <param name="outputImage">Resulting image.</param>
        /// <returns>Resulting image.</returns>
        public static IOLink.ImageView VariationFilter2d(IOLink.ImageView inputImage, VariationFilter2d.KernelShape kernelShape = ImageDev.VariationFilter2d.KernelShape.DISK, uint kernelRadius = 3, IOLink.ImageView outputImage = null)
        {
            // kernelRadius is unsigned, so a negative radius cannot be passed; the default radius
            // 3 gives a window 7 pixels across.
            using(VariationFilter2d command = new VariationFilter2d
            {
                inputImage = inputImage,
                kernelShape = kernelShape,
                kernelRadius = kernelRadius,
                outputImage = outputImage,
            })
            {
                command.Execute();
                var outputImage_ = command.outputImage;
                command.outputImage = null; // keep command.Dispose() from disposing the output parameter
                return outputImage_;
                
            }
        }
        
        
        /// <summary>
        /// No detailed info available for this operator.
        /// </summary>
        /// <param name="inputImage">Image to process.</param>
        /// <param name="kernelShape">Shape of the window under which the variation is computed.</param>
        /// <param name="kernelRadius">Radius of the window under which the variation is computed. The window has a fixed size under all the image.</param>
        /// <param name="outputImage">Resulting image.</param>
        /// <returns>Resulting image.</returns>
        public static IOLink.ImageView VariationFilter3d(IOLink.ImageView inputImage, VariationFilter3d.KernelShape kernelShape = ImageDev.VariationFilter3d.KernelShape.BALL, uint kernelRadius = 3, IOLink.ImageView outputImage = null)
        {
            // kernelRadius is unsigned, so a negative radius cannot be passed; the default radius
            // 3 gives a window 7 voxels across.
            using(VariationFilter3d command = new VariationFilter3d
            {
                inputImage = inputImage,
                kernelShape = kernelShape,
                kernelRadius = kernelRadius,
                outputImage = outputImage,
            })
            {
                command.Execute();
                var outputImage_ = command.outputImage;
                command.outputImage = null; // keep command.Dispose() from disposing the output parameter
                return outputImage_;
                
            }
        }
        
        
        /// <summary>
        /// No detailed info available for this operator.
        /// </summary>
        /// <param name="inputImageX">The x-component of the 2d vector field to process.</param>
        /// <param name="inputImageY">The y-component of the 2d vector field to process.</param>
        /// <param name="outputType">Output type.</param>
        /// <param name="outputAmplitudeImage">Amplitude/weight image: the magnitude of the 2d vector.</param>
        /// <param name="outputOrientationImage">Orientation/hue image: the direction of the 2d vector.</param>
        /// <returns>The amplitude and orientation images.</returns>
        public static VectorToMagnitude2dOutput VectorToMagnitude2d(IOLink.ImageView inputImageX, IOLink.ImageView inputImageY, VectorToMagnitude2d.OutputType outputType = ImageDev.VectorToMagnitude2d.OutputType.AMPLITUDE_MAXIMUM, IOLink.ImageView outputAmplitudeImage = null, IOLink.ImageView outputOrientationImage = null)
        {
            using(VectorToMagnitude2d command = new VectorToMagnitude2d
            {
                inputImageX = inputImageX,
                inputImageY = inputImageY,
                outputType = outputType,
                outputAmplitudeImage = outputAmplitudeImage,
                outputOrientationImage = outputOrientationImage,
            })
            {
                // Both outputs are read after Execute, so each holds the image the command
                // produced or filled, even when the caller passed null for it.
                command.Execute();
                // The two images are returned together because the command produces both in one
                // run.
                VectorToMagnitude2dOutput result_;
                result_.outputAmplitudeImage = command.outputAmplitudeImage;
                result_.outputOrientationImage = command.outputOrientationImage;
                command.outputAmplitudeImage = null; // keep command.Dispose() from disposing the output parameter
                command.outputOrientationImage = null; // keep command.Dispose() from disposing the output parameter
                return result_;
                
            }
        }
        
        
        /// <summary>
        /// No detailed info available for this operator.
        /// </summary>
        /// <param name="inputImageX">The x-component of the 3d vector field to process.</param>
        /// <param name="inputImageY">The y-component of the 3d vector field to process.</param>
        /// <param name="inputImageZ">The z-component of the 3d vector field to process.</param>
        /// <param name="outputType">Output type.</param>
        /// <param name="outputAmplitudeImage">The amplitude image. Each pixel contains the magnitude of the 3d vector in the input image taken at the same position.</param>
        /// <returns>The amplitude image. Each pixel contains the magnitude of the 3d vector in the input image taken at the same position.</returns>
        public static IOLink.ImageView VectorToMagnitude3d(IOLink.ImageView inputImageX, IOLink.ImageView inputImageY, IOLink.ImageView inputImageZ, VectorToMagnitude3d.OutputType outputType = ImageDev.VectorToMagnitude3d.OutputType.AMPLITUDE_MAXIMUM, IOLink.ImageView outputAmplitudeImage = null)
        {
            // The three component images are passed as given; only the amplitude is returned, with
            // no orientation image.
            using(VectorToMagnitude3d command = new VectorToMagnitude3d
            {
                inputImageX = inputImageX,
                inputImageY = inputImageY,
                inputImageZ = inputImageZ,
                outputType = outputType,
                outputAmplitudeImage = outputAmplitudeImage,
            })
            {
                command.Execute();
                var outputAmplitudeImage_ = command.outputAmplitudeImage;
                command.outputAmplitudeImage = null; // keep command.Dispose() from disposing the output parameter
                return outputAmplitudeImage_;
                
            }
        }
        
        
        /// <summary>
        /// No detailed info available for this operator.
        /// </summary>
        /// <param name="inputObjectImage">The input object image.</param>
        /// <param name="inputMaskImage">The input masking label image.</param>
        /// <returns>No detailed info available for this operator.</returns>
        public static VolumeFractionByLabelMsr VolumeFractionByLabel(IOLink.ImageView inputObjectImage, IOLink.ImageView inputMaskImage)
        {
            using(VolumeFractionByLabel command = new VolumeFractionByLabel
            {
                inputObjectImage = inputObjectImage,
                inputMaskImage = inputMaskImage,
            })
            {
                // These measurement operators take no output images; the only result is the
                // measurement object read after Execute.
                command.Execute();
                // The measurement is read after Execute, as it is only filled once the command has
                // run.
                return command.outputMeasurement;
                
            }
        }
        
        
        /// <summary>
        /// No detailed info available for this operator.
        /// </summary>
        /// <param name="inputObjectImage">The input object image.</param>
        /// <param name="inputLabelImage">The input region label image.</param>
        /// <returns>No detailed info available for this operator.</returns>
        public static VolumeFractionByRegionMsr VolumeFractionByRegion(IOLink.ImageView inputObjectImage, IOLink.ImageView inputLabelImage)
        {
            using(VolumeFractionByRegion command = new VolumeFractionByRegion
            {
                inputObjectImage = inputObjectImage,
                inputLabelImage = inputLabelImage,
            })
            {
                // The measurement is read after Execute, as it is only filled once the command has
                // run.
                command.Execute();
                return command.outputMeasurement;
                
            }
        }
        
        
        /// <summary>
        /// No detailed info available for this operator.
        /// </summary>
        /// <param name="inputImage">Input image.</param>
        /// <param name="axisDirection">Axis along which the projection is computed.</param>
        /// <param name="projectionMode">Projection mode.</param>
        /// <param name="dimensionalSpace">Result image type, in 2d or 3d.</param>
        /// <param name="createMapImage">Activates the map image output.</param>
        /// <param name="outputImage">Result image.</param>
        /// <param name="outputMapImage">The map image contains the slice ID used for the projection</param>
        /// <returns>The result image and the map image.</returns>
        public static VolumeProjection3dOutput VolumeProjection3d(IOLink.ImageView inputImage, VolumeProjection3d.AxisDirection axisDirection = ImageDev.VolumeProjection3d.AxisDirection.Z_AXIS, VolumeProjection3d.ProjectionMode projectionMode = ImageDev.VolumeProjection3d.ProjectionMode.INTENSITY_MEAN, VolumeProjection3d.DimensionalSpace dimensionalSpace = ImageDev.VolumeProjection3d.DimensionalSpace.SPACE_2D, bool createMapImage = false, IOLink.ImageView outputImage = null, IOLink.ImageView outputMapImage = null)
        {
            using(VolumeProjection3d command = new VolumeProjection3d
            {
                inputImage = inputImage,
                axisDirection = axisDirection,
                projectionMode = projectionMode,
                dimensionalSpace = dimensionalSpace,
                createMapImage = createMapImage,
                outputImage = outputImage,
                outputMapImage = outputMapImage,
            })
            {
                // Execute runs once and fills both outputs; outputMapImage holds the slice used
                // for each projected pixel.
                command.Execute();
                // The map image is read whatever createMapImage is set to, so callers should check
                // createMapImage before relying on it.
                VolumeProjection3dOutput result_;
                result_.outputImage = command.outputImage;
                result_.outputMapImage = command.outputMapImage;
                command.outputImage = null; // keep command.Dispose() from disposing the output parameter
                command.outputMapImage = null; // keep command.Dispose() from disposing the output parameter
                return result_;
                
            }
        }
        
        
        /// <summary>
        /// No detailed info available for this operator.
        /// </summary>
        /// <param name="inputVolume">The input image volume along which the slices will be extracted to form a sequence.</param>
        /// <param name="outputSequence">The output image sequence extracted from the input image volume.</param>
        /// <returns>The output image sequence extracted from the input image volume.</returns>
        public static IOLink.ImageView VolumeToSequence(IOLink.ImageView inputVolume, IOLink.ImageView outputSequence = null)
        {
            // Each slice of the input volume becomes one frame of the output sequence.
            using(VolumeToSequence command = new VolumeToSequence
            {
                inputVolume = inputVolume,
                outputSequence = outputSequence,
            })
            {
                command.Execute();
                var outputSequence_ = command.outputSequence;
                command.outputSequence = null; // keep command.Dispose() from disposing the output parameter
                return outputSequence_;
                
            }
        }
        
        
        /// <summary>
        /// No detailed info available for this operator.
        /// </summary>
        /// <param name="inputImage">Input 2d image.</param>
        /// <param name="cellSize">Approximated size of the cells.</param>
        /// <param name="factor">Incidence of the cell size.</param>
        /// <param name="algorithmMode">This allows choosing between some versions of the algorithm: REPEATABLE (starts always from the same seeds) or USER_SEED (uses a random number as seed).</param>
        /// <param name="outputType">Determine the type of output image: SEPARATED_REGIONS labels the detected regions as different objects, and CONNECTED_REGIONS merges the regions connected together.</param>
        /// <param name="outputImage">Label image with regions splitted around seeds.</param>
        /// <returns>Label image with regions splitted around seeds.</returns>
        public static IOLink.ImageView Waterpixel(IOLink.ImageView inputImage, uint cellSize = 25, uint factor = 10, Waterpixel.AlgorithmMode algorithmMode = ImageDev.Waterpixel.AlgorithmMode.REPEATABLE, Waterpixel.OutputType outputType = ImageDev.Waterpixel.OutputType.SEPARATED_REGIONS, IOLink.ImageView outputImage = null)
        {
            // With REPEATABLE the seeds are the same on every run, so equal inputs give equal
            // labels; USER_SEED seeds from a random number and results can differ between runs.
            using(Waterpixel command = new Waterpixel
            {
                inputImage = inputImage,
                cellSize = cellSize,
                factor = factor,
                algorithmMode = algorithmMode,
                outputType = outputType,
                outputImage = outputImage,
            })
            {
                command.Execute();
                var outputImage_ = command.outputImage;
                command.outputImage = null; // keep command.Dispose() from disposing the output parameter
                return outputImage_;
                
            }
        }
        
        
        /// <summary>
        /// No detailed info available for this operator.
        /// </summary>
        /// <param name="tiltAxis">&apos;X_TILT&apos;: around X axis. &apos;Y_TILT&apos;: around Y axis.</param>
        /// <param name="shape">Size of the generated image.</param>
        /// <param name="tiltAngle">The tilt angle interval that represents the &quot;wedge&quot;.</param>
        /// <param name="outputBinaryImage">Output wedge mask image.</param>
        /// <returns>Output wedge mask image.</returns>
        public static IOLink.ImageView WedgeMaskImage3d(WedgeMaskImage3d.TiltAxis tiltAxis = ImageDev.WedgeMaskImage3d.TiltAxis.Y_TILT, uint[] shape = null, double[] tiltAngle = null, IOLink.ImageView outputBinaryImage = null)
        {
            // A null shape defaults to a 32 x 32 x 32 volume.
            if (shape == null) shape = new uint[] { 32, 32, 32 };
            // The shape must give exactly three sizes, one per axis, and is checked before the
            // command is built.
            if (shape.Length != 3)
            {
                throw new System.ArgumentException("shape should be uint[] of size 3");
            }
            // A null tiltAngle defaults to the interval from -70 to 70, the bounds of the wedge
            // around the tilt axis.
            if (tiltAngle == null) tiltAngle = new double[] { -70, 70 };
            // The interval must have exactly two values, a lower and an upper bound; { -70 } or {
            // -70, 0, 70 } throw here.
            if (tiltAngle.Length != 2)
            {
                throw new System.ArgumentException("tiltAngle should be double[] of size 2");
            }
            // This operator takes no input image; the mask is generated from tiltAxis, shape and
            // tiltAngle alone.
            using(WedgeMaskImage3d command = new WedgeMaskImage3d
            {
                tiltAxis = tiltAxis,
                shape = shape,
                tiltAngle = tiltAngle,
                outputBinaryImage = outputBinaryImage,
            })
            {
                command.Execute();
                var outputBinaryImage_ = command.outputBinaryImage;
                command.outputBinaryImage = null; // keep command.Dispose() from disposing the output parameter
                return outputBinaryImage_;
                
            }
        }
        
        
        /// <summary>
        /// No detailed info available for this operator.
        /// </summary>
        /// <param name="inputImage">Input image.</param>
        /// <param name="outputBinaryImage">Output binary image. The zero crossing points are displayed in foreground in this image.</param>
        /// <returns>Output binary image. The zero crossing points are displayed in foreground in this image.</returns>
        public static IOLink.ImageView ZeroCrossings2d(IOLink.ImageView inputImage, IOLink.ImageView outputBinaryImage = null)
        {
            // When outputBinaryImage is null the command creates the result; a passed image may be
            // modified to fit the input.
            using(ZeroCrossings2d command = new ZeroCrossings2d
            {
                inputImage = inputImage,
                outputBinaryImage = outputBinaryImage,
            })
            {
                command.Execute();
                var outputBinaryImage_ = command.outputBinaryImage;
                command.outputBinaryImage = null; // keep command.Dispose() from disposing the output parameter
                return outputBinaryImage_;
                
            }
        }
        
    }
}
