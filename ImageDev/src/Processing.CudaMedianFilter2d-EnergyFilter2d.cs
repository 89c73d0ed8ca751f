/*
 * Exposes each image-processing operation as a single static call. Every method builds a process
 * object of the class with the same name through an object initializer, copies its arguments into
 * that object's fields, runs Execute, reads the result fields back and disposes the object before
 * returning. Array parameters are checked first: a null array is replaced by a fresh default of
 * fixed length, and an array of any other length throws ArgumentException before a process object
 * is created. Single-image results are read into a local and the process field is set to null
 * before Dispose, while several results are gathered into a dedicated output object and
 * measurements are returned directly.
 */
using System;

namespace ImageDev
{
    public partial class Processing
    {
        /// <summary>
        /// Runs the CUDA median filter on inputImage. tileSize must hold exactly two values and
        /// defaults to 1024 by 1024 when omitted; kernelRadius, tilingMode, cudaContext and
        /// outputImage reach the process unchanged.
        /// </summary>
        public static IOLink.ImageView
        CudaMedianFilter2d( IOLink.ImageView inputImage
                , uint kernelRadius = 3
                , CudaMedianFilter2d.TilingMode tilingMode = ImageDev.CudaMedianFilter2d.TilingMode.NONE
                , uint[] tileSize = null
                , Data.CudaContext cudaContext = null
                , IOLink.ImageView outputImage = null)
        {
            // A new array is built on every call that passes null, so the default is never shared
            // between calls or mutated through another caller.
            if (tileSize == null)
            {
                tileSize = new uint[] { 1024, 1024 };
            }

            // Only the length is checked, not the values. For example, {512, 512} passes, while
            // {512} or {512, 512, 1} throws here before any process object exists.
            if (tileSize.Length != 2)
            {
                throw new ArgumentException("tileSize should be uint[] of size 2");
            }
            // The initializer sets the fields after construction and before Execute. A
            // caller-supplied tileSize array is stored by reference, since assigning an array does
            // not copy it.
            var process = new CudaMedianFilter2d
            {
                inputImage = inputImage
                , kernelRadius = kernelRadius
                , tilingMode = tilingMode
                , tileSize = tileSize
                , cudaContext = cudaContext
                , outputImage = outputImage
            };
            // Every input field has to be set before this call, because the operation runs here
            // and the result is only read from the process once Execute returns.
            process.Execute();
            // When the caller passed outputImage, this is the view the process holds after
            // Execute. When null was passed, it is whatever view Execute left in the field.
            var output = process.outputImage;

            // Clearing the field before Dispose leaves the process object without a reference to
            // the view that is about to be returned. The local output keeps that view for the
            // caller.
            process.outputImage = null;
            process.Dispose();

            // The process object is already disposed here, so the returned view is the only result
            // the caller gets.
            return output;
        }//CudaMedianFilter2d
        /// <summary>
        /// Runs the CUDA opening in the same sequence as the median wrapper, with an added
        /// neighborhood argument that defaults to 8-connectivity. tileSize again defaults to 1024
        /// by 1024 and must have exactly two entries.
        /// </summary>
        public static IOLink.ImageView
        CudaOpening2d( IOLink.ImageView inputImage
                , uint kernelRadius = 3
                , CudaOpening2d.Neighborhood neighborhood = ImageDev.CudaOpening2d.Neighborhood.CONNECTIVITY_8
                , CudaOpening2d.TilingMode tilingMode = ImageDev.CudaOpening2d.TilingMode.NONE
                , uint[] tileSize = null
                , Data.CudaContext cudaContext = null
                , IOLink.ImageView outputImage = null)
        {
            if (tileSize == null)
            {
                // Same per-call default as in the median wrapper: two entries of 1024.
                tileSize = new uint[] { 1024, 1024 };
            }

            if (tileSize.Length != 2)
            {
                // The exception is thrown before the process object is constructed, so nothing
                // needs disposing on this path.
                throw new ArgumentException("tileSize should be uint[] of size 2");
            }
            // neighborhood is the only field that differs from the median wrapper. All other
            // fields are copied exactly as received.
            var process = new CudaOpening2d
            {
                inputImage = inputImage
                , kernelRadius = kernelRadius
                , neighborhood = neighborhood
                , tilingMode = tilingMode
                , tileSize = tileSize
                , cudaContext = cudaContext
                , outputImage = outputImage
            };
            process.Execute();
            var output = process.outputImage;

            // Detaches the opened image from the process before Dispose, as in the other
            // single-image wrappers.
            process.outputImage = null;
            process.Dispose();

            return output;
        }//CudaOpening2d
        /// <summary>
        /// Runs 3D CUDA template matching on four input images with two image outputs. tileSize
        /// here describes a volume tile, so three values are required and 128 is the default in
        /// each direction. rotateMask defaults to false, and transformTable may be null.
        /// </summary>
        public static CudaTemplateMatching3dOutput
        CudaTemplateMatching3d( IOLink.ImageView inputImage
                , IOLink.ImageView inputTemplate
                , IOLink.ImageView inputMask
                , IOLink.ImageView inputFilter
                , bool rotateMask = false
                , IOLink.DataFrameView transformTable = null
                , CudaTemplateMatching3d.TilingMode tilingMode = ImageDev.CudaTemplateMatching3d.TilingMode.NONE
                , uint[] tileSize = null
                , Data.CudaContext cudaContext = null
                , IOLink.ImageView outputImage = null
                , IOLink.ImageView outputTransformIndexImage = null)
        {
            if (tileSize == null)
            {
                // A new three-element default array is built for each call that omits tileSize.
                tileSize = new uint[] { 128, 128, 128 };
            }

            // A volume tile needs three entries. For example, {64, 64, 64} passes, but the
            // 2D-style {1024, 1024} throws here.
            if (tileSize.Length != 3)
            {
                throw new ArgumentException("tileSize should be uint[] of size 3");
            }
            var process = new CudaTemplateMatching3d
            {
                inputImage = inputImage
                , inputTemplate = inputTemplate
                , inputMask = inputMask
                , inputFilter = inputFilter
                , rotateMask = rotateMask
                , transformTable = transformTable
                , tilingMode = tilingMode
                , tileSize = tileSize
                , cudaContext = cudaContext
                , outputImage = outputImage
                , outputTransformIndexImage = outputTransformIndexImage
            };
            process.Execute();
            // Two images and a table come back, so they are gathered into a
            // CudaTemplateMatching3dOutput instead of returning a single view.
            var output = new CudaTemplateMatching3dOutput();
            output.outputImage = process.outputImage;
            output.outputTransformIndexImage = process.outputTransformIndexImage;
            // transformTable is also an input. What is copied back is the table the process holds
            // after Execute, so the caller receives it even if null was passed in.
            output.transformTable = process.transformTable;
            // The result fields are not cleared before Dispose here. The output object already
            // holds its own references, taken after Execute.
            process.Dispose();

            return output;
        }//CudaTemplateMatching3d
        /// <summary>
        /// Runs curvature-driven diffusion on inputImage with an input mask image.
        /// numberOfIterations, sharpnessFactor and anisotropyFactor default to 10, 0.9 and 0.6 and
        /// are passed as given, with no validation in this wrapper.
        /// </summary>
        public static IOLink.ImageView
        CurvatureDrivenDiffusion( IOLink.ImageView inputImage
                , IOLink.ImageView inputMaskImage
                , int numberOfIterations = 10
                , double sharpnessFactor = 0.9
                , double anisotropyFactor = 0.6
                , IOLink.ImageView outputImage = null)
        {
            var process = new CurvatureDrivenDiffusion
            {
                inputImage = inputImage
                , inputMaskImage = inputMaskImage
                , numberOfIterations = numberOfIterations
                , sharpnessFactor = sharpnessFactor
                , anisotropyFactor = anisotropyFactor
                , outputImage = outputImage
            };
            process.Execute();
            var output = process.outputImage;

            // Same detach-then-dispose step as the other single-image wrappers.
            process.outputImage = null;
            process.Dispose();

            return output;
        }//CurvatureDrivenDiffusion
        /// <summary>
        /// Takes only a binary volume and has no output parameter. The result is the process's
        /// outputMeasurement, a CurvatureIntegralsMsr.
        /// </summary>
        public static CurvatureIntegralsMsr
        CurvatureIntegrals3d( IOLink.ImageView inputBinaryImage)
        {
            var process = new CurvatureIntegrals3d
            {
                inputBinaryImage = inputBinaryImage
            };
            process.Execute();
            // The measurement is read after Execute. Reading it before Execute would return
            // whatever the field held at construction.
            var output = process.outputMeasurement;

            // outputMeasurement is not cleared before Dispose. The local output keeps the
            // reference taken just above.
            process.Dispose();

            return output;
        }//CurvatureIntegrals3d
        /// <summary>
        /// Computes a cylindrical intensity profile measurement of inputImage. center must hold
        /// three coordinates and defaults to {0, 0, 0}. It is always passed along with centerMode
        /// (IMAGE_CENTER by default), so this wrapper does not decide which of the two the
        /// operation uses. maximumRadius defaults to 0 and is passed unchanged.
        /// </summary>
        public static CylindricalIntensityProfileMsr
        CylindricalIntensityProfile3d( IOLink.ImageView inputImage
                , CylindricalIntensityProfile3d.AxisDirection axisDirection = ImageDev.CylindricalIntensityProfile3d.AxisDirection.Z_AXIS
                , CylindricalIntensityProfile3d.CenterMode centerMode = ImageDev.CylindricalIntensityProfile3d.CenterMode.IMAGE_CENTER
                , uint[] center = null
                , uint maximumRadius = 0)
        {
            if (center == null)
            {
                // Each call that omits center gets its own three-element array of zeros.
                center = new uint[] { 0, 0, 0 };
            }

            // A two-element point such as {10, 20} throws here, because the check requires exactly
            // three entries.
            if (center.Length != 3)
            {
                throw new ArgumentException("center should be uint[] of size 3");
            }
            var process = new CylindricalIntensityProfile3d
            {
                inputImage = inputImage
                , axisDirection = axisDirection
                , centerMode = centerMode
                , center = center
                , maximumRadius = maximumRadius
            };
            // The profile is computed here and read from outputMeasurement immediately afterwards.
            process.Execute();
            var output = process.outputMeasurement;

            process.Dispose();

            return output;
        }//CylindricalIntensityProfile3d
        /// <summary>
        /// Deblurs a 2D image. sharpeningFactor defaults to 1 and outputType to SAME_AS_INPUT. Both
        /// are passed unchanged, together with an optional preallocated outputImage.
        /// </summary>
        public static IOLink.ImageView
        Deblurring2d( IOLink.ImageView inputImage
                , double sharpeningFactor = 1
                , Deblurring2d.OutputType outputType = ImageDev.Deblurring2d.OutputType.SAME_AS_INPUT
                , IOLink.ImageView outputImage = null)
        {
            var process = new Deblurring2d
            {
                inputImage = inputImage
                , sharpeningFactor = sharpeningFactor
                , outputType = outputType
                , outputImage = outputImage
            };
            process.Execute();
            var output = process.outputImage;

            // Detaches the deblurred view before the process is disposed.
            process.outputImage = null;
            process.Dispose();

            return output;
        }//Deblurring2d
        /// <summary>
        /// Performs a decorrelation stretch on a color image. The image fields are named
        /// inputColorImage and outputColorImage, so outputColorImage is the field read back and
        /// cleared.
        /// </summary>
        public static IOLink.ImageView
        DecorrelationStretch2d( IOLink.ImageView inputColorImage
                , IOLink.ImageView outputColorImage = null)
        {
            var process = new DecorrelationStretch2d
            {
                inputColorImage = inputColorImage
                , outputColorImage = outputColorImage
            };
            process.Execute();
            var output = process.outputColorImage;

            // Clears the color output field, not outputImage, because this process exposes its
            // result under that name.
            process.outputColorImage = null;
            process.Dispose();

            return output;
        }//DecorrelationStretch2d
        /// <summary>
        /// Computes an anisotropy measurement of a binary image. interceptDistance is an int
        /// defaulting to 3 and is passed unchecked, so negative values reach the process.
        /// </summary>
        public static AnisotropyDegreeMsr
        DegreeOfAnisotropy( IOLink.ImageView inputBinaryImage
                , int interceptDistance = 3)
        {
            var process = new DegreeOfAnisotropy
            {
                inputBinaryImage = inputBinaryImage
                , interceptDistance = interceptDistance
            };
            process.Execute();
            var output = process.outputMeasurement;

            // Only Dispose is needed here, since the returned measurement was already taken from
            // the process.
            process.Dispose();

            return output;
        }//DegreeOfAnisotropy
        /// <summary>
        /// Splits an image into even and odd outputs. splitMode defaults to HALF_IMAGE, and either
        /// output view may be supplied by the caller or left null.
        /// </summary>
        public static DeinterlaceFrames2dOutput
        DeinterlaceFrames2d( IOLink.ImageView inputImage
                , DeinterlaceFrames2d.SplitMode splitMode = ImageDev.DeinterlaceFrames2d.SplitMode.HALF_IMAGE
                , IOLink.ImageView outputEvenImage = null
                , IOLink.ImageView outputOddImage = null)
        {
            var process = new DeinterlaceFrames2d
            {
                inputImage = inputImage
                , splitMode = splitMode
                , outputEvenImage = outputEvenImage
                , outputOddImage = outputOddImage
            };
            process.Execute();
            // Both outputs are collected into a DeinterlaceFrames2dOutput, so the caller gets the
            // even and odd views together.
            var output = new DeinterlaceFrames2dOutput();
            output.outputEvenImage = process.outputEvenImage;
            output.outputOddImage = process.outputOddImage;
            // The process is disposed after both references have been copied, and neither field is
            // cleared first.
            process.Dispose();

            return output;
        }//DeinterlaceFrames2d
        /// <summary>
        /// Runs the 2D delineation. kernelRadius is a signed int here, unlike the uint radius of
        /// the dilation wrappers, so a negative value compiles and is passed through unchanged.
        /// </summary>
        public static IOLink.ImageView
        Delineate2d( IOLink.ImageView inputImage
                , int kernelRadius = 3
                , IOLink.ImageView outputImage = null)
        {
            var process = new Delineate2d
            {
                inputImage = inputImage
                , kernelRadius = kernelRadius
                , outputImage = outputImage
            };
            process.Execute();
            var output = process.outputImage;

            // The delineated view is detached from the process before Dispose.
            process.outputImage = null;
            process.Dispose();

            return output;
        }//Delineate2d
        /// <summary>
        /// 3D version of the delineation wrapper. It adds a neighborhood argument that defaults to
        /// 26-connectivity, and kernelRadius is again a signed int.
        /// </summary>
        public static IOLink.ImageView
        Delineate3d( IOLink.ImageView inputImage
                , int kernelRadius = 3
                , Delineate3d.Neighborhood neighborhood = ImageDev.Delineate3d.Neighborhood.CONNECTIVITY_26
                , IOLink.ImageView outputImage = null)
        {
            var process = new Delineate3d
            {
                inputImage = inputImage
                , kernelRadius = kernelRadius
                , neighborhood = neighborhood
                , outputImage = outputImage
            };
            process.Execute();
            var output = process.outputImage;

            // Same detach-then-dispose order as the 2D variant.
            process.outputImage = null;
            process.Dispose();

            return output;
        }//Delineate3d
        /// <summary>
        /// Extracts dental mesh data from a binary image, a gray image and an input arch curve
        /// given as an IOLink.ArrayXd. extrusionDown, extrusionUp and searchLength default to 30,
        /// 30 and 15. Five output arrays may be preallocated by the caller or left null.
        /// </summary>
        public static DentalMeshExtraction3dOutput
        DentalMeshExtraction3d( IOLink.ImageView inputBinaryImage
                , IOLink.ImageView inputImage
                , IOLink.ArrayXd inputArchCurve
                , double extrusionDown = 30
                , double extrusionUp = 30
                , double searchLength = 15
                , IOLink.ArrayXd outputArchCurve = null
                , IOLink.ArrayXd outputInsideArchCurve = null
                , IOLink.ArrayXd outputOutsideArchCurve = null
                , IOLink.ArrayXd outputDirections = null
                , IOLink.ArrayXd outputMesh = null)
        {
            var process = new DentalMeshExtraction3d
            {
                inputBinaryImage = inputBinaryImage
                , inputImage = inputImage
                , inputArchCurve = inputArchCurve
                , extrusionDown = extrusionDown
                , extrusionUp = extrusionUp
                , searchLength = searchLength
                , outputArchCurve = outputArchCurve
                , outputInsideArchCurve = outputInsideArchCurve
                , outputOutsideArchCurve = outputOutsideArchCurve
                , outputDirections = outputDirections
                , outputMesh = outputMesh
            };
            process.Execute();
            // The result object gathers six arrays, so every output is read only after Execute has
            // completed.
            var output = new DentalMeshExtraction3dOutput();
            // inputArchCurve is copied back together with the outputs, so the caller receives the
            // array the process holds after Execute.
            output.inputArchCurve = process.inputArchCurve;
            output.outputArchCurve = process.outputArchCurve;
            output.outputInsideArchCurve = process.outputInsideArchCurve;
            output.outputOutsideArchCurve = process.outputOutsideArchCurve;
            output.outputDirections = process.outputDirections;
            output.outputMesh = process.outputMesh;
            // Dispose runs with all array fields still set on the process, after the output object
            // has taken its references.
            process.Dispose();

            return output;
        }//DentalMeshExtraction3d
        /// <summary>
        /// Unfolds a volume along a mesh and direction arrays into a panoramic image and a
        /// panoramic volume. volumeThickness, slabThickness and sharpening default to 15, 3 and 4
        /// and are not checked here.
        /// </summary>
        public static DentalUnfolding3dOutput
        DentalUnfolding3d( IOLink.ImageView inputImage
                , IOLink.ArrayXd inputMesh
                , IOLink.ArrayXd inputDirections
                , double volumeThickness = 15
                , uint slabThickness = 3
                , double sharpening = 4
                , IOLink.ImageView outputPanoramicImage = null
                , IOLink.ImageView outputPanoramicVolume = null)
        {
            var process = new DentalUnfolding3d
            {
                inputImage = inputImage
                , inputMesh = inputMesh
                , inputDirections = inputDirections
                , volumeThickness = volumeThickness
                , slabThickness = slabThickness
                , sharpening = sharpening
                , outputPanoramicImage = outputPanoramicImage
                , outputPanoramicVolume = outputPanoramicVolume
            };
            process.Execute();
            var output = new DentalUnfolding3dOutput();
            output.outputPanoramicImage = process.outputPanoramicImage;
            output.outputPanoramicVolume = process.outputPanoramicVolume;
            // inputMesh and inputDirections are returned along with the two panoramic outputs,
            // read from the process after Execute.
            output.inputMesh = process.inputMesh;
            output.inputDirections = process.inputDirections;
            process.Dispose();

            return output;
        }//DentalUnfolding3d
        /// <summary>
        /// Segments a volume into a binary image. autoThresholdMode defaults to true, yet threshold
        /// (1000 by default) and samplingFactor (4) are always passed as well. Whether threshold
        /// matters in automatic mode is left to the process.
        /// </summary>
        public static IOLink.ImageView
        DentalWallSegmentation3d( IOLink.ImageView inputImage
                , bool autoThresholdMode = true
                , uint samplingFactor = 4
                , double threshold = 1000
                , IOLink.ImageView outputBinaryImage = null)
        {
            var process = new DentalWallSegmentation3d
            {
                inputImage = inputImage
                , autoThresholdMode = autoThresholdMode
                , samplingFactor = samplingFactor
                , threshold = threshold
                , outputBinaryImage = outputBinaryImage
            };
            process.Execute();
            var output = process.outputBinaryImage;

            // The binary result lives in outputBinaryImage, so that field is the one cleared
            // before Dispose.
            process.outputBinaryImage = null;
            process.Dispose();

            return output;
        }//DentalWallSegmentation3d
        /// <summary>
        /// Runs the 2D despeckle filter with separate int kernel sizes for X and Y, both 3 by
        /// default, and a thresholdFactor of 1. None of these values is validated in the wrapper.
        /// </summary>
        public static IOLink.ImageView
        Despeckle2d( IOLink.ImageView inputImage
                , int kernelSizeX = 3
                , int kernelSizeY = 3
                , double thresholdFactor = 1
                , IOLink.ImageView outputImage = null)
        {
            var process = new Despeckle2d
            {
                inputImage = inputImage
                , kernelSizeX = kernelSizeX
                , kernelSizeY = kernelSizeY
                , thresholdFactor = thresholdFactor
                , outputImage = outputImage
            };
            process.Execute();
            var output = process.outputImage;

            // Detaches the filtered view before Dispose.
            process.outputImage = null;
            process.Dispose();

            return output;
        }//Despeckle2d
        /// <summary>
        /// 3D despeckle with a third kernel size for Z. The defaults are 3 by 3 by 3 and
        /// thresholdFactor 1, all passed unchanged.
        /// </summary>
        public static IOLink.ImageView
        Despeckle3d( IOLink.ImageView inputImage
                , int kernelSizeX = 3
                , int kernelSizeY = 3
                , int kernelSizeZ = 3
                , double thresholdFactor = 1
                , IOLink.ImageView outputImage = null)
        {
            var process = new Despeckle3d
            {
                inputImage = inputImage
                , kernelSizeX = kernelSizeX
                , kernelSizeY = kernelSizeY
                , kernelSizeZ = kernelSizeZ
                , thresholdFactor = thresholdFactor
                , outputImage = outputImage
            };
            process.Execute();
            var output = process.outputImage;

            // Same detach-then-dispose step as the 2D despeckle wrapper.
            process.outputImage = null;
            process.Dispose();

            return output;
        }//Despeckle3d
        /// <summary>
        /// Computes a shortest path over a gray image restricted by a mask image. axis defaults to
        /// X_AXIS and intensityMode to BRIGHT. The result is a binary image read from
        /// outputBinaryImage.
        /// </summary>
        public static IOLink.ImageView
        DijkstraShortestPath2d( IOLink.ImageView inputGrayImage
                , IOLink.ImageView inputMaskImage
                , DijkstraShortestPath2d.Axis axis = ImageDev.DijkstraShortestPath2d.Axis.X_AXIS
                , DijkstraShortestPath2d.IntensityMode intensityMode = ImageDev.DijkstraShortestPath2d.IntensityMode.BRIGHT
                , IOLink.ImageView outputBinaryImage = null)
        {
            var process = new DijkstraShortestPath2d
            {
                inputGrayImage = inputGrayImage
                , inputMaskImage = inputMaskImage
                , axis = axis
                , intensityMode = intensityMode
                , outputBinaryImage = outputBinaryImage
            };
            process.Execute();
            var output = process.outputBinaryImage;

            // Only outputBinaryImage is cleared, since it is the single result this process
            // returns.
            process.outputBinaryImage = null;
            process.Dispose();

            return output;
        }//DijkstraShortestPath2d
        /// <summary>
        /// Runs a 2D dilation with a uint radius and a neighborhood that defaults to
        /// 8-connectivity. An existing outputImage may be passed in.
        /// </summary>
        public static IOLink.ImageView
        Dilation2d( IOLink.ImageView inputImage
                , uint kernelRadius = 3
                , Dilation2d.Neighborhood neighborhood = ImageDev.Dilation2d.Neighborhood.CONNECTIVITY_8
                , IOLink.ImageView outputImage = null)
        {
            var process = new Dilation2d
            {
                inputImage = inputImage
                , kernelRadius = kernelRadius
                , neighborhood = neighborhood
                , outputImage = outputImage
            };
            process.Execute();
            var output = process.outputImage;

            // The dilated view is detached from the process before it is disposed.
            process.outputImage = null;
            process.Dispose();

            return output;
        }//Dilation2d
        /// <summary>
        /// 3D dilation with the same shape as the 2D wrapper, except that the neighborhood defaults
        /// to 26-connectivity.
        /// </summary>
        public static IOLink.ImageView
        Dilation3d( IOLink.ImageView inputImage
                , uint kernelRadius = 3
                , Dilation3d.Neighborhood neighborhood = ImageDev.Dilation3d.Neighborhood.CONNECTIVITY_26
                , IOLink.ImageView outputImage = null)
        {
            var process = new Dilation3d
            {
                inputImage = inputImage
                , kernelRadius = kernelRadius
                , neighborhood = neighborhood
                , outputImage = outputImage
            };
            process.Execute();
            var output = process.outputImage;

            process.outputImage = null;
            process.Dispose();

            return output;
        }//Dilation3d
        /// <summary>
        /// Dilates with a ball-shaped kernel of radius kernelRadius. precision defaults to FASTER
        /// and is passed unchanged.
        /// </summary>
        public static IOLink.ImageView
        DilationBall3d( IOLink.ImageView inputImage
                , uint kernelRadius = 3
                , DilationBall3d.Precision precision = ImageDev.DilationBall3d.Precision.FASTER
                , IOLink.ImageView outputImage = null)
        {
            var process = new DilationBall3d
            {
                inputImage = inputImage
                , kernelRadius = kernelRadius
                , precision = precision
                , outputImage = outputImage
            };
            process.Execute();
            var output = process.outputImage;

            process.outputImage = null;
            process.Dispose();

            return output;
        }//DilationBall3d
        /// <summary>
        /// Dilates a color image. criterionPlane defaults to LUMINANCE, and kernelRadius is a
        /// signed int here, unlike the uint radius of the grayscale dilations.
        /// </summary>
        public static IOLink.ImageView
        DilationColor2d( IOLink.ImageView inputColorImage
                , int kernelRadius = 3
                , DilationColor2d.CriterionPlane criterionPlane = ImageDev.DilationColor2d.CriterionPlane.LUMINANCE
                , IOLink.ImageView outputColorImage = null)
        {
            var process = new DilationColor2d
            {
                inputColorImage = inputColorImage
                , kernelRadius = kernelRadius
                , criterionPlane = criterionPlane
                , outputColorImage = outputColorImage
            };
            process.Execute();
            var output = process.outputColorImage;

            // The color result is detached through outputColorImage, matching this process's field
            // names.
            process.outputColorImage = null;
            process.Dispose();

            return output;
        }//DilationColor2d
        /// <summary>
        /// Dilates with a 2D disk kernel. kernelRadius defaults to 3 and precision to FASTER.
        /// </summary>
        public static IOLink.ImageView
        DilationDisk2d( IOLink.ImageView inputImage
                , uint kernelRadius = 3
                , DilationDisk2d.Precision precision = ImageDev.DilationDisk2d.Precision.FASTER
                , IOLink.ImageView outputImage = null)
        {
            var process = new DilationDisk2d
            {
                inputImage = inputImage
                , kernelRadius = kernelRadius
                , precision = precision
                , outputImage = outputImage
            };
            process.Execute();
            var output = process.outputImage;

            process.outputImage = null;
            process.Dispose();

            return output;
        }//DilationDisk2d
        /// <summary>
        /// Dilates with a disk kernel oriented in 3D by thetaAngle and phiAngle, both 0 by default,
        /// and radius kernelRadius.
        /// </summary>
        public static IOLink.ImageView
        DilationDisk3d( IOLink.ImageView inputImage
                , double thetaAngle = 0
                , double phiAngle = 0
                , uint kernelRadius = 3
                , IOLink.ImageView outputImage = null)
        {
            var process = new DilationDisk3d
            {
                inputImage = inputImage
                , thetaAngle = thetaAngle
                , phiAngle = phiAngle
                , kernelRadius = kernelRadius
                , outputImage = outputImage
            };
            process.Execute();
            var output = process.outputImage;

            process.outputImage = null;
            process.Dispose();

            // The caller receives the dilated view, and the disposed process no longer references
            // it.
            return output;
        }//DilationDisk3d
        /// <summary>
        /// Dilates with a 2D line kernel. orientationAngle defaults to 10.0 and is passed without
        /// range checking, so any double, including negative angles, reaches the process.
        /// </summary>
        public static IOLink.ImageView
        DilationLine2d( IOLink.ImageView inputImage
                , double orientationAngle = 10.0
                , uint kernelRadius = 3
                , IOLink.ImageView outputImage = null)
        {
            var process = new DilationLine2d
            {
                inputImage = inputImage
                , orientationAngle = orientationAngle
                , kernelRadius = kernelRadius
                , outputImage = outputImage
            };
            process.Execute();
            var output = process.outputImage;

            process.outputImage = null;
            process.Dispose();

            return output;
        }//DilationLine2d
        /// <summary>
        /// Dilates with a line kernel oriented in 3D by thetaAngle and phiAngle, both defaulting to
        /// 0, with radius kernelRadius.
        /// </summary>
        public static IOLink.ImageView
        DilationLine3d( IOLink.ImageView inputImage
                , double thetaAngle = 0
                , double phiAngle = 0
                , uint kernelRadius = 3
                , IOLink.ImageView outputImage = null)
        {
            var process = new DilationLine3d
            {
                inputImage = inputImage
                , thetaAngle = thetaAngle
                , phiAngle = phiAngle
                , kernelRadius = kernelRadius
                , outputImage = outputImage
            };
            process.Execute();
            var output = process.outputImage;

            process.outputImage = null;
            process.Dispose();

            return output;
        }//DilationLine3d
        /// <summary>
        /// Combines two input images along an axis, X_AXIS by default, into one output. Both inputs
        /// are passed as received, and no size compatibility is checked here.
        /// </summary>
        public static IOLink.ImageView
        DirectionalBlending2d( IOLink.ImageView inputImage1
                , IOLink.ImageView inputImage2
                , DirectionalBlending2d.Axis axis = ImageDev.DirectionalBlending2d.Axis.X_AXIS
                , IOLink.ImageView outputImage = null)
        {
            var process = new DirectionalBlending2d
            {
                inputImage1 = inputImage1
                , inputImage2 = inputImage2
                , axis = axis
                , outputImage = outputImage
            };
            process.Execute();
            var output = process.outputImage;

            // Detaches the blended view before Dispose.
            process.outputImage = null;
            process.Dispose();

            return output;
        }//DirectionalBlending2d
        /// <summary>
        /// Computes a 2D distance map of a binary image. edgeDistance and cornerDistance default to
        /// 1 and 1.41421, which is √2 rounded to five decimals. Output defaults to
        /// SIGNED_INTEGER_16_BIT, with INSIDE mapping and MIRROR border handling.
        /// </summary>
        public static IOLink.ImageView
        DistanceMap2d( IOLink.ImageView inputBinaryImage
                , DistanceMap2d.MappingMode mappingMode = ImageDev.DistanceMap2d.MappingMode.INSIDE
                , DistanceMap2d.BorderCondition borderCondition = ImageDev.DistanceMap2d.BorderCondition.MIRROR
                , double edgeDistance = 1
                , double cornerDistance = 1.41421
                , DistanceMap2d.OutputType outputType = ImageDev.DistanceMap2d.OutputType.SIGNED_INTEGER_16_BIT
                , IOLink.ImageView outputMapImage = null)
        {
            var process = new DistanceMap2d
            {
                inputBinaryImage = inputBinaryImage
                , mappingMode = mappingMode
                , borderCondition = borderCondition
                , edgeDistance = edgeDistance
                , cornerDistance = cornerDistance
                , outputType = outputType
                , outputMapImage = outputMapImage
            };
            process.Execute();
            // The map is read from outputMapImage, the field name this process uses for its
            // result.
            var output = process.outputMapImage;

            // Clearing outputMapImage detaches the returned map from the process before Dispose.
            process.outputMapImage = null;
            process.Dispose();

            return output;
        }//DistanceMap2d
        /// <summary>
        /// Computes a 3D distance map of a binary volume. faceDistance, edgeDistance and
        /// cornerDistance default to 1, 1.41421 and 1.73205, which are 1, √2 and √3 rounded to five
        /// decimals. mappingMode, borderCondition and outputType use the same defaults as the 2D
        /// map.
        /// </summary>
        public static IOLink.ImageView
        DistanceMap3d( IOLink.ImageView inputBinaryImage
                , DistanceMap3d.MappingMode mappingMode = ImageDev.DistanceMap3d.MappingMode.INSIDE
                , DistanceMap3d.BorderCondition borderCondition = ImageDev.DistanceMap3d.BorderCondition.MIRROR
                , double faceDistance = 1
                , double edgeDistance = 1.41421
                , double cornerDistance = 1.73205
                , DistanceMap3d.OutputType outputType = ImageDev.DistanceMap3d.OutputType.SIGNED_INTEGER_16_BIT
                , IOLink.ImageView outputMapImage = null)
        {
            var process = new DistanceMap3d
            {
                inputBinaryImage = inputBinaryImage
                , mappingMode = mappingMode
                , borderCondition = borderCondition
                , faceDistance = faceDistance
                , edgeDistance = edgeDistance
                , cornerDistance = cornerDistance
                , outputType = outputType
                , outputMapImage = outputMapImage
            };
            process.Execute();
            var output = process.outputMapImage;

            // Same detachment of outputMapImage as in the 2D distance map wrapper.
            process.outputMapImage = null;
            process.Dispose();

            return output;
        }//DistanceMap3d
        /// <summary>
        /// Takes only a binary image and returns a DistanceMeanMsr taken from outputMeasurement.
        /// </summary>
        public static DistanceMeanMsr
        DistanceMean2d( IOLink.ImageView inputBinaryImage)
        {
            var process = new DistanceMean2d
            {
                inputBinaryImage = inputBinaryImage
            };
            process.Execute();
            var output = process.outputMeasurement;

            process.Dispose();

            return output;
        }//DistanceMean2d
        /// <summary>
        /// Runs the 2D box-difference filter. smallBoxSize and largeBoxSize default to 3 and 7 and
        /// are passed as given, without being compared with each other.
        /// </summary>
        public static IOLink.ImageView
        DobFilter2d( IOLink.ImageView inputImage
                , int smallBoxSize = 3
                , int largeBoxSize = 7
                , IOLink.ImageView outputImage = null)
        {
            var process = new DobFilter2d
            {
                inputImage = inputImage
                , smallBoxSize = smallBoxSize
                , largeBoxSize = largeBoxSize
                , outputImage = outputImage
            };
            process.Execute();
            var output = process.outputImage;

            // Detaches the filtered view before Dispose.
            process.outputImage = null;
            process.Dispose();

            return output;
        }//DobFilter2d
        /// <summary>
        /// 3D counterpart of the 2D box-difference wrapper, with the same defaults of 3 and 7.
        /// </summary>
        public static IOLink.ImageView
        DobFilter3d( IOLink.ImageView inputImage
                , int smallBoxSize = 3
                , int largeBoxSize = 7
                , IOLink.ImageView outputImage = null)
        {
            var process = new DobFilter3d
            {
                inputImage = inputImage
                , smallBoxSize = smallBoxSize
                , largeBoxSize = largeBoxSize
                , outputImage = outputImage
            };
            process.Execute();
            var output = process.outputImage;

            process.outputImage = null;
            process.Dispose();

            return output;
        }//DobFilter3d
        /// <summary>
        /// Draws a rectangle into a color output. Three arrays are validated in order: center
        /// (default {128, 128}), sides (default {32, 32}) and value (default {255, 0, 0}). rotation
        /// defaults to 0, and isFilled to false.
        /// </summary>
        public static IOLink.ImageView
        DrawRectangleColor2d( IOLink.ImageView inputImage
                , double[] center = null
                , double[] sides = null
                , double rotation = 0
                , bool isFilled = false
                , double[] value = null
                , IOLink.ImageView outputColorImage = null)
        {
            // Each omitted array gets its own fresh default, so the three checks below always see
            // a valid length on the default path.
            if (center == null)
            {
                center = new double[] { 128, 128 };
            }

            if (center.Length != 2)
            {
                throw new ArgumentException("center should be double[] of size 2");
            }

            if (sides == null)
            {
                sides = new double[] { 32, 32 };
            }

            // The checks run in sequence, so the first bad array stops the call. For example, with
            // a valid center and sides of length 3, this throws and value is never examined.
            if (sides.Length != 2)
            {
                throw new ArgumentException("sides should be double[] of size 2");
            }

            if (value == null)
            {
                value = new double[] { 255, 0, 0 };
            }

            // value must have three components. A four-element array such as {255, 0, 0, 255}
            // throws here.
            if (value.Length != 3)
            {
                throw new ArgumentException("value should be double[] of size 3");
            }
            var process = new DrawRectangleColor2d
            {
                inputImage = inputImage
                , center = center
                , sides = sides
                , rotation = rotation
                , isFilled = isFilled
                , value = value
                , outputColorImage = outputColorImage
            };
            process.Execute();
            var output = process.outputColorImage;

            // The drawn image is returned through outputColorImage, which is cleared before
            // Dispose.
            process.outputColorImage = null;
            process.Dispose();

            return output;
        }//DrawRectangleColor2d
        /// <summary>
        /// Draws rectangles described by a DataFrameView. table defaults to null and is passed
        /// unchanged, with no check in this wrapper.
        /// </summary>
        public static IOLink.ImageView
        DrawRectanglesColor2d( IOLink.ImageView inputImage
                , IOLink.DataFrameView table = null
                , IOLink.ImageView outputColorImage = null)
        {
            var process = new DrawRectanglesColor2d
            {
                inputImage = inputImage
                , table = table
                , outputColorImage = outputColorImage
            };
            process.Execute();
            var output = process.outputColorImage;

            // Detaches the color result before the process is disposed.
            process.outputColorImage = null;
            process.Dispose();

            return output;
        }//DrawRectanglesColor2d
        /// <summary>
        /// Takes only a binary image and returns the Eccentricity2dMsr read from outputMeasurement.
        /// </summary>
        public static Eccentricity2dMsr
        Eccentricity2d( IOLink.ImageView inputBinaryImage)
        {
            var process = new Eccentricity2d
            {
                inputBinaryImage = inputBinaryImage
            };
            process.Execute();
            var output = process.outputMeasurement;

            process.Dispose();

            return output;
        }//Eccentricity2d
        /// <summary>
        /// Decomposes a 2D tensor image into two vector images and an eigenvalue image.
        /// outputSelection is an int defaulting to 5 and is passed unchanged to the process.
        /// </summary>
        public static EigenDecomposition2dOutput
        EigenDecomposition2d( IOLink.ImageView inputTensorImage
                , int outputSelection = 5
                , IOLink.ImageView outputVectorImage1 = null
                , IOLink.ImageView outputVectorImage2 = null
                , IOLink.ImageView outputEigenvaluesImage = null)
        {
            var process = new EigenDecomposition2d
            {
                inputTensorImage = inputTensorImage
                , outputSelection = outputSelection
                , outputVectorImage1 = outputVectorImage1
                , outputVectorImage2 = outputVectorImage2
                , outputEigenvaluesImage = outputEigenvaluesImage
            };
            process.Execute();
            // All three possible outputs are copied into the result object after Execute,
            // whichever ones were requested.
            var output = new EigenDecomposition2dOutput();
            output.outputVectorImage1 = process.outputVectorImage1;
            output.outputVectorImage2 = process.outputVectorImage2;
            output.outputEigenvaluesImage = process.outputEigenvaluesImage;
            process.Dispose();

            return output;
        }//EigenDecomposition2d
        /// <summary>
        /// 3D counterpart with three vector images and an eigenvalue image. outputSelection
        /// defaults to 11 and is not validated here.
        /// </summary>
        public static EigenDecomposition3dOutput
        EigenDecomposition3d( IOLink.ImageView inputTensorImage
                , int outputSelection = 11
                , IOLink.ImageView outputVectorImage1 = null
                , IOLink.ImageView outputVectorImage2 = null
                , IOLink.ImageView outputVectorImage3 = null
                , IOLink.ImageView outputEigenvaluesImage = null)
        {
            var process = new EigenDecomposition3d
            {
                inputTensorImage = inputTensorImage
                , outputSelection = outputSelection
                , outputVectorImage1 = outputVectorImage1
                , outputVectorImage2 = outputVectorImage2
                , outputVectorImage3 = outputVectorImage3
                , outputEigenvaluesImage = outputEigenvaluesImage
            };
            process.Execute();
            // Four references are gathered into EigenDecomposition3dOutput before the process is
            // disposed.
            var output = new EigenDecomposition3dOutput();
            output.outputVectorImage1 = process.outputVectorImage1;
            output.outputVectorImage2 = process.outputVectorImage2;
            output.outputVectorImage3 = process.outputVectorImage3;
            output.outputEigenvaluesImage = process.outputEigenvaluesImage;
            process.Dispose();

            return output;
        }//EigenDecomposition3d
        /// <summary>
        /// Converts an eigenvalue image to a structureness image. lightness defaults to BRIGHT and
        /// structureType to ROD, while beta and noiseCutoff default to 0.75 and 0.5.
        /// </summary>
        public static IOLink.ImageView
        EigenvaluesToStructureness2d( IOLink.ImageView inputEigenvaluesImage
                , EigenvaluesToStructureness2d.Lightness lightness = ImageDev.EigenvaluesToStructureness2d.Lightness.BRIGHT
                , EigenvaluesToStructureness2d.StructureType structureType = ImageDev.EigenvaluesToStructureness2d.StructureType.ROD
                , double beta = 0.75
                , double noiseCutoff = 0.5
                , IOLink.ImageView outputImage = null)
        {
            var process = new EigenvaluesToStructureness2d
            {
                inputEigenvaluesImage = inputEigenvaluesImage
                , lightness = lightness
                , structureType = structureType
                , beta = beta
                , noiseCutoff = noiseCutoff
                , outputImage = outputImage
            };
            process.Execute();
            var output = process.outputImage;

            // Detaches the structureness view before Dispose.
            process.outputImage = null;
            process.Dispose();

            return output;
        }//EigenvaluesToStructureness2d
        /// <summary>
        /// 3D structureness with an extra alpha parameter. alpha and beta both default to 0.75 and
        /// noiseCutoff to 0.5, all passed unchecked.
        /// </summary>
        public static IOLink.ImageView
        EigenvaluesToStructureness3d( IOLink.ImageView inputEigenvaluesImage
                , EigenvaluesToStructureness3d.Lightness lightness = ImageDev.EigenvaluesToStructureness3d.Lightness.BRIGHT
                , EigenvaluesToStructureness3d.StructureType structureType = ImageDev.EigenvaluesToStructureness3d.StructureType.ROD
                , double alpha = 0.75
                , double beta = 0.75
                , double noiseCutoff = 0.5
                , IOLink.ImageView outputImage = null)
        {
            var process = new EigenvaluesToStructureness3d
            {
                inputEigenvaluesImage = inputEigenvaluesImage
                , lightness = lightness
                , structureType = structureType
                , alpha = alpha
                , beta = beta
                , noiseCutoff = noiseCutoff
                , outputImage = outputImage
            };
            process.Execute();
            var output = process.outputImage;

            process.outputImage = null;
            process.Dispose();

            return output;
        }//EigenvaluesToStructureness3d
        /// <summary>
        /// Registers a moving image onto a fixed one. Three two-element arrays are validated before
        /// the process is built: pyramidLevels defaults to {2, 0}, and both standard-deviation
        /// arrays default to {10, 10}. tolerance defaults to 0.025, and metricType to
        /// MEAN_SQUARE_DIFFERENCE.
        /// </summary>
        public static ElasticRegistration2dOutput
        ElasticRegistration2d( IOLink.ImageView inputFixedImage
                , IOLink.ImageView inputMovingImage
                , ElasticRegistration2d.MetricType metricType = ImageDev.ElasticRegistration2d.MetricType.MEAN_SQUARE_DIFFERENCE
                , double tolerance = 0.025
                , uint[] pyramidLevels = null
                , double[] elasticStandardDeviation = null
                , double[] fluidStandardDeviation = null
                , IOLink.ImageView outputImage = null
                , IOLink.ImageView outputDisplacementField = null)
        {
            if (pyramidLevels == null)
            {
                pyramidLevels = new uint[] { 2, 0 };
            }

            // Checks run in declaration order, so a bad pyramidLevels throws before the
            // standard-deviation arrays are examined.
            if (pyramidLevels.Length != 2)
            {
                throw new ArgumentException("pyramidLevels should be uint[] of size 2");
            }

            if (elasticStandardDeviation == null)
            {
                elasticStandardDeviation = new double[] { 10, 10 };
            }

            if (elasticStandardDeviation.Length != 2)
            {
                throw new ArgumentException("elasticStandardDeviation should be double[] of size 2");
            }

            if (fluidStandardDeviation == null)
            {
                fluidStandardDeviation = new double[] { 10, 10 };
            }

            // Passing {5, 5, 5} for fluidStandardDeviation throws here, even when the other two
            // arrays are valid.
            if (fluidStandardDeviation.Length != 2)
            {
                throw new ArgumentException("fluidStandardDeviation should be double[] of size 2");
            }
            var process = new ElasticRegistration2d
            {
                inputFixedImage = inputFixedImage
                , inputMovingImage = inputMovingImage
                , metricType = metricType
                , tolerance = tolerance
                , pyramidLevels = pyramidLevels
                , elasticStandardDeviation = elasticStandardDeviation
                , fluidStandardDeviation = fluidStandardDeviation
                , outputImage = outputImage
                , outputDisplacementField = outputDisplacementField
            };
            process.Execute();
            // Both the registered image and the displacement field are returned together in
            // ElasticRegistration2dOutput.
            var output = new ElasticRegistration2dOutput();
            output.outputImage = process.outputImage;
            output.outputDisplacementField = process.outputDisplacementField;
            process.Dispose();

            return output;
        }//ElasticRegistration2d
        /// <summary>
        /// Marks end points in a 2D binary image. borderCondition defaults to ZERO, and
        /// neighborhood to 8-connectivity.
        /// </summary>
        public static IOLink.ImageView
        EndPoints2d( IOLink.ImageView inputBinaryImage
                , EndPoints2d.BorderCondition borderCondition = ImageDev.EndPoints2d.BorderCondition.ZERO
                , EndPoints2d.Neighborhood neighborhood = ImageDev.EndPoints2d.Neighborhood.CONNECTIVITY_8
                , IOLink.ImageView outputBinaryImage = null)
        {
            var process = new EndPoints2d
            {
                inputBinaryImage = inputBinaryImage
                , borderCondition = borderCondition
                , neighborhood = neighborhood
                , outputBinaryImage = outputBinaryImage
            };
            process.Execute();
            var output = process.outputBinaryImage;

            // The binary result is cleared from the process before Dispose.
            process.outputBinaryImage = null;
            process.Dispose();

            return output;
        }//EndPoints2d
        /// <summary>
        /// 3D end-point detection, with the neighborhood defaulting to 26-connectivity and the
        /// border condition to ZERO.
        /// </summary>
        public static IOLink.ImageView
        EndPoints3d( IOLink.ImageView inputBinaryImage
                , EndPoints3d.BorderCondition borderCondition = ImageDev.EndPoints3d.BorderCondition.ZERO
                , EndPoints3d.Neighborhood neighborhood = ImageDev.EndPoints3d.Neighborhood.CONNECTIVITY_26
                , IOLink.ImageView outputBinaryImage = null)
        {
            var process = new EndPoints3d
            {
                inputBinaryImage = inputBinaryImage
                , borderCondition = borderCondition
                , neighborhood = neighborhood
                , outputBinaryImage = outputBinaryImage
            };
            process.Execute();
            var output = process.outputBinaryImage;

            process.outputBinaryImage = null;
            process.Dispose();

            return output;
        }//EndPoints3d
        /// <summary>
        /// Runs the 2D energy filter with a kernelShape that defaults to DISK and a uint
        /// kernelRadius of 3. The shape and radius are passed unchanged.
        /// </summary>
        public static IOLink.ImageView
        EnergyFilter2d( IOLink.ImageView inputImage
                , EnergyFilter2d.KernelShape kernelShape = ImageDev.EnergyFilter2d.KernelShape.DISK
                , uint kernelRadius = 3
                , IOLink.ImageView outputImage = null)
        {
            var process = new EnergyFilter2d
            {
                inputImage = inputImage
                , kernelShape = kernelShape
                , kernelRadius = kernelRadius
                , outputImage = outputImage
            };
            process.Execute();
            var output = process.outputImage;

            // Detaches the filtered view so the returned image is not referenced by the disposed
            // process.
            process.outputImage = null;
            process.Dispose();

            return output;
        }//EnergyFilter2d
    }//Processing
}
