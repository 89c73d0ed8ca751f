/*
 * Exposes image-processing operators as single static calls on the Processing class: each method
 * creates the operator object of the same name, copies every argument onto it, runs Execute, reads
 * the results back and disposes the operator. Array parameters such as tile sizes, origins or
 * ranges are first replaced by fixed defaults when null and then length-checked, so a wrong length
 * throws ArgumentException before any operator exists. A single image result is detached from the
 * operator before Dispose, while methods with several results copy them into a returned output
 * struct or return a measurement object. The calls share no state; each operator object lives for
 * exactly one call.
 */
using System;
using IOLink;


namespace ImageDev
{
    public partial class Processing
    {
        /// <summary>
        /// Runs a 2D ONNX filtering prediction and returns one image. The optional arrays are
        /// resolved before the operator is built: normalizationRange defaults to {0, 1} and
        /// tileSize to {256, 256}, with tileOverlap defaulting to 32. Every other argument,
        /// including a null model or a null output image, is handed to the operator as given, and
        /// any checking of those values is left to the operator.
        /// </summary>
        public static IOLink.ImageView OnnxPredictionFiltering2d(IOLink.ImageView inputImage, OnnxModel inputOnnxModel = null, OnnxPredictionFiltering2d.DataFormat dataFormat = ImageDev.OnnxPredictionFiltering2d.DataFormat.NWHC, OnnxPredictionFiltering2d.InputNormalizationType inputNormalizationType = ImageDev.OnnxPredictionFiltering2d.InputNormalizationType.STANDARDIZATION, double[] normalizationRange = null, OnnxPredictionFiltering2d.NormalizationScope normalizationScope = ImageDev.OnnxPredictionFiltering2d.NormalizationScope.GLOBAL, uint[] tileSize = null, uint tileOverlap = 32, OnnxPredictionFiltering2d.OutputNormalizationType outputNormalizationType = ImageDev.OnnxPredictionFiltering2d.OutputNormalizationType.NONE, OnnxPredictionFiltering2d.OutputType outputType = ImageDev.OnnxPredictionFiltering2d.OutputType.SAME_AS_INPUT, IOLink.ImageView outputImage = null)        
        {
            // Null is the only case that gets a default; a caller-supplied array is kept even if
            // its values differ from {0, 1}, so only its length is checked next.
            if (normalizationRange == null)
            {
                normalizationRange =  new Double[2]{0d, 1d};
            }
            // The length check runs after defaulting, so a null argument always passes it, while
            // for example new double[] {0, 1, 2} throws here and no operator is constructed.
            if (normalizationRange.Length != 2)
            {
                var excMsg = "normalizationRange should be double[] of size 2";
                throw new ArgumentException(excMsg);
            }
            // A 2D tile needs one size per axis; null becomes {256, 256}, the same default the
            // other 2D ONNX wrappers in this class use.
            if (tileSize == null)
            {
                tileSize =  new UInt32[2]{256, 256};
            }
            // new uint[] {512} or new uint[] {64, 64, 64} would both fail here, since the 2D
            // variant accepts exactly two entries.
            if (tileSize.Length != 2)
            {
                var excMsg = "tileSize should be uint[] of size 2";
                throw new ArgumentException(excMsg);
            }
            // All validation has passed by this point, so the operator is only created for
            // arguments whose array lengths are already known to be right.
            var op = new OnnxPredictionFiltering2d();
            op.inputImage = inputImage;
            op.inputOnnxModel = inputOnnxModel;
            op.dataFormat = dataFormat;
            op.inputNormalizationType = inputNormalizationType;
            op.normalizationRange = normalizationRange;
            op.normalizationScope = normalizationScope;
            op.tileSize = tileSize;
            op.tileOverlap = tileOverlap;
            op.outputNormalizationType = outputNormalizationType;
            op.outputType = outputType;
            op.outputImage = outputImage;
            // Execute runs after every parameter, including the output slot, is assigned, so the
            // operator sees the full configuration in one go.
            op.Execute();
            // The result is read from the operator rather than from the outputImage argument, so a
            // null argument still yields whatever image the operator holds after Execute.
            var outputImage_ = op.outputImage;
            // The operator's reference to the result is dropped before Dispose, so the disposed
            // operator no longer points at the image handed back to the caller.
            op.outputImage = null;
            op.Dispose();
            // The caller receives the image read back after Execute; the operator itself is not
            // reachable after this method returns.
            return outputImage_;        
        }

        /// <summary>
        /// Volume counterpart of the 2D filtering wrapper: the steps are identical, but tileSize
        /// must have three entries and defaults to {128, 128, 128}, tileOverlap defaults to 16, and
        /// the default data format is NWHDC instead of NWHC.
        /// </summary>
        public static IOLink.ImageView OnnxPredictionFiltering3d(IOLink.ImageView inputImage, OnnxModel inputOnnxModel = null, OnnxPredictionFiltering3d.DataFormat dataFormat = ImageDev.OnnxPredictionFiltering3d.DataFormat.NWHDC, OnnxPredictionFiltering3d.InputNormalizationType inputNormalizationType = ImageDev.OnnxPredictionFiltering3d.InputNormalizationType.STANDARDIZATION, double[] normalizationRange = null, OnnxPredictionFiltering3d.NormalizationScope normalizationScope = ImageDev.OnnxPredictionFiltering3d.NormalizationScope.GLOBAL, uint[] tileSize = null, uint tileOverlap = 16, OnnxPredictionFiltering3d.OutputNormalizationType outputNormalizationType = ImageDev.OnnxPredictionFiltering3d.OutputNormalizationType.NONE, OnnxPredictionFiltering3d.OutputType outputType = ImageDev.OnnxPredictionFiltering3d.OutputType.SAME_AS_INPUT, IOLink.ImageView outputImage = null)        
        {
            if (normalizationRange == null)
            {
                normalizationRange =  new Double[2]{0d, 1d};
            }
            if (normalizationRange.Length != 2)
            {
                var excMsg = "normalizationRange should be double[] of size 2";
                throw new ArgumentException(excMsg);
            }
            if (tileSize == null)
            {
                // The 3D default tile is a 128 cube; a caller who passes the 2D default {256, 256}
                // is rejected by the next check.
                tileSize =  new UInt32[3]{128, 128, 128};
            }
            // Exactly three sizes are required, one per axis of the volume.
            if (tileSize.Length != 3)
            {
                var excMsg = "tileSize should be uint[] of size 3";
                throw new ArgumentException(excMsg);
            }
            var op = new OnnxPredictionFiltering3d();
            op.inputImage = inputImage;
            op.inputOnnxModel = inputOnnxModel;
            op.dataFormat = dataFormat;
            op.inputNormalizationType = inputNormalizationType;
            op.normalizationRange = normalizationRange;
            op.normalizationScope = normalizationScope;
            op.tileSize = tileSize;
            op.tileOverlap = tileOverlap;
            op.outputNormalizationType = outputNormalizationType;
            op.outputType = outputType;
            op.outputImage = outputImage;
            op.Execute();
            var outputImage_ = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return outputImage_;        
        }

