using System;
using System.Linq;

namespace ImageDev
{
    /// <summary>
    /// This class <c>Processing</c> provides all operator interfaces.
    /// </summary>
    public partial class Processing
    {
        /// <summary>
        /// Binary Propagation Along Axis (3d)
        /// </summary>
        public static AxisPropagationBinary3dOutput AxisPropagationBinary3d(IOLink.ImageView inputImage, int[] maskAndSeedValues = null, int maximumThreshold = 128, AxisPropagationBinary3d.Axis axis = ImageDev.AxisPropagationBinary3d.Axis.Z_AXIS, IOLink.ImageView outputBinaryImage = null)
        {
            //Set default values
            if (maskAndSeedValues == null)
            {
                // A null argument gets a two-element default, so the length check below always
                // passes for it.
                maskAndSeedValues = new int[2] { 255, -1024 };
            }

            // Only a non-null array reaches this check with a caller-chosen size; an empty or
            // longer array is rejected here, before any native work starts.
            if (maskAndSeedValues.Length != 2)
            {
                throw new ArgumentException("maskAndSeedValues should be int[] of size 2");
            }

            // The operator is built with every argument already defaulted and size-checked; a null
            // outputBinaryImage is passed through as given.
            AxisPropagationBinary3d opr = new AxisPropagationBinary3d()
            {
                inputImage = inputImage,
                maskAndSeedValues = maskAndSeedValues,
                maximumThreshold = maximumThreshold,
                axis = axis,
                outputBinaryImage = outputBinaryImage,
            };
            // Execute runs the native operator and fills the output fields read below; any
            // argument the operator rejects fails here, not in the wrapper.
            opr.Execute();

            // Both results are copied into the output object while the operator is still alive,
            // because the operator is disposed right after.
            AxisPropagationBinary3dOutput output = new AxisPropagationBinary3dOutput
            {
                outputBinaryImage = opr.outputBinaryImage,
                outputMeasurement = opr.outputMeasurement,
            };


            // The output object was filled before this call, so it keeps its references to the
            // operator's results after the operator is disposed.
            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Binary Propagation With Seeds Along Axis (3d)
        /// </summary>
        public static AxisPropagationBinaryWithSeeds3dOutput AxisPropagationBinaryWithSeeds3d(IOLink.ImageView inputImage, int[] maskAndSeedValues = null, int maximumThreshold = 128, AxisPropagationBinaryWithSeeds3d.Axis axis = ImageDev.AxisPropagationBinaryWithSeeds3d.Axis.Z_AXIS, AxisPropagationBinaryWithSeeds3d.PropagationDirection propagationDirection = ImageDev.AxisPropagationBinaryWithSeeds3d.PropagationDirection.MIN_TO_MAX, IOLink.ImageView outputBinaryImage = null)
        {
            //Set default values
            if (maskAndSeedValues == null)
            {
                // Same two-element default as the other axis propagation calls, applied only when
                // the caller passes null.
                maskAndSeedValues = new int[2] { 255, -1024 };
            }

            // The length check follows defaulting, so it only ever rejects arrays the caller
            // supplied.
            if (maskAndSeedValues.Length != 2)
            {
                throw new ArgumentException("maskAndSeedValues should be int[] of size 2");
            }

            AxisPropagationBinaryWithSeeds3d opr = new AxisPropagationBinaryWithSeeds3d()
            {
                inputImage = inputImage,
                maskAndSeedValues = maskAndSeedValues,
                maximumThreshold = maximumThreshold,
                axis = axis,
                propagationDirection = propagationDirection,
                outputBinaryImage = outputBinaryImage,
            };
            opr.Execute();

            // Both results are captured before Dispose, which is why this object is built first.
            AxisPropagationBinaryWithSeeds3dOutput output = new AxisPropagationBinaryWithSeeds3dOutput
            {
                outputBinaryImage = opr.outputBinaryImage,
                outputMeasurement = opr.outputMeasurement,
            };


            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Distance Propagation With Seeds Along Axis (3d)
        /// </summary>
        public static AxisPropagationDistance3dOutput AxisPropagationDistance3d(IOLink.ImageView inputImage, int[] maskAndSeedValues = null, int maximumThreshold = 128, AxisPropagationDistance3d.Axis axis = ImageDev.AxisPropagationDistance3d.Axis.Z_AXIS, AxisPropagationDistance3d.PropagationDirection propagationDirection = ImageDev.AxisPropagationDistance3d.PropagationDirection.MIN_TO_MAX, IOLink.ImageView outputImage = null)
        {
            //Set default values
            if (maskAndSeedValues == null)
            {
                // Default applied only when null; a caller array is used as is, after the length
                // check.
                maskAndSeedValues = new int[2] { 255, -1024 };
            }

            // Exactly two values are required; anything else throws ArgumentException before the
            // operator is created.
            if (maskAndSeedValues.Length != 2)
            {
                throw new ArgumentException("maskAndSeedValues should be int[] of size 2");
            }

            AxisPropagationDistance3d opr = new AxisPropagationDistance3d()
            {
                inputImage = inputImage,
                maskAndSeedValues = maskAndSeedValues,
                maximumThreshold = maximumThreshold,
                axis = axis,
                propagationDirection = propagationDirection,
                outputImage = outputImage,
            };
            opr.Execute();

            // The distance image and measurement are taken from the operator before it is disposed
            // below.
            AxisPropagationDistance3dOutput output = new AxisPropagationDistance3dOutput
            {
                outputImage = opr.outputImage,
                outputMeasurement = opr.outputMeasurement,
            };


            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Label Propagation Along Axis (3d)
        /// </summary>
        public static AxisPropagationLabel3dOutput AxisPropagationLabel3d(IOLink.ImageView inputImage, int[] maskAndSeedValues = null, int maximumThreshold = 128, AxisPropagationLabel3d.Axis axis = ImageDev.AxisPropagationLabel3d.Axis.Z_AXIS, IOLink.ImageView outputLabelImage = null)
        {
            //Set default values
            if (maskAndSeedValues == null)
            {
                // Defaulting happens before validation, so a null argument never reaches the
                // throw.
                maskAndSeedValues = new int[2] { 255, -1024 };
            }

            // A wrong-length array stops the call here; no operator is constructed and nothing
            // needs disposing.
            if (maskAndSeedValues.Length != 2)
            {
                throw new ArgumentException("maskAndSeedValues should be int[] of size 2");
            }

            AxisPropagationLabel3d opr = new AxisPropagationLabel3d()
            {
                inputImage = inputImage,
                maskAndSeedValues = maskAndSeedValues,
                maximumThreshold = maximumThreshold,
                axis = axis,
                outputLabelImage = outputLabelImage,
            };
            opr.Execute();

            // The label image and measurement are read before disposal so the caller gets them.
            AxisPropagationLabel3dOutput output = new AxisPropagationLabel3dOutput
            {
                outputLabelImage = opr.outputLabelImage,
                outputMeasurement = opr.outputMeasurement,
            };


            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Label Propagation With Seeds Along Axis (3d)
        /// </summary>
        public static AxisPropagationLabelWithSeeds3dOutput AxisPropagationLabelWithSeeds3d(IOLink.ImageView inputImage, int[] maskAndSeedValues = null, int maximumThreshold = 128, AxisPropagationLabelWithSeeds3d.Axis axis = ImageDev.AxisPropagationLabelWithSeeds3d.Axis.Z_AXIS, AxisPropagationLabelWithSeeds3d.PropagationDirection propagationDirection = ImageDev.AxisPropagationLabelWithSeeds3d.PropagationDirection.MIN_TO_MAX, IOLink.ImageView outputLabelImage = null)
        {
            //Set default values
            if (maskAndSeedValues == null)
            {
                // Null is replaced by the two-element default; any other array is checked next.
                maskAndSeedValues = new int[2] { 255, -1024 };
            }

            // Rejects any array whose length is not two, including an empty one.
            if (maskAndSeedValues.Length != 2)
            {
                throw new ArgumentException("maskAndSeedValues should be int[] of size 2");
            }

            AxisPropagationLabelWithSeeds3d opr = new AxisPropagationLabelWithSeeds3d()
            {
                inputImage = inputImage,
                maskAndSeedValues = maskAndSeedValues,
                maximumThreshold = maximumThreshold,
                axis = axis,
                propagationDirection = propagationDirection,
                outputLabelImage = outputLabelImage,
            };
            opr.Execute();

            // Results are gathered while the operator is still alive.
            AxisPropagationLabelWithSeeds3dOutput output = new AxisPropagationLabelWithSeeds3dOutput
            {
                outputLabelImage = opr.outputLabelImage,
                outputMeasurement = opr.outputMeasurement,
            };


            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Computes a background image from a source image and a selection mask image.
        /// </summary>
        public static IOLink.ImageView BackgroundImage2d(IOLink.ImageView inputImage, IOLink.ImageView inputMaskImage, IOLink.ImageView outputImage = null)
        {
            // No arrays to validate here; both input images go straight to the operator.
            BackgroundImage2d opr = new BackgroundImage2d()
            {
                inputImage = inputImage,
                inputMaskImage = inputMaskImage,
                outputImage = outputImage,
            };
            opr.Execute();

            // The result is read before the operator's output field is cleared, so this local
            // keeps the only reference the caller receives.
            IOLink.ImageView output = opr.outputImage;
            // Clearing the field detaches the returned view from the operator, so the Dispose call
            // below runs with no reference to the image handed back to the caller.
            opr.outputImage = null;

            // Disposal comes after the output has been read and detached; reading opr.outputImage
            // after this line would no longer yield the result.
            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Estimation of the 2d background image by downsizing and upsizing
        /// </summary>
        public static IOLink.ImageView BackgroundImageFromDownsampling2d(IOLink.ImageView inputImage, double[] scaleFactor = null, BackgroundImageFromDownsampling2d.DownsamplingMode downsamplingMode = ImageDev.BackgroundImageFromDownsampling2d.DownsamplingMode.B_SPLINE, IOLink.ImageView outputImage = null)
        {
            //Set default values
            if (scaleFactor == null)
            {
                // Default of 10 along each of the two axes, used only when scaleFactor is null.
                scaleFactor = new double[2] { 10, 10 };
            }

            // The 2d operator takes exactly one factor per axis, so any other length throws.
            if (scaleFactor.Length != 2)
            {
                throw new ArgumentException("scaleFactor should be double[] of size 2");
            }


            BackgroundImageFromDownsampling2d opr = new BackgroundImageFromDownsampling2d()
            {
                inputImage = inputImage,
                scaleFactor = scaleFactor,
                downsamplingMode = downsamplingMode,
                outputImage = outputImage,
            };
            opr.Execute();

            // The image is read before the field is cleared and the operator disposed.
            IOLink.ImageView output = opr.outputImage;
            opr.outputImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Estimation of the 3d background image by downsizing and upsizing
        /// </summary>
        public static IOLink.ImageView BackgroundImageFromDownsampling3d(IOLink.ImageView inputImage, double[] scaleFactor = null, BackgroundImageFromDownsampling3d.DownsamplingMode downsamplingMode = ImageDev.BackgroundImageFromDownsampling3d.DownsamplingMode.B_SPLINE, IOLink.ImageView outputImage = null)
        {
            //Set default values
            if (scaleFactor == null)
            {
                // Default of 10 along each of the three axes, used only when scaleFactor is null.
                scaleFactor = new double[3] { 10, 10, 10 };
            }

            // The 3d variant needs three factors; a two-element array from the 2d call throws
            // here.
            if (scaleFactor.Length != 3)
            {
                throw new ArgumentException("scaleFactor should be double[] of size 3");
            }


            BackgroundImageFromDownsampling3d opr = new BackgroundImageFromDownsampling3d()
            {
                inputImage = inputImage,
                scaleFactor = scaleFactor,
                downsamplingMode = downsamplingMode,
                outputImage = outputImage,
            };
            opr.Execute();

            IOLink.ImageView output = opr.outputImage;
            opr.outputImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Convert a raw 2d image to a color one
        /// </summary>
        public static IOLink.ImageView BayerToRgb2d(IOLink.ImageView inputGrayImage, BayerToRgb2d.FilterMode filterMode = ImageDev.BayerToRgb2d.FilterMode.GR_BG, BayerToRgb2d.InterpolationMode interpolationMode = ImageDev.BayerToRgb2d.InterpolationMode.BILINEAR, IOLink.ImageView outputColorImage = null)
        {
            // Filter and interpolation modes are passed through unchecked; the operator handles
            // their validity.
            BayerToRgb2d opr = new BayerToRgb2d()
            {
                inputGrayImage = inputGrayImage,
                filterMode = filterMode,
                interpolationMode = interpolationMode,
                outputColorImage = outputColorImage,
            };
            opr.Execute();

            IOLink.ImageView output = opr.outputColorImage;
            opr.outputColorImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// This operator applies a beam hardening correction to a 3D image.
        /// 
        /// Please refer to the documentation for use details.
        /// </summary>
        public static IOLink.ImageView BeamHardeningCorrection3d(IOLink.ImageView inputImage, BeamHardeningCorrection3d.AxisDirection axisDirection = ImageDev.BeamHardeningCorrection3d.AxisDirection.Z_AXIS, BeamHardeningCorrection3d.AxisOrientation axisOrientation = ImageDev.BeamHardeningCorrection3d.AxisOrientation.STRAIGHT, BeamHardeningCorrection3d.CenterMode centerMode = ImageDev.BeamHardeningCorrection3d.CenterMode.IMAGE_CENTER, uint[] mainCenter = null, uint[] secondaryCenter = null, double radiusPercentage = 25, uint[] radiusRange = null, double[] thresholdRange = null, double standardDeviation = 0, BeamHardeningCorrection3d.PaddingPolicy paddingPolicy = ImageDev.BeamHardeningCorrection3d.PaddingPolicy.INPUT_VALUE, double paddingValue = 0, IOLink.ImageView outputImage = null)
        {
            //Set default values
            if (mainCenter == null)
            {
                // A null center becomes three zeros, so the length check below passes for it.
                mainCenter = new uint[3] { 0, 0, 0 };
            }

            // Each of the four array arguments is defaulted and then checked in turn; the first
            // bad length stops the call before the others are examined.
            if (mainCenter.Length != 3)
            {
                throw new ArgumentException("mainCenter should be uint[] of size 3");
            }

            if (secondaryCenter == null)
            {
                // Same rule as mainCenter: three zeros when null, three elements required
                // otherwise.
                secondaryCenter = new uint[3] { 0, 0, 0 };
            }

            if (secondaryCenter.Length != 3)
            {
                throw new ArgumentException("secondaryCenter should be uint[] of size 3");
            }

            if (radiusRange == null)
            {
                // A null radius range becomes two zeros before the size check.
                radiusRange = new uint[2] { 0, 0 };
            }

            if (radiusRange.Length != 2)
            {
                throw new ArgumentException("radiusRange should be uint[] of size 2");
            }

            if (thresholdRange == null)
            {
                // A null threshold range defaults to the span 0 to 65535.
                thresholdRange = new double[2] { 0, 65535 };
            }

            // Two values are required; the order of the pair is not checked here.
            if (thresholdRange.Length != 2)
            {
                throw new ArgumentException("thresholdRange should be double[] of size 2");
            }


            // Only lengths were validated above; the values of every array go to the operator as
            // given.
            BeamHardeningCorrection3d opr = new BeamHardeningCorrection3d()
            {
                inputImage = inputImage,
                axisDirection = axisDirection,
                axisOrientation = axisOrientation,
                centerMode = centerMode,
                mainCenter = mainCenter,
                secondaryCenter = secondaryCenter,
                radiusPercentage = radiusPercentage,
                radiusRange = radiusRange,
                thresholdRange = thresholdRange,
                standardDeviation = standardDeviation,
                paddingPolicy = paddingPolicy,
                paddingValue = paddingValue,
                outputImage = outputImage,
            };
            opr.Execute();

            IOLink.ImageView output = opr.outputImage;
            opr.outputImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// This operator implements the bilateral filter. The output image value is
        /// estimated by using a Gaussian kernel in spatial and intensity domains and
        /// then normalizing with the sum of weights. The closer neighbors contribute
        /// more to the output than the farther pixels as the spatial weight (standard
        /// deviation) is the function of distance. The gradient of the intensity
        /// between the kernel and the central pixel are also analyzed. The pixels
        /// with the higher gradient contribute less than others. The sensitivity of
        /// the gradient is controlled with similarity parameter to the power of two.
        /// The larger the kernel size is, the slower the processing time can be.
        /// Setting the kernel size to (0,0) equals applying the no filter (the output
        /// image is identical with the input one).
        /// </summary>
        public static IOLink.ImageView BilateralFilter2d(IOLink.ImageView inputImage, int kernelSizeX = 3, int kernelSizeY = 3, double similarity = 20, BilateralFilter2d.FilterMode filterMode = ImageDev.BilateralFilter2d.FilterMode.BILATERAL, IOLink.ImageView outputImage = null)
        {
            // Kernel sizes and similarity are passed through without checks; per the summary, a
            // (0,0) kernel returns the input unchanged.
            BilateralFilter2d opr = new BilateralFilter2d()
            {
                inputImage = inputImage,
                kernelSizeX = kernelSizeX,
                kernelSizeY = kernelSizeY,
                similarity = similarity,
                filterMode = filterMode,
                outputImage = outputImage,
            };
            opr.Execute();

            IOLink.ImageView output = opr.outputImage;
            opr.outputImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// This operator implements the bilateral filter. The output image value is
        /// estimated by using a Gaussian kernel in spatial and intensity domains and
        /// then normalizing with the sum of weights. The closer neighbors contribute
        /// more to the output than the farther pixels as the spatial weight (standard
        /// deviation) is the function of distance. The gradient of the intensity
        /// between the kernel and the central pixel are also analyzed. The pixels
        /// with the higher gradient contribute less than others. The sensitivity of
        /// the gradient is controlled with similarity parameter to the power of two.
        /// The larger the kernel size is, the slower the processing time can be.
        /// Setting the kernel size to (0,0,0) equals applying the no filter (the
        /// output image is identical with the input one).
        /// </summary>
        public static IOLink.ImageView BilateralFilter3d(IOLink.ImageView inputImage, int kernelSizeX = 3, int kernelSizeY = 3, int kernelSizeZ = 3, double similarity = 20, BilateralFilter3d.FilterMode filterMode = ImageDev.BilateralFilter3d.FilterMode.BILATERAL, IOLink.ImageView outputImage = null)
        {
            // Same as the 2d filter with a third kernel size; a (0,0,0) kernel leaves the image
            // unchanged.
            BilateralFilter3d opr = new BilateralFilter3d()
            {
                inputImage = inputImage,
                kernelSizeX = kernelSizeX,
                kernelSizeY = kernelSizeY,
                kernelSizeZ = kernelSizeZ,
                similarity = similarity,
                filterMode = filterMode,
                outputImage = outputImage,
            };
            opr.Execute();

            IOLink.ImageView output = opr.outputImage;
            opr.outputImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Binary Analysis (2d)
        /// Computes common analysis measures on a binary image connected components.
        /// </summary>
        public static AnalysisMsr BinaryAnalysis(IOLink.ImageView inputBinaryImage, IOLink.ImageView inputIntensityImage, AnalysisMsr outputAnalysis = null)
        {
            // The analysis object is the only result, so nothing is detached before disposal.
            BinaryAnalysis opr = new BinaryAnalysis()
            {
                inputBinaryImage = inputBinaryImage,
                inputIntensityImage = inputIntensityImage,
            };
            if (outputAnalysis != null)
                opr.outputAnalysis = outputAnalysis;
            opr.Execute();

            // Unlike the image results, the output field is not cleared before Dispose here.
            AnalysisMsr output = opr.outputAnalysis;


            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Normalized correlation of a binary image with a binary kernel (2d)
        /// This operator computes the normalized correlation of a binary image with
        /// a binary kernel. The result corresponds to the local density function of
        /// the input image. All object voxels of the input image are considered one
        /// by one: for each object voxel, its corresponding neighborhood is defined
        /// thanks to the kernel such as the voxel of coordinate [0,0] is associated
        /// to the object voxel. Normalized correlation is a score between 0 and 1,
        /// corresponding to the number of voxels of the neighborhood belonging to
        /// the object. For an object voxel, a score of 1 means that all kernel voxels
        /// belong to the object: normalized correlation is maximum. A score of 0 means
        /// that none of the kernel voxel belongs to the object.
        /// Three types of kernels are considered:
        ///  - Offset equal to 0: kernel [0][0] corresponds to the object voxel under
        /// consideration. The dense disk kernel example provides an illustration.
        ///  - Offset equal to 1: Kernel corresponding to the coordinates in the range
        /// [-sizeX/2, sizeX/2[. Each kernel voxel of coordinate [0,0,0] corresponds
        /// to an object voxel when computing the neighborhood score. The volume kernel
        /// example provides an illustration.
        ///  - Offset equal to -1: Kernel corresponding to the coordinates in the range
        /// [-sizeX/2, sizeX/2]. Each kernel voxel of coordinate [0,0,0] corresponds
        /// to a background voxel when computing the neighborhood score. The shell
        /// kernel example provides an illustration.
        /// </summary>
        public static BinaryCorrelation2dOutput BinaryCorrelation2d(IOLink.ImageView inputBinaryImage, IOLink.ImageView inputKernelImage, BinaryCorrelation2d.OffsetMode offsetMode = ImageDev.BinaryCorrelation2d.OffsetMode.OFFSET_1, IOLink.ImageView outputImage = null)
        {
            // The offset mode defaults to OFFSET_1, the mode the summary describes as the volume
            // kernel case.
            BinaryCorrelation2d opr = new BinaryCorrelation2d()
            {
                inputBinaryImage = inputBinaryImage,
                inputKernelImage = inputKernelImage,
                offsetMode = offsetMode,
                outputImage = outputImage,
            };
            opr.Execute();

            // The image and measurement are taken before the operator is disposed.
            BinaryCorrelation2dOutput output = new BinaryCorrelation2dOutput
            {
                outputImage = opr.outputImage,
                outputMeasurement = opr.outputMeasurement,
            };


            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Smoothes the shape of a binary image.
        /// </summary>
        public static IOLink.ImageView BinarySmoothing2d(IOLink.ImageView inputBinaryImage, int kernelRadiusX = 3, int kernelRadiusY = 3, double threshold = 0.5, IOLink.ImageView outputBinaryImage = null)
        {
            // Radii and threshold go to the operator unchecked.
            BinarySmoothing2d opr = new BinarySmoothing2d()
            {
                inputBinaryImage = inputBinaryImage,
                kernelRadiusX = kernelRadiusX,
                kernelRadiusY = kernelRadiusY,
                threshold = threshold,
                outputBinaryImage = outputBinaryImage,
            };
            opr.Execute();

            IOLink.ImageView output = opr.outputBinaryImage;
            opr.outputBinaryImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Smoothes the shape of a binary image.
        /// </summary>
        public static IOLink.ImageView BinarySmoothing3d(IOLink.ImageView inputBinaryImage, int kernelRadiusX = 3, int kernelRadiusY = 3, int kernelRadiusZ = 3, double threshold = 0.5, IOLink.ImageView outputBinaryImage = null)
        {
            // Same as the 2d smoothing with an extra radius for Z.
            BinarySmoothing3d opr = new BinarySmoothing3d()
            {
                inputBinaryImage = inputBinaryImage,
                kernelRadiusX = kernelRadiusX,
                kernelRadiusY = kernelRadiusY,
                kernelRadiusZ = kernelRadiusZ,
                threshold = threshold,
                outputBinaryImage = outputBinaryImage,
            };
            opr.Execute();

            IOLink.ImageView output = opr.outputBinaryImage;
            opr.outputBinaryImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// This operator transforms a binary image into a color one.
        /// 
        /// Please refer to the documentation for use details.
        /// </summary>
        public static IOLink.ImageView BinaryToColor(IOLink.ImageView inputImage, uint[] color = null, BinaryToColor.ColorType colorType = ImageDev.BinaryToColor.ColorType.RGB, double opacity = 1, IOLink.ImageView outputColorImage = null)
        {
            //Set default values
            if (color == null)
            {
                // A null color becomes a three-component default; a caller array must also hold
                // three components.
                color = new uint[3] { 0, 128, 255 };
            }

            // Three components are required whatever colorType is chosen.
            if (color.Length != 3)
            {
                throw new ArgumentException("color should be uint[] of size 3");
            }


            BinaryToColor opr = new BinaryToColor()
            {
                inputImage = inputImage,
                color = color,
                colorType = colorType,
                opacity = opacity,
                outputColorImage = outputColorImage,
            };
            opr.Execute();

            IOLink.ImageView output = opr.outputColorImage;
            opr.outputColorImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Performs a bitwise shift of the pixel values
        /// </summary>
        public static IOLink.ImageView BitShift(IOLink.ImageView inputImage, int bitNumber = 1, BitShift.ShiftDirection shiftDirection = ImageDev.BitShift.ShiftDirection.LEFT, IOLink.ImageView outputImage = null)
        {
            // Bit count and direction are not range-checked here.
            BitShift opr = new BitShift()
            {
                inputImage = inputImage,
                bitNumber = bitNumber,
                shiftDirection = shiftDirection,
                outputImage = outputImage,
            };
            opr.Execute();

            IOLink.ImageView output = opr.outputImage;
            opr.outputImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Blend Alpha Channel with Image
        /// </summary>
        public static IOLink.ImageView BlendAlphaChannelWithImage(IOLink.ImageView inputRgbaImage, IOLink.ImageView inputBackgroundImage, IOLink.ImageView outputRgbImage = null)
        {
            BlendAlphaChannelWithImage opr = new BlendAlphaChannelWithImage()
            {
                inputRgbaImage = inputRgbaImage,
                inputBackgroundImage = inputBackgroundImage,
                outputRgbImage = outputRgbImage,
            };
            opr.Execute();

            IOLink.ImageView output = opr.outputRgbImage;
            opr.outputRgbImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Blend Alpha Channel with Value
        /// </summary>
        public static IOLink.ImageView BlendAlphaChannelWithValue(IOLink.ImageView inputRgbaImage, int[] paddingColor = null, IOLink.ImageView outputRgbImage = null)
        {
            //Set default values
            if (paddingColor == null)
            {
                // A null padding color becomes three zeros.
                paddingColor = new int[3] { 0, 0, 0 };
            }

            // Exactly three components are required; any other length throws before the operator
            // is built.
            if (paddingColor.Length != 3)
            {
                throw new ArgumentException("paddingColor should be int[] of size 3");
            }


            BlendAlphaChannelWithValue opr = new BlendAlphaChannelWithValue()
            {
                inputRgbaImage = inputRgbaImage,
                paddingColor = paddingColor,
                outputRgbImage = outputRgbImage,
            };
            opr.Execute();

            IOLink.ImageView output = opr.outputRgbImage;
            opr.outputRgbImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Applies a weighted average between two images
        /// </summary>
        public static IOLink.ImageView BlendWithImage(IOLink.ImageView inputImage1, IOLink.ImageView inputImage2, double weight = 60, IOLink.ImageView outputImage = null)
        {
            // The two images go to the operator as given; size or type mismatches surface in
            // Execute.
            BlendWithImage opr = new BlendWithImage()
            {
                inputImage1 = inputImage1,
                inputImage2 = inputImage2,
                weight = weight,
                outputImage = outputImage,
            };
            opr.Execute();

            IOLink.ImageView output = opr.outputImage;
            opr.outputImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Applies a weighted average with a scalar
        /// </summary>
        public static IOLink.ImageView BlendWithValue(IOLink.ImageView inputImage, int value = 4, double weight = 60, IOLink.ImageView outputImage = null)
        {
            // Value and weight are passed through unchecked.
            BlendWithValue opr = new BlendWithValue()
            {
                inputImage = inputImage,
                value = value,
                weight = weight,
                outputImage = outputImage,
            };
            opr.Execute();

            IOLink.ImageView output = opr.outputImage;
            opr.outputImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Computes a box filtered image. The output image value is the average of
        /// the neighborhood. The neighborhood is defined as a box (or a flat rly
        /// elliptic disk - 3d). The box size is defined by kernel size parameter. The
        /// larger the kernel size is, the slower the processing time can be. Please
        /// refer to complex box implementation (ImageDev only feature - not
        /// available in BoardDev). Setting the kernel size to (0,0) equals applying
        /// the no filter (the output image is identical with the input one).
        /// </summary>
        public static IOLink.ImageView BoxFilter2d(IOLink.ImageView inputImage, int kernelSizeX = 3, int kernelSizeY = 3, BoxFilter2d.AutoScale autoScale = ImageDev.BoxFilter2d.AutoScale.YES, IOLink.ImageView outputImage = null)
        {
            // AutoScale defaults to YES; a (0,0) kernel returns the input unchanged per the
            // summary.
            BoxFilter2d opr = new BoxFilter2d()
            {
                inputImage = inputImage,
                kernelSizeX = kernelSizeX,
                kernelSizeY = kernelSizeY,
                autoScale = autoScale,
                outputImage = outputImage,
            };
            opr.Execute();

            IOLink.ImageView output = opr.outputImage;
            opr.outputImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Computes a box filtered image. The output image value is the average of
        /// the neighborhood. The neighborhood is defined as a box. The box size is
        /// defined by kernel size parameter. The larger the kernel size is, the
        /// slower the processing time can be. Please refer to complex box
        /// implementation (ImageDev only feature - not available in BoardDev).
        /// Setting the kernel size to (0,0,0) equals applying the no filter (the
        /// output image is identical with the input one).
        /// </summary>
        public static IOLink.ImageView BoxFilter3d(IOLink.ImageView inputImage, int kernelSizeX = 3, int kernelSizeY = 3, int kernelSizeZ = 3, BoxFilter3d.AutoScale autoScale = ImageDev.BoxFilter3d.AutoScale.YES, IOLink.ImageView outputImage = null)
        {
            // Same as the 2d box filter with a Z kernel size.
            BoxFilter3d opr = new BoxFilter3d()
            {
                inputImage = inputImage,
                kernelSizeX = kernelSizeX,
                kernelSizeY = kernelSizeY,
                kernelSizeZ = kernelSizeZ,
                autoScale = autoScale,
                outputImage = outputImage,
            };
            opr.Execute();

            IOLink.ImageView output = opr.outputImage;
            opr.outputImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Box Grid Image (2d)
        /// Creates a grid image. Either as lines, or a box of sorts.
        /// </summary>
        public static IOLink.ImageView BoxGridImage2d(BoxGridImage2d.OutputType outputType = ImageDev.BoxGridImage2d.OutputType.LINES, uint[] imageSize = null, uint[] origin = null, uint[] gridOffset = null, IOLink.ImageView outputImage = null)
        {
            //Set default values
            if (imageSize == null)
            {
                // No input image here; a null size defaults to 128 by 128.
                imageSize = new uint[2] { 128, 128 };
            }

            // Each of the three arrays is defaulted then checked in turn; a bad length stops the
            // call before later arrays are examined.
            if (imageSize.Length != 2)
            {
                throw new ArgumentException("imageSize should be uint[] of size 2");
            }

            if (origin == null)
            {
                // A null origin starts the grid at 0,0.
                origin = new uint[2] { 0, 0 };
            }

            if (origin.Length != 2)
            {
                throw new ArgumentException("origin should be uint[] of size 2");
            }

            if (gridOffset == null)
            {
                // A null offset spaces the grid by 10 along each axis.
                gridOffset = new uint[2] { 10, 10 };
            }

            if (gridOffset.Length != 2)
            {
                throw new ArgumentException("gridOffset should be uint[] of size 2");
            }


            // Only array lengths were checked; the values, such as an origin outside the image,
            // reach the operator as given.
            BoxGridImage2d opr = new BoxGridImage2d()
            {
                outputType = outputType,
                imageSize = imageSize,
                origin = origin,
                gridOffset = gridOffset,
                outputImage = outputImage,
            };
            opr.Execute();

            IOLink.ImageView output = opr.outputImage;
            opr.outputImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Box Grid Image (3d)
        /// Creates a grid image. Creates a volume of boxes wire frames.
        /// </summary>
        public static IOLink.ImageView BoxGridImage3d(BoxGridImage3d.OutputType outputType = ImageDev.BoxGridImage3d.OutputType.LINES, uint[] imageSize = null, uint[] origin = null, uint[] gridOffset = null, IOLink.ImageView outputImage = null)
        {
            //Set default values
            if (imageSize == null)
            {
                // A null size defaults to a 128 by 128 by 128 volume.
                imageSize = new uint[3] { 128, 128, 128 };
            }

            // Three values are required for the 3d grid; a two-element array throws.
            if (imageSize.Length != 3)
            {
                throw new ArgumentException("imageSize should be uint[] of size 3");
            }

            if (origin == null)
            {
                // A null origin starts the grid at 0,0,0.
                origin = new uint[3] { 0, 0, 0 };
            }

            if (origin.Length != 3)
            {
                throw new ArgumentException("origin should be uint[] of size 3");
            }

            if (gridOffset == null)
            {
                // A null offset spaces the grid by 10 along each of the three axes.
                gridOffset = new uint[3] { 10, 10, 10 };
            }

            if (gridOffset.Length != 3)
            {
                throw new ArgumentException("gridOffset should be uint[] of size 3");
            }


            BoxGridImage3d opr = new BoxGridImage3d()
            {
                outputType = outputType,
                imageSize = imageSize,
                origin = origin,
                gridOffset = gridOffset,
                outputImage = outputImage,
            };
            opr.Execute();

            IOLink.ImageView output = opr.outputImage;
            opr.outputImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Extracts the boundaries of objects using the Canny edge detection filter.
        /// This operator is controlled by a standard deviation filter.
        /// </summary>
        public static CannyEdgeDetector2dOutput CannyEdgeDetector2d(IOLink.ImageView inputImage, double[] standardDeviation = null, IOLink.ImageView outputImage = null)
        {
            //Set default values
            if (standardDeviation == null)
            {
                // A null value gives a standard deviation of 1 on both axes.
                standardDeviation = new double[2] { 1, 1 };
            }

            // One value per axis is required; any other length throws.
            if (standardDeviation.Length != 2)
            {
                throw new ArgumentException("standardDeviation should be double[] of size 2");
            }


            CannyEdgeDetector2d opr = new CannyEdgeDetector2d()
            {
                inputImage = inputImage,
                standardDeviation = standardDeviation,
                outputImage = outputImage,
            };
            opr.Execute();

            // The edge image and measurement are read before disposal.
            CannyEdgeDetector2dOutput output = new CannyEdgeDetector2dOutput
            {
                outputImage = opr.outputImage,
                outputMeasurement = opr.outputMeasurement,
            };


            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Extracts the boundaries of objects using the Canny edge detection filter.
        /// This operator is controlled by a standard deviation filter.
        /// </summary>
        public static CannyEdgeDetector3dOutput CannyEdgeDetector3d(IOLink.ImageView inputImage, double[] standardDeviation = null, IOLink.ImageView outputImage = null)
        {
            //Set default values
            if (standardDeviation == null)
            {
                // A null value gives a standard deviation of 1 on all three axes.
                standardDeviation = new double[3] { 1, 1, 1 };
            }

            // Three values are required for the 3d detector.
            if (standardDeviation.Length != 3)
            {
                throw new ArgumentException("standardDeviation should be double[] of size 3");
            }


            CannyEdgeDetector3d opr = new CannyEdgeDetector3d()
            {
                inputImage = inputImage,
                standardDeviation = standardDeviation,
                outputImage = outputImage,
            };
            opr.Execute();

            // Results are gathered before the operator is disposed.
            CannyEdgeDetector3dOutput output = new CannyEdgeDetector3dOutput
            {
                outputImage = opr.outputImage,
                outputMeasurement = opr.outputMeasurement,
            };


            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Cartesian to Polar Coordinates (2d)
        /// Converts a pair of images representing cartesian coordinates, as real and
        /// imaginary images, into a polar representation of modulus and phase image.
        /// </summary>
        public static CartesianToPolar2dOutput CartesianToPolar2d(IOLink.ImageView inputRealImage, IOLink.ImageView inputImaginaryImage, IOLink.ImageView outputModulusImage = null, IOLink.ImageView outputPhaseImage = null)
        {
            // Both output images may be null; whatever the operator holds after Execute is
            // returned.
            CartesianToPolar2d opr = new CartesianToPolar2d()
            {
                inputRealImage = inputRealImage,
                inputImaginaryImage = inputImaginaryImage,
                outputModulusImage = outputModulusImage,
                outputPhaseImage = outputPhaseImage,
            };
            opr.Execute();

            // Modulus and phase are read together before disposal.
            CartesianToPolar2dOutput output = new CartesianToPolar2dOutput
            {
                outputModulusImage = opr.outputModulusImage,
                outputPhaseImage = opr.outputPhaseImage,
            };


            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Extracts a Centerline from a 3D object. The medial axis is a single
        /// polyline. The skeleton is a set of polylines. The output is a set of
        /// points (voxels) or a connectionless polyline or mesh.
        /// </summary>
        public static Centerline3dOutput Centerline3d(IOLink.ImageView inputObjectImage, bool autoMode = true, uint numberOfBranches = 3, double newBranchSensibility = 3, double distanceMapSmoothing = 0.3, uint lineSetSmoothing = 3, IOLink.ArrayXi64 outputIndices = null, IOLink.ArrayXd outputVertices = null, IOLink.ImageView outputObjectImage = null)
        {
            // The optional index and vertex arrays are passed in as given and returned through the
            // output object.
            Centerline3d opr = new Centerline3d()
            {
                inputObjectImage = inputObjectImage,
                autoMode = autoMode,
                numberOfBranches = numberOfBranches,
                newBranchSensibility = newBranchSensibility,
                distanceMapSmoothing = distanceMapSmoothing,
                lineSetSmoothing = lineSetSmoothing,
                outputIndices = outputIndices,
                outputVertices = outputVertices,
                outputObjectImage = outputObjectImage,
            };
            opr.Execute();

            // All three results are read before the operator is disposed.
            Centerline3dOutput output = new Centerline3dOutput
            {
                outputObjectImage = opr.outputObjectImage,
                outputIndices = opr.outputIndices,
                outputVertices = opr.outputVertices,
            };


            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Centroid (2d)
        /// Computes the centroid(s) of a 2d binary image.
        /// </summary>
        public static IOLink.ImageView Centroid2d(IOLink.ImageView inputBinaryImage, IOLink.ImageView outputBinaryImage = null)
        {
            // A null outputBinaryImage is passed through to the operator.
            Centroid2d opr = new Centroid2d()
            {
                inputBinaryImage = inputBinaryImage,
                outputBinaryImage = outputBinaryImage,
            };
            opr.Execute();

            // Read first, then the field is cleared so disposal does not hold the returned image.
            IOLink.ImageView output = opr.outputBinaryImage;
            opr.outputBinaryImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Centroid Tortuosity (3d)
        /// Measures the tortuosity of a 3D binary image voxel coordinates compared to
        /// its centroid.
        /// </summary>
        public static CentroidTortuosity3dMsr CentroidPathTortuosity3d(IOLink.ImageView inputBinaryImage)
        {
            // The only input is the binary image; the result is a measurement object.
            CentroidPathTortuosity3d opr = new CentroidPathTortuosity3d()
            {
                inputBinaryImage = inputBinaryImage,
            };
            opr.Execute();

            // The measurement is read before Dispose and returned without detaching it.
            CentroidTortuosity3dMsr output = opr.outputMeasurement;


            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Contrast Limited Adaptive Histogram Equalization (2d)
        ///  The output image contrast depends of the variations of the image
        ///  contrast. Low evolution produces smooth transitions. High contrast
        ///  evolution produces sharp result. The clip level fixes the noise to
        ///  contrast evolutions threshold. All contrast increases below the clip
        ///  level are removed. The more the clip level is, the more the initial
        ///  image is recovered. Low clip level enables CLAHE to correct noise. The
        ///  tile size is the critical parameter as it declares what CLAHE supposes to
        ///  be constant contrast. Largest tile size values produce visually similar
        ///  images applied with sharpening and basic histogram equalization. The
        ///  lowest values fix locally constant information and make hazardous
        ///  histograms tile shapes estimation.
        /// </summary>
        public static IOLink.ImageView Clahe2d(IOLink.ImageView inputImage, uint[] tileSize = null, Clahe2d.ComputationMode computationMode = ImageDev.Clahe2d.ComputationMode.INTERPOLATED, double clipLimit = 1, uint numberOfBins = 256, IOLink.ImageView outputImage = null)
        {
            //Set default values
            if (tileSize == null)
            {
                // A null tile size defaults to 256 by 256.
                tileSize = new uint[2] { 256, 256 };
            }

            // Two tile dimensions are required; any other length throws before the operator is
            // built.
            if (tileSize.Length != 2)
            {
                throw new ArgumentException("tileSize should be uint[] of size 2");
            }


            // clipLimit and numberOfBins are passed through unchecked.
            Clahe2d opr = new Clahe2d()
            {
                inputImage = inputImage,
                tileSize = tileSize,
                computationMode = computationMode,
                clipLimit = clipLimit,
                numberOfBins = numberOfBins,
                outputImage = outputImage,
            };
            opr.Execute();

            IOLink.ImageView output = opr.outputImage;
            opr.outputImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Contrast Limited Adaptive Histogram Equalization (3d)
        ///  The output image contrast depends of the variations of the image
        ///  contrast. Low evolution produces smooth transitions. High contrast
        ///  evolution produces sharp result. The clip level fixes the noise to
        ///  contrast evolutions threshold. All contrast increases below the clip
        ///  level are removed. The more the clip level is, the more the initial
        ///  image is recovered. Low clip level enables CLAHE to correct noise. The
        ///  tile size is the critical parameter as it declares what CLAHE supposes to
        ///  be constant contrast. Largest tile size values produce visually similar
        ///  images applied with sharpening and basic histogram equalization. The
        ///  lowest values fix locally constant information and make hazardous
        ///  histograms tile shapes estimation.
        /// </summary>
        public static IOLink.ImageView Clahe3d(IOLink.ImageView inputImage, uint[] tileSize = null, Clahe3d.ComputationMode computationMode = ImageDev.Clahe3d.ComputationMode.INTERPOLATED, double clipLimit = 1, uint numberOfBins = 256, IOLink.ImageView outputImage = null)
        {
            //Set default values
            if (tileSize == null)
            {
                // The 3d default tile is smaller than the 2d default: 64 along each axis.
                tileSize = new uint[3] { 64, 64, 64 };
            }

            // Three tile dimensions are required for the 3d variant.
            if (tileSize.Length != 3)
            {
                throw new ArgumentException("tileSize should be uint[] of size 3");
            }


            Clahe3d opr = new Clahe3d()
            {
                inputImage = inputImage,
                tileSize = tileSize,
                computationMode = computationMode,
                clipLimit = clipLimit,
                numberOfBins = numberOfBins,
                outputImage = outputImage,
            };
            opr.Execute();

            IOLink.ImageView output = opr.outputImage;
            opr.outputImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Closest Boundary Points (2d)
        /// Create an image containing the closest boundary points of each object.
        /// </summary>
        public static ClosestBoundaryPoints2dOutput ClosestBoundaryPoints2d(IOLink.ImageView inputBinaryImage, IOLink.ImageView outputMapImage = null, IOLink.ImageView outputImageX = null, IOLink.ImageView outputImageY = null)
        {
            // Each optional output image is passed through; all three are returned after Execute.
            ClosestBoundaryPoints2d opr = new ClosestBoundaryPoints2d()
            {
                inputBinaryImage = inputBinaryImage,
                outputMapImage = outputMapImage,
                outputImageX = outputImageX,
                outputImageY = outputImageY,
            };
            opr.Execute();

            // The map and the X and Y images are collected before disposal.
            ClosestBoundaryPoints2dOutput output = new ClosestBoundaryPoints2dOutput
            {
                outputMapImage = opr.outputMapImage,
                outputImageX = opr.outputImageX,
                outputImageY = opr.outputImageY,
            };


            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Closest Boundary Points (3d)
        /// Create an image containing the closest boundary points of each object.
        /// </summary>
        public static ClosestBoundaryPoints3dOutput ClosestBoundaryPoints3d(IOLink.ImageView inputBinaryImage, IOLink.ImageView outputMapImage = null, IOLink.ImageView outputImageX = null, IOLink.ImageView outputImageY = null, IOLink.ImageView outputImageZ = null)
        {
            // Same as the 2d variant with an extra Z coordinate image.
            ClosestBoundaryPoints3d opr = new ClosestBoundaryPoints3d()
            {
                inputBinaryImage = inputBinaryImage,
                outputMapImage = outputMapImage,
                outputImageX = outputImageX,
                outputImageY = outputImageY,
                outputImageZ = outputImageZ,
            };
            opr.Execute();

            // All four images are read before the operator is disposed.
            ClosestBoundaryPoints3dOutput output = new ClosestBoundaryPoints3dOutput
            {
                outputMapImage = opr.outputMapImage,
                outputImageX = opr.outputImageX,
                outputImageY = opr.outputImageY,
                outputImageZ = opr.outputImageZ,
            };


            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Performs a closing on an image.
        /// </summary>
        public static IOLink.ImageView Closing2d(IOLink.ImageView inputImage, uint kernelRadius = 3, Closing2d.Neighborhood neighborhood = ImageDev.Closing2d.Neighborhood.CONNECTIVITY_8, Closing2d.BorderPolicy borderPolicy = ImageDev.Closing2d.BorderPolicy.LIMITED, IOLink.ImageView outputImage = null)
        {
            // The 2d closing defaults to 8-connectivity and the LIMITED border policy.
            Closing2d opr = new Closing2d()
            {
                inputImage = inputImage,
                kernelRadius = kernelRadius,
                neighborhood = neighborhood,
                borderPolicy = borderPolicy,
                outputImage = outputImage,
            };
            opr.Execute();

            IOLink.ImageView output = opr.outputImage;
            opr.outputImage = null;

            opr.Dispose();

            return output;
        }


        /// <summary>
        /// Performs a closing on an image.
        /// </summary>
        public static IOLink.ImageView Closing3d(IOLink.ImageView inputImage, uint kernelRadius = 3, Closing3d.Neighborhood neighborhood = ImageDev.Closing3d.Neighborhood.CONNECTIVITY_26, Closing3d.BorderPolicy borderPolicy = ImageDev.Closing3d.BorderPolicy.LIMITED, IOLink.ImageView outputImage = null)
        {
            // The 3d closing defaults to 26-connectivity, the full 3d neighbourhood, with the
            // LIMITED border policy.
            Closing3d opr = new Closing3d()
            {
                inputImage = inputImage,
                kernelRadius = kernelRadius,
                neighborhood = neighborhood,
                borderPolicy = borderPolicy,
                outputImage = outputImage,
            };
            opr.Execute();

            IOLink.ImageView output = opr.outputImage;
            opr.outputImage = null;

            opr.Dispose();

            return output;
        }

    }
}
