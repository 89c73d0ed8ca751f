/*
 * Configures the base algorithm named "ContrastFilter2d" with an input view, an enumerated kernel
 * shape and an unsigned kernel radius, and exposes its output view. Shape and radius live only in
 * the base: SetEnumeration and SetUInt32 write them, and every get reads them back. The views are
 * cached in fields as well. Execute registers a 1x1 UINT8 output when none is set and forgets it
 * again if base.Execute throws.
 */
#pragma warning disable

namespace ImageDev
{
    public sealed class ContrastFilter2d : Data.GenericAlgorithm
    {
        /// <summary>
        /// SQUARE and DISK are sent as 0 and 1 through SetEnumeration, so changing these numbers
        /// changes the integers the base receives.
        /// </summary>
        public enum KernelShape
        {
            SQUARE = 0,
            DISK = 1,
        }

        private IOLink.ImageView m_inputImage;
        private IOLink.ImageView m_outputImage;

        public ContrastFilter2d() : base("ContrastFilter2d")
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

        public KernelShape kernelShape
        {
            get
            {
                return (KernelShape)GetEnumeration("kernelShape");
            }
            set
            {
                SetEnumeration("kernelShape", (int)value);
            }
        }

        public uint kernelRadius
        {
            get
            {
                // Because it is a uint, the radius cannot hold a negative value, and no other
                // range is checked here.
                return GetUInt32("kernelRadius");
            }
            set
            {
                SetUInt32("kernelRadius", value);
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
            bool releaseOutput = false;
            if (m_outputImage == null)
            {
                outputImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { 1, 1 }), (IOLink.DataType)IOLink.DataTypeId.UINT8);
                releaseOutput = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                // Only this call's own allocation is dropped.
                if (releaseOutput)
                    m_outputImage = null;
                throw;
            }
        }
    }
}