        /// <summary>
        /// Segmentation variant of the 2D ONNX prediction. It shares the input-side parameters and
        /// defaults of the 2D filtering call ({0, 1} range, {256, 256} tiles, overlap 32) but has
        /// no output normalization or output type settings, and its single result is an object
        /// image.
        /// </summary>
        public static IOLink.ImageView OnnxPredictionSegmentation2d(IOLink.ImageView inputImage, OnnxModel inputOnnxModel = null, OnnxPredictionSegmentation2d.DataFormat dataFormat = ImageDev.OnnxPredictionSegmentation2d.DataFormat.NWHC, OnnxPredictionSegmentation2d.InputNormalizationType inputNormalizationType = ImageDev.OnnxPredictionSegmentation2d.InputNormalizationType.STANDARDIZATION, double[] normalizationRange = null, OnnxPredictionSegmentation2d.NormalizationScope normalizationScope = ImageDev.OnnxPredictionSegmentation2d.NormalizationScope.GLOBAL, uint[] tileSize = null, uint tileOverlap = 32, IOLink.ImageView outputObjectImage = null)        
        {
            if (normalizationRange == null)
            {
                normalizationRange =  new Double[2]{0d, 1d};
            }
            if (normalizationRange.Length != 2)
            {
                var excMsg = "normalizationRange should be double[] of size 2";
                throw new ArgumentException(excMsg);
            }
            if (tileSize == null)
            {
                tileSize =  new UInt32[2]{256, 256};
            }
            if (tileSize.Length != 2)
            {
                var excMsg = "tileSize should be uint[] of size 2";
                throw new ArgumentException(excMsg);
            }
            var op = new OnnxPredictionSegmentation2d();
            op.inputImage = inputImage;
            op.inputOnnxModel = inputOnnxModel;
            op.dataFormat = dataFormat;
            op.inputNormalizationType = inputNormalizationType;
            op.normalizationRange = normalizationRange;
            op.normalizationScope = normalizationScope;
            op.tileSize = tileSize;
            op.tileOverlap = tileOverlap;
            // The output slot here is named outputObjectImage, so the read-back and detach steps
            // below use that member rather than outputImage.
            op.outputObjectImage = outputObjectImage;
            op.Execute();
            // As in the filtering wrappers, the returned reference comes from the operator after
            // Execute, not from the argument.
            var outputObjectImage_ = op.outputObjectImage;
            // Clearing this member before Dispose leaves the operator holding no reference to the
            // object image being returned.
            op.outputObjectImage = null;
            op.Dispose();
            return outputObjectImage_;        
        }

        /// <summary>
        /// 3D segmentation wrapper: same flow as the 2D segmentation call, with a three-entry
        /// tileSize defaulting to {128, 128, 128}, overlap 16 and the NWHDC data format.
        /// </summary>
        public static IOLink.ImageView OnnxPredictionSegmentation3d(IOLink.ImageView inputImage, OnnxModel inputOnnxModel = null, OnnxPredictionSegmentation3d.DataFormat dataFormat = ImageDev.OnnxPredictionSegmentation3d.DataFormat.NWHDC, OnnxPredictionSegmentation3d.InputNormalizationType inputNormalizationType = ImageDev.OnnxPredictionSegmentation3d.InputNormalizationType.STANDARDIZATION, double[] normalizationRange = null, OnnxPredictionSegmentation3d.NormalizationScope normalizationScope = ImageDev.OnnxPredictionSegmentation3d.NormalizationScope.GLOBAL, uint[] tileSize = null, uint tileOverlap = 16, IOLink.ImageView outputObjectImage = null)        
        {
            if (normalizationRange == null)
            {
                normalizationRange =  new Double[2]{0d, 1d};
            }
            if (normalizationRange.Length != 2)
            {
                var excMsg = "normalizationRange should be double[] of size 2";
                throw new ArgumentException(excMsg);
            }
            if (tileSize == null)
            {
                tileSize =  new UInt32[3]{128, 128, 128};
            }
            if (tileSize.Length != 3)
            {
                var excMsg = "tileSize should be uint[] of size 3";
                throw new ArgumentException(excMsg);
            }
            var op = new OnnxPredictionSegmentation3d();
            op.inputImage = inputImage;
            op.inputOnnxModel = inputOnnxModel;
            op.dataFormat = dataFormat;
            op.inputNormalizationType = inputNormalizationType;
            op.normalizationRange = normalizationRange;
            op.normalizationScope = normalizationScope;
            op.tileSize = tileSize;
            op.tileOverlap = tileOverlap;
            op.outputObjectImage = outputObjectImage;
            op.Execute();
            var outputObjectImage_ = op.outputObjectImage;
            op.outputObjectImage = null;
            op.Dispose();
            return outputObjectImage_;        
        }

