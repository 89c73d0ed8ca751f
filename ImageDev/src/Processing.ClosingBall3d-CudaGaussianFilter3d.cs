/*
 * Exposes each image operation as a static method that fills a function object, runs it and hands
 * back its result. Every method takes the same path: any array argument left null is replaced by a
 * default and then checked for length, a function object is built in a using declaration with each
 * argument copied onto it, Execute runs it, and the result is read back. Single-image results are
 * copied to a local and the object's output field is cleared before return. Several outputs are
 * packed into a struct, and measurement results come straight from outputMeasurement. Each
 * function object lives for one call only, so no call shares state with another.
 */
namespace ImageDev
{
    public partial class Processing
    {
        /// <summary>
        /// The radius is a uint, so a negative radius cannot be passed without an explicit cast.
        /// Precision and border policy default to FASTER and LIMITED; the caller may pass an
        /// existing outputImage or leave it null.
        /// </summary>
        public static IOLink.ImageView ClosingBall3d(IOLink.ImageView inputImage, uint kernelRadius = 3, ClosingBall3d.Precision precision = ImageDev.ClosingBall3d.Precision.FASTER, ClosingBall3d.BorderPolicy borderPolicy = ImageDev.ClosingBall3d.BorderPolicy.LIMITED, IOLink.ImageView outputImage = null)
        {
            // The using declaration disposes the function object when the method returns, which is
            // after outputImage has been read into the local below. Every argument is copied onto
            // the object in the initializer, before Execute runs.
            using var function = new ImageDev.ClosingBall3d
            {
                inputImage = inputImage,
                kernelRadius = kernelRadius,
                precision = precision,
                borderPolicy = borderPolicy,
                outputImage = outputImage,
            };
            // Execute works only from the properties set above, so all inputs must be assigned
            // before this call. The output is read only after Execute returns.
            function.Execute();
            var outputImage__ = function.outputImage;
            // Clearing the field before disposal means the object being disposed no longer
            // references the view that is handed to the caller. The returned view is whatever
            // outputImage held right after Execute.
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// Has the same build, run and detach sequence as ClosingBall3d, but takes no border
        /// policy. Only the input, the unsigned radius, the precision and the optional output reach
        /// the function object.
        /// </summary>
        public static IOLink.ImageView ClosingBallByReconstruction3d(IOLink.ImageView inputImage, uint kernelRadius = 3, ClosingBallByReconstruction3d.Precision precision = ImageDev.ClosingBallByReconstruction3d.Precision.FASTER, IOLink.ImageView outputImage = null)
        {
            using var function = new ImageDev.ClosingBallByReconstruction3d
            {
                inputImage = inputImage,
                kernelRadius = kernelRadius,
                precision = precision,
                outputImage = outputImage,
            };
            function.Execute();
            var outputImage__ = function.outputImage;
            // Detaches the result before the using scope ends, so the returned view is not held by
            // the disposed object.
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// The neighborhood defaults to CONNECTIVITY_8, the 2D choice, while
        /// ClosingByReconstruction3d below defaults to CONNECTIVITY_26. Each method uses its own
        /// nested enum type, so the values cannot be swapped between the 2D and 3D calls.
        /// </summary>
        public static IOLink.ImageView ClosingByReconstruction2d(IOLink.ImageView inputImage, uint kernelRadius = 3, ClosingByReconstruction2d.Neighborhood neighborhood = ImageDev.ClosingByReconstruction2d.Neighborhood.CONNECTIVITY_8, IOLink.ImageView outputImage = null)
        {
            using var function = new ImageDev.ClosingByReconstruction2d
            {
                inputImage = inputImage,
                kernelRadius = kernelRadius,
                neighborhood = neighborhood,
                outputImage = outputImage,
            };
            function.Execute();
            var outputImage__ = function.outputImage;
            // Cleared for the same reason as in the other single-output wrappers: the view
            // outlives the function object.
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// Matches ClosingByReconstruction2d except for the 3D function type and its
        /// CONNECTIVITY_26 default.
        /// </summary>
        public static IOLink.ImageView ClosingByReconstruction3d(IOLink.ImageView inputImage, uint kernelRadius = 3, ClosingByReconstruction3d.Neighborhood neighborhood = ImageDev.ClosingByReconstruction3d.Neighborhood.CONNECTIVITY_26, IOLink.ImageView outputImage = null)
        {
            using var function = new ImageDev.ClosingByReconstruction3d
            {
                inputImage = inputImage,
                kernelRadius = kernelRadius,
                neighborhood = neighborhood,
                outputImage = outputImage,
            };
            function.Execute();
            var outputImage__ = function.outputImage;
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// Unlike most radius parameters here, kernelRadius is a signed int. A negative value
        /// therefore compiles and is passed through unchecked by this method. The color input and
        /// output use the inputColorImage and outputColorImage names, which are read back below.
        /// </summary>
        public static IOLink.ImageView ClosingColor2d(IOLink.ImageView inputColorImage, int kernelRadius = 3, ClosingColor2d.CriterionPlane criterionPlane = ImageDev.ClosingColor2d.CriterionPlane.LUMINANCE, IOLink.ImageView outputColorImage = null)
        {
            using var function = new ImageDev.ClosingColor2d
            {
                inputColorImage = inputColorImage,
                kernelRadius = kernelRadius,
                criterionPlane = criterionPlane,
                outputColorImage = outputColorImage,
            };
            function.Execute();
            var outputColorImage__ = function.outputColorImage;
            // The color output field is the one cleared here, so the returned view matches the
            // outputColorImage name used in the initializer.
            function.outputColorImage = null;
            return outputColorImage__;
        }


        /// <summary>
        /// Has the same parameter set as ClosingBall3d, applied through the 2D disk function type.
        /// </summary>
        public static IOLink.ImageView ClosingDisk2d(IOLink.ImageView inputImage, uint kernelRadius = 3, ClosingDisk2d.Precision precision = ImageDev.ClosingDisk2d.Precision.FASTER, ClosingDisk2d.BorderPolicy borderPolicy = ImageDev.ClosingDisk2d.BorderPolicy.LIMITED, IOLink.ImageView outputImage = null)
        {
            using var function = new ImageDev.ClosingDisk2d
            {
                inputImage = inputImage,
                kernelRadius = kernelRadius,
                precision = precision,
                borderPolicy = borderPolicy,
                outputImage = outputImage,
            };
            function.Execute();
            var outputImage__ = function.outputImage;
            // Detaches the result from the function object before it is disposed.
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// The two angles come before the radius in the parameter list, so positional callers must
        /// pass thetaAngle and phiAngle first. Both default to 0.
        /// </summary>
        public static IOLink.ImageView ClosingDisk3d(IOLink.ImageView inputImage, double thetaAngle = 0, double phiAngle = 0, uint kernelRadius = 3, ClosingDisk3d.BorderPolicy borderPolicy = ImageDev.ClosingDisk3d.BorderPolicy.LIMITED, IOLink.ImageView outputImage = null)
        {
            using var function = new ImageDev.ClosingDisk3d
            {
                inputImage = inputImage,
                thetaAngle = thetaAngle,
                phiAngle = phiAngle,
                kernelRadius = kernelRadius,
                borderPolicy = borderPolicy,
                outputImage = outputImage,
            };
            // Runs with the angles, radius and border policy exactly as given. No range check on
            // the angles happens in this method.
            function.Execute();
            var outputImage__ = function.outputImage;
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// Takes a precision but no border policy, like ClosingBallByReconstruction3d.
        /// </summary>
        public static IOLink.ImageView ClosingDiskByReconstruction2d(IOLink.ImageView inputImage, uint kernelRadius = 3, ClosingDiskByReconstruction2d.Precision precision = ImageDev.ClosingDiskByReconstruction2d.Precision.FASTER, IOLink.ImageView outputImage = null)
        {
            using var function = new ImageDev.ClosingDiskByReconstruction2d
            {
                inputImage = inputImage,
                kernelRadius = kernelRadius,
                precision = precision,
                outputImage = outputImage,
            };
            function.Execute();
            var outputImage__ = function.outputImage;
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// The default orientationAngle is 10, not 0, so callers who omit it get that value. The
        /// radius stays unsigned.
        /// </summary>
        public static IOLink.ImageView ClosingLine2d(IOLink.ImageView inputImage, double orientationAngle = 10, uint kernelRadius = 3, ClosingLine2d.BorderPolicy borderPolicy = ImageDev.ClosingLine2d.BorderPolicy.LIMITED, IOLink.ImageView outputImage = null)
        {
            using var function = new ImageDev.ClosingLine2d
            {
                inputImage = inputImage,
                orientationAngle = orientationAngle,
                kernelRadius = kernelRadius,
                borderPolicy = borderPolicy,
                outputImage = outputImage,
            };
            // Execute sees the angle unchanged; this method does no normalization.
            function.Execute();
            var outputImage__ = function.outputImage;
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// Has the same angle-first parameter order as ClosingDisk3d, applied through the 3D line
        /// function type.
        /// </summary>
        public static IOLink.ImageView ClosingLine3d(IOLink.ImageView inputImage, double thetaAngle = 0, double phiAngle = 0, uint kernelRadius = 3, ClosingLine3d.BorderPolicy borderPolicy = ImageDev.ClosingLine3d.BorderPolicy.LIMITED, IOLink.ImageView outputImage = null)
        {
            using var function = new ImageDev.ClosingLine3d
            {
                inputImage = inputImage,
                thetaAngle = thetaAngle,
                phiAngle = phiAngle,
                kernelRadius = kernelRadius,
                borderPolicy = borderPolicy,
                outputImage = outputImage,
            };
            function.Execute();
            var outputImage__ = function.outputImage;
            // Clears the field so the returned view is detached from the object disposed at
            // return.
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// Both kernelRadius and directionNumber are signed ints with defaults 3 and 4. Neither is
        /// validated here, so zero or negative values go straight to the function object.
        /// </summary>
        public static IOLink.ImageView ClosingLineMinimum(IOLink.ImageView inputImage, int kernelRadius = 3, int directionNumber = 4, IOLink.ImageView outputImage = null)
        {
            using var function = new ImageDev.ClosingLineMinimum
            {
                inputImage = inputImage,
                kernelRadius = kernelRadius,
                directionNumber = directionNumber,
                outputImage = outputImage,
            };
            function.Execute();
            var outputImage__ = function.outputImage;
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// Takes kernelSize rather than a radius, and a numberOfIterations that defaults to 1. Both
        /// are signed and passed through as given.
        /// </summary>
        public static IOLink.ImageView ColorAntialiasing2d(IOLink.ImageView inputColorImage, int kernelSize = 3, int numberOfIterations = 1, IOLink.ImageView outputColorImage = null)
        {
            using var function = new ImageDev.ColorAntialiasing2d
            {
                inputColorImage = inputColorImage,
                kernelSize = kernelSize,
                numberOfIterations = numberOfIterations,
                outputColorImage = outputColorImage,
            };
            function.Execute();
            var outputColorImage__ = function.outputColorImage;
            function.outputColorImage = null;
            return outputColorImage__;
        }


        /// <summary>
        /// Only the target color space is configurable, defaulting to HSL. The result is read from
        /// outputColorImage.
        /// </summary>
        public static IOLink.ImageView ColorSpaceConversion(IOLink.ImageView inputColorImage, ColorSpaceConversion.ColorSpace colorSpace = ImageDev.ColorSpaceConversion.ColorSpace.HSL, IOLink.ImageView outputColorImage = null)
        {
            using var function = new ImageDev.ColorSpaceConversion
            {
                inputColorImage = inputColorImage,
                colorSpace = colorSpace,
                outputColorImage = outputColorImage,
            };
            function.Execute();
            var outputColorImage__ = function.outputColorImage;
            function.outputColorImage = null;
            return outputColorImage__;
        }


        /// <summary>
        /// The two arrays are nullable so that omitting them selects the built-in defaults below. A
        /// caller-supplied array must still have exactly three entries, one per color channel.
        /// </summary>
        public static IOLink.ImageView ColorStandardization(IOLink.ImageView inputImage, bool preNormalization = true, double[]? mean = null, double[]? standardDeviation = null, IOLink.ImageView outputColorImage = null)
        {
            // Null is replaced before the length check, so the default three-value array always
            // passes the check that follows.
            if (mean == null)
            {
                mean = [
                    0.48500001430511475,
                    0.4560000002384186,
                    0.4059999883174896];
            }
            // Rejects any non-null array whose length is not 3, including an empty one. For
            // example, a four-element mean throws ArgumentException here, before any function
            // object is created.
            if (mean.Length != 3)
            {
                throw new System.ArgumentException("mean should be double[] of size 3");
            }
            // Handled the same way as mean. Because mean is settled first, a bad mean throws
            // before standardDeviation is looked at.
            if (standardDeviation == null)
            {
                standardDeviation = [
                    0.2290000021457672,
                    0.2240000069141388,
                    0.22499999403953552];
            }
            // A wrong-length standardDeviation throws here, after mean has already been defaulted
            // or accepted, but still before the function object exists.
            if (standardDeviation.Length != 3)
            {
                throw new System.ArgumentException("standardDeviation should be double[] of size 3");
            }
            // By this point both arrays are non-null and have length 3, so the function object
            // only ever receives three-element arrays. preNormalization defaults to true.
            using var function = new ImageDev.ColorStandardization
            {
                inputImage = inputImage,
                preNormalization = preNormalization,
                mean = mean,
                standardDeviation = standardDeviation,
                outputColorImage = outputColorImage,
            };
            function.Execute();
            var outputColorImage__ = function.outputColorImage;
            function.outputColorImage = null;
            return outputColorImage__;
        }


        /// <summary>
        /// Each channel range is a two-element array. Each one that is left null falls back to its
        /// own default, independently of the others.
        /// </summary>
        public static IOLink.ImageView ColorThresholding(IOLink.ImageView inputColorImage, double[]? thresholdRangeRed = null, double[]? thresholdRangeGreen = null, double[]? thresholdRangeBlue = null, IOLink.ImageView outputBinaryImage = null)
        {
            // For example, if only thresholdRangeRed = [0, 50] is passed, red keeps [0, 50] while
            // green and blue each get [128, 255] from the branches below.
            if (thresholdRangeRed == null)
            {
                thresholdRangeRed = [
                    128.0,
                    255.0];
            }
            // Exactly two entries are required, so an empty array or a three-element array throws
            // ArgumentException.
            if (thresholdRangeRed.Length != 2)
            {
                throw new System.ArgumentException("thresholdRangeRed should be double[] of size 2");
            }
            if (thresholdRangeGreen == null)
            {
                thresholdRangeGreen = [
                    128.0,
                    255.0];
            }
            // The checks run in red, green, blue order, so with several bad ranges the exception
            // names the first failing channel.
            if (thresholdRangeGreen.Length != 2)
            {
                throw new System.ArgumentException("thresholdRangeGreen should be double[] of size 2");
            }
            if (thresholdRangeBlue == null)
            {
                thresholdRangeBlue = [
                    128.0,
                    255.0];
            }
            if (thresholdRangeBlue.Length != 2)
            {
                throw new System.ArgumentException("thresholdRangeBlue should be double[] of size 2");
            }
            // All three ranges are non-null with length 2 here. The binary result is read back
            // from outputBinaryImage.
            using var function = new ImageDev.ColorThresholding
            {
                inputColorImage = inputColorImage,
                thresholdRangeRed = thresholdRangeRed,
                thresholdRangeGreen = thresholdRangeGreen,
                thresholdRangeBlue = thresholdRangeBlue,
                outputBinaryImage = outputBinaryImage,
            };
            function.Execute();
            var outputBinaryImage__ = function.outputBinaryImage;
            function.outputBinaryImage = null;
            return outputBinaryImage__;
        }


        /// <summary>
        /// Returns three gray images at once through ColorToGrayscaleOutput instead of a single
        /// view. Each output slot may be supplied by the caller or left null.
        /// </summary>
        public static ColorToGrayscaleOutput ColorToGrayscale(IOLink.ImageView inputColorImage, IOLink.ImageView outputGrayImage1 = null, IOLink.ImageView outputGrayImage2 = null, IOLink.ImageView outputGrayImage3 = null)
        {
            using var function = new ImageDev.ColorToGrayscale
            {
                inputColorImage = inputColorImage,
                outputGrayImage1 = outputGrayImage1,
                outputGrayImage2 = outputGrayImage2,
                outputGrayImage3 = outputGrayImage3,
            };
            function.Execute();
            // Declared without new, so the local is a struct that the language requires to be
            // fully assigned before it is returned. Adding a field to ColorToGrayscaleOutput
            // therefore means assigning it here too.
            ColorToGrayscaleOutput output;
            output.outputGrayImage1 = function.outputGrayImage1;
            output.outputGrayImage2 = function.outputGrayImage2;
            output.outputGrayImage3 = function.outputGrayImage3;
            // The struct carries the values the three output fields held after Execute, in slot
            // order 1, 2, 3.
            return output;
        }


        /// <summary>
        /// Has a single color input and a single gray output, and follows the usual read-then-clear
        /// sequence.
        /// </summary>
        public static IOLink.ImageView ColorToLightness(IOLink.ImageView inputColorImage, IOLink.ImageView outputGrayImage = null)
        {
            using var function = new ImageDev.ColorToLightness
            {
                inputColorImage = inputColorImage,
                outputGrayImage = outputGrayImage,
            };
            function.Execute();
            var outputGrayImage__ = function.outputGrayImage;
            function.outputGrayImage = null;
            return outputGrayImage__;
        }


        /// <summary>
        /// Takes two images plus a binary image, all required since none has a default. Only the
        /// output is optional.
        /// </summary>
        public static IOLink.ImageView CombineByMask(IOLink.ImageView inputImage1, IOLink.ImageView inputImage2, IOLink.ImageView inputBinaryImage, IOLink.ImageView outputImage = null)
        {
            using var function = new ImageDev.CombineByMask
            {
                inputImage1 = inputImage1,
                inputImage2 = inputImage2,
                inputBinaryImage = inputBinaryImage,
                outputImage = outputImage,
            };
            function.Execute();
            var outputImage__ = function.outputImage;
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// Returns a CompareMsr measurement rather than an image, so there is no output field to
        /// clear. The criterion defaults to NOT_EQUAL_TO.
        /// </summary>
        public static CompareMsr CompareImage(IOLink.ImageView inputImage1, IOLink.ImageView inputImage2, CompareImage.ComparisonCriterion comparisonCriterion = ImageDev.CompareImage.ComparisonCriterion.NOT_EQUAL_TO)
        {
            using var function = new ImageDev.CompareImage
            {
                inputImage1 = inputImage1,
                inputImage2 = inputImage2,
                comparisonCriterion = comparisonCriterion,
            };
            function.Execute();
            // The measurement is read after Execute and returned directly, while the function
            // object is disposed on exit.
            return function.outputMeasurement;
        }


        /// <summary>
        /// Compares one image against a scalar. The value defaults to 0 and the criterion to
        /// NOT_EQUAL_TO.
        /// </summary>
        public static CompareMsr CompareValue(IOLink.ImageView inputImage, double value = 0, CompareValue.ComparisonCriterion comparisonCriterion = ImageDev.CompareValue.ComparisonCriterion.NOT_EQUAL_TO)
        {
            using var function = new ImageDev.CompareValue
            {
                inputImage = inputImage,
                value = value,
                comparisonCriterion = comparisonCriterion,
            };
            function.Execute();
            // Returned straight from the function object, as in CompareImage.
            return function.outputMeasurement;
        }


        /// <summary>
        /// Produces a real and an imaginary image from one input, packed into
        /// ComplexCenteredFftOutput.
        /// </summary>
        public static ComplexCenteredFftOutput ComplexCenteredFft(IOLink.ImageView inputImage, IOLink.ImageView outputRealImage = null, IOLink.ImageView outputImaginaryImage = null)
        {
            using var function = new ImageDev.ComplexCenteredFft
            {
                inputImage = inputImage,
                outputRealImage = outputRealImage,
                outputImaginaryImage = outputImaginaryImage,
            };
            function.Execute();
            // This struct must have every field assigned before return, so both parts are copied
            // from the function object after Execute.
            ComplexCenteredFftOutput output;
            output.outputRealImage = function.outputRealImage;
            output.outputImaginaryImage = function.outputImaginaryImage;
            return output;
        }


        /// <summary>
        /// Takes the real and imaginary parts as two required inputs and returns two output parts.
        /// </summary>
        public static ComplexCenteredFftInverseOutput ComplexCenteredFftInverse(IOLink.ImageView inputRealImage, IOLink.ImageView inputImaginaryImage, IOLink.ImageView outputRealImage = null, IOLink.ImageView outputImaginaryImage = null)
        {
            using var function = new ImageDev.ComplexCenteredFftInverse
            {
                inputRealImage = inputRealImage,
                inputImaginaryImage = inputImaginaryImage,
                outputRealImage = outputRealImage,
                outputImaginaryImage = outputImaginaryImage,
            };
            function.Execute();
            // Both output parts are collected into the struct; the order of assignment does not
            // affect the result.
            ComplexCenteredFftInverseOutput output;
            output.outputRealImage = function.outputRealImage;
            output.outputImaginaryImage = function.outputImaginaryImage;
            return output;
        }


        /// <summary>
        /// Has the same shape as ComplexCenteredFft, but runs the ComplexFft function type.
        /// </summary>
        public static ComplexFftOutput ComplexFft(IOLink.ImageView inputImage, IOLink.ImageView outputRealImage = null, IOLink.ImageView outputImaginaryImage = null)
        {
            using var function = new ImageDev.ComplexFft
            {
                inputImage = inputImage,
                outputRealImage = outputRealImage,
                outputImaginaryImage = outputImaginaryImage,
            };
            function.Execute();
            ComplexFftOutput output;
            output.outputRealImage = function.outputRealImage;
            output.outputImaginaryImage = function.outputImaginaryImage;
            return output;
        }


        /// <summary>
        /// Mirrors ComplexCenteredFftInverse: two required input parts and two optional output
        /// parts.
        /// </summary>
        public static ComplexFftInverseOutput ComplexFftInverse(IOLink.ImageView inputRealImage, IOLink.ImageView inputImaginaryImage, IOLink.ImageView outputRealImage = null, IOLink.ImageView outputImaginaryImage = null)
        {
            using var function = new ImageDev.ComplexFftInverse
            {
                inputRealImage = inputRealImage,
                inputImaginaryImage = inputImaginaryImage,
                outputRealImage = outputRealImage,
                outputImaginaryImage = outputImaginaryImage,
            };
            function.Execute();
            ComplexFftInverseOutput output;
            output.outputRealImage = function.outputRealImage;
            output.outputImaginaryImage = function.outputImaginaryImage;
            return output;
        }


        /// <summary>
        /// The kernel shape defaults to DISK for 2D, while the 3D variant below defaults to BALL.
        /// The radius is unsigned.
        /// </summary>
        public static IOLink.ImageView ContrastFilter2d(IOLink.ImageView inputImage, ContrastFilter2d.KernelShape kernelShape = ImageDev.ContrastFilter2d.KernelShape.DISK, uint kernelRadius = 3, IOLink.ImageView outputImage = null)
        {
            using var function = new ImageDev.ContrastFilter2d
            {
                inputImage = inputImage,
                kernelShape = kernelShape,
                kernelRadius = kernelRadius,
                outputImage = outputImage,
            };
            function.Execute();
            var outputImage__ = function.outputImage;
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// Has the same parameters as ContrastFilter2d, using the 3D enum and function type.
        /// </summary>
        public static IOLink.ImageView ContrastFilter3d(IOLink.ImageView inputImage, ContrastFilter3d.KernelShape kernelShape = ImageDev.ContrastFilter3d.KernelShape.BALL, uint kernelRadius = 3, IOLink.ImageView outputImage = null)
        {
            using var function = new ImageDev.ContrastFilter3d
            {
                inputImage = inputImage,
                kernelShape = kernelShape,
                kernelRadius = kernelRadius,
                outputImage = outputImage,
            };
            function.Execute();
            var outputImage__ = function.outputImage;
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// The target type defaults to SIGNED_INTEGER_16_BIT. The converted view is read and
        /// detached like the other single outputs.
        /// </summary>
        public static IOLink.ImageView ConvertImage(IOLink.ImageView inputImage, ConvertImage.OutputType outputType = ImageDev.ConvertImage.OutputType.SIGNED_INTEGER_16_BIT, IOLink.ImageView outputImage = null)
        {
            using var function = new ImageDev.ConvertImage
            {
                inputImage = inputImage,
                outputType = outputType,
                outputImage = outputImage,
            };
            function.Execute();
            var outputImage__ = function.outputImage;
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// Works only on binary input and output views; no other parameters are involved.
        /// </summary>
        public static IOLink.ImageView ConvexHull2d(IOLink.ImageView inputBinaryImage, IOLink.ImageView outputBinaryImage = null)
        {
            using var function = new ImageDev.ConvexHull2d
            {
                inputBinaryImage = inputBinaryImage,
                outputBinaryImage = outputBinaryImage,
            };
            function.Execute();
            var outputBinaryImage__ = function.outputBinaryImage;
            function.outputBinaryImage = null;
            return outputBinaryImage__;
        }


        /// <summary>
        /// The kernel is itself an image and is required. Auto-scaling defaults to YES and the
        /// filter mode to FREQUENCY.
        /// </summary>
        public static IOLink.ImageView ConvolutionWithImage(IOLink.ImageView inputImage, IOLink.ImageView inputKernelImage, ConvolutionWithImage.AutoScale autoScale = ImageDev.ConvolutionWithImage.AutoScale.YES, ConvolutionWithImage.FilterMode filterMode = ImageDev.ConvolutionWithImage.FilterMode.FREQUENCY, IOLink.ImageView outputImage = null)
        {
            using var function = new ImageDev.ConvolutionWithImage
            {
                inputImage = inputImage,
                inputKernelImage = inputKernelImage,
                autoScale = autoScale,
                filterMode = filterMode,
                outputImage = outputImage,
            };
            function.Execute();
            var outputImage__ = function.outputImage;
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// The mask image has no default, so it must always be given. The offsets default to 1
        /// along X and 0 along Y, and either may be negative since both are ints.
        /// </summary>
        public static CoocurrrenceMsr Cooccurrence2d(IOLink.ImageView inputImage, IOLink.ImageView inputMaskImage, int offsetX = 1, int offsetY = 0)
        {
            using var function = new ImageDev.Cooccurrence2d
            {
                inputImage = inputImage,
                inputMaskImage = inputMaskImage,
                offsetX = offsetX,
                offsetY = offsetY,
            };
            function.Execute();
            // The result type is CoocurrrenceMsr and is returned directly, with no image output
            // involved.
            return function.outputMeasurement;
        }


        /// <summary>
        /// Has only an input and an optional output view; the result is detached before return.
        /// </summary>
        public static IOLink.ImageView CopyImage(IOLink.ImageView inputImage, IOLink.ImageView outputImage = null)
        {
            using var function = new ImageDev.CopyImage
            {
                inputImage = inputImage,
                outputImage = outputImage,
            };
            function.Execute();
            var outputImage__ = function.outputImage;
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// Returns both an image and a measurement through CorrelationByDifference2dOutput. Offset
        /// mode and correlation mode default to OFFSET_1 and DIRECT.
        /// </summary>
        public static CorrelationByDifference2dOutput CorrelationByDifference2d(IOLink.ImageView inputImage, IOLink.ImageView inputKernelImage, CorrelationByDifference2d.OffsetMode offsetMode = ImageDev.CorrelationByDifference2d.OffsetMode.OFFSET_1, CorrelationByDifference2d.CorrelationMode correlationMode = ImageDev.CorrelationByDifference2d.CorrelationMode.DIRECT, IOLink.ImageView outputImage = null)
        {
            using var function = new ImageDev.CorrelationByDifference2d
            {
                inputImage = inputImage,
                inputKernelImage = inputKernelImage,
                offsetMode = offsetMode,
                correlationMode = correlationMode,
                outputImage = outputImage,
            };
            function.Execute();
            // The struct's two fields are both assigned from the function object after Execute, as
            // definite assignment requires.
            CorrelationByDifference2dOutput output;
            output.outputImage = function.outputImage;
            output.outputMeasurement = function.outputMeasurement;
            return output;
        }


        /// <summary>
        /// Has the same parameter and return shape as CorrelationByDifference2d, through the
        /// sign-change function type.
        /// </summary>
        public static CorrelationBySignChange2dOutput CorrelationBySignChange2d(IOLink.ImageView inputImage, IOLink.ImageView inputKernelImage, CorrelationBySignChange2d.OffsetMode offsetMode = ImageDev.CorrelationBySignChange2d.OffsetMode.OFFSET_1, CorrelationBySignChange2d.CorrelationMode correlationMode = ImageDev.CorrelationBySignChange2d.CorrelationMode.DIRECT, IOLink.ImageView outputImage = null)
        {
            using var function = new ImageDev.CorrelationBySignChange2d
            {
                inputImage = inputImage,
                inputKernelImage = inputKernelImage,
                offsetMode = offsetMode,
                correlationMode = correlationMode,
                outputImage = outputImage,
            };
            function.Execute();
            // Gathers the image and the measurement into the struct returned to the caller.
            CorrelationBySignChange2dOutput output;
            output.outputImage = function.outputImage;
            output.outputMeasurement = function.outputMeasurement;
            return output;
        }


        /// <summary>
        /// Origin is a signed int array and size an unsigned one, both holding two entries in the
        /// same axis order.
        /// </summary>
        public static IOLink.ImageView CropImage2d(IOLink.ImageView inputImage, int[]? areaOrigin = null, uint[]? areaSize = null, IOLink.ImageView outputImage = null)
        {
            // A null origin becomes a zero-filled two-element array.
            if (areaOrigin == null)
            {
                areaOrigin = new int[2]; /* default is: (0, 0)*/
            }
            // A caller-given origin of any other length, including empty, throws ArgumentException
            // before the size is examined.
            if (areaOrigin.Length != 2)
            {
                throw new System.ArgumentException("areaOrigin should be int[] of size 2");
            }
            // With both arrays omitted, the function receives origin (0, 0) and size (100, 100).
            if (areaSize == null)
            {
                areaSize = [
                    100,
                    100];
            }
            // A size array of the wrong length throws here, after the origin has been settled.
            if (areaSize.Length != 2)
            {
                throw new System.ArgumentException("areaSize should be uint[] of size 2");
            }
            // Both arrays are guaranteed to have length 2 at this point.
            using var function = new ImageDev.CropImage2d
            {
                inputImage = inputImage,
                areaOrigin = areaOrigin,
                areaSize = areaSize,
                outputImage = outputImage,
            };
            function.Execute();
            var outputImage__ = function.outputImage;
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// This is the 3D form of CropImage2d. Every array must have three entries, and the
        /// defaults extend to a third axis.
        /// </summary>
        public static IOLink.ImageView CropImage3d(IOLink.ImageView inputImage, int[]? areaOrigin = null, uint[]? areaSize = null, IOLink.ImageView outputImage = null)
        {
            if (areaOrigin == null)
            {
                // Zero-filled with three entries, so an omitted origin starts at the first voxel
                // on every axis.
                areaOrigin = new int[3]; /* default is: (0, 0, 0)*/
            }
            if (areaOrigin.Length != 3)
            {
                // For example, passing a 2D origin such as [5, 5] to this method throws, because
                // its length is 2, not 3.
                throw new System.ArgumentException("areaOrigin should be int[] of size 3");
            }
            if (areaSize == null)
            {
                // The default size is 100 along each of the three axes.
                areaSize = [
                    100,
                    100,
                    100];
            }
            if (areaSize.Length != 3)
            {
                // The size is checked only for length; each entry is unsigned, so negative sizes
                // cannot appear.
                throw new System.ArgumentException("areaSize should be uint[] of size 3");
            }
            // Both arrays now have length 3 and go to the 3D crop function unchanged.
            using var function = new ImageDev.CropImage3d
            {
                inputImage = inputImage,
                areaOrigin = areaOrigin,
                areaSize = areaSize,
                outputImage = outputImage,
            };
            function.Execute();
            var outputImage__ = function.outputImage;
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// Returns an image and a measurement together. The correlation mode defaults to DIRECT.
        /// </summary>
        public static CrossCorrelation2dOutput CrossCorrelation2d(IOLink.ImageView inputImage, IOLink.ImageView inputKernelImage, CrossCorrelation2d.CorrelationMode correlationMode = ImageDev.CrossCorrelation2d.CorrelationMode.DIRECT, IOLink.ImageView outputImage = null)
        {
            using var function = new ImageDev.CrossCorrelation2d
            {
                inputImage = inputImage,
                inputKernelImage = inputKernelImage,
                correlationMode = correlationMode,
                outputImage = outputImage,
            };
            // Both outputs are read from the function object once Execute has returned.
            function.Execute();
            CrossCorrelation2dOutput output;
            output.outputImage = function.outputImage;
            output.outputMeasurement = function.outputMeasurement;
            return output;
        }


        /// <summary>
        /// The CUDA context defaults to null and is passed through as given. The standard
        /// deviations are doubles and the two radii are unsigned.
        /// </summary>
        public static IOLink.ImageView CudaAdaptiveManifoldNlmFilter(IOLink.ImageView inputImage, double spatialStandardDeviation = 5, double intensityStandardDeviation = 0.2, uint kernelRadius = 10, uint patchRadius = 3, Data.CudaContext cudaContext = null, IOLink.ImageView outputImage = null)
        {
            using var function = new ImageDev.CudaAdaptiveManifoldNlmFilter
            {
                inputImage = inputImage,
                spatialStandardDeviation = spatialStandardDeviation,
                intensityStandardDeviation = intensityStandardDeviation,
                kernelRadius = kernelRadius,
                patchRadius = patchRadius,
                cudaContext = cudaContext,
                outputImage = outputImage,
            };
            // The context, whether null or supplied, is already on the function object when
            // Execute runs.
            function.Execute();
            var outputImage__ = function.outputImage;
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// tileSize is always filled and validated, even when tilingMode is NONE, so the function
        /// object never receives a null tile size.
        /// </summary>
        public static IOLink.ImageView CudaBoxFilter2d(IOLink.ImageView inputImage, uint kernelSizeX = 3, uint kernelSizeY = 3, CudaBoxFilter2d.TilingMode tilingMode = ImageDev.CudaBoxFilter2d.TilingMode.NONE, uint[]? tileSize = null, Data.CudaContext cudaContext = null, IOLink.ImageView outputImage = null)
        {
            // With tileSize omitted, the function object gets tiles of 1024 by 1024.
            if (tileSize == null)
            {
                tileSize = [
                    1024,
                    1024];
            }
            // A tile size with any length other than 2 throws before the CUDA function object is
            // built.
            if (tileSize.Length != 2)
            {
                throw new System.ArgumentException("tileSize should be uint[] of size 2");
            }
            using var function = new ImageDev.CudaBoxFilter2d
            {
                inputImage = inputImage,
                kernelSizeX = kernelSizeX,
                kernelSizeY = kernelSizeY,
                tilingMode = tilingMode,
                tileSize = tileSize,
                cudaContext = cudaContext,
                outputImage = outputImage,
            };
            function.Execute();
            var outputImage__ = function.outputImage;
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// Follows the CudaBoxFilter2d pattern for tile sizes, with a radius and neighborhood in
        /// place of the box sizes.
        /// </summary>
        public static IOLink.ImageView CudaClosing2d(IOLink.ImageView inputImage, uint kernelRadius = 3, CudaClosing2d.Neighborhood neighborhood = ImageDev.CudaClosing2d.Neighborhood.CONNECTIVITY_8, CudaClosing2d.TilingMode tilingMode = ImageDev.CudaClosing2d.TilingMode.NONE, uint[]? tileSize = null, Data.CudaContext cudaContext = null, IOLink.ImageView outputImage = null)
        {
            if (tileSize == null)
            {
                tileSize = [
                    1024,
                    1024];
            }
            // A one-element tileSize such as [512] fails this length check and throws
            // ArgumentException.
            if (tileSize.Length != 2)
            {
                throw new System.ArgumentException("tileSize should be uint[] of size 2");
            }
            using var function = new ImageDev.CudaClosing2d
            {
                inputImage = inputImage,
                kernelRadius = kernelRadius,
                neighborhood = neighborhood,
                tilingMode = tilingMode,
                tileSize = tileSize,
                cudaContext = cudaContext,
                outputImage = outputImage,
            };
            // Runs with the defaulted or validated tile size and the given context.
            function.Execute();
            var outputImage__ = function.outputImage;
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// Combines the tile-size handling of the CUDA wrappers with the image-plus-measurement
        /// return of CrossCorrelation2d.
        /// </summary>
        public static CudaCrossCorrelation2dOutput CudaCrossCorrelation2d(IOLink.ImageView inputImage, IOLink.ImageView inputKernelImage, CudaCrossCorrelation2d.CorrelationMode correlationMode = ImageDev.CudaCrossCorrelation2d.CorrelationMode.DIRECT, CudaCrossCorrelation2d.TilingMode tilingMode = ImageDev.CudaCrossCorrelation2d.TilingMode.NONE, uint[]? tileSize = null, Data.CudaContext cudaContext = null, IOLink.ImageView outputImage = null)
        {
            if (tileSize == null)
            {
                tileSize = [
                    1024,
                    1024];
            }
            if (tileSize.Length != 2)
            {
                throw new System.ArgumentException("tileSize should be uint[] of size 2");
            }
            using var function = new ImageDev.CudaCrossCorrelation2d
            {
                inputImage = inputImage,
                inputKernelImage = inputKernelImage,
                correlationMode = correlationMode,
                tilingMode = tilingMode,
                tileSize = tileSize,
                cudaContext = cudaContext,
                outputImage = outputImage,
            };
            function.Execute();
            // Both results come from the CUDA function object after Execute.
            CudaCrossCorrelation2dOutput output;
            output.outputImage = function.outputImage;
            output.outputMeasurement = function.outputMeasurement;
            return output;
        }


        /// <summary>
        /// Has the same parameters and tile-size rules as CudaClosing2d, through the dilation
        /// function type.
        /// </summary>
        public static IOLink.ImageView CudaDilation2d(IOLink.ImageView inputImage, uint kernelRadius = 3, CudaDilation2d.Neighborhood neighborhood = ImageDev.CudaDilation2d.Neighborhood.CONNECTIVITY_8, CudaDilation2d.TilingMode tilingMode = ImageDev.CudaDilation2d.TilingMode.NONE, uint[]? tileSize = null, Data.CudaContext cudaContext = null, IOLink.ImageView outputImage = null)
        {
            if (tileSize == null)
            {
                tileSize = [
                    1024,
                    1024];
            }
            if (tileSize.Length != 2)
            {
                throw new System.ArgumentException("tileSize should be uint[] of size 2");
            }
            using var function = new ImageDev.CudaDilation2d
            {
                inputImage = inputImage,
                kernelRadius = kernelRadius,
                neighborhood = neighborhood,
                tilingMode = tilingMode,
                tileSize = tileSize,
                cudaContext = cudaContext,
                outputImage = outputImage,
            };
            function.Execute();
            var outputImage__ = function.outputImage;
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// Matches CudaDilation2d but runs the erosion function type.
        /// </summary>
        public static IOLink.ImageView CudaErosion2d(IOLink.ImageView inputImage, uint kernelRadius = 3, CudaErosion2d.Neighborhood neighborhood = ImageDev.CudaErosion2d.Neighborhood.CONNECTIVITY_8, CudaErosion2d.TilingMode tilingMode = ImageDev.CudaErosion2d.TilingMode.NONE, uint[]? tileSize = null, Data.CudaContext cudaContext = null, IOLink.ImageView outputImage = null)
        {
            if (tileSize == null)
            {
                tileSize = [
                    1024,
                    1024];
            }
            if (tileSize.Length != 2)
            {
                throw new System.ArgumentException("tileSize should be uint[] of size 2");
            }
            using var function = new ImageDev.CudaErosion2d
            {
                inputImage = inputImage,
                kernelRadius = kernelRadius,
                neighborhood = neighborhood,
                tilingMode = tilingMode,
                tileSize = tileSize,
                cudaContext = cudaContext,
                outputImage = outputImage,
            };
            // Runs with the settled tile size; the result is then read and detached.
            function.Execute();
            var outputImage__ = function.outputImage;
            function.outputImage = null;
            return outputImage__;
        }


        /// <summary>
        /// Has two array parameters, each with three entries, one per axis. Both are defaulted when
        /// null and length-checked before the function object is built.
        /// </summary>
        public static IOLink.ImageView CudaGaussianFilter3d(IOLink.ImageView inputImage, CudaGaussianFilter3d.FilterMode filterMode = ImageDev.CudaGaussianFilter3d.FilterMode.SEPARABLE, double[]? standardDeviation = null, double kernelSizeFactor = 2, CudaGaussianFilter3d.OutputType outputType = ImageDev.CudaGaussianFilter3d.OutputType.SAME_AS_INPUT, bool lowMemory = false, CudaGaussianFilter3d.TilingMode tilingMode = ImageDev.CudaGaussianFilter3d.TilingMode.NONE, uint[]? tileSize = null, Data.CudaContext cudaContext = null, IOLink.ImageView outputImage = null)
        {
            // When omitted, the standard deviation is 1.0 on each of the three axes.
            if (standardDeviation == null)
            {
                standardDeviation = [
                    1.0,
                    1.0,
                    1.0];
            }
            // Any other length throws, before the tile size is examined.
            if (standardDeviation.Length != 3)
            {
                throw new System.ArgumentException("standardDeviation should be double[] of size 3");
            }
            // The 3D default tile is 128 on each axis, smaller than the 1024 by 1024 default of
            // the 2D CUDA wrappers.
            if (tileSize == null)
            {
                tileSize = [
                    128,
                    128,
                    128];
            }
            // For example, passing a 2D tile such as [1024, 1024] throws here, because this method
            // needs three entries.
            if (tileSize.Length != 3)
            {
                throw new System.ArgumentException("tileSize should be uint[] of size 3");
            }
            // Both arrays are now non-null with length 3. The remaining options, such as
            // kernelSizeFactor, outputType and lowMemory, are passed through unchecked.
            using var function = new ImageDev.CudaGaussianFilter3d
            {
                inputImage = inputImage,
                filterMode = filterMode,
                standardDeviation = standardDeviation,
                kernelSizeFactor = kernelSizeFactor,
                outputType = outputType,
                lowMemory = lowMemory,
                tilingMode = tilingMode,
                tileSize = tileSize,
                cudaContext = cudaContext,
                outputImage = outputImage,
            };
            // Execute uses every property set above. The result is then read into a local and
            // detached from the function object before it is disposed.
            function.Execute();
            var outputImage__ = function.outputImage;
            function.outputImage = null;
            return outputImage__;
        }
    }
}
