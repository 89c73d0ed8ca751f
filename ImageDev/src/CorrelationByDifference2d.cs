/*
 * Wraps the native algorithm registered as "CorrelationByDifference2d". It takes an input image
 * and a kernel image, plus two enumeration parameters, and produces both an output image and a
 * CorrelationMsr measurement. Image properties are registered with SetImage and cached locally.
 * The enumerations are stored only in the base as ints. Execute first makes sure an output image
 * exists, then prepares the measurement's object model, runs the base, and binds the measurement.
 * A failure at any point inside the try block resets the measurement, and drops an output image
 * only if this call allocated it.
 */
using System;
using IOLink;

namespace ImageDev
{
    public sealed class CorrelationByDifference2d : Data.GenericAlgorithm
    {
        public CorrelationByDifference2d()
            : base("CorrelationByDifference2d")
        {
            // The measurement instance is created once and kept for the object's lifetime. Each
            // Execute rebinds its interface rather than replacing the object.
            m_outputMeasurement = new CorrelationMsr();
        }
#region CleanUp
        /// <summary>
        /// Calls Dispose(false) on finalization so the base's disposal path runs even without an
        /// explicit Dispose.
        /// </summary>
        ~CorrelationByDifference2d()
        {
            Dispose(false);
        }

        /// <summary>
        /// Forwards to the base only; nothing specific to this class, including the measurement, is
        /// released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
#endregion
        public IOLink.ImageView inputImage
        {
            get
            {
                return m_inputImage;
            }

            set
            {
                // A null value is forwarded to SetImage as null and then cached, so the getter
                // returns null afterwards.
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

        public IOLink.ImageView inputKernelImage
        {
            get
            {
                return m_inputKernelImage;
            }

            set
            {
                if (value == null)
                {
                    SetImage("inputKernelImage", null);
                }
                else
                {
                    SetImage("inputKernelImage", value);
                }

                m_inputKernelImage = value;
            }
        }

        public OffsetMode offsetMode
        {
            get
            {
                // The int read from the base is mapped back by position, so 2 becomes OFFSET_4.
                return (OffsetMode)GetEnumeration("offsetMode");
            }

            set
            {
                // The enum's position is sent, not the offset it names: OFFSET_8 is sent as 3 and
                // OFFSET_2 as 1.
                SetEnumeration("offsetMode", (int)value);
            }
        }

        public CorrelationMode correlationMode
        {
            get
            {
                return (CorrelationMode)GetEnumeration("correlationMode");
            }

            set
            {
                SetEnumeration("correlationMode", (int)value);
            }
        }

        public IOLink.ImageView outputImage
        {
            get
            {
                return m_outputImage;
            }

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

        public CorrelationMsr outputMeasurement
        {
            get
            {
                return m_outputMeasurement;
            }
        }

        public override void Execute()
        {
            bool outputImageAllocated = false;

            if (m_outputImage == null)
            {
                // The 1x1 UINT8 image is allocated outside the try block, so if the allocation
                // itself throws, the catch block does not run. Assigning it through the setter
                // registers it with SetImage.
                outputImage = IOLink.ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), 
                                                               (DataType)IOLink.DataTypeId.UINT8);
                outputImageAllocated = true;
            }

            try
            {
                // The pointer comes from InitObjectModel before the run and is attached only after
                // base.Execute returns. This order means the measurement is bound only after a run
                // that did not throw.
                IntPtr pOutputMeasurement = InitObjectModel("outputMeasurement");
                base.Execute();
                outputMeasurement.SetInterface(pOutputMeasurement);
            }
            catch
            {
                if (outputImageAllocated)
                {
                    // Only an output allocated by this call is forgotten; a caller-supplied image
                    // stays cached.
                    m_outputImage = null;
                }

                // The measurement is reset to IntPtr.Zero on every failure in the try block,
                // including a failure of InitObjectModel.
                m_outputMeasurement.SetInterface(IntPtr.Zero);
                throw;
            }
        }

        public enum CorrelationMode
        {
            /// <summary>
            /// Positions are significant: DIRECT, MEAN, VARIANCE and MEAN_VARIANCE are sent to the
            /// base as 0, 1, 2 and 3.
            /// </summary>
            DIRECT = 0,
            MEAN,
            VARIANCE,
            MEAN_VARIANCE
        }

        public enum OffsetMode
        {
            OFFSET_1 = 0,
            OFFSET_2,
            OFFSET_4,
            OFFSET_8
        }

        private IOLink.ImageView m_inputImage;
        private IOLink.ImageView m_inputKernelImage;
        private IOLink.ImageView m_outputImage;
        private CorrelationMsr m_outputMeasurement;
    }
}
