using System;

namespace ImageDev
{
    /// <summary>
    /// This operator measures the surface densities per object of a binary image and stores the result in a map. A mask can be used to filter the considered objects. The output object model can be later converted to a table for saving or display.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This operator measures the surface densities per object of a binary image and stores the result in a map. A mask can be used to filter the considered objects. The output object model can be later converted to a table for saving or display.
    /// </para>
    /// </remarks>
    public sealed class ObjectSurfaceDensity : Data.GenericAlgorithm
    {
        #region Private fields

        /// <summary>
        /// The cached view only mirrors what SetImage passed on, so the getter returns the last
        /// value given even after Execute.
        /// </summary>
        IOLink.ImageView m_inputBinaryImage;
        IOLink.ImageView m_inputMaskImage;
        private ObjectSurfaceDensityMsr m_outputMeasurement;

        #endregion

        #region Constructor, finalizer and Dispose

        /// <summary>
        /// The string passed to base names the operator; each property below addresses its
        /// parameter by a name string, so renaming a property does not rename its parameter.
        /// </summary>
        public ObjectSurfaceDensity() : base("ObjectSurfaceDensity") 
        {
            // The measurement object exists from construction, so outputMeasurement is never null,
            // though it has no interface until Execute succeeds.
            m_outputMeasurement = new ObjectSurfaceDensityMsr();
        }

        ~ObjectSurfaceDensity() 
        {
            Dispose(false);
        }

        /// <summary>
        /// No fields of its own to release; all disposal goes through the base class.
        /// </summary>
        protected override void Dispose(bool disposing) 
        {
            base.Dispose(disposing);
        }

        #endregion

        #region Properties

        public IOLink.ImageView inputBinaryImage
        {
            get { return m_inputBinaryImage;}
            set 
            {
                // Both branches call SetImage, so passing null clears the parameter as well as the
                // cached field.
                if (value is null) {SetImage("inputBinaryImage", null);}
                else {SetImage("inputBinaryImage", value);}
                m_inputBinaryImage = value;
            }
        }

        public IOLink.ImageView inputMaskImage
        {
            get { return m_inputMaskImage;}
            set 
            {
                if (value is null) {SetImage("inputMaskImage", null);}
                else {SetImage("inputMaskImage", value);}
                m_inputMaskImage = value;
            }
        }

        public ObjectSurfaceDensityMsr outputMeasurement 
        {
            get { return m_outputMeasurement; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The object model handle is taken before running so the result can be attached to the
        /// measurement right after the base run.
        /// </summary>
        public override void Execute() 
        {
            try 
            {
                var intf = InitObjectModel("outputMeasurement");
                base.Execute();
                // Attached only after base.Execute returns, so a failed run never leaves a
                // half-filled result visible.
                outputMeasurement.SetInterface(intf);
            }
            catch {
                // On failure the measurement is detached from any earlier result, so reading it
                // after an exception shows nothing stale; the exception is rethrown unchanged.
                m_outputMeasurement.SetInterface(IntPtr.Zero);
                throw;
            }
        }

        #endregion
    }
}
