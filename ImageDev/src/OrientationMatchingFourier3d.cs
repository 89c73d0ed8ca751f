/*
 * Wraps the base algorithm named "OrientationMatchingFourier3d". It takes the same block, overlap
 * and threshold settings as the orientation-map wrapper, plus two angles, and each value is
 * forwarded to the base by string key. Results are an output image and a LocalOrientation3dMsr,
 * which the constructor creates once and reuses across runs. Execute supplies a placeholder output
 * if none is set, requests the measurement's native pointer, and runs the base. On success it
 * binds that pointer to the measurement; on failure it clears any placeholder it created and
 * detaches the measurement.
 */
using System;
using IOLink;

namespace ImageDev
{
    public sealed class OrientationMatchingFourier3d
      : Data.GenericAlgorithm
    {
        private ImageView m_inputImage;
        private ImageView m_outputImage;
        private LocalOrientation3dMsr m_outputMeasurement;

        public OrientationMatchingFourier3d()
          : base("OrientationMatchingFourier3d")
        {
            m_outputMeasurement = new LocalOrientation3dMsr();
        }

        /// <summary>
        /// The finalizer and the Dispose override add nothing of their own; cleanup goes through
        /// base.Dispose with disposing set to false.
        /// </summary>
        ~OrientationMatchingFourier3d()
        {
            Dispose(false);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        /// <summary>
        /// The implicit value of YES is 1, and the setter casts to int, so the numeric values are
        /// what cross into the base.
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

        public double phiAngle 
        {
            // The angles are stored as 64-bit floats in the base; this wrapper applies no range
            // check or unit conversion.
            get => GetFloat64("phiAngle");
            set => SetFloat64("phiAngle", value);
        }

        public double thetaAngle 
        {
            get => GetFloat64("thetaAngle");
            set => SetFloat64("thetaAngle", value);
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
                // The pointer is obtained before the run and kept in a local, so it is attached
                // only if base.Execute completes without throwing.
                IntPtr objectPtr = InitObjectModel("outputMeasurement");

                base.Execute();

                outputMeasurement.SetInterface(objectPtr);
            }
            catch
            {
                if (outputImageAllocated)
                {
                    m_outputImage = null;
                }
                // Detaching with a zero pointer means a failed run leaves the measurement unbound,
                // not holding the previous run's interface.
                m_outputMeasurement.SetInterface(IntPtr.Zero);
                throw;
            }
        }
    }
}
