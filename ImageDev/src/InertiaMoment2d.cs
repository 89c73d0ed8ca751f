using System;

namespace ImageDev
{
    /// <summary>
    /// Computes the mean inertia moment.
    /// This measurement is used to disentangle objects with a narrow followed by a
    /// wider tail from elongated objects.
    /// If the inertia is large, we are able to detect larger tails following narrow objects.
    /// </summary>
    public sealed class InertiaMoment2d : Data.GenericAlgorithm
    {
        /// <summary>
        /// The measurement object is created up front, so outputMeasurement is never null. It gets
        /// its native interface only after a successful Execute.
        /// </summary>
        public InertiaMoment2d() : base("InertiaMoment2d")
        {
            m_outputMeasurement = new MeanInertiaMomentMsr();
        }
        /// <summary>
        /// The finalizer releases only unmanaged state, because managed objects may already have
        /// been finalized.
        /// </summary>
        ~InertiaMoment2d()
        {
            Dispose(false);
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    

        private IOLink.ImageView m_inputBinaryImage;
        /// <summary>
        /// Binary image, 2D only
        /// </summary>
        public IOLink.ImageView inputBinaryImage
        {
            get { return m_inputBinaryImage; }
            set
            {
                if (value == null)
                    SetImage("inputBinaryImage", null);
                else
                    SetImage("inputBinaryImage", value);
                m_inputBinaryImage = value;
            }
        }

        /// <summary>
        /// Default value = `-1`
        /// </summary>
        public int rotationCenterX
        {
            // Per the summary, -1 is the default value for both center coordinates.
            get { return GetInt32("rotationCenterX"); }
            set { SetInt32("rotationCenterX", value); }
        }

        /// <summary>
        /// Default value = `-1`
        /// </summary>
        public int rotationCenterY
        {
            get { return GetInt32("rotationCenterY"); }
            set { SetInt32("rotationCenterY", value); }
        }

        /// <summary>
        /// Default value = `0.0`
        /// </summary>
        public double rotationAngle
        {
            get { return GetFloat64("rotationAngle"); }
            set { SetFloat64("rotationAngle", value); }
        }

        private MeanInertiaMomentMsr m_outputMeasurement;
        /// <summary>
        /// Inertia moment characterizing an object
        /// </summary>
        public MeanInertiaMomentMsr outputMeasurement
        {
            get { return m_outputMeasurement; }
        }

        public override void Execute()
        {
            try
            {
                // The measurement slot is prepared before running, so the algorithm has somewhere
                // to write its result.
                IntPtr outputMeasurement__Ptr = InitObjectModel("outputMeasurement");
                base.Execute();
                // The interface is attached only after a successful run.
                outputMeasurement.SetInterface(outputMeasurement__Ptr);
            }
            catch
            {        
                // On failure the interface is reset to zero, so a stale pointer from the prepared
                // slot is never exposed.
                m_outputMeasurement.SetInterface(IntPtr.Zero);
                throw;
            }
        }
    }
}
