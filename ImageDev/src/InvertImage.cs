using System;

namespace ImageDev
{
    /// <summary>
    /// Performs inversion of 8-bit, 16-bit or 32-bit integral image
    /// according to signal interval.
    /// </summary>
    public sealed class InvertImage : Data.GenericAlgorithm
    {
        public InvertImage() : base("InvertImage")
        {
        }

        private IOLink.ImageView m_inputImage;
        /// <summary>
        /// 2D or 3D single channel image (scalar), except for 32-bit float image
        /// </summary>
        public IOLink.ImageView inputImage
        {
            get { return m_inputImage; }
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
        /// signal span in each bit
        /// </summary>
        public int significantBitNumber
        {
            // The value is stored as a plain int and is not checked against the image's bit depth
            // here.
            get { return GetInt32("significantBitNumber"); }
            set { SetInt32("significantBitNumber", value); }
        }

        private IOLink.ImageView m_outputImage;
        /// <summary>
        /// 2D or 3D grayscale image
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
            bool bOutputImageiMustBeDestroyed = false;
            // A missing output is replaced with a 1x1 UINT8 placeholder, and the flag marks it as
            // owned by this call.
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
                // If the run throws, the placeholder is dropped from the field and the exception
                // is rethrown.
                if(bOutputImageiMustBeDestroyed)
                    m_outputImage = null;
                throw;
            }
        }
    }
}
