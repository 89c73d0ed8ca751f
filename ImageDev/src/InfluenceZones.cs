/*
 * Wraps the base-class influence-zone algorithm. The object image and the binary output are cached
 * in fields and registered through SetImage, and the neighborhood choice is kept only in the base
 * class. Execute supplies a 1x1 UINT8 placeholder when no output image was set, runs the
 * algorithm, and clears that placeholder if the run throws.
 */
using System;

namespace ImageDev
{
    /// <summary>
    /// Segments the influence zones of numerous objects in a binary 2D or 3D image
    /// </summary>
    public sealed class InfluenceZones : Data.GenericAlgorithm
    {
        public InfluenceZones() : base("InfluenceZones")
        {
        }

        private IOLink.ImageView m_inputObjectImage;
        /// <summary>
        /// 2D or 3D binary or labelled image
        /// </summary>
        public IOLink.ImageView inputObjectImage
        {
            get { return m_inputObjectImage; }
            set
            {
                if (value == null)
                    SetImage("inputObjectImage", null);
                else
                    SetImage("inputObjectImage", value);
                m_inputObjectImage = value;
            }
        }

        /// <summary>
        /// The base class receives the index, not the neighbor count: CONNECTIVITY_26 is sent as 2
        /// and CONNECTIVITY_6 as 0.
        /// </summary>
        public enum Neighborhood : int
        {
            CONNECTIVITY_6 = 0,
            CONNECTIVITY_18 = 1,
            CONNECTIVITY_26 = 2,
        };
        /// <summary>
        /// {CONNECTIVITY_6, CONNECTIVITY_18, CONNECTIVITY_26}
        /// </summary>
        public Neighborhood neighborhood
        {
            get { return (Neighborhood)GetEnumeration("neighborhood"); }
            set { SetEnumeration("neighborhood", (int)value); }
        }

        private IOLink.ImageView m_outputBinaryImage;
        /// <summary>
        /// binary image that gives lines separating objects
        /// </summary>
        public IOLink.ImageView outputBinaryImage
        {
            get { return m_outputBinaryImage; }
            set
            {
                // Null is forwarded too, and the field is updated only after SetImage returns.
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
                outputBinaryImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64((ulong)1, (ulong)1), IOLink.DataTypeId.UINT8);
                bOutputBinaryImageiMustBeDestroyed = true;
            }
            try
            {
                base.Execute();
            }
            catch (Exception)
            {        
                // Only a placeholder made by this call is cleared; an output image the caller set
                // stays cached after a failure.
                if(bOutputBinaryImageiMustBeDestroyed)
                    m_outputBinaryImage = null;
                throw;
            }
        }
    }
}
