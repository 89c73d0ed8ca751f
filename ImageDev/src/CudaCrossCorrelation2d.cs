/*
 * Wraps the native algorithm registered as "CudaCrossCorrelation2d". It takes an input image, a
 * kernel image, a correlation mode, a tiling mode with a tile size, and a CUDA context. It
 * produces an output image and a CrossCorrelation2dMsr measurement. Images and the context are
 * registered with the base and cached, while the modes and tile size are stored only in the base.
 * Execute allocates a 1x1 UINT8 output with CudaImageFactory.AllocateCoalesced when needed and
 * prepares the measurement's object model. It then runs the base and binds the measurement. On
 * failure it resets the measurement, and drops the output only if this call allocated it.
 */
using System;
using IOLink;
using IOLink_Cuda;

namespace ImageDev
{
    public sealed class CudaCrossCorrelation2d : Data.GenericAlgorithm
    {
        public CudaCrossCorrelation2d()
            : base("CudaCrossCorrelation2d")
        {
            // Constructed once, so outputMeasurement is never null. Each successful Execute
            // rebinds this same instance.
            m_outputMeasurement = new CrossCorrelation2dMsr();
        }
#region CleanUp
        /// <summary>
        /// Finalization goes through Dispose(false) so that the base's cleanup still runs.
        /// </summary>
        ~CudaCrossCorrelation2d()
        {
            Dispose(false);
        }

        /// <summary>
        /// Forwards to the base without releasing the measurement or any field.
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
                // Both branches forward the value, so null clears the registered input and is
                // cached as null.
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
                // Only 0 or 1 are valid here: DIRECT reads back as 0 and MEAN as 1. This enum has
                // two members, unlike the four in CrossCorrelation2d.
                return (CorrelationMode)GetEnumeration("correlationMode");
            }

            set
            {
                SetEnumeration("correlationMode", (int)value);
            }
        }

        public TilingMode tilingMode
        {
            get
            {
                return (TilingMode)GetEnumeration("tilingMode");
            }

            set
            {
                // NONE is stored as 0 and USER_DEFINED as 1.
                SetEnumeration("tilingMode", (int)value);
            }
        }

        /// <summary>
        /// Two unsigned 32-bit components, for example {128, 128}, written with SetVector2u32.
        /// </summary>
        public uint[] tileSize
        {
            get
            {
                return GetVector2u32("tileSize");
            }

            set
            {
                SetVector2u32("tileSize", value);
            }
        }

        public Data.CudaContext cudaContext
        {
            get
            {
                return m_cudaContext;
            }

            set
            {
                // The context, null included, is given to SetCudaContext before the field is
                // updated.
                SetCudaContext("cudaContext", value);

                m_cudaContext = value;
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
            // Tells the catch block whether the output was created by this call, so a
            // caller-supplied image is kept.
            bool outputImageAllocated = false;

            if (m_outputImage == null)
            {
                // Allocated outside the try, so a failure of AllocateCoalesced skips the
                // measurement reset. Through the setter, the 1x1 UINT8 image is registered and
                // cached, and it is reused after a successful run.
                outputImage = CudaImageFactory.AllocateCoalesced(new VectorXu64(new ulong[] { 1, 1 }), 
                                                                 (DataType)IOLink.DataTypeId.UINT8);
                outputImageAllocated = true;
            }

            try
            {
                // The object model is initialised before base.Execute. The returned pointer is
                // attached to the measurement only after the run returns without throwing.
                IntPtr pOutputMeasurement = InitObjectModel("outputMeasurement");
                base.Execute();
                outputMeasurement.SetInterface(pOutputMeasurement);
            }
            catch
            {
                if (outputImageAllocated)
                {
                    // The field is cleared without calling SetImage, so the next Execute allocates
                    // a fresh output.
                    m_outputImage = null;
                }

                // Every failure inside the try, including InitObjectModel, leaves the measurement
                // bound to IntPtr.Zero.
                m_outputMeasurement.SetInterface(IntPtr.Zero);
                throw;
            }
        }

        public enum CorrelationMode
        {
            DIRECT = 0,
            MEAN
        }

        public enum TilingMode
        {
            NONE = 0,
            USER_DEFINED
        }

        private IOLink.ImageView m_inputImage;
        private IOLink.ImageView m_inputKernelImage;
        private Data.CudaContext m_cudaContext;
        private IOLink.ImageView m_outputImage;
        private CrossCorrelation2dMsr m_outputMeasurement;
    }
}