        /// <summary>
        /// Two-output 2D ONNX prediction. Parameter handling matches the 2D segmentation call, but
        /// two output images are passed in and both are returned together in an
        /// OnnxPredictionTwoOutputs2dOutput value.
        /// </summary>
        public static OnnxPredictionTwoOutputs2dOutput OnnxPredictionTwoOutputs2d(IOLink.ImageView inputImage, OnnxModel inputOnnxModel = null, OnnxPredictionTwoOutputs2d.DataFormat dataFormat = ImageDev.OnnxPredictionTwoOutputs2d.DataFormat.NWHC, OnnxPredictionTwoOutputs2d.InputNormalizationType inputNormalizationType = ImageDev.OnnxPredictionTwoOutputs2d.InputNormalizationType.STANDARDIZATION, double[] normalizationRange = null, OnnxPredictionTwoOutputs2d.NormalizationScope normalizationScope = ImageDev.OnnxPredictionTwoOutputs2d.NormalizationScope.GLOBAL, uint[] tileSize = null, uint tileOverlap = 32, IOLink.ImageView outputImage1 = null, IOLink.ImageView outputImage2 = null)        
        {
            // outV is declared without an initializer, so the language only allows returning it
            // once every one of its fields has been assigned; both image fields are filled after
            // Execute.
            OnnxPredictionTwoOutputs2dOutput outV;
            if (normalizationRange == null)
            {
                normalizationRange =  new Double[2]{0d, 1d};
            }
            if (normalizationRange.Length != 2)
            {
                var excMsg = "normalizationRange should be double[] of size 2";
                throw new ArgumentException(excMsg);
            }
            if (tileSize == null)
            {
                tileSize =  new UInt32[2]{256, 256};
            }
            if (tileSize.Length != 2)
            {
                var excMsg = "tileSize should be uint[] of size 2";
                throw new ArgumentException(excMsg);
            }
            var op = new OnnxPredictionTwoOutputs2d();
            op.inputImage = inputImage;
            op.inputOnnxModel = inputOnnxModel;
            op.dataFormat = dataFormat;
            op.inputNormalizationType = inputNormalizationType;
            op.normalizationRange = normalizationRange;
            op.normalizationScope = normalizationScope;
            op.tileSize = tileSize;
            op.tileOverlap = tileOverlap;
            op.outputImage1 = outputImage1;
            op.outputImage2 = outputImage2;
            op.Execute();
            // Both results are copied from the operator while it is still alive; once Dispose runs
            // below, only outV carries them to the caller.
            outV.outputImage1 = op.outputImage1;
            outV.outputImage2 = op.outputImage2;
            // Unlike the single-image wrappers, the output members are not cleared on the operator
            // before this call; the images are reached through outV.
            op.Dispose();
            return outV;        
        }

        /// <summary>
        /// 3D form of the two-output prediction: three-entry tileSize defaulting to {128, 128,
        /// 128}, overlap 16, NWHDC layout, and the two images returned in an
        /// OnnxPredictionTwoOutputs3dOutput value.
        /// </summary>
        public static OnnxPredictionTwoOutputs3dOutput OnnxPredictionTwoOutputs3d(IOLink.ImageView inputImage, OnnxModel inputOnnxModel = null, OnnxPredictionTwoOutputs3d.DataFormat dataFormat = ImageDev.OnnxPredictionTwoOutputs3d.DataFormat.NWHDC, OnnxPredictionTwoOutputs3d.InputNormalizationType inputNormalizationType = ImageDev.OnnxPredictionTwoOutputs3d.InputNormalizationType.STANDARDIZATION, double[] normalizationRange = null, OnnxPredictionTwoOutputs3d.NormalizationScope normalizationScope = ImageDev.OnnxPredictionTwoOutputs3d.NormalizationScope.GLOBAL, uint[] tileSize = null, uint tileOverlap = 16, IOLink.ImageView outputImage1 = null, IOLink.ImageView outputImage2 = null)        
        {
            OnnxPredictionTwoOutputs3dOutput outV;
            if (normalizationRange == null)
            {
                normalizationRange =  new Double[2]{0d, 1d};
            }
            if (normalizationRange.Length != 2)
            {
                var excMsg = "normalizationRange should be double[] of size 2";
                throw new ArgumentException(excMsg);
            }
            if (tileSize == null)
            {
                // The default cube tile is set only on null; a supplied array of any other length
                // than three fails just below.
                tileSize =  new UInt32[3]{128, 128, 128};
            }
            if (tileSize.Length != 3)
            {
                var excMsg = "tileSize should be uint[] of size 3";
                throw new ArgumentException(excMsg);
            }
            var op = new OnnxPredictionTwoOutputs3d();
            op.inputImage = inputImage;
            op.inputOnnxModel = inputOnnxModel;
            op.dataFormat = dataFormat;
            op.inputNormalizationType = inputNormalizationType;
            op.normalizationRange = normalizationRange;
            op.normalizationScope = normalizationScope;
            op.tileSize = tileSize;
            op.tileOverlap = tileOverlap;
            op.outputImage1 = outputImage1;
            op.outputImage2 = outputImage2;
            op.Execute();
            outV.outputImage1 = op.outputImage1;
            outV.outputImage2 = op.outputImage2;
            op.Dispose();
            return outV;        
        }

