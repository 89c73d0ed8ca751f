/*
 * Wraps the native algorithm registered as "CudaAdaptiveManifoldNlmFilter". It is configured by an
 * input image, two double standard deviations, two unsigned radii and a CUDA context, and it fills
 * an output image. The images and the context are passed to the base and also cached in fields,
 * while the numeric parameters are stored only in the base and read back by key. Execute allocates
 * a 1x1 UINT8 output with IOLink.ImageViewFactory.Allocate when none is set, runs the base, and
 * forgets that image if the run throws.
 */
using IOLink;

namespace ImageDev
{
    public sealed class CudaAdaptiveManifoldNlmFilter : Data.GenericAlgorithm
    {
        public CudaAdaptiveManifoldNlmFilter()
            : base("CudaAdaptiveManifoldNlmFilter")
        {
        }

        public IOLink.ImageView inputImage
        {
            get
            {
                return m_inputImage;
            }

            set
            {
                // Null is sent to SetImage as null and then cached, so the getter always returns
                // the last assigned value.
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

        public double spatialStandardDeviation
        {
            get
            {
                return GetFloat64("spatialStandardDeviation");
            }

            set
            {
                SetFloat64("spatialStandardDeviation", value);
            }
        }

        public double intensityStandardDeviation
        {
            get
            {
                return GetFloat64("intensityStandardDeviation");
            }

            set
            {
                SetFloat64("intensityStandardDeviation", value);
            }
        }

        /// <summary>
        /// Unsigned, so a negative radius cannot be stored. Any range limit beyond that is left to
        /// the base.
        /// </summary>
        public uint kernelRadius
        {
            get
            {
                return GetUInt32("kernelRadius");
            }

            set
            {
                SetUInt32("kernelRadius", value);
            }
        }

        public uint patchRadius
        {
            get
            {
                return GetUInt32("patchRadius");
            }

            set
            {
                SetUInt32("patchRadius", value);
            }
        }

        /// <summary>
        /// The getter returns the cached reference rather than querying the base. This only stays
        /// accurate because every assignment passes through the setter below.
        /// </summary>
        public Data.CudaContext cudaContext
        {
            get
            {
                return m_cudaContext;
            }

            set
            {
                // The value, null included, is passed to SetCudaContext before being cached. If
                // SetCudaContext throws, the field keeps its previous context.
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

        public override void Execute()
        {
            // Tracks whether the output was created by this call, so only that image is dropped on
            // failure.
            bool outputImageAllocated = false;

            if (m_outputImage == null)
            {
                // The output is allocated with IOLink.ImageViewFactory.Allocate. Assigning it
                // through the setter registers it with SetImage, and after a successful run it
                // remains cached for reuse.
                outputImage = IOLink.ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), 
                                                               (DataType)IOLink.DataTypeId.UINT8);
                outputImageAllocated = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                if (outputImageAllocated)
                {
                    // The field is reset without calling SetImage, so the next Execute starts by
                    // allocating again.
                    m_outputImage = null;
                }

                throw;
            }
        }

        private IOLink.ImageView m_inputImage;
        private Data.CudaContext m_cudaContext;
        private IOLink.ImageView m_outputImage;
    }
}
