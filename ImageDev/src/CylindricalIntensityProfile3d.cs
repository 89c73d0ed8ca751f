using static ImageDev.Data;
using IOLink;
using System;

namespace ImageDev
{
    /// <summary>
    /// Reflect the parameters and results of the algorithm CylindricalIntensityProfile3d
    /// </summary>
    public sealed class CylindricalIntensityProfile3d : GenericAlgorithm
    {
        // Constructors
        public CylindricalIntensityProfile3d() : base("CylindricalIntensityProfile3d")
        {
            // The measurement object is created up front, so the getter never returns null.
            m_outputMeasurement = new CylindricalIntensityProfileMsr();
        }

        ~CylindricalIntensityProfile3d()
        {
            // Invoke virtual method
            Dispose(false);
        }

        /// <summary>
        /// This override only forwards to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// 3D image for which to compute the cylindrical intensity profile
        /// </summary>
        public ImageView inputImage
        {
            get => m_inputImage;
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
        /// Axis around which the cylindrical shells are built
        /// </summary>
        public AxisDirection axisDirection
        {
            get => (AxisDirection)GetEnumeration("axisDirection");
            set => SetEnumeration("axisDirection", (int)value);
        }

        /// <summary>
        /// Use the image center or a custom voxel location
        /// </summary>
        public CenterMode centerMode
        {
            get => (CenterMode)GetEnumeration("centerMode");
            set => SetEnumeration("centerMode", (int)value);
        }

        /// <summary>
        /// Center voxel used when **centerMode** is OTHER
        /// </summary>
        public UInt32[] center
        {
            // The center is read only when centerMode is OTHER; with IMAGE_CENTER this vector has
            // no effect.
            get => GetVector3u32("center");
            set => SetVector3u32("center", value);
        }

        /// <summary>
        /// Maximum radius of the cylindrical shells
        /// </summary>
        public UInt32 maximumRadius
        {
            // This is unsigned, so a negative radius cannot be passed through this property.
            get => GetUInt32("maximumRadius");
            set => SetUInt32("maximumRadius", value);
        }

        /// <summary>
        /// Read-only profile values for each cylindrical shell
        /// </summary>
        public CylindricalIntensityProfileMsr outputMeasurement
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

        public enum AxisDirection
        {
            X_AXIS = 0,

            Y_AXIS = 1,

            /// <summary>
            /// The values follow x, y, z order as 0, 1, 2.
            /// </summary>
            Z_AXIS = 2
        }

        public enum CenterMode
        {
            /// <summary>
            /// Because this is 0, a default centerMode uses the image center and ignores the center
            /// vector.
            /// </summary>
            IMAGE_CENTER = 0,

            OTHER = 1
        }

        private ImageView m_inputImage;
        private CylindricalIntensityProfileMsr m_outputMeasurement;
    }
}
