/*
 * Wraps the native algorithm registered as "CrossCorrelation2d". It takes an input image, a kernel
 * image and a correlation mode, and produces an output image plus a CrossCorrelation2dMsr
 * measurement. Image properties register their value with SetImage and also cache it, while the
 * mode is held by the base as an int. Execute makes sure an output image is set, prepares the
 * measurement's object model, runs the base, and binds the measurement only on success. On failure
 * it resets the measurement, and drops the output only if this call allocated it.
 */
using System;
using IOLink;

namespace ImageDev
{
    public sealed class CrossCorrelation2d : Data.GenericAlgorithm
    {
        public CrossCorrelation2d()
            : base("CrossCorrelation2d")
        {
            // Created once, so outputMeasurement never returns null. Each successful Execute
            // rebinds this same object to the new interface.
            m_outputMeasurement = new CrossCorrelation2dMsr();
        }

        /// <summary>
        /// Routes finalization through Dispose(false) so the base's cleanup runs even when Dispose
        /// is not called.
        /// </summary>
        ~CrossCorrelation2d()
        {
            Dispose(false);
        }

        /// <summary>
        /// Only forwards to the base; the measurement is not released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        public IOLink.ImageView inputImage
        {
            get
            {
                return m_inputImage;
            }

            set
            {
                // A null value reaches SetImage as null and is cached, so clearing the input also
                // clears it in the base.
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

        public CorrelationMode correlationMode
        {
            get
            {
                // Maps the stored int back by position: 0 is DIRECT, 1 MEAN, 2 VARIANCE and 3
                // MEAN_VARIANCE.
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

        public CrossCorrelation2dMsr outputMeasurement
        {
            get
            {
                return m_outputMeasurement;
            }
        }

        public override void Execute()
        {
            // Lets the catch block discard an output image only when this call allocated it.
            bool outputImageAllocated = false;

            if (m_outputImage == null)
            {
                // Allocated before the try, so an exception from this call skips the measurement
                // reset. The setter registers the 1x1 UINT8 image, and it stays cached for later
                // runs after a success.
                outputImage = IOLink.ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), 
                                                               (DataType)IOLink.DataTypeId.UINT8);
                outputImageAllocated = true;
            }

            try
            {
                // InitObjectModel must come before base.Execute. The pointer it returns is
                // attached to the measurement only after base.Execute returns without throwing.
                IntPtr pOutputMeasurement = InitObjectModel("outputMeasurement");
                base.Execute();
                outputMeasurement.SetInterface(pOutputMeasurement);
            }
            catch
            {
                if (outputImageAllocated)
                {
                    // Cleared without SetImage, so the next Execute allocates a fresh image
                    // instead of reusing this one.
                    m_outputImage = null;
                }

                // Applies to every failure in the try block, InitObjectModel included, and leaves
                // the measurement bound to IntPtr.Zero.
                m_outputMeasurement.SetInterface(IntPtr.Zero);
                throw;
            }
        }

        public enum CorrelationMode
        {
            DIRECT = 0,
            MEAN,
            VARIANCE,
            MEAN_VARIANCE
        }

        private IOLink.ImageView m_inputImage;
        private IOLink.ImageView m_inputKernelImage;
        private IOLink.ImageView m_outputImage;
        private CrossCorrelation2dMsr m_outputMeasurement;
    }
}
