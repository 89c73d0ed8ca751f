using System;

namespace ImageDev
{
    /// <summary>
    /// Computes a mask image with value equal to one on kernel maximum support, a
    /// blobId label image or a codification image giving kernel maximum support
    /// and the local model of the estimated image of support image based on initial
    /// estimated image and a parametrized function describing spatial profile is
    /// derived from [Parthasarathy, Nat Methods., 2012]
    /// </summary>
    public sealed class ImageLocalMaxima2d : Data.GenericAlgorithm
    {
        /// <summary>
        /// This is the 2D variant, with X and Y displacement images and no Z image.
        /// </summary>
        public ImageLocalMaxima2d() : base("ImageLocalMaxima2d")
        {
        }

        private IOLink.ImageView m_inputImageX;
        /// <summary>
        /// initial x-axial displacements image in pixels
        /// </summary>
        public IOLink.ImageView inputImageX
        {
            get { return m_inputImageX; }
            set
            {
                // Each input is mirrored in a field so that the getter returns the caller's view
                // rather than querying the algorithm.
                if (value == null)
                    SetImage("inputImageX", null);
                else
                    SetImage("inputImageX", value);
                m_inputImageX = value;
            }
        }

        private IOLink.ImageView m_inputImageY;
        /// <summary>
        /// initial y-axial displacements image in pixels
        /// </summary>
        public IOLink.ImageView inputImageY
        {
            get { return m_inputImageY; }
            set
            {
                if (value == null)
                    SetImage("inputImageY", null);
                else
                    SetImage("inputImageY", value);
                m_inputImageY = value;
            }
        }

        private IOLink.ImageView m_inputAmplitudeImage;
        /// <summary>
        /// initial amplitude image in pixels
        /// </summary>
        public IOLink.ImageView inputAmplitudeImage
        {
            get { return m_inputAmplitudeImage; }
            set
            {
                // The amplitude image is given in the same pixel units as the displacement images.
                if (value == null)
                    SetImage("inputAmplitudeImage", null);
                else
                    SetImage("inputAmplitudeImage", value);
                m_inputAmplitudeImage = value;
            }
        }

        private IOLink.ImageView m_outputImage;
        /// <summary>
        /// output image
        /// </summary>
        public IOLink.ImageView outputImage
        {
            get { return m_outputImage; }
            set
            {
                if (value == null)
                    SetImage("outputImage", null);
                else
                    SetImage("outputImage", value);
                m_outputImage = value;
            }
        }    


        public override void Execute()
        {
            // When no output is set, a 1x1 UINT8 view is created for the algorithm to fill in.
            bool bOutputImageiMustBeDestroyed = false;
            if (m_outputImage == null)
            {
                outputImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64((ulong)1, (ulong)1), IOLink.DataTypeId.UINT8);
                bOutputImageiMustBeDestroyed = true;
            }
            try
            {
                base.Execute();
            }
            catch (Exception)
            {        
                // After a failure, a placeholder made by this call is released from the field, so
                // a retry allocates a fresh one.
                if(bOutputImageiMustBeDestroyed)
                    m_outputImage = null;
                throw;
            }
        }
    }
}
