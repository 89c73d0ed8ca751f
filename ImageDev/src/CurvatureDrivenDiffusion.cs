/*
 * Wraps the CurvatureDrivenDiffusion algorithm for .NET: each property forwards its value to the
 * base GenericAlgorithm under a string parameter name, and Execute runs it. The image parameters
 * are also kept in private fields, so their getters return the last object assigned here, while
 * the numeric parameters are read back from the base on every get. Execute makes sure an output
 * image is registered before the base run, and allocates a placeholder when the caller gave none.
 */
using static ImageDev.Data;
using IOLink;
using System;

namespace ImageDev
{
    /// <summary>
    /// Reflect the parameters and results of the algorithm CurvatureDrivenDiffusion
    /// </summary>
    public sealed class CurvatureDrivenDiffusion : GenericAlgorithm
    {
        // Constructors
        public CurvatureDrivenDiffusion() : base("CurvatureDrivenDiffusion")
        { }

        /// <summary>
        /// 2D image to filter
        /// </summary>
        public ImageView inputImage
        {
            get => m_inputImage;
            set
            {
                // SetImage runs before the field is updated, so if it throws, the getter still
                // returns the previous image.
                if (value == null)
                    SetImage("inputImage", null);
                else
                    SetImage("inputImage", value);

                m_inputImage = value;
            }
        }

        /// <summary>
        /// Mask image indicating the regions of **inputImage** to denoise
        /// </summary>
        public ImageView inputMaskImage
        {
            get => m_inputMaskImage;
            set
            {
                if (value == null)
                    SetImage("inputMaskImage", null);
                else
                    SetImage("inputMaskImage", value);

                m_inputMaskImage = value;
            }
        }

        /// <summary>
        /// Number of iterations
        /// </summary>
        public Int32 numberOfIterations
        {
            // Not cached locally: the value comes from the base each time, and this class does no
            // range check on it.
            get => GetInt32("numberOfIterations");
            set => SetInt32("numberOfIterations", value);
        }

        /// <summary>
        /// Sharpness factor
        /// </summary>
        public double sharpnessFactor
        {
            get => GetFloat64("sharpnessFactor");
            set => SetFloat64("sharpnessFactor", value);
        }

        /// <summary>
        /// Anisotropy factor
        /// </summary>
        public double anisotropyFactor
        {
            get => GetFloat64("anisotropyFactor");
            set => SetFloat64("anisotropyFactor", value);
        }

        /// <summary>
        /// Denoised 2D image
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
                // The 1x1 UINT8 image is only a placeholder. Assigning it through the property
                // rather than the field is what registers it with SetImage, and the same object is
                // later returned by outputImage.
                outputImage = IOLink.ImageViewFactory.Allocate(new VectorXu64(1, 1), (DataType)DataTypeId.UINT8);

                autoOutputImage = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                // Only a placeholder made in this call is dropped, so a caller-supplied output
                // stays assigned after a failure. The bare throw keeps the original stack trace.
                if (autoOutputImage)
                    m_outputImage = null;

                throw;
            }
        }

        private ImageView m_inputImage;
        private ImageView m_inputMaskImage;
        private ImageView m_outputImage;
    }
}
