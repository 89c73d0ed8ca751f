/*
 * Wraps the base algorithm named "OrientationMapFourier3d". An input image, integer block and
 * threshold settings, an overlap choice and an output image are forwarded to the base by string
 * key. Results come back as the output image and a LocalOrientation3dMsr, which the constructor
 * creates once and each Execute re-binds. Execute first makes sure an output image exists, then
 * requests a native pointer for the measurement and runs the base. Only after a successful run
 * does it attach that pointer to the measurement object.
 */
using System;
using IOLink;

namespace ImageDev
{
    public sealed class OrientationMapFourier3d
      : Data.GenericAlgorithm
    {
        private ImageView m_inputImage;
        private ImageView m_outputImage;
        private LocalOrientation3dMsr m_outputMeasurement;

        public OrientationMapFourier3d()
          : base("OrientationMapFourier3d")
        {
            m_outputMeasurement = new LocalOrientation3dMsr();
        }

        /// <summary>
        /// The finalizer calls Dispose(false), and the override only forwards to the base, so all
        /// release work happens in the base class.
        /// </summary>
        ~OrientationMapFourier3d()
        {
            Dispose(false);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        /// <summary>
        /// Members are sent as their int values, NO as 0 and YES as 1, so renumbering them changes
        /// what the base receives.
        /// </summary>
        public enum BlockOverlap 
        {
          NO = 0,
          YES,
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

        public int blockSize 
        {
            get => GetInt32("blockSize");
            set => SetInt32("blockSize", value);
        }

        public BlockOverlap blockOverlap 
        {
            get => (BlockOverlap)GetEnumeration("blockOverlap");
            set => SetEnumeration("blockOverlap", (int)value);
        }

        public int minThreshold 
        {
            get => GetInt32("minThreshold");
            set => SetInt32("minThreshold", value);
        }

        public int maxThreshold 
        {
            get => GetInt32("maxThreshold");
            set => SetInt32("maxThreshold", value);
        }

        public ImageView outputImage 
        {
            get => m_outputImage;
            set
            {
                if (value == null) 
                {
                  SetImage("outputImage", null);
                }
                else 
                {
                  SetImage("outputImage", value);
                }
                m_outputImage = value;
            }
        }

        public LocalOrientation3dMsr outputMeasurement => m_outputMeasurement;
        public override void Execute()
        {
            bool outputImageAllocated = false;
            if (outputImage == null)
            {
                outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] {1, 1}), DataTypeId.UINT8);
                outputImageAllocated = true;
            }
            try
            {
                IntPtr objectPtr = InitObjectModel("outputMeasurement");

                base.Execute();

                // Binding happens only after base.Execute returns, so the measurement never picks
                // up the pointer from an attempt that threw.
                outputMeasurement.SetInterface(objectPtr);
            }
            catch
            {
                if (outputImageAllocated)
                {
                    m_outputImage = null;
                }
                // On any failure the measurement's interface is reset to IntPtr.Zero before the
                // exception is rethrown, whatever it held from an earlier run.
                m_outputMeasurement.SetInterface(IntPtr.Zero);
                throw;
            }
        }
    }
}
