/*
 * Wraps the base algorithm named "PercolationThreshold3d". It forwards an input image, two signed
 * two-component vectors, an axis and a neighborhood choice to the base by string key. The only
 * output is a PercolationThreshold3dMsr, created once in the constructor. Execute obtains its
 * native pointer, runs the base, and binds the pointer only after success; on any exception it
 * detaches the measurement and rethrows.
 */
using System;
using IOLink;

namespace ImageDev
{
    public sealed class PercolationThreshold3d
      : Data.GenericAlgorithm
    {
        private ImageView m_inputImage;
        private PercolationThreshold3dMsr m_outputMeasurement;

        public PercolationThreshold3d()
          : base("PercolationThreshold3d")
        {
            m_outputMeasurement = new PercolationThreshold3dMsr();
        }

        ~PercolationThreshold3d()
        {
            Dispose(false);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        /// <summary>
        /// The explicit values 0 to 2 are what SetEnumeration receives, so they must keep this
        /// numbering.
        /// </summary>
        public enum Axis 
        {
          X_AXIS = 0,
          Y_AXIS = 1,
          Z_AXIS = 2,
        }

        /// <summary>
        /// This enum is also passed as int (0, 1 or 2), so reordering members would change the
        /// neighborhood the base receives.
        /// </summary>
        public enum Neighborhood 
        {
          CONNECTIVITY_6 = 0,
          CONNECTIVITY_18 = 1,
          CONNECTIVITY_26 = 2,
        }

        public ImageView inputImage 
        {
            get => m_inputImage;
            set
            {
                if (value == null) 
                {
                  SetImage("inputImage", null);
                }
                else 
                {
                  SetImage("inputImage", value);
                }
                m_inputImage = value;
            }
        }

        public int[] maskAndSeedValues 
        {
            get => GetVector2i32("maskAndSeedValues");
            set => SetVector2i32("maskAndSeedValues", value);
        }

        /// <summary>
        /// Both vectors are signed Int32 pairs held only in the base; the wrapper does not check
        /// their order or range.
        /// </summary>
        public int[] searchRange 
        {
            get => GetVector2i32("searchRange");
            set => SetVector2i32("searchRange", value);
        }

        public Axis axis 
        {
            get => (Axis)GetEnumeration("axis");
            set => SetEnumeration("axis", (int)value);
        }

        public Neighborhood neighborhood 
        {
            get => (Neighborhood)GetEnumeration("neighborhood");
            set => SetEnumeration("neighborhood", (int)value);
        }

        public PercolationThreshold3dMsr outputMeasurement => m_outputMeasurement;
        public override void Execute()
        {
            try
            {
                // The pointer is requested before base.Execute so it is available to bind once the
                // run has finished.
                IntPtr objectPtr = InitObjectModel("outputMeasurement");

                base.Execute();

                outputMeasurement.SetInterface(objectPtr);
            }
            catch
            {
                m_outputMeasurement.SetInterface(IntPtr.Zero);
                throw;
            }
        }
    }
}
