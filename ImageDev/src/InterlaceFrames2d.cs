/*
 * Wraps a base-class interlacing algorithm that takes an even image and an odd image, each cached
 * in a field and registered through SetImage, plus a split mode kept only in the base class.
 * Execute supplies a 1x1 UINT8 placeholder for the output when none was set, runs the base
 * algorithm, and clears that placeholder again if the run throws.
 */
using System;

namespace ImageDev
{
    /// <summary>
    /// Interlaces alternative frames, typically odd and even frames
    /// to produce one image.
    /// </summary>
    public sealed class InterlaceFrames2d : Data.GenericAlgorithm
    {
        public InterlaceFrames2d() : base("InterlaceFrames2d")
        {
        }

        private IOLink.ImageView m_inputEvenImage;
        /// <summary>
        /// Even image
        /// </summary>
        public IOLink.ImageView inputEvenImage
        {
            get { return m_inputEvenImage; }
            set
            {
                if (value == null)
                    SetImage("inputEvenImage", null);
                else
                    SetImage("inputEvenImage", value);
                m_inputEvenImage = value;
            }
        }

        private IOLink.ImageView m_inputOddImage;
        /// <summary>
        /// Odd image
        /// </summary>
        public IOLink.ImageView inputOddImage
        {
            get { return m_inputOddImage; }
            set
            {
                if (value == null)
                    SetImage("inputOddImage", null);
                else
                    SetImage("inputOddImage", value);
                m_inputOddImage = value;
            }
        }

        /// <summary>
        /// Sent as integers: HALF_IMAGE as 0 and FULL_IMAGE as 1.
        /// </summary>
        public enum SplitMode : int
        {
            HALF_IMAGE = 0,
            FULL_IMAGE = 1,
        };
        /// <summary>
        /// {Half_image, Full_image}
        /// </summary>
        public SplitMode splitMode
        {
            get { return (SplitMode)GetEnumeration("splitMode"); }
            // The cast passes the member's number to SetEnumeration; any int cast to SplitMode is
            // passed on unchecked here.
            set { SetEnumeration("splitMode", (int)value); }
        }

        private IOLink.ImageView m_outputImage;
        /// <summary>
        /// Result of interlacing frames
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
                // The field is written after SetImage, so it changes only if that call returns.
                m_outputImage = value;
            }
        }    


        public override void Execute()
        {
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
                // Resets the field directly, skipping the setter, so outputImage reads null after
                // a failed run that had no output of its own; the bare throw keeps the original
                // stack trace.
                if(bOutputImageiMustBeDestroyed)
                    m_outputImage = null;
                throw;
            }
        }
    }
}