        /// <summary>
        /// General ONNX call on tensors with ten input and ten output slots, all optional. Unlike
        /// the image-based ONNX wrappers there are no arrays to default or check, so every
        /// argument, null or not, goes straight to the operator.
        /// </summary>
        public static OnnxTensorPredictionOutput OnnxTensorPrediction(IOLink.TensorView inputTensor1 = null, IOLink.TensorView inputTensor2 = null, IOLink.TensorView inputTensor3 = null, IOLink.TensorView inputTensor4 = null, IOLink.TensorView inputTensor5 = null, IOLink.TensorView inputTensor6 = null, IOLink.TensorView inputTensor7 = null, IOLink.TensorView inputTensor8 = null, IOLink.TensorView inputTensor9 = null, IOLink.TensorView inputTensor10 = null, OnnxModel inputOnnxModel = null, IOLink.TensorView outputTensor1 = null, IOLink.TensorView outputTensor2 = null, IOLink.TensorView outputTensor3 = null, IOLink.TensorView outputTensor4 = null, IOLink.TensorView outputTensor5 = null, IOLink.TensorView outputTensor6 = null, IOLink.TensorView outputTensor7 = null, IOLink.TensorView outputTensor8 = null, IOLink.TensorView outputTensor9 = null, IOLink.TensorView outputTensor10 = null)        
        {
            // The output struct must have all of its fields assigned before it is returned, which
            // is why all ten tensor slots are copied after Execute even when the caller supplied
            // fewer.
            OnnxTensorPredictionOutput outV;
            // No validation precedes construction here, so the operator is created on every call
            // regardless of which slots are null.
            var op = new OnnxTensorPrediction();
            op.inputTensor1 = inputTensor1;
            op.inputTensor2 = inputTensor2;
            op.inputTensor3 = inputTensor3;
            op.inputTensor4 = inputTensor4;
            op.inputTensor5 = inputTensor5;
            op.inputTensor6 = inputTensor6;
            op.inputTensor7 = inputTensor7;
            op.inputTensor8 = inputTensor8;
            op.inputTensor9 = inputTensor9;
            op.inputTensor10 = inputTensor10;
            // The model is assigned between the input and output slots; the order of these
            // assignments only matters if the operator's setters depend on each other, and all of
            // them run before Execute.
            op.inputOnnxModel = inputOnnxModel;
            op.outputTensor1 = outputTensor1;
            op.outputTensor2 = outputTensor2;
            op.outputTensor3 = outputTensor3;
            op.outputTensor4 = outputTensor4;
            op.outputTensor5 = outputTensor5;
            op.outputTensor6 = outputTensor6;
            op.outputTensor7 = outputTensor7;
            op.outputTensor8 = outputTensor8;
            op.outputTensor9 = outputTensor9;
            op.outputTensor10 = outputTensor10;
            // After Execute, each of the ten output members is read once, in slot order, into the
            // matching field of outV.
            op.Execute();
            // Slot numbers map one to one: outputTensor1 on the operator goes to outputTensor1 in
            // the result, and so on up to 10.
            outV.outputTensor1 = op.outputTensor1;
            outV.outputTensor2 = op.outputTensor2;
            outV.outputTensor3 = op.outputTensor3;
            outV.outputTensor4 = op.outputTensor4;
            outV.outputTensor5 = op.outputTensor5;
            outV.outputTensor6 = op.outputTensor6;
            outV.outputTensor7 = op.outputTensor7;
            outV.outputTensor8 = op.outputTensor8;
            outV.outputTensor9 = op.outputTensor9;
            outV.outputTensor10 = op.outputTensor10;
            // The tensors are read out before this call, so the result struct keeps them after the
            // operator is gone.
            op.Dispose();
            return outV;        
        }

        /// <summary>
        /// 2D morphological opening with kernelRadius 3, 8-connectivity and the LIMITED border
        /// policy by default. There are no arrays to check, so the method only copies the four
        /// settings and the output slot, executes, detaches the result and disposes.
        /// </summary>
        public static IOLink.ImageView Opening2d(IOLink.ImageView inputImage, uint kernelRadius = 3, Opening2d.Neighborhood neighborhood = ImageDev.Opening2d.Neighborhood.CONNECTIVITY_8, Opening2d.BorderPolicy borderPolicy = ImageDev.Opening2d.BorderPolicy.LIMITED, IOLink.ImageView outputImage = null)        
        {
            var op = new Opening2d();
            op.inputImage = inputImage;
            op.kernelRadius = kernelRadius;
            op.neighborhood = neighborhood;
            op.borderPolicy = borderPolicy;
            op.outputImage = outputImage;
            // Execute runs only after the output slot is set, so a caller-supplied outputImage is
            // already on the operator when it runs.
            op.Execute();
            // The image returned is the one held by the operator after Execute.
            var outputImage_ = op.outputImage;
            // Detaching before Dispose keeps the returned image out of the operator's reach once
            // it is disposed.
            op.outputImage = null;
            op.Dispose();
            return outputImage_;        
        }

        /// <summary>
        /// Volume opening; same sequence as the 2D call, with 26-connectivity as the default
        /// neighborhood.
        /// </summary>
        public static IOLink.ImageView Opening3d(IOLink.ImageView inputImage, uint kernelRadius = 3, Opening3d.Neighborhood neighborhood = ImageDev.Opening3d.Neighborhood.CONNECTIVITY_26, Opening3d.BorderPolicy borderPolicy = ImageDev.Opening3d.BorderPolicy.LIMITED, IOLink.ImageView outputImage = null)        
        {
            var op = new Opening3d();
            op.inputImage = inputImage;
            op.kernelRadius = kernelRadius;
            op.neighborhood = neighborhood;
            op.borderPolicy = borderPolicy;
            op.outputImage = outputImage;
            op.Execute();
            var outputImage_ = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return outputImage_;        
        }

