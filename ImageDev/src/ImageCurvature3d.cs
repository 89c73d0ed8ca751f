/*
 * Exposes a named base-class algorithm as typed properties. Each image is cached in a field and
 * also registered through SetImage under its property name, while standardDeviation lives only in
 * the base class's Float64 storage. Execute runs the base algorithm, first giving each output left
 * null a 1x1 UINT8 placeholder, and clears those placeholders again if the run throws.
 */
using System;

namespace ImageDev
{
    /// <summary>
    /// Computes the maximum and minimum principal curvatures for grayscale structures.
    /// </summary>
    public sealed class ImageCurvature3d : Data.GenericAlgorithm
    {
        public ImageCurvature3d() : base("ImageCurvature3d")
        {
        }

        private IOLink.ImageView m_inputImage;
        /// <summary>
        /// 2D or 3D, scalar, grayscale image
        /// </summary>
        public IOLink.ImageView inputImage
        {
            get { return m_inputImage; }
            // Both branches pass value unchanged, so null is forwarded too; the field is written
            // only after SetImage returns, so a throwing call leaves the cached reference as it
            // was.
            set
            {
                if (value == null)
                    SetImage("inputImage", null);
                else
                    SetImage("inputImage", value);
                m_inputImage = value;
            }
        }

        private IOLink.ImageView m_inputMaskImage;
        /// <summary>
        /// optional H-maxima image
        /// </summary>
        public IOLink.ImageView inputMaskImage
        {
            get { return m_inputMaskImage; }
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
        /// Smoothing associated to the partial derivative estimation [pixel units]
        /// </summary>
        public double standardDeviation
        {
            get { return GetFloat64("standardDeviation"); }
            set { SetFloat64("standardDeviation", value); }
        }

        private IOLink.ImageView m_outputMaximumImage;
        /// <summary>
        /// 32-bit floating point image of the maximum curvature
        /// </summary>
        public IOLink.ImageView outputMaximumImage
        {
            get { return m_outputMaximumImage; }
            set
            {
                if (value == null)
                    SetImage("outputMaximumImage", null);
                else
                    SetImage("outputMaximumImage", value);
                m_outputMaximumImage = value;
            }
        }
        private IOLink.ImageView m_outputMinimumImage;
        /// <summary>
        /// 32-bit floating point image of the minimum curvature
        /// </summary>
        public IOLink.ImageView outputMinimumImage
        {
            get { return m_outputMinimumImage; }
            set
            {
                if (value == null)
                    SetImage("outputMinimumImage", null);
                else
                    SetImage("outputMinimumImage", value);
                m_outputMinimumImage = value;
            }
        }    


        public override void Execute()
        {
            // True only when this call created the placeholder, so the catch never clears an
            // output the caller supplied.
            bool bOutputMaximumImageiMustBeDestroyed = false;
            if (m_outputMaximumImage == null)
            {
                // Assigned through the property, not the field, so SetImage registers the
                // placeholder before base.Execute runs.
                outputMaximumImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64((ulong)1, (ulong)1), IOLink.DataTypeId.UINT8);
                bOutputMaximumImageiMustBeDestroyed = true;
            }
            bool bOutputMinimumImageiMustBeDestroyed = false;
            // Decided separately from the maximum output: a caller who set only outputMaximumImage
            // gets a placeholder for this one alone.
            if (m_outputMinimumImage == null)
            {
                outputMinimumImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64((ulong)1, (ulong)1), IOLink.DataTypeId.UINT8);
                bOutputMinimumImageiMustBeDestroyed = true;
            }
            try
            {
                base.Execute();
            }
            catch (Exception)
            {        
                // Only the cached fields are reset, so the properties read null again after a
                // failed run; the bare throw rethrows the original exception with its stack trace.
                if(bOutputMaximumImageiMustBeDestroyed)
                    m_outputMaximumImage = null;
                if(bOutputMinimumImageiMustBeDestroyed)
                    m_outputMinimumImage = null;
                throw;
            }
        }
    }
}
