/*
 * Exposes a base-class stack projection as typed properties. The 3D input and the two outputs are
 * cached in fields and registered through SetImage, while the enum and integer settings are stored
 * only in the base class under string keys. Execute gives each of the two outputs left null its
 * own 1x1 UINT8 placeholder, runs the base algorithm, and on failure clears just the placeholders
 * it made before rethrowing.
 */
using System;

namespace ImageDev
{
    /// <summary>
    /// Computes 2D projections of 3D multichannel stacks.
    /// </summary>
    public sealed class ImageStackProjection3d : Data.GenericAlgorithm
    {
        public ImageStackProjection3d() : base("ImageStackProjection3d")
        {
        }

        private IOLink.ImageView m_inputImage;
        /// <summary>
        /// 3D scalar image
        /// </summary>
        public IOLink.ImageView inputImage
        {
            get { return m_inputImage; }
            set
            {
                // Null is forwarded to SetImage as well, so clearing the property also hands null
                // to the base class; the field is set afterwards.
                if (value == null)
                    SetImage("inputImage", null);
                else
                    SetImage("inputImage", value);
                m_inputImage = value;
            }
        }

        /// <summary>
        /// Members are sent as their integer values, not their names: MEDIAN reaches SetEnumeration
        /// as 4 and ENERGY as 8, so reordering or renumbering changes what the base class receives.
        /// </summary>
        public enum ProjectionMode : int
        {
            INTENSITY_MAXIMA = 0,
            GRADIENT_MAXIMA = 1,
            PROJECTION = 2,
            INTENSITY_MINIMA = 3,
            MEDIAN = 4,
            MEAN = 5,
            VARIANCE = 6,
            ENTROPY = 7,
            ENERGY = 8,
        };
        /// <summary>
        /// {`Intensity maxima`, `Gradient maxima`, `Projection`, `Intensity minima`, `Median`, `Mean`, `Variance`, `Entropy`, `Energy`}
        /// </summary>
        public ProjectionMode projectionMode
        {
            get { return (ProjectionMode)GetEnumeration("projectionMode"); }
            // The cast stores the member's number; any int cast to ProjectionMode is passed on the
            // same way, with no check in this class.
            set { SetEnumeration("projectionMode", (int)value); }
        }

        /// <summary>
        /// Stored through SetEnumeration like the other choices, so it travels as 0 or 1 and not as
        /// a bool.
        /// </summary>
        public enum AutoScale : int
        {
            NO = 0,
            YES = 1,
        };
        /// <summary>
        /// {No, Yes}
        /// </summary>
        public AutoScale autoScale
        {
            get { return (AutoScale)GetEnumeration("autoScale"); }
            set { SetEnumeration("autoScale", (int)value); }
        }

        /// <summary>
        /// modification parameter, should be greater than 3
        /// </summary>
        public int smoothingSize
        {
            // Read and written straight through the base class's Int32 storage; this class keeps
            // no copy and does not enforce the size the summary asks for.
            get { return GetInt32("smoothingSize"); }
            set { SetInt32("smoothingSize", value); }
        }

        /// <summary>
        /// Sent as 0, 1 or 2 through SetEnumeration, in the order listed here.
        /// </summary>
        public enum GradientOperator : int
        {
            /// <summary>
            /// GAUSSIAN_GRADIENT
            /// </summary>
            GAUSSIAN_GRADIENT = 0,
            /// <summary>
            /// MORPHOLOGICAL_GRADIENT Morphological gradients are based on fast algorithm but have some drawbacks
            /// </summary>
            MORPHOLOGICAL_GRADIENT = 1,
            /// <summary>
            /// RECURSIVE_GRADIENT Recursive gradients are more accurate but at the cost of an increased computational load
            /// </summary>
            RECURSIVE_GRADIENT = 2,
        };
        /// <summary>
        /// {GAUSSIAN_GRADIENT, MORPHOLOGICAL_GRADIENT, RECURSIVE_GRADIENT}
        /// </summary>
        public GradientOperator gradientOperator
        {
            get { return (GradientOperator)GetEnumeration("gradientOperator"); }
            set { SetEnumeration("gradientOperator", (int)value); }
        }

        private IOLink.ImageView m_outputImage;
        /// <summary>
        /// 2D or multichannel image
        /// </summary>
        public IOLink.ImageView outputImage
        {
            // Returns the cached field, which after Execute may be the placeholder this class
            // allocated rather than an image the caller set.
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

        private IOLink.ImageView m_outputMapImage;
        /// <summary>
        /// 2D or multichannel image
        /// </summary>
        public IOLink.ImageView outputMapImage
        {
            get { return m_outputMapImage; }
            set
            {
                if (value == null)
                    SetImage("outputMapImage", null);
                else
                    SetImage("outputMapImage", value);
                m_outputMapImage = value;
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
            // Tracked apart from outputImage: if the caller set outputImage but not
            // outputMapImage, only the map gets a placeholder and only m_outputMapImage is reset
            // on failure.
            bool bOutputMapImageiMustBeDestroyed = false;
            if (m_outputMapImage == null)
            {
                outputMapImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64((ulong)1, (ulong)1), IOLink.DataTypeId.UINT8);
                bOutputMapImageiMustBeDestroyed = true;
            }
            try
            {
                base.Execute();
            }
            catch (Exception)
            {        
                // Clears the cached fields directly, bypassing the setters, then rethrows the
                // original exception.
                if(bOutputImageiMustBeDestroyed)
                    m_outputImage = null;
                if(bOutputMapImageiMustBeDestroyed)
                    m_outputMapImage = null;
                throw;
            }
        }
    }
}