        /// <summary>
        /// 3D opening parameterised by precision instead of neighborhood, defaulting to FASTER with
        /// radius 3 and the LIMITED border policy.
        /// </summary>
        public static IOLink.ImageView OpeningBall3d(IOLink.ImageView inputImage, uint kernelRadius = 3, OpeningBall3d.Precision precision = ImageDev.OpeningBall3d.Precision.FASTER, OpeningBall3d.BorderPolicy borderPolicy = ImageDev.OpeningBall3d.BorderPolicy.LIMITED, IOLink.ImageView outputImage = null)        
        {
            var op = new OpeningBall3d();
            op.inputImage = inputImage;
            op.kernelRadius = kernelRadius;
            op.precision = precision;
            op.borderPolicy = borderPolicy;
            op.outputImage = outputImage;
            op.Execute();
            var outputImage_ = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return outputImage_;        
        }

        /// <summary>
        /// Reconstruction-based 3D opening; it takes radius and precision only, with no border
        /// policy argument, and follows the same create, execute, detach, dispose sequence.
        /// </summary>
        public static IOLink.ImageView OpeningBallByReconstruction3d(IOLink.ImageView inputImage, uint kernelRadius = 3, OpeningBallByReconstruction3d.Precision precision = ImageDev.OpeningBallByReconstruction3d.Precision.FASTER, IOLink.ImageView outputImage = null)        
        {
            var op = new OpeningBallByReconstruction3d();
            op.inputImage = inputImage;
            op.kernelRadius = kernelRadius;
            op.precision = precision;
            op.outputImage = outputImage;
            op.Execute();
            var outputImage_ = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return outputImage_;        
        }

        /// <summary>
        /// 2D opening by reconstruction with an 8-connectivity default and no border policy
        /// parameter.
        /// </summary>
        public static IOLink.ImageView OpeningByReconstruction2d(IOLink.ImageView inputImage, uint kernelRadius = 3, OpeningByReconstruction2d.Neighborhood neighborhood = ImageDev.OpeningByReconstruction2d.Neighborhood.CONNECTIVITY_8, IOLink.ImageView outputImage = null)        
        {
            var op = new OpeningByReconstruction2d();
            op.inputImage = inputImage;
            op.kernelRadius = kernelRadius;
            op.neighborhood = neighborhood;
            op.outputImage = outputImage;
            op.Execute();
            var outputImage_ = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return outputImage_;        
        }

        /// <summary>
        /// 3D opening by reconstruction, defaulting to 26-connectivity.
        /// </summary>
        public static IOLink.ImageView OpeningByReconstruction3d(IOLink.ImageView inputImage, uint kernelRadius = 3, OpeningByReconstruction3d.Neighborhood neighborhood = ImageDev.OpeningByReconstruction3d.Neighborhood.CONNECTIVITY_26, IOLink.ImageView outputImage = null)        
        {
            var op = new OpeningByReconstruction3d();
            op.inputImage = inputImage;
            op.kernelRadius = kernelRadius;
            op.neighborhood = neighborhood;
            op.outputImage = outputImage;
            op.Execute();
            var outputImage_ = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return outputImage_;        
        }

        /// <summary>
        /// Color opening that reads and writes color images through differently named slots,
        /// inputColorImage and outputColorImage, and chooses a criterion plane, LUMINANCE by
        /// default.
        /// </summary>
        public static IOLink.ImageView OpeningColor2d(IOLink.ImageView inputColorImage, int kernelRadius = 3, OpeningColor2d.CriterionPlane criterionPlane = ImageDev.OpeningColor2d.CriterionPlane.LUMINANCE, IOLink.ImageView outputColorImage = null)        
        {
            var op = new OpeningColor2d();
            op.inputColorImage = inputColorImage;
            // kernelRadius is a signed int here, unlike the uint radius of the gray-level
            // openings, so negative values can be passed and this wrapper forwards them unchanged.
            op.kernelRadius = kernelRadius;
            op.criterionPlane = criterionPlane;
            op.outputColorImage = outputColorImage;
            op.Execute();
            var outputColorImage_ = op.outputColorImage;
            op.outputColorImage = null;
            op.Dispose();
            return outputColorImage_;        
        }

        /// <summary>
        /// 2D opening with a precision setting, FASTER by default, plus the usual radius 3 and
        /// LIMITED border policy.
        /// </summary>
        public static IOLink.ImageView OpeningDisk2d(IOLink.ImageView inputImage, uint kernelRadius = 3, OpeningDisk2d.Precision precision = ImageDev.OpeningDisk2d.Precision.FASTER, OpeningDisk2d.BorderPolicy borderPolicy = ImageDev.OpeningDisk2d.BorderPolicy.LIMITED, IOLink.ImageView outputImage = null)        
        {
            var op = new OpeningDisk2d();
            op.inputImage = inputImage;
            op.kernelRadius = kernelRadius;
            op.precision = precision;
            op.borderPolicy = borderPolicy;
            op.outputImage = outputImage;
            op.Execute();
            var outputImage_ = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return outputImage_;        
        }

        /// <summary>
        /// 3D opening oriented by two angles, thetaAngle and phiAngle, both 0 by default, with
        /// radius 3; the angles are forwarded as given without any range check here.
        /// </summary>
        public static IOLink.ImageView OpeningDisk3d(IOLink.ImageView inputImage, double thetaAngle = 0d, double phiAngle = 0d, uint kernelRadius = 3, OpeningDisk3d.BorderPolicy borderPolicy = ImageDev.OpeningDisk3d.BorderPolicy.LIMITED, IOLink.ImageView outputImage = null)        
        {
            var op = new OpeningDisk3d();
            op.inputImage = inputImage;
            op.thetaAngle = thetaAngle;
            op.phiAngle = phiAngle;
            op.kernelRadius = kernelRadius;
            op.borderPolicy = borderPolicy;
            op.outputImage = outputImage;
            op.Execute();
            var outputImage_ = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return outputImage_;        
        }

