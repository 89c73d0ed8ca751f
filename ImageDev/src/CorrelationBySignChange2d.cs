/*
 * Wraps the native algorithm registered as "CorrelationBySignChange2d". Its inputs are an image, a
 * kernel image, an offset mode and a correlation mode, and its outputs are an image and a
 * CorrelationMsr measurement. Images are passed to SetImage and cached in fields, while both modes
 * are held by the base as ints. Execute fills in a 1x1 UINT8 output if none was set, prepares the
 * measurement's object model, runs the base, and then binds the measurement to the returned
 * pointer. The catch block undoes the binding, and discards the output image only when this call
 * created it.
 */
using System;
using IOLink;

namespace ImageDev
{
    public sealed class CorrelationBySignChange2d : Data.GenericAlgorithm
    {
        public CorrelationBySignChange2d()
            : base("CorrelationBySignChange2d")
        {
            // Built once here; later runs only change the interface this same object is bound to.
            m_outputMeasurement = new CorrelationMsr();
        }
#region CleanUp
        /// <summary>
        /// The finalizer goes through Dispose(false) so that the base's cleanup runs without an
        /// explicit Dispose call.
        /// </summary>
        ~CorrelationBySignChange2d()
        {
            Dispose(false);
        }

        /// <summary>
        /// Contains no cleanup beyond the base call; the measurement field is left untouched.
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
                // Assigning null forwards null to SetImage and caches null, which clears the
                // kernel on both sides.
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
                return (OffsetMode)GetEnumeration("offsetMode");
            }

            set
            {
                // OffsetMode is sent by position: OFFSET_1 goes to the base as 0 and OFFSET_4 as
                // 2, not as the numbers in their names.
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
                // For example, MEAN_VARIANCE is stored as 3 and read back through the cast in the
                // getter.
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
            // Set only when the branch below allocates, so the catch block leaves caller-supplied
            // outputs cached.
            bool outputImageAllocated = false;

            if (m_outputImage == null)
            {
                // This allocation happens before the try, so an exception thrown here propagates
                // without the measurement reset. The setter both registers and caches the image,
                // and after success it is kept for reuse.
                outputImage = IOLink.ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), 
                                                               (DataType)IOLink.DataTypeId.UINT8);
                outputImageAllocated = true;
            }

            try
            {
                // The object model must be initialised before base.Execute. Its pointer is given
                // to the measurement only after the run completes without throwing.
                IntPtr pOutputMeasurement = InitObjectModel("outputMeasurement");
                base.Execute();
                outputMeasurement.SetInterface(pOutputMeasurement);
            }
            catch
            {
                if (outputImageAllocated)
                {
                    // The field is cleared without calling SetImage, so the next call allocates a
                    // fresh 1x1 image.
                    m_outputImage = null;
                }

                // Runs for any exception in the try block, so the measurement is reset to
                // IntPtr.Zero whether InitObjectModel, base.Execute or SetInterface failed.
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
