using System;

namespace ImageDev
{
    /// <summary>
    /// Computes the transform parameters to align two images.
    /// </summary>
    public sealed class ImagePrealignment3d : Data.GenericAlgorithm
    {
        /// <summary>
        /// This class produces only a matrix, so it has no output image to allocate.
        /// </summary>
        public ImagePrealignment3d() : base("ImagePrealignment3d")
        {
        }

        private IOLink.ImageView m_inputMovingImage;
        /// <summary>
        /// 2D or 3D scalar image to align
        /// </summary>
        public IOLink.ImageView inputMovingImage
        {
            get { return m_inputMovingImage; }
            set
            {
                if (value == null)
                    SetImage("inputMovingImage", null);
                else
                    SetImage("inputMovingImage", value);
                m_inputMovingImage = value;
            }
        }

        private IOLink.ImageView m_inputFixedImage;
        /// <summary>
        /// 2D or 3D scalar image used as reference
        /// </summary>
        public IOLink.ImageView inputFixedImage
        {
            get { return m_inputFixedImage; }
            set
            {
                if (value == null)
                    SetImage("inputFixedImage", null);
                else
                    SetImage("inputFixedImage", value);
                m_inputFixedImage = value;
            }
        }

        /// <summary>
        /// The integer values are passed to the algorithm, so they must stay 0 and 1 in this order.
        /// </summary>
        public enum AlignmentMode : int
        {
            /// <summary>
            /// With respect to the box centers
            /// </summary>
            CENTERS = 0,
            /// <summary>
            /// With respect to the principal axis of the ellipse fitting
            /// </summary>
            PRINCIPAL_AXES = 1,
        };
        /// <summary>
        /// {Centers, Principal_axes}
        /// </summary>
        public AlignmentMode alignmentMode
        {
            get { return (AlignmentMode)GetEnumeration("alignmentMode"); }
            set { SetEnumeration("alignmentMode", (int)value); }
        }

        /// <summary>
        /// Obtains the 4x4 transform parameters
        /// </summary>
        public IOLink.Matrix4d outputTransform
        {
            // The matrix is read fresh from the algorithm on each access, so it reflects the last
            // Execute. The property is read-only.
            get { return GetMatrix4d("outputTransform"); }
        }

        public override void Execute()
        {
            // The try/catch only rethrows, so the exception passes through with nothing to clean
            // up.
            try
            {
                base.Execute();
            }        
            catch (Exception)
            {
                throw;
            }
        }
    }
}