        /// <summary>
        /// Reconstruction variant of the 2D precision-based opening; radius and precision are the
        /// only settings.
        /// </summary>
        public static IOLink.ImageView OpeningDiskByReconstruction2d(IOLink.ImageView inputImage, uint kernelRadius = 3, OpeningDiskByReconstruction2d.Precision precision = ImageDev.OpeningDiskByReconstruction2d.Precision.FASTER, IOLink.ImageView outputImage = null)        
        {
            var op = new OpeningDiskByReconstruction2d();
            op.inputImage = inputImage;
            op.kernelRadius = kernelRadius;
            op.precision = precision;
            op.outputImage = outputImage;
            op.Execute();
            var outputImage_ = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return outputImage_;        
        }

        /// <summary>
        /// 2D line opening whose orientationAngle defaults to 10 and is passed through unchanged,
        /// together with radius 3 and the LIMITED border policy.
        /// </summary>
        public static IOLink.ImageView OpeningLine2d(IOLink.ImageView inputImage, double orientationAngle = 10d, uint kernelRadius = 3, OpeningLine2d.BorderPolicy borderPolicy = ImageDev.OpeningLine2d.BorderPolicy.LIMITED, IOLink.ImageView outputImage = null)        
        {
            var op = new OpeningLine2d();
            op.inputImage = inputImage;
            op.orientationAngle = orientationAngle;
            op.kernelRadius = kernelRadius;
            op.borderPolicy = borderPolicy;
            op.outputImage = outputImage;
            op.Execute();
            var outputImage_ = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return outputImage_;        
        }

        /// <summary>
        /// 3D line opening set by thetaAngle and phiAngle, both defaulting to 0, with the same
        /// radius and border defaults as the other 3D openings.
        /// </summary>
        public static IOLink.ImageView OpeningLine3d(IOLink.ImageView inputImage, double thetaAngle = 0d, double phiAngle = 0d, uint kernelRadius = 3, OpeningLine3d.BorderPolicy borderPolicy = ImageDev.OpeningLine3d.BorderPolicy.LIMITED, IOLink.ImageView outputImage = null)        
        {
            var op = new OpeningLine3d();
            op.inputImage = inputImage;
            op.thetaAngle = thetaAngle;
            op.phiAngle = phiAngle;
            op.kernelRadius = kernelRadius;
            op.borderPolicy = borderPolicy;
            op.outputImage = outputImage;
            op.Execute();
            var outputImage_ = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return outputImage_;        
        }

        /// <summary>
        /// Takes a signed kernelRadius and a directionNumber, 3 and 4 by default, and forwards both
        /// without checking their sign or range.
        /// </summary>
        public static IOLink.ImageView OpeningLineMaximum(IOLink.ImageView inputImage, int kernelRadius = 3, int directionNumber = 4, IOLink.ImageView outputImage = null)        
        {
            var op = new OpeningLineMaximum();
            op.inputImage = inputImage;
            // Both integer settings are assigned before Execute; any validation of negative or
            // zero values happens, if at all, inside the operator.
            op.kernelRadius = kernelRadius;
            op.directionNumber = directionNumber;
            op.outputImage = outputImage;
            op.Execute();
            var outputImage_ = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return outputImage_;        
        }

        /// <summary>
        /// Runs a blockwise 3D orientation analysis and returns both an image and a measurement.
        /// blockSize defaults to 64 with overlap on, and the two thresholds default to 100 and 200
        /// and are forwarded without checking that min is below max.
        /// </summary>
        public static OrientationMapFourier3dOutput OrientationMapFourier3d(IOLink.ImageView inputImage, int blockSize = 64, OrientationMapFourier3d.BlockOverlap blockOverlap = ImageDev.OrientationMapFourier3d.BlockOverlap.YES, int minThreshold = 100, int maxThreshold = 200, IOLink.ImageView outputImage = null)        
        {
            OrientationMapFourier3dOutput outV;
            var op = new OrientationMapFourier3d();
            op.inputImage = inputImage;
            op.blockSize = blockSize;
            op.blockOverlap = blockOverlap;
            op.minThreshold = minThreshold;
            op.maxThreshold = maxThreshold;
            op.outputImage = outputImage;
            op.Execute();
            // The image and measurement are both taken from the operator after Execute and stored
            // in the returned struct, which must have every field assigned before it can be
            // returned.
            outV.outputImage = op.outputImage;
            // The measurement has no input slot; it exists only as an operator result and reaches
            // the caller through outV.
            outV.outputMeasurement = op.outputMeasurement;
            op.Dispose();
            return outV;        
        }

        /// <summary>
        /// Orientation matching over blocks of a volume: same block and threshold handling as the
        /// orientation map, with a default maxThreshold of 300 instead of 200 and two extra target
        /// angles.
        /// </summary>
        public static OrientationMatchingFourier3dOutput OrientationMatchingFourier3d(IOLink.ImageView inputImage, int blockSize = 64, OrientationMatchingFourier3d.BlockOverlap blockOverlap = ImageDev.OrientationMatchingFourier3d.BlockOverlap.YES, int minThreshold = 100, int maxThreshold = 300, double phiAngle = 0d, double thetaAngle = 0d, IOLink.ImageView outputImage = null)        
        {
            OrientationMatchingFourier3dOutput outV;
            var op = new OrientationMatchingFourier3d();
            op.inputImage = inputImage;
            op.blockSize = blockSize;
            op.blockOverlap = blockOverlap;
            op.minThreshold = minThreshold;
            op.maxThreshold = maxThreshold;
            // phiAngle is assigned before thetaAngle, the reverse of the parameter order in the 3D
            // line and disk openings; both are plain doubles passed straight through.
            op.phiAngle = phiAngle;
            op.thetaAngle = thetaAngle;
            op.outputImage = outputImage;
            op.Execute();
            outV.outputImage = op.outputImage;
            outV.outputMeasurement = op.outputMeasurement;
            op.Dispose();
            return outV;        
        }

