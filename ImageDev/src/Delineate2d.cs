/*
 * Wraps Delineate2d. The input and output images are registered with the base by name and cached
 * in fields, and kernelRadius is stored only in the base. Execute supplies a placeholder output
 * when none is set and clears it again on failure.
 */
using static ImageDev.Data;
using IOLink;
using System;

namespace ImageDev
{
    /// <summary>
    /// Reflect the parameters and results of the algorithm Delineate2d
    /// </summary>
    public sealed class Delineate2d : GenericAlgorithm
    {
        // Constructors
        public Delineate2d() : base("Delineate2d")
        { }

        /// <summary>
        /// 2D image to delineate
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
        /// Kernel radius; the kernel length is **kernelRadius** * 2 + 1
        /// </summary>
        public Int32 kernelRadius
        {
            // For example, a kernelRadius of 3 gives a kernel length of 7. The signed value is
            // passed on as it is, with no check in this class.
            get => GetInt32("kernelRadius");
            set => SetInt32("kernelRadius", value);
        }

        /// <summary>
        /// Delineated 2D image
        /// </summary>
        public ImageView outputImage
        {
            get => m_outputImage;
            set
            {
                if (value == null)
                    SetImage("outputImage", null);
                else
                    SetImage("outputImage", value);

                m_outputImage = value;
            }
        }

        /// <summary>
        /// Execute the algorithm
        /// </summary>
        public override void Execute()
        {
            bool autoOutputImage = false;

            if (m_outputImage == null)
            {
                // The 1x1 UINT8 image only ensures that an output is registered before the base
                // run. After a successful run the field keeps it, so later runs reuse it.
                outputImage = IOLink.ImageViewFactory.Allocate(new VectorXu64(1, 1), (DataType)DataTypeId.UINT8);

                autoOutputImage = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                if (autoOutputImage)
                    m_outputImage = null;

                throw;
            }
        }

        private ImageView m_inputImage;
        private ImageView m_outputImage;
    }
}
