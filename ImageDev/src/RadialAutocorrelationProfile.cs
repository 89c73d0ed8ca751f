/*
 * Exposes the "RadialAutocorrelationProfile" algorithm, which takes one input image and yields a
 * RadialIntensityProfileMsr result object created once in the constructor. Execute asks the base
 * for the native object of "outputMeasurement" before running and binds it to that result only
 * after the run succeeds.
 */
using static ImageDev.Data;
using IOLink;
using System;
namespace ImageDev {
    public sealed class RadialAutocorrelationProfile : GenericAlgorithm
    {
        private ImageView m_inputImage;
        private RadialIntensityProfileMsr m_outputMeasurement;

        public RadialAutocorrelationProfile() : base("RadialAutocorrelationProfile") { 
            m_outputMeasurement = new RadialIntensityProfileMsr();
        }
        ~RadialAutocorrelationProfile() { Dispose(false);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        public ImageView inputImage
        {
            set
            {
                if (value == null)
                    SetImage("inputImage", null);
                else
                    SetImage("inputImage", value);
                m_inputImage = value;
            }
            get { return m_inputImage; }
        }

        public RadialIntensityProfileMsr outputMeasurement
        {
            get { return m_outputMeasurement; }
        }

        /// <summary>
        /// Any throw, including one from InitObjectModel, sets the result's interface to
        /// IntPtr.Zero before rethrowing. A failed run therefore leaves the result detached rather
        /// than holding a pointer from an earlier run.
        /// </summary>
        public override void Execute()
        {
            try {
                IntPtr __outputMeasurement_object_instance = InitObjectModel("outputMeasurement");
                base.Execute();
                outputMeasurement.SetInterface(__outputMeasurement_object_instance);
            } catch { m_outputMeasurement.SetInterface(IntPtr.Zero); throw; }
        }


    }
}
