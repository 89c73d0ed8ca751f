/*
 * Wraps the native algorithm registered as "CopyImage", which has one input image and one output
 * image. Each image setter registers its value with the base through SetImage and keeps the same
 * reference in a field for the getter. Execute registers a 1x1 UINT8 output when none is set,
 * delegates to base.Execute, and on failure forgets only an output it allocated itself.
 */
using IOLink;

namespace ImageDev
{
    public sealed class CopyImage : Data.GenericAlgorithm
    {
        public CopyImage()
            : base("CopyImage")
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
                // Both branches forward the value unchanged, so null reaches SetImage as null and
                // the field then caches null.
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
            // Lets the catch block tell an image created by this call apart from one the caller
            // set.
            bool outputImageAllocated = false;

            if (m_outputImage == null)
            {
                // Goes through the outputImage setter rather than the field, so the new image is
                // registered with SetImage before base.Execute runs. On success it remains cached
                // and is reused on the next call.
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
                    // Only the field is reset; SetImage is not called. The next Execute therefore
                    // finds null and allocates again.
                    m_outputImage = null;
                }

                throw;
            }
        }

        private IOLink.ImageView m_inputImage;
        private IOLink.ImageView m_outputImage;
    }
}
