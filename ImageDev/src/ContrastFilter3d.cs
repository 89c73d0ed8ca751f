/*
 * Sets an input view, an enumerated kernel shape with CUBE and BALL members and an unsigned kernel
 * radius for the base algorithm named "ContrastFilter3d", and exposes its output view. The
 * parameters are stored only in the base, while the views are registered through SetImage and
 * mirrored in fields. Execute supplies a 1x1 UINT8 output view when the field is null and runs
 * base.Execute. On an exception it clears that view from the field before rethrowing.
 */
#pragma warning disable

namespace ImageDev
{
    public sealed class ContrastFilter3d : Data.GenericAlgorithm
    {
        public enum KernelShape
        {
            CUBE = 0,
            BALL = 1,
        }

        private IOLink.ImageView m_inputImage;
        private IOLink.ImageView m_outputImage;

        public ContrastFilter3d() : base("ContrastFilter3d")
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
                // The getter casts whatever int the base returns, so an int other than 0 or 1
                // becomes an unnamed KernelShape rather than an error.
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
            // A caller-assigned output, of any type or size, skips this allocation and is used as
            // registered.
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
                if (releaseOutput)
                    m_outputImage = null;
                throw;
            }
        }
    }
}