        /// <summary>
        /// Generates a 2D binary image of oriented lines rather than transforming one; there is no
        /// input image, only a size (1024 x 1024 by default), an angle of 10 and an offset of 100.
        /// </summary>
        public static IOLink.ImageView OrientedLinesImage2d(int imageSizeX = 1024, int imageSizeY = 1024, double orientationAngle = 10d, double offset = 100d, IOLink.ImageView outputBinaryImage = null)        
        {
            var op = new OrientedLinesImage2d();
            op.imageSizeX = imageSizeX;
            op.imageSizeY = imageSizeY;
            op.orientationAngle = orientationAngle;
            op.offset = offset;
            op.outputBinaryImage = outputBinaryImage;
            // All generation settings are in place before Execute, so the returned binary image
            // reflects the values assigned just above.
            op.Execute();
            var outputBinaryImage_ = op.outputBinaryImage;
            op.outputBinaryImage = null;
            op.Dispose();
            return outputBinaryImage_;        
        }

        /// <summary>
        /// 3D generator with three sizes (100 each by default), three angles (all 0) and an offset
        /// of 30; like the 2D generator it has no input image.
        /// </summary>
        public static IOLink.ImageView OrientedLinesImage3d(int imageSizeX = 100, int imageSizeY = 100, int imageSizeZ = 100, double thetaAngle = 0d, double phiAngle = 0d, double alphaAngle = 0d, double offset = 30d, IOLink.ImageView outputBinaryImage = null)        
        {
            var op = new OrientedLinesImage3d();
            op.imageSizeX = imageSizeX;
            op.imageSizeY = imageSizeY;
            op.imageSizeZ = imageSizeZ;
            op.thetaAngle = thetaAngle;
            op.phiAngle = phiAngle;
            op.alphaAngle = alphaAngle;
            op.offset = offset;
            op.outputBinaryImage = outputBinaryImage;
            op.Execute();
            var outputBinaryImage_ = op.outputBinaryImage;
            op.outputBinaryImage = null;
            op.Dispose();
            return outputBinaryImage_;        
        }

        /// <summary>
        /// Pastes an area of a source image into a destination image. The three coordinate arrays
        /// are each defaulted on null and length-checked in turn, so the first bad array stops the
        /// call before the operator is created.
        /// </summary>
        public static IOLink.ImageView PasteImage2d(IOLink.ImageView inputSource, IOLink.ImageView inputDestination, int[] originSource = null, int[] originDestination = null, uint[] areaSize = null, IOLink.ImageView outputImage = null)        
        {
            // A null origin becomes {0, 0}; a supplied origin keeps its values, including negative
            // ones, since only its length is checked.
            if (originSource == null)
            {
                originSource =  new Int32[2]{0, 0};
            }
            if (originSource.Length != 2)
            {
                var excMsg = "originSource should be int[] of size 2";
                throw new ArgumentException(excMsg);
            }
            if (originDestination == null)
            {
                originDestination =  new Int32[2]{0, 0};
            }
            if (originDestination.Length != 2)
            {
                var excMsg = "originDestination should be int[] of size 2";
                throw new ArgumentException(excMsg);
            }
            // A null area size becomes {0, 0}; what a zero size means is decided by the operator,
            // not by this wrapper.
            if (areaSize == null)
            {
                areaSize =  new UInt32[2]{0, 0};
            }
            if (areaSize.Length != 2)
            {
                var excMsg = "areaSize should be uint[] of size 2";
                throw new ArgumentException(excMsg);
            }
            // By now all three arrays hold exactly two entries each, so the operator only ever
            // sees correctly sized coordinate arrays.
            var op = new PasteImage2d();
            op.inputSource = inputSource;
            op.inputDestination = inputDestination;
            op.originSource = originSource;
            op.originDestination = originDestination;
            op.areaSize = areaSize;
            op.outputImage = outputImage;
            op.Execute();
            var outputImage_ = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return outputImage_;        
        }

        /// <summary>
        /// 3D paste with the same flow; origins default to {0, 0, 0}, the area size to {0, 0, 0},
        /// and each array must have exactly three entries.
        /// </summary>
        public static IOLink.ImageView PasteImage3d(IOLink.ImageView inputSource, IOLink.ImageView inputDestination, int[] originSource = null, int[] originDestination = null, uint[] areaSize = null, IOLink.ImageView outputImage = null)        
        {
            if (originSource == null)
            {
                originSource =  new Int32[3]{0, 0, 0};
            }
            if (originSource.Length != 3)
            {
                var excMsg = "originSource should be int[] of size 3";
                throw new ArgumentException(excMsg);
            }
            if (originDestination == null)
            {
                originDestination =  new Int32[3]{0, 0, 0};
            }
            if (originDestination.Length != 3)
            {
                var excMsg = "originDestination should be int[] of size 3";
                throw new ArgumentException(excMsg);
            }
            if (areaSize == null)
            {
                areaSize =  new UInt32[3]{0, 0, 0};
            }
            if (areaSize.Length != 3)
            {
                var excMsg = "areaSize should be uint[] of size 3";
                throw new ArgumentException(excMsg);
            }
            var op = new PasteImage3d();
            op.inputSource = inputSource;
            op.inputDestination = inputDestination;
            op.originSource = originSource;
            op.originDestination = originDestination;
            op.areaSize = areaSize;
            op.outputImage = outputImage;
            op.Execute();
            var outputImage_ = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return outputImage_;        
        }

