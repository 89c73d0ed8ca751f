/*
 * Wraps "RadialFunctionImage3d" with the same inputs as the 2d version: an array of doubles, an
 * output type and an image size produce one output image. The array is held in a native LUT handle
 * that the constructor creates and binds to the "inputArray" parameter. The property reads and
 * writes through that handle. Dispose, reached from the finalizer as well, deletes the handle and
 * then disposes the base.
 */
using static ImageDev.Data;
using IOLink;
using System;
namespace ImageDev {
    public sealed class RadialFunctionImage3d : GenericAlgorithm {
        private IntPtr m_inputArray;
        private ImageView m_outputImage;
        public enum OutputType : int {
            UNSIGNED_INTEGER_8_BIT = 0,
            SIGNED_INTEGER_8_BIT = 1,
            SIGNED_INTEGER_16_BIT = 2,
            UNSIGNED_INTEGER_16_BIT = 3,
            LABEL_16_BIT = 4,
            BINARY = 5,
            SIGNED_INTEGER_32_BIT = 6,
            FLOAT_32_BIT = 7 }

        /// <summary>
        /// Creating the LUT first is required because SetLutParameter registers this handle, and
        /// inputArray later reads and writes that same handle.
        /// </summary>
        public RadialFunctionImage3d() : base("RadialFunctionImage3d") { m_inputArray = CreateLut();
            SetLutParameter("inputArray", m_inputArray); }

        ~RadialFunctionImage3d() { Dispose(false); }

        /// <summary>
        /// The LUT is released before base.Dispose. The field is passed by ref so DeleteLut can
        /// change it.
        /// </summary>
        protected override void Dispose(bool disposing) {
            DeleteLut(ref m_inputArray);
            base.Dispose(disposing); }

        public double[] inputArray { set {  SetLut(m_inputArray, value); }
            get { return (GetLut(m_inputArray)); } }

        public RadialFunctionImage3d.OutputType outputType { set { SetEnumeration("outputType", (int)value); }
            get { return (OutputType)GetEnumeration("outputType"); } }

        public int imageSize { set { SetInt32("imageSize", value); }
            get { return GetInt32("imageSize"); } }

        public ImageView outputImage { set { if (value == null) SetImage("outputImage", null);
                else SetImage("outputImage", value);
                m_outputImage = value; }
            get { return m_outputImage; } }

        /// <summary>
        /// A placeholder output is created only when none is assigned. If the base run fails, the
        /// placeholder is forgotten so the next call creates a new one.
        /// </summary>
        public override void Execute() {
            bool outputImage_is_allocated = false;
            if (m_outputImage == null) {
                outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (DataType)DataTypeId.UINT8);
                outputImage_is_allocated = true;
            }


            try { base.Execute(); } catch
            {
                if (outputImage_is_allocated) m_outputImage = null;
                throw;
            }
        }
    }
}
