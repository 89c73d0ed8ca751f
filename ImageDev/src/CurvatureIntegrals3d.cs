using static ImageDev.Data;
using IOLink;
using System;

namespace ImageDev
{
    /// <summary>
    /// Reflect the parameters and results of the algorithm CurvatureIntegrals3d
    /// </summary>
    public sealed class CurvatureIntegrals3d : GenericAlgorithm
    {
        // Constructors
        public CurvatureIntegrals3d() : base("CurvatureIntegrals3d")
        {
            // The measurement object exists from construction, so outputMeasurement is never null,
            // even before Execute.
            m_outputMeasurement = new CurvatureIntegralsMsr();
        }

        ~CurvatureIntegrals3d()
        {
            // Invoke virtual method
            Dispose(false);
        }

        /// <summary>
        /// The override adds nothing beyond the base class, and the finalizer reaches the base
        /// cleanup through it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// 3D binary image for which to compute curvature integrals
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
        /// Read-only curvature integrals
        /// </summary>
        public CurvatureIntegralsMsr outputMeasurement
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
        private CurvatureIntegralsMsr m_outputMeasurement;
    }
}
