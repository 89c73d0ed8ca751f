/*
 * Wraps "RadialIntensityProfile3d", the three-dimensional form of RadialIntensityProfile2d. An
 * input image, a center mode, a three-value unsigned center and a maximum radius yield a
 * RadialIntensityProfileMsr object that is created once and reused. Execute requests the native
 * "outputMeasurement" object first, runs the base, and binds the object to the result only on
 * success.
 */
using static ImageDev.Data;
using IOLink;
using System;
namespace ImageDev {
    public sealed class RadialIntensityProfile3d : GenericAlgorithm
    {
        private ImageView m_inputImage;
        private RadialIntensityProfileMsr m_outputMeasurement;
        public enum CenterMode : int {
            IMAGE_CENTER = 0,
            OTHER = 1 }

        public RadialIntensityProfile3d() : base("RadialIntensityProfile3d") { 
            m_outputMeasurement = new RadialIntensityProfileMsr();
        }
        ~RadialIntensityProfile3d() { Dispose(false); }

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

        public RadialIntensityProfile3d.CenterMode centerMode { set { SetEnumeration("centerMode", (int)value);}
            get { return (CenterMode)GetEnumeration("centerMode"); } }

        /// <summary>
        /// Sent through SetVector3u32 with unsigned components and not cached, so every read calls
        /// GetVector3u32.
        /// </summary>
        public uint[] center { set { SetVector3u32("center", value);}
            get { return GetVector3u32("center"); } }

        public uint maximumRadius { set { SetUInt32("maximumRadius", value);}
            get { return GetUInt32("maximumRadius"); } }

        public RadialIntensityProfileMsr outputMeasurement
        {
            get { return m_outputMeasurement; }
        }

        /// <summary>
        /// On any throw, the result's interface is set to IntPtr.Zero before rethrowing, so it does
        /// not keep the pointer of an earlier successful run.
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
