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
    public sealed class ImageLocalMaxima3d : Data.GenericAlgorithm
    {
        /// <summary>
        /// This is the 3D variant, which adds a Z displacement input to the 2D version.
        /// </summary>
        public ImageLocalMaxima3d() : base("ImageLocalMaxima3d")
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
                // A null value clears the named slot in the algorithm as well as the cached field.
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

        private IOLink.ImageView m_inputImageZ;
        /// <summary>
        /// initial z-axial displacements image in pixels
        /// </summary>
        public IOLink.ImageView inputImageZ
        {
            get { return m_inputImageZ; }
            set
            {
                // The Z displacement image pairs with X and Y, and presumably all three share one
                // geometry.
                if (value == null)
                    SetImage("inputImageZ", null);
                else
                    SetImage("inputImageZ", value);
                m_inputImageZ = value;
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
                // An output the caller assigns here is kept after a failure, and only placeholders
                // are dropped.
                if (value == null)
                    SetImage("outputImage", null);
                else
                    SetImage("outputImage", value);
                m_outputImage = value;
            }
        }    


        public override void Execute()
        {
            // A missing output gets a 1x1 UINT8 placeholder view, and the flag marks it as owned
            // by this call.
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
                // The field is reset only for a placeholder created by this call, and the original
                // exception is rethrown.
                if(bOutputImageiMustBeDestroyed)
                    m_outputImage = null;
                throw;
            }
        }
    }
}
