using System;

namespace ImageDev
{
    /// <summary>
    /// This operator measures the volumes per object of a binary image and stores the result in a map. A mask can be used to filter the considered objects. The output object model can be later converted to a table for saving or display.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This operator measures the volumes per object of a binary image and stores the result in a map. A mask can be used to filter the considered objects. The output object model can be later converted to a table for saving or display.
    /// </para>
    /// </remarks>
    public sealed class ObjectVolume : Data.GenericAlgorithm
    {
        #region Private fields

        /// <summary>
        /// The cached view only mirrors what SetImage passed on, so the getter returns the last
        /// value given.
        /// </summary>
        IOLink.ImageView m_inputBinaryImage;
        IOLink.ImageView m_inputMaskImage;
        private ObjectVolumeMsr m_outputMeasurement;

        #endregion

        #region Constructor, finalizer and Dispose

        /// <summary>
        /// The string passed to base names the operator; each property addresses its parameter by a
        /// name string, so renaming a property does not rename its parameter.
        /// </summary>
        public ObjectVolume() : base("ObjectVolume") 
        {
            // Created here so outputMeasurement is never null, though it has no interface until
            // Execute succeeds.
            m_outputMeasurement = new ObjectVolumeMsr();
        }

        ~ObjectVolume() 
        {
            Dispose(false);
        }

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
                // Both branches call SetImage, so null clears the parameter as well as the cached
                // field.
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

        public ObjectVolumeMsr outputMeasurement 
        {
            get { return m_outputMeasurement; }
        }

        #endregion

        #region Methods

        public override void Execute() 
        {
            try 
            {
                // The handle is taken before the run so the result can be attached right after it.
                var intf = InitObjectModel("outputMeasurement");
                base.Execute();
                // Attached only after a successful run, so a failure never exposes a partial
                // result.
                outputMeasurement.SetInterface(intf);
            }
            catch {
                // On failure the measurement is detached from earlier results, then the exception
                // is rethrown.
                m_outputMeasurement.SetInterface(IntPtr.Zero);
                throw;
            }
        }

        #endregion
    }
}
