/*
 * Gives the Processing class its static entry points in three groups: settings calls into the
 * native imagedev_proxy library, a bridge that routes native progress and cancellation reports to
 * managed handlers, and one-call wrappers that each build an algorithm object, run it and hand
 * back its result. The callback path has two steps. A public setter stores the managed delegate in
 * a static field and registers a C-level delegate with native code. Native code later calls the
 * matching Impl method, which turns the command pointer into a GenericAlgorithm and forwards to
 * whatever delegate the static field holds at that moment. Warning CS1591 is switched off here and
 * restored at the end of the file.
 */
#pragma warning disable CS1591
namespace ImageDev {
    using System;
    using System.Runtime.InteropServices;

    public partial class Processing {
        /// <summary>
        /// Each registration import passes a Cdecl delegate to native code, which keeps it as a
        /// function pointer; a null delegate is marshaled as a null pointer, which is how the
        /// setters below register no handler.
        /// </summary>
        [DllImport("imagedev_proxy", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern void CVpProxy_SetProgressRatioCallback(ProgressRatioCallbackC progressRatioCallbackC);
        [DllImport("imagedev_proxy", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern void CVpProxy_SetProgressMessageCallback(ProgressMessageCallbackC progressMessageCallbackC);
        [DllImport("imagedev_proxy", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern void CVpProxy_SetProgressDataCallback(ProgressDataCallbackC progressDataCallbackC);
        [DllImport("imagedev_proxy", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern void CVpProxy_SetCancellationCallback(CancellationCallbackC cancellationCallbackC);

        /// <summary>
        /// The level string is marshaled as an ANSI C string. The bool result uses default
        /// marshaling, a four-byte value, unlike the formula checks below, which declare a one-byte
        /// return.
        /// </summary>
        [DllImport("imagedev_proxy", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern bool CVpProxy_SetLogLevel(
            [param: MarshalAs(UnmanagedType.LPStr)] string logLevel);
        /// <summary>
        /// CPU count is sent unchanged; this class holds no copy of it, so the native side is the
        /// only store for this setting.
        /// </summary>
        [DllImport("imagedev_proxy", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern void CVpProxy_SetCpuNumber(
            Int32 cpuNumber);
        [DllImport("imagedev_proxy", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int32 CVpProxy_GetCpuNumber();

        /// <summary>
        /// With UnmanagedType.I1 the native function returns a single byte, and any nonzero byte
        /// reads as true.
        /// </summary>
        [DllImport("imagedev_proxy", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool CVpProxy_CheckFilterFormula(string formula);
        [DllImport("imagedev_proxy", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool CVpProxy_CheckImageFormula(string formula);
        [DllImport("imagedev_proxy", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool CVpProxy_CheckMeasurementFormula(string formula);

        /// <summary>
        /// Native code calls this with an opaque command pointer. When no managed handler is set,
        /// the report is dropped. Otherwise the pointer is resolved to a GenericAlgorithm on every
        /// call, so the handler sees which algorithm object is reporting rather than a raw pointer.
        /// </summary>
        private static void ProgressRatioCallbackImpl(IntPtr command, float ratio) {
            // The static field is read when each report arrives, so a handler replaced through the
            // setter takes effect from the next report on.
            if (s_progressRatioCallback != null) {
                var genericAlgorithm = Data.GenericAlgorithm.GetGenericAlgoritm(command);
                s_progressRatioCallback(genericAlgorithm, ratio);
            }
        }
        /// <summary>
        /// Same route as the ratio bridge: the message string arrives already marshaled and is
        /// passed on unchanged with the resolved algorithm.
        /// </summary>
        private static void ProgressMessageCallbackImpl(IntPtr command, string message) {
            if (s_progressMessageCallback != null) {
                var genericAlgorithm = Data.GenericAlgorithm.GetGenericAlgoritm(command);
                s_progressMessageCallback(genericAlgorithm, message);
            }
        }
        /// <summary>
        /// The message and its encoding string are forwarded as received; this bridge does not read
        /// either one.
        /// </summary>
        private static void ProgressDataCallbackImpl(IntPtr command, string message, string encoding) {
            if (s_progressDataCallback != null) {
                var genericAlgorithm = Data.GenericAlgorithm.GetGenericAlgoritm(command);
                s_progressDataCallback(genericAlgorithm, message, encoding);
            }
        }
        /// <summary>
        /// Unlike the progress bridges, this one must answer native code. With no handler set it
        /// returns false, so every native query then gets false.
        /// </summary>
        private static bool CancellationCallbackImpl(IntPtr command) {
            if (s_cancellationCallback != null) {
                var genericAlgorithm = Data.GenericAlgorithm.GetGenericAlgoritm(command);
                // The handler's bool is returned unchanged to native code, so the handler alone
                // decides the answer for this algorithm.
                return s_cancellationCallback(genericAlgorithm);
            }
            return false;
        }

        /// <summary>
        /// The managed field is set before native registration, so the ratio bridge already finds
        /// the new delegate once native code holds the pointer. The stored C delegate is passed
        /// rather than a temporary, and because a static field references it, it stays reachable
        /// while native code may call it. A null handler registers a null pointer instead.
        /// </summary>
        public static void SetProgressRatioCallback(ProgressRatioCallback progressRatioCallback) {
            s_progressRatioCallback = progressRatioCallback;
            CVpProxy_SetProgressRatioCallback(s_progressRatioCallback != null ? s_progressRatioCallbackC : null);
        }
        /// <summary>
        /// Returns the managed delegate last given to the setter, or null; native code is not
        /// queried.
        /// </summary>
        public static ProgressRatioCallback GetProgressRatioCallback() {
            return s_progressRatioCallback;
        }

        /// <summary>
        /// Same two steps as the ratio setter: store the managed delegate, then register the stored
        /// C delegate or null.
        /// </summary>
        public static void SetProgressMessageCallback(ProgressMessageCallback progressMessageCallback) {
            s_progressMessageCallback = progressMessageCallback;
            CVpProxy_SetProgressMessageCallback(s_progressMessageCallback != null ? s_progressMessageCallbackC : null);
        }
        public static ProgressMessageCallback GetProgressMessageCallback() {
            return s_progressMessageCallback;
        }

        /// <summary>
        /// Same two steps as the ratio setter, for the message-plus-encoding report.
        /// </summary>
        public static void SetProgressDataCallback(ProgressDataCallback progressDataCallback) {
            s_progressDataCallback = progressDataCallback;
            CVpProxy_SetProgressDataCallback(s_progressDataCallback != null ? s_progressDataCallbackC : null);
        }
        public static ProgressDataCallback GetProgressDataCallback() {
            return s_progressDataCallback;
        }

        /// <summary>
        /// Same two steps as the other setters. Passing null clears the managed handler and
        /// registers a null pointer.
        /// </summary>
        public static void SetCancellationCallback(CancellationCallback cancellationCallback) {
            s_cancellationCallback = cancellationCallback;
            CVpProxy_SetCancellationCallback(s_cancellationCallback != null ? s_cancellationCallbackC : null);
        }
        public static CancellationCallback GetCancellationCallback() {
            return s_cancellationCallback;
        }

        /// <summary>
        /// Verbose on maps to the log level "info" and off to "off"; there is no other level
        /// through this method. s_verbose is updated after the native call whatever that call
        /// returns.
        /// </summary>
        public static void SetVerbose(bool enable) {
            CVpProxy_SetLogLevel(enable ? "info" : "off");
            s_verbose = enable;
        }

        /// <summary>
        /// Returns the flag cached by SetVerbose, not a value read back from native code, so a
        /// level set by other means is not shown here.
        /// </summary>
        public static bool GetVerbose() {
            return s_verbose;
        }

        /// <summary>
        /// The value reaches native code unchanged; zero, negative or very large counts are not
        /// checked here.
        /// </summary>
        public static void SetCpuNumber(int cpuNumber) {
            CVpProxy_SetCpuNumber(cpuNumber);
        }

        /// <summary>
        /// Asks native code on each call, unlike GetVerbose, which reads a managed cache.
        /// </summary>
        public static int GetCpuNumber() {
            return CVpProxy_GetCpuNumber();
        }

        /// <summary>
        /// The formula text is marshaled as ANSI and checked entirely in native code; this method
        /// adds no parsing or null check of its own.
        /// </summary>
        public static bool CheckFilterFormula(string formula) {
            return CVpProxy_CheckFilterFormula(formula);
        }

        /// <summary>
        /// Same pass-through as CheckFilterFormula, using the native image-formula check.
        /// </summary>
        public static bool CheckImageFormula(string formula) {
            return CVpProxy_CheckImageFormula(formula);
        }

        /// <summary>
        /// Same pass-through, using the native measurement-formula check.
        /// </summary>
        public static bool CheckMeasurementFormula(string formula) {
            return CVpProxy_CheckMeasurementFormula(formula);
        }

    /// <summary>
    /// All image wrappers follow the same shape. An algorithm object is created in a using block
    /// and its inputs are set through an object initializer. Execute is called and the output is
    /// read. The algorithm's output reference is then set to null before the using block disposes
    /// the algorithm, so the returned view is handed to the caller rather than left on the object
    /// being disposed. A null outputImage is passed to the algorithm as is.
    /// </summary>
    public static IOLink.ImageView AbsoluteMaximumWithImage(IOLink.ImageView inputImage1, IOLink.ImageView inputImage2, IOLink.ImageView outputImage = null) { using (var algorithm = new AbsoluteMaximumWithImage { inputImage1 = inputImage1, inputImage2 = inputImage2, outputImage = outputImage, }) { algorithm.Execute(); var output0 = algorithm.outputImage; algorithm.outputImage = null; return output0; } }
    /// <summary>
    /// Same create, execute, detach and return shape as above, with a single input image.
    /// </summary>
    public static IOLink.ImageView AbsoluteValue(IOLink.ImageView inputImage, IOLink.ImageView outputImage = null) { using (var algorithm = new AbsoluteValue { inputImage = inputImage, outputImage = outputImage, }) { algorithm.Execute(); var output0 = algorithm.outputImage; algorithm.outputImage = null; return output0; } }
    /// <summary>
    /// neighborhoodSize defaults to 16 and is passed to the algorithm without a range check here.
    /// </summary>
    public static IOLink.ImageView AdaptiveHistogramEqualization(IOLink.ImageView inputImage, int neighborhoodSize = 16, IOLink.ImageView outputImage = null) { using (var algorithm = new AdaptiveHistogramEqualization { inputImage = inputImage, neighborhoodSize = neighborhoodSize, outputImage = outputImage, }) { algorithm.Execute(); var output0 = algorithm.outputImage; algorithm.outputImage = null; return output0; } }
    /// <summary>
    /// Enum defaults are written with the ImageDev. prefix. Inside Processing, the bare name
    /// AdaptiveThresholding2d in an expression resolves to this method rather than the nested-type
    /// owner. In parameter types and in new AdaptiveThresholding2d, lookup finds only types, so no
    /// prefix is needed there. Both radii default to 30 and the threshold to 1.
    /// </summary>
    public static IOLink.ImageView AdaptiveThresholding2d(IOLink.ImageView inputImage, int kernelRadiusX = 30, int kernelRadiusY = 30, double threshold = 1, AdaptiveThresholding2d.ComparisonCriterion comparisonCriterion = ImageDev.AdaptiveThresholding2d.ComparisonCriterion.GREATER_OR_EQUAL, AdaptiveThresholding2d.ThresholdMode thresholdMode = ImageDev.AdaptiveThresholding2d.ThresholdMode.MULTIPLICATIVE, IOLink.ImageView outputBinaryImage = null) { using (var algorithm = new AdaptiveThresholding2d { inputImage = inputImage, kernelRadiusX = kernelRadiusX, kernelRadiusY = kernelRadiusY, threshold = threshold, comparisonCriterion = comparisonCriterion, thresholdMode = thresholdMode, outputBinaryImage = outputBinaryImage, }) { algorithm.Execute(); var output0 = algorithm.outputBinaryImage; algorithm.outputBinaryImage = null; return output0; } }
    /// <summary>
    /// Same as the 2D form with an added kernelRadiusZ, also 30 by default, passed along with X and
    /// Y.
    /// </summary>
    public static IOLink.ImageView AdaptiveThresholding3d(IOLink.ImageView inputImage, int kernelRadiusX = 30, int kernelRadiusY = 30, int kernelRadiusZ = 30, double threshold = 1, AdaptiveThresholding3d.ComparisonCriterion comparisonCriterion = ImageDev.AdaptiveThresholding3d.ComparisonCriterion.GREATER_OR_EQUAL, AdaptiveThresholding3d.ThresholdMode thresholdMode = ImageDev.AdaptiveThresholding3d.ThresholdMode.MULTIPLICATIVE, IOLink.ImageView outputBinaryImage = null) { using (var algorithm = new AdaptiveThresholding3d { inputImage = inputImage, kernelRadiusX = kernelRadiusX, kernelRadiusY = kernelRadiusY, kernelRadiusZ = kernelRadiusZ, threshold = threshold, comparisonCriterion = comparisonCriterion, thresholdMode = thresholdMode, outputBinaryImage = outputBinaryImage, }) { algorithm.Execute(); var output0 = algorithm.outputBinaryImage; algorithm.outputBinaryImage = null; return output0; } }
    /// <summary>
    /// labelValue defaults to 1; the output label image is detached from the algorithm before
    /// disposal, like the other image wrappers.
    /// </summary>
    public static IOLink.ImageView AddObjectToLabel(IOLink.ImageView inputBinaryImage, IOLink.ImageView inputLabelImage, int labelValue = 1, IOLink.ImageView outputLabelImage = null) { using (var algorithm = new AddObjectToLabel { inputBinaryImage = inputBinaryImage, inputLabelImage = inputLabelImage, labelValue = labelValue, outputLabelImage = outputLabelImage, }) { algorithm.Execute(); var output0 = algorithm.outputLabelImage; algorithm.outputLabelImage = null; return output0; } }
    /// <summary>
    /// Each null argument is replaced first and then checked. initialTransform becomes a fresh
    /// identity matrix, optimizerStep becomes {4, 0.5}, both intensity ranges become {0, 65535} and
    /// coarsestResampling becomes {8, 8, 8}. A length check follows each default, so defaults
    /// always pass, while a caller-supplied double[3] optimizerStep throws ArgumentException before
    /// any algorithm is created. The transform is returned straight from the algorithm.
    /// </summary>
    public static IOLink.Matrix4d AffineRegistration(IOLink.ImageView inputMovingImage, IOLink.ImageView inputFixedImage, IOLink.Matrix4d initialTransform = null, bool autoParameterMode = true, double[] optimizerStep = null, double[] intensityRangeFixed = null, double[] intensityRangeMoving = null, Int32[] coarsestResampling = null, AffineRegistration.RangeModeFixed rangeModeFixed = ImageDev.AffineRegistration.RangeModeFixed.R_MIN_MAX, AffineRegistration.RangeModeMoving rangeModeMoving = ImageDev.AffineRegistration.RangeModeMoving.M_MIN_MAX, AffineRegistration.TransformType transformType = ImageDev.AffineRegistration.TransformType.RIGID, bool ignoreFinestLevel = false, AffineRegistration.MetricType metricType = ImageDev.AffineRegistration.MetricType.CORRELATION, double thresholdOutside = 0.2, AffineRegistration.OptimizerType optimizerType = ImageDev.AffineRegistration.OptimizerType.EXTENSIVE_DIRECTION) { if (initialTransform == null) { initialTransform = IOLink.Matrix4d.Identity(); } if (optimizerStep == null) { optimizerStep = new double[] { 4, 0.5 }; } if (optimizerStep.Length != 2) { throw new System.ArgumentException("optimizerStep should be double[] of size 2"); } if (intensityRangeFixed == null) { intensityRangeFixed = new double[] { 0, 65535 }; } if (intensityRangeFixed.Length != 2) { throw new System.ArgumentException("intensityRangeFixed should be double[] of size 2"); } if (intensityRangeMoving == null) { intensityRangeMoving = new double[] { 0, 65535 }; } if (intensityRangeMoving.Length != 2) { throw new System.ArgumentException("intensityRangeMoving should be double[] of size 2"); } if (coarsestResampling == null) { coarsestResampling = new Int32[] { 8, 8, 8 }; } if (coarsestResampling.Length != 3) { throw new System.ArgumentException("coarsestResampling should be int[] of size 3"); } using (var algorithm = new AffineRegistration { inputMovingImage = inputMovingImage, inputFixedImage = inputFixedImage, initialTransform = initialTransform, autoParameterMode = autoParameterMode, optimizerStep = optimizerStep, intensityRangeFixed = intensityRangeFixed, intensityRangeMoving = intensityRangeMoving, coarsestResampling = coarsestResampling, rangeModeFixed = rangeModeFixed, rangeModeMoving = rangeModeMoving, transformType = transformType, ignoreFinestLevel = ignoreFinestLevel, metricType = metricType, thresholdOutside = thresholdOutside, optimizerType = optimizerType, }) { algorithm.Execute(); return algorithm.outputTransform; } }
    /// <summary>
    /// inputDataframe may be left null and is passed through as is. The four percentages default to
    /// 5, 25, 75 and 95. The output dataframe is returned directly, without setting the algorithm's
    /// reference to null first.
    /// </summary>
    public static IOLink.DataFrameView AnalysisStatistics(IOLink.DataFrameView inputDataframe = null, double percentage1 = 5, double percentage2 = 25, double percentage3 = 75, double percentage4 = 95, IOLink.DataFrameView outputDataframe = null) { using (var algorithm = new AnalysisStatistics { inputDataframe = inputDataframe, percentage1 = percentage1, percentage2 = percentage2, percentage3 = percentage3, percentage4 = percentage4, outputDataframe = outputDataframe, }) { algorithm.Execute(); return algorithm.outputDataframe; } }
    /// <summary>
    /// A null LUT becomes a new 256-entry array whose values descend from 255 to 0. A null input or
    /// output range becomes {0, 255}. Only the two ranges are length-checked; a caller-supplied LUT
    /// of any length is passed on.
    /// </summary>
    public static IOLink.ImageView ApplyGrayscaleLut(IOLink.ImageView inputImage, double[] anamorphosisLut = null, Int32[] intensityInputRange = null, Int32[] intensityOutputRange = null, IOLink.ImageView outputImage = null) { if (anamorphosisLut == null) { anamorphosisLut = new double[] { 255, 254, 253, 252, 251, 250, 249, 248, 247, 246, 245, 244, 243, 242, 241, 240, 239, 238, 237, 236, 235, 234, 233, 232, 231, 230, 229, 228, 227, 226, 225, 224, 223, 222, 221, 220, 219, 218, 217, 216, 215, 214, 213, 212, 211, 210, 209, 208, 207, 206, 205, 204, 203, 202, 201, 200, 199, 198, 197, 196, 195, 194, 193, 192, 191, 190, 189, 188, 187, 186, 185, 184, 183, 182, 181, 180, 179, 178, 177, 176, 175, 174, 173, 172, 171, 170, 169, 168, 167, 166, 165, 164, 163, 162, 161, 160, 159, 158, 157, 156, 155, 154, 153, 152, 151, 150, 149, 148, 147, 146, 145, 144, 143, 142, 141, 140, 139, 138, 137, 136, 135, 134, 133, 132, 131, 130, 129, 128, 127, 126, 125, 124, 123, 122, 121, 120, 119, 118, 117, 116, 115, 114, 113, 112, 111, 110, 109, 108, 107, 106, 105, 104, 103, 102, 101, 100, 99, 98, 97, 96, 95, 94, 93, 92, 91, 90, 89, 88, 87, 86, 85, 84, 83, 82, 81, 80, 79, 78, 77, 76, 75, 74, 73, 72, 71, 70, 69, 68, 67, 66, 65, 64, 63, 62, 61, 60, 59, 58, 57, 56, 55, 54, 53, 52, 51, 50, 49, 48, 47, 46, 45, 44, 43, 42, 41, 40, 39, 38, 37, 36, 35, 34, 33, 32, 31, 30, 29, 28, 27, 26, 25, 24, 23, 22, 21, 20, 19, 18, 17, 16, 15, 14, 13, 12, 11, 10, 9, 8, 7, 6, 5, 4, 3, 2, 1, 0 }; } if (intensityInputRange == null) { intensityInputRange = new Int32[] { 0, 255 }; } if (intensityInputRange.Length != 2) { throw new System.ArgumentException("intensityInputRange should be int[] of size 2"); } if (intensityOutputRange == null) { intensityOutputRange = new Int32[] { 0, 255 }; } if (intensityOutputRange.Length != 2) { throw new System.ArgumentException("intensityOutputRange should be int[] of size 2"); } using (var algorithm = new ApplyGrayscaleLut { inputImage = inputImage, anamorphosisLut = anamorphosisLut, intensityInputRange = intensityInputRange, intensityOutputRange = intensityOutputRange, outputImage = outputImage, }) { algorithm.Execute(); var output0 = algorithm.outputImage; algorithm.outputImage = null; return output0; } }
    /// <summary>
    /// The output type is a struct declared without new, so both fields are assigned before it is
    /// returned. The binary image and the measurement are copied from the algorithm, and the
    /// algorithm's image reference is not set to null first.
    /// </summary>
    public static ApplyMorphologicalLut2dOutput ApplyMorphologicalLut2d(IOLink.ImageView inputBinaryImage, Data.MorphologicalLut2d morphologicalLut, ApplyMorphologicalLut2d.MatchingFlag matchingFlag = ImageDev.ApplyMorphologicalLut2d.MatchingFlag.M_SET_ONE, ApplyMorphologicalLut2d.UnmatchingFlag unmatchingFlag = ImageDev.ApplyMorphologicalLut2d.UnmatchingFlag.U_SET_ZERO, ApplyMorphologicalLut2d.BorderCondition borderCondition = ImageDev.ApplyMorphologicalLut2d.BorderCondition.ZERO, IOLink.ImageView outputBinaryImage = null) { using (var algorithm = new ApplyMorphologicalLut2d { inputBinaryImage = inputBinaryImage, morphologicalLut = morphologicalLut, matchingFlag = matchingFlag, unmatchingFlag = unmatchingFlag, borderCondition = borderCondition, outputBinaryImage = outputBinaryImage, }) { algorithm.Execute(); ApplyMorphologicalLut2dOutput output0; output0.outputBinaryImage = algorithm.outputBinaryImage; output0.outputMeasurement = algorithm.outputMeasurement; return output0; } }
    /// <summary>
    /// Same as the 2D form, but the border condition defaults to MIRROR where the 2D form uses
    /// ZERO.
    /// </summary>
    public static ApplyMorphologicalLut3dOutput ApplyMorphologicalLut3d(IOLink.ImageView inputBinaryImage, Data.MorphologicalLut3d morphologicalLut, ApplyMorphologicalLut3d.MatchingFlag matchingFlag = ImageDev.ApplyMorphologicalLut3d.MatchingFlag.M_SET_ONE, ApplyMorphologicalLut3d.UnmatchingFlag unmatchingFlag = ImageDev.ApplyMorphologicalLut3d.UnmatchingFlag.U_SET_ZERO, ApplyMorphologicalLut3d.BorderCondition borderCondition = ImageDev.ApplyMorphologicalLut3d.BorderCondition.MIRROR, IOLink.ImageView outputBinaryImage = null) { using (var algorithm = new ApplyMorphologicalLut3d { inputBinaryImage = inputBinaryImage, morphologicalLut = morphologicalLut, matchingFlag = matchingFlag, unmatchingFlag = unmatchingFlag, borderCondition = borderCondition, outputBinaryImage = outputBinaryImage, }) { algorithm.Execute(); ApplyMorphologicalLut3dOutput output0; output0.outputBinaryImage = algorithm.outputBinaryImage; output0.outputMeasurement = algorithm.outputMeasurement; return output0; } }
    /// <summary>
    /// Returns the measurement object held by the algorithm after Execute; only a binary image is
    /// taken.
    /// </summary>
    public static Area2dMsr Area2d(IOLink.ImageView inputBinaryImage) { using (var algorithm = new Area2d { inputBinaryImage = inputBinaryImage, }) { algorithm.Execute(); return algorithm.outputMeasurement; } }
    /// <summary>
    /// Same as Area2d for the 3D measurement type.
    /// </summary>
    public static Area3dMsr Area3d(IOLink.ImageView inputBinaryImage) { using (var algorithm = new Area3d { inputBinaryImage = inputBinaryImage, }) { algorithm.Execute(); return algorithm.outputMeasurement; } }
    /// <summary>
    /// The operator defaults to ADD; both images and the operator go to the algorithm unchanged.
    /// </summary>
    public static IOLink.ImageView ArithmeticOperationWithImage(IOLink.ImageView inputImage1, IOLink.ImageView inputImage2, ArithmeticOperationWithImage.ArithmeticOperator arithmeticOperator = ImageDev.ArithmeticOperationWithImage.ArithmeticOperator.ADD, IOLink.ImageView outputImage = null) { using (var algorithm = new ArithmeticOperationWithImage { inputImage1 = inputImage1, inputImage2 = inputImage2, arithmeticOperator = arithmeticOperator, outputImage = outputImage, }) { algorithm.Execute(); var output0 = algorithm.outputImage; algorithm.outputImage = null; return output0; } }
    /// <summary>
    /// With the defaults value 0 and ADD, a call that gives only an image asks the algorithm to add
    /// zero.
    /// </summary>
    public static IOLink.ImageView ArithmeticOperationWithValue(IOLink.ImageView inputImage, double value = 0, ArithmeticOperationWithValue.ArithmeticOperator arithmeticOperator = ImageDev.ArithmeticOperationWithValue.ArithmeticOperator.ADD, IOLink.ImageView outputImage = null) { using (var algorithm = new ArithmeticOperationWithValue { inputImage = inputImage, value = value, arithmeticOperator = arithmeticOperator, outputImage = outputImage, }) { algorithm.Execute(); var output0 = algorithm.outputImage; algorithm.outputImage = null; return output0; } }
    /// <summary>
    /// labelValue defaults to 1, matching AddObjectToLabel.
    /// </summary>
    public static IOLink.ImageView AssignLabel(IOLink.ImageView inputBinaryImage, int labelValue = 1, IOLink.ImageView outputLabelImage = null) { using (var algorithm = new AssignLabel { inputBinaryImage = inputBinaryImage, labelValue = labelValue, outputLabelImage = outputLabelImage, }) { algorithm.Execute(); var output0 = algorithm.outputLabelImage; algorithm.outputLabelImage = null; return output0; } }
    /// <summary>
    /// meanNormalization defaults to true.
    /// </summary>
    public static IOLink.ImageView AutocorrelationFilter(IOLink.ImageView inputImage, bool meanNormalization = true, IOLink.ImageView outputImage = null) { using (var algorithm = new AutocorrelationFilter { inputImage = inputImage, meanNormalization = meanNormalization, outputImage = outputImage, }) { algorithm.Execute(); var output0 = algorithm.outputImage; algorithm.outputImage = null; return output0; } }
    /// <summary>
    /// classNumber defaults to 2 and dataPercentage to 100; neither is range-checked here.
    /// </summary>
    public static IOLink.ImageView AutoIntensityClassification(IOLink.ImageView inputImage, int classNumber = 2, int dataPercentage = 100, IOLink.ImageView outputLabelImage = null) { using (var algorithm = new AutoIntensityClassification { inputImage = inputImage, classNumber = classNumber, dataPercentage = dataPercentage, outputLabelImage = outputLabelImage, }) { algorithm.Execute(); var output0 = algorithm.outputLabelImage; algorithm.outputLabelImage = null; return output0; } }
    /// <summary>
    /// intensityInputRange is defaulted to {0, 255} and length-checked even though rangeMode
    /// defaults to MIN_MAX, so a wrong-length range throws whatever mode is chosen. The result
    /// struct gets both the label image and the measurement.
    /// </summary>
    public static AutoSegmentation3PhasesOutput AutoSegmentation3Phases(IOLink.ImageView inputGrayImage, AutoSegmentation3Phases.RangeMode rangeMode = ImageDev.AutoSegmentation3Phases.RangeMode.MIN_MAX, double[] intensityInputRange = null, AutoSegmentation3Phases.ThresholdCriterion thresholdCriterion = ImageDev.AutoSegmentation3Phases.ThresholdCriterion.ENTROPY, IOLink.ImageView outputLabelImage = null) { if (intensityInputRange == null) { intensityInputRange = new double[] { 0, 255 }; } if (intensityInputRange.Length != 2) { throw new System.ArgumentException("intensityInputRange should be double[] of size 2"); } using (var algorithm = new AutoSegmentation3Phases { inputGrayImage = inputGrayImage, rangeMode = rangeMode, intensityInputRange = intensityInputRange, thresholdCriterion = thresholdCriterion, outputLabelImage = outputLabelImage, }) { algorithm.Execute(); AutoSegmentation3PhasesOutput output0; output0.outputLabelImage = algorithm.outputLabelImage; output0.outputMeasurement = algorithm.outputMeasurement; return output0; } }
    /// <summary>
    /// Same default and length check on intensityInputRange as AutoSegmentation3Phases; the struct
    /// carries the binary image and the measurement.
    /// </summary>
    public static AutoThresholdingBrightOutput AutoThresholdingBright(IOLink.ImageView inputGrayImage, AutoThresholdingBright.RangeMode rangeMode = ImageDev.AutoThresholdingBright.RangeMode.MIN_MAX, double[] intensityInputRange = null, AutoThresholdingBright.ThresholdCriterion thresholdCriterion = ImageDev.AutoThresholdingBright.ThresholdCriterion.ENTROPY, IOLink.ImageView outputBinaryImage = null) { if (intensityInputRange == null) { intensityInputRange = new double[] { 0, 255 }; } if (intensityInputRange.Length != 2) { throw new System.ArgumentException("intensityInputRange should be double[] of size 2"); } using (var algorithm = new AutoThresholdingBright { inputGrayImage = inputGrayImage, rangeMode = rangeMode, intensityInputRange = intensityInputRange, thresholdCriterion = thresholdCriterion, outputBinaryImage = outputBinaryImage, }) { algorithm.Execute(); AutoThresholdingBrightOutput output0; output0.outputBinaryImage = algorithm.outputBinaryImage; output0.outputMeasurement = algorithm.outputMeasurement; return output0; } }
    /// <summary>
    /// Same shape as AutoThresholdingBright, using the Dark algorithm and its own nested enums.
    /// </summary>
    public static AutoThresholdingDarkOutput AutoThresholdingDark(IOLink.ImageView inputGrayImage, AutoThresholdingDark.RangeMode rangeMode = ImageDev.AutoThresholdingDark.RangeMode.MIN_MAX, double[] intensityInputRange = null, AutoThresholdingDark.ThresholdCriterion thresholdCriterion = ImageDev.AutoThresholdingDark.ThresholdCriterion.ENTROPY, IOLink.ImageView outputBinaryImage = null) { if (intensityInputRange == null) { intensityInputRange = new double[] { 0, 255 }; } if (intensityInputRange.Length != 2) { throw new System.ArgumentException("intensityInputRange should be double[] of size 2"); } using (var algorithm = new AutoThresholdingDark { inputGrayImage = inputGrayImage, rangeMode = rangeMode, intensityInputRange = intensityInputRange, thresholdCriterion = thresholdCriterion, outputBinaryImage = outputBinaryImage, }) { algorithm.Execute(); AutoThresholdingDarkOutput output0; output0.outputBinaryImage = algorithm.outputBinaryImage; output0.outputMeasurement = algorithm.outputMeasurement; return output0; } }
    /// <summary>
    /// Same range default and check as the other auto thresholding wrappers, but no output image:
    /// only the measurement is returned.
    /// </summary>
    public static AutoThresholdingMsr AutoThresholdingValue(IOLink.ImageView inputGrayImage, AutoThresholdingValue.RangeMode rangeMode = ImageDev.AutoThresholdingValue.RangeMode.MIN_MAX, double[] intensityInputRange = null, AutoThresholdingValue.ThresholdCriterion thresholdCriterion = ImageDev.AutoThresholdingValue.ThresholdCriterion.ENTROPY) { if (intensityInputRange == null) { intensityInputRange = new double[] { 0, 255 }; } if (intensityInputRange.Length != 2) { throw new System.ArgumentException("intensityInputRange should be double[] of size 2"); } using (var algorithm = new AutoThresholdingValue { inputGrayImage = inputGrayImage, rangeMode = rangeMode, intensityInputRange = intensityInputRange, thresholdCriterion = thresholdCriterion, }) { algorithm.Execute(); return algorithm.outputMeasurement; } }
    /// <summary>
    /// Takes an object image and a mask image and returns the algorithm's measurement; neither
    /// input is checked here.
    /// </summary>
    public static AverageObjectAreaPerSliceMsr AverageObjectAreaPerSlice3d(IOLink.ImageView inputObjectImage, IOLink.ImageView inputMaskImage) { using (var algorithm = new AverageObjectAreaPerSlice3d { inputObjectImage = inputObjectImage, inputMaskImage = inputMaskImage, }) { algorithm.Execute(); return algorithm.outputMeasurement; } }
    /// <summary>
    /// Same two-image measurement shape as AverageObjectAreaPerSlice3d.
    /// </summary>
    public static AverageObjectCountPerSliceMsr AverageObjectCountPerSlice3d(IOLink.ImageView inputObjectImage, IOLink.ImageView inputMaskImage) { using (var algorithm = new AverageObjectCountPerSlice3d { inputObjectImage = inputObjectImage, inputMaskImage = inputMaskImage, }) { algorithm.Execute(); return algorithm.outputMeasurement; } }
    /// <summary>
    /// model defaults to PARALLEL_PLATE_MODEL; the object and mask images go along with it.
    /// </summary>
    public static AverageObjectThicknessMsr AverageObjectThickness3d(IOLink.ImageView inputObjectImage, IOLink.ImageView inputMaskImage, AverageObjectThickness3d.Model model = ImageDev.AverageObjectThickness3d.Model.PARALLEL_PLATE_MODEL) { using (var algorithm = new AverageObjectThickness3d { inputObjectImage = inputObjectImage, inputMaskImage = inputMaskImage, model = model, }) { algorithm.Execute(); return algorithm.outputMeasurement; } }
    /// <summary>
    /// Same shape and default model as AverageObjectThickness3d.
    /// </summary>
    public static AverageSpaceThicknessMsr AverageSpaceThickness3d(IOLink.ImageView inputObjectImage, IOLink.ImageView inputMaskImage, AverageSpaceThickness3d.Model model = ImageDev.AverageSpaceThickness3d.Model.PARALLEL_PLATE_MODEL) { using (var algorithm = new AverageSpaceThickness3d { inputObjectImage = inputObjectImage, inputMaskImage = inputMaskImage, model = model, }) { algorithm.Execute(); return algorithm.outputMeasurement; } }
    /// <summary>
    /// originPoint and extremity default to {1, 1, 1}. planeNormal defaults to three equal
    /// components of about 0.57735; each squares to about 1/3, so the vector has length about 1
    /// along the (1, 1, 1) diagonal. Each array must have exactly three elements, or
    /// ArgumentException is thrown before the algorithm is created.
    /// </summary>
    public static IOLink.ImageView AxisConnectivity3d(IOLink.ImageView inputObjectImage, Int32[] originPoint = null, double[] planeNormal = null, Int32[] extremity = null, IOLink.ImageView outputBinaryImage = null) { if (originPoint == null) { originPoint = new Int32[] { 1, 1, 1 }; } if (originPoint.Length != 3) { throw new System.ArgumentException("originPoint should be int[] of size 3"); } if (planeNormal == null) { planeNormal = new double[] { 0.57735002040863037, 0.57735002040863037, 0.57735002040863037 }; } if (planeNormal.Length != 3) { throw new System.ArgumentException("planeNormal should be double[] of size 3"); } if (extremity == null) { extremity = new Int32[] { 1, 1, 1 }; } if (extremity.Length != 3) { throw new System.ArgumentException("extremity should be int[] of size 3"); } using (var algorithm = new AxisConnectivity3d { inputObjectImage = inputObjectImage, originPoint = originPoint, planeNormal = planeNormal, extremity = extremity, outputBinaryImage = outputBinaryImage, }) { algorithm.Execute(); var output0 = algorithm.outputBinaryImage; algorithm.outputBinaryImage = null; return output0; } }

    }
}
#pragma warning restore CS1591
