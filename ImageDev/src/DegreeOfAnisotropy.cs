using static ImageDev.Data;
using IOLink;
using System;

namespace ImageDev
{
    /// <summary>
    /// Reflect the parameters and results of the algorithm DegreeOfAnisotropy
    /// </summary>
    public sealed class DegreeOfAnisotropy : GenericAlgorithm
    {
        // Constructors
        public DegreeOfAnisotropy() : base("DegreeOfAnisotropy")
        {
            // The result wrapper is created in the constructor, so the getter never returns null.
            m_outputMeasurement = new AnisotropyDegreeMsr();
        }

        ~DegreeOfAnisotropy()
        {
            // Invoke virtual method
            Dispose(false);
        }

        /// <summary>
        /// This only forwards to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binary image to analyze
        /// </summary>
        public ImageView inputBinaryImage
        {
            get => m_inputBinaryImage;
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
        /// Distance between intercepts
        /// </summary>
        public Int32 interceptDistance
        {
            // The value is a signed Int32, and it is passed through with no range check here.
            get => GetInt32("interceptDistance");
            set => SetInt32("interceptDistance", value);
        }

        /// <summary>
        /// Read-only degree of anisotropy results
        /// </summary>
        public AnisotropyDegreeMsr outputMeasurement
        {
            get => m_outputMeasurement;
        }

        /// <summary>
        /// Execute the algorithm
        /// </summary>
        public override void Execute()
        {
            try
            {
                // Initialize object model
                nint outputMeasurement__ = InitObjectModel("outputMeasurement");

                base.Execute();

                // Set .NET object model interface
                outputMeasurement.SetInterface(outputMeasurement__);
            }
            catch
            {
                // Set .NET object model null
                m_outputMeasurement.SetInterface(System.IntPtr.Zero);

                throw;
            }
        }

        private ImageView m_inputBinaryImage;
        private AnisotropyDegreeMsr m_outputMeasurement;
    }
}
