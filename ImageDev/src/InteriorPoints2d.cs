/*
 * Wraps a base-class 2D binary algorithm whose input and output images are cached in fields and
 * registered through SetImage. Execute gives the output a 1x1 UINT8 placeholder if the caller set
 * none, then runs the base algorithm. If that run throws, it clears the cached placeholder and
 * rethrows.
 */
using System;

namespace ImageDev
{
    /// <summary>
    /// Segments all points that do not touch any image border.
    /// </summary>
    public sealed class InteriorPoints2d : Data.GenericAlgorithm
    {
        public InteriorPoints2d() : base("InteriorPoints2d")
        {
        }

        private IOLink.ImageView m_inputBinaryImage;
        /// <summary>
        /// Binary image, 2D only
        /// </summary>
        public IOLink.ImageView inputBinaryImage
        {
            // Returns the field this setter wrote, not a value read back from the base class.
            get { return m_inputBinaryImage; }
            set
            {
                if (value == null)
                    SetImage("inputBinaryImage", null);
                else
                    SetImage("inputBinaryImage", value);
                m_inputBinaryImage = value;
            }
        }

        private IOLink.ImageView m_outputBinaryImage;
        /// <summary>
        /// Result image
        /// </summary>
        public IOLink.ImageView outputBinaryImage
        {
            get { return m_outputBinaryImage; }
            set
            {
                if (value == null)
                    SetImage("outputBinaryImage", null);
                else
                    SetImage("outputBinaryImage", value);
                m_outputBinaryImage = value;
            }
        }    


        public override void Execute()
        {
            bool bOutputBinaryImageiMustBeDestroyed = false;
            if (m_outputBinaryImage == null)
            {
                // Set through the property so SetImage sees the placeholder before the run.
                outputBinaryImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64((ulong)1, (ulong)1), IOLink.DataTypeId.UINT8);
                bOutputBinaryImageiMustBeDestroyed = true;
            }
            try
            {
                base.Execute();
            }
            catch (Exception)
            {        
                // Cleared only when this call made the placeholder; a caller-supplied output stays
                // cached.
                if(bOutputBinaryImageiMustBeDestroyed)
                    m_outputBinaryImage = null;
                throw;
            }
        }
    }
}
