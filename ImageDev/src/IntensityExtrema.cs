/*
 * Wraps a base-class extrema measurement whose result is attached to an IntensityExtremaMsr
 * created in the constructor. Execute requests a native handle for outputMeasurement, runs the
 * base algorithm, and binds the handle to the measurement only after the run succeeds. Any failure
 * instead sets the measurement's interface to IntPtr.Zero and rethrows.
 */
using System;

namespace ImageDev
{
    /// <summary>
    /// Computes image intensity extrema.
    /// </summary>
    public sealed class IntensityExtrema : Data.GenericAlgorithm
    {
        public IntensityExtrema() : base("IntensityExtrema")
        {
            m_outputMeasurement = new IntensityExtremaMsr();
        }
        ~IntensityExtrema()
        {
            Dispose(false);
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    
        /// <summary>
        /// Powers of two, so choices combine by OR: BY_PLANE | BY_CHANEL is 3, which is passed to
        /// splitResult as an int.
        /// </summary>
        [Flags]
        public enum SplitResult : int
        {
            NONE = 0,
            BY_PLANE = 1,
            BY_CHANEL = 2,
            BY_TIME_STEP = 4,
        };

        private IOLink.ImageView m_inputImage;
        /// <summary>
        /// 2D or multichannel image
        /// </summary>
        public IOLink.ImageView inputImage
        {
            get { return m_inputImage; }
            set
            {
                if (value == null)
                    SetImage("inputImage", null);
                else
                    SetImage("inputImage", value);
                m_inputImage = value;
            }
        }

        /// <summary>
        /// {NONE, BY_PLANE, BY_CHANEL, BY_TIME_STEP} Default value = 0
        /// </summary>
        public int splitResult
        {
            get { return GetMultipleChoice("splitResult"); }
            set { SetMultipleChoice("splitResult", value); }
        }

        private IntensityExtremaMsr m_outputMeasurement;
        /// <summary>
        /// Extrema characterizing an image
        /// </summary>
        public IntensityExtremaMsr outputMeasurement
        {
            get { return m_outputMeasurement; }
        }

        public override void Execute()
        {
            try
            {
                // Inside the try, so a failing InitObjectModel also takes the reset path in the
                // catch.
                IntPtr outputMeasurement__Ptr = InitObjectModel("outputMeasurement");
                base.Execute();
                outputMeasurement.SetInterface(outputMeasurement__Ptr);
            }
            catch
            {        
                // The untyped catch handles every thrown object, so the measurement is left with a
                // zero handle whatever failed.
                m_outputMeasurement.SetInterface(IntPtr.Zero);
                throw;
            }
        }
    }
}