        /// <summary>
        /// Extracts peaks from an image and returns only a measurement object; there is no output
        /// image slot. numberOfPeaks defaults to 0 and threshold to 0.5, and both are passed
        /// through unchecked.
        /// </summary>
        public static PeakExtractorMsr PeakExtractor(IOLink.ImageView inputImage, uint numberOfPeaks = 0, double threshold = 0.5, uint[] radius = null, PeakExtractor.Method method = ImageDev.PeakExtractor.Method.FAST)        
        {
            if (radius == null)
            {
                // The search radius always needs three entries, defaulting to {10, 10, 10}; a
                // two-entry array fails the check below.
                radius =  new UInt32[3]{10, 10, 10};
            }
            if (radius.Length != 3)
            {
                var excMsg = "radius should be uint[] of size 3";
                throw new ArgumentException(excMsg);
            }
            var op = new PeakExtractor();
            op.inputImage = inputImage;
            op.numberOfPeaks = numberOfPeaks;
            op.threshold = threshold;
            op.radius = radius;
            op.method = method;
            op.Execute();
            // The measurement is read while the operator is still alive; it is returned as is,
            // without clearing the operator's member first.
            var outputMeasurement_ = op.outputMeasurement;
            // Nothing remains to read from the operator after this point, so it is disposed before
            // returning the measurement.
            op.Dispose();
            return outputMeasurement_;        
        }

        /// <summary>
        /// Measures a percolation threshold on a volume and returns a measurement object. Two
        /// pair-valued arrays are resolved before the operator is built, and the axis and
        /// neighborhood default to X_AXIS and 26-connectivity.
        /// </summary>
        public static PercolationThreshold3dMsr PercolationThreshold3d(IOLink.ImageView inputImage, int[] maskAndSeedValues = null, int[] searchRange = null, PercolationThreshold3d.Axis axis = ImageDev.PercolationThreshold3d.Axis.X_AXIS, PercolationThreshold3d.Neighborhood neighborhood = ImageDev.PercolationThreshold3d.Neighborhood.CONNECTIVITY_26)        
        {
            // A null pair becomes {0, 255}; a supplied pair is kept with its own values, so for
            // example {10, 200} passes as long as it has two entries.
            if (maskAndSeedValues == null)
            {
                maskAndSeedValues =  new Int32[2]{0, 255};
            }
            if (maskAndSeedValues.Length != 2)
            {
                var excMsg = "maskAndSeedValues should be int[] of size 2";
                throw new ArgumentException(excMsg);
            }
            // searchRange is checked only after maskAndSeedValues, so a call with both arrays
            // wrong reports the maskAndSeedValues error first.
            if (searchRange == null)
            {
                searchRange =  new Int32[2]{0, 255};
            }
            if (searchRange.Length != 2)
            {
                var excMsg = "searchRange should be int[] of size 2";
                throw new ArgumentException(excMsg);
            }
            var op = new PercolationThreshold3d();
            op.inputImage = inputImage;
            op.maskAndSeedValues = maskAndSeedValues;
            op.searchRange = searchRange;
            op.axis = axis;
            op.neighborhood = neighborhood;
            op.Execute();
            var outputMeasurement_ = op.outputMeasurement;
            op.Dispose();
            return outputMeasurement_;        
        }

        /// <summary>
        /// Builds a synthetic 3D point spread function image from optical settings alone: numerical
        /// aperture 1.35, wavelength 520 and index 1.516 by default, with the WIDEFIELD mode.
        /// </summary>
        public static IOLink.ImageView PointSpreadFunctionImage3d(double numericalAperture = 1.35, double wavelength = 520, double index = 1.516, PointSpreadFunctionImage3d.MicroscopicMode microscopicMode = ImageDev.PointSpreadFunctionImage3d.MicroscopicMode.WIDEFIELD, uint[] shape = null, double[] spacing = null, IOLink.ImageView outputImage = null)        
        {
            // A null shape becomes a 32 x 32 x 32 grid; a supplied shape must have exactly three
            // entries.
            if (shape == null)
            {
                shape =  new UInt32[3]{32, 32, 32};
            }
            if (shape.Length != 3)
            {
                var excMsg = "shape should be uint[] of size 3";
                throw new ArgumentException(excMsg);
            }
            // spacing is the only double array in this method and defaults to 100 on each axis;
            // its length is checked after shape's, so a wrong shape is reported first.
            if (spacing == null)
            {
                spacing =  new double[3]{100d, 100d, 100d};
            }
            if (spacing.Length != 3)
            {
                var excMsg = "spacing should be double[] of size 3";
                throw new ArgumentException(excMsg);
            }
            // The operator is built only after both arrays are known to hold three entries each.
            var op = new PointSpreadFunctionImage3d();
            op.numericalAperture = numericalAperture;
            op.wavelength = wavelength;
            op.index = index;
            op.microscopicMode = microscopicMode;
            op.shape = shape;
            op.spacing = spacing;
            op.outputImage = outputImage;
            op.Execute();
            var outputImage_ = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return outputImage_;        
        }

        /// <summary>
        /// Converts a modulus image and a phase image into real and imaginary images and returns
        /// both in a PolarToCartesian2dOutput value, with no array parameters to validate.
        /// </summary>
        public static PolarToCartesian2dOutput PolarToCartesian2d(IOLink.ImageView inputModulusImage, IOLink.ImageView inputPhaseImage, IOLink.ImageView outputRealImage = null, IOLink.ImageView outputImaginaryImage = null)        
        {
            // outV is declared uninitialised and becomes returnable once both of its image fields
            // are assigned after Execute.
            PolarToCartesian2dOutput outV;
            var op = new PolarToCartesian2d();
            op.inputModulusImage = inputModulusImage;
            op.inputPhaseImage = inputPhaseImage;
            op.outputRealImage = outputRealImage;
            op.outputImaginaryImage = outputImaginaryImage;
            op.Execute();
            // Both result images are copied into outV before Dispose, so the caller gets them even
            // though the operator is disposed next.
            outV.outputRealImage = op.outputRealImage;
            outV.outputImaginaryImage = op.outputImaginaryImage;
            op.Dispose();
            return outV;        
        }
    }
}
