/*
 * Wraps Delineate3d. The images are registered with the base by name and cached in fields, while
 * kernelRadius and neighborhood are stored only in the base. Execute supplies a placeholder output
 * when none is set and forgets it again if the run fails.
 */
using static ImageDev.Data;
using IOLink;
using System;

namespace ImageDev
{
    /// <summary>
    /// Reflect the parameters and results of the algorithm Delineate3d
    /// </summary>
    public sealed class Delineate3d : GenericAlgorithm
    {
        // Constructors
        public Delineate3d() : base("Delineate3d")
        { }

        /// <summary>
        /// 3D image to delineate
        /// </summary>
        public ImageView inputImage
        {
            get => m_inputImage;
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
        /// Kernel radius; the kernel length is **kernelRadius** * 2 + 1
        /// </summary>
        public Int32 kernelRadius
        {
            get => GetInt32("kernelRadius");
            set => SetInt32("kernelRadius", value);
        }

        /// <summary>
        /// 3D neighborhood connectivity
        /// </summary>
        public Neighborhood neighborhood
        {
            // The enum is sent as its integer, so the numbering in Neighborhood below decides
            // which connectivity the base receives.
            get => (Neighborhood)GetEnumeration("neighborhood");
            set => SetEnumeration("neighborhood", (int)value);
        }

        /// <summary>
        /// Delineated 3D image
        /// </summary>
        public ImageView outputImage
        {
            get => m_outputImage;
            set
            {
                if (value == null)
                    SetImage("outputImage", null);
                else
                    SetImage("outputImage", value);

                m_outputImage = value;
            }
        }

        /// <summary>
        /// Execute the algorithm
        /// </summary>
        public override void Execute()
        {
            bool autoOutputImage = false;

            if (m_outputImage == null)
            {
                // Placeholder 1x1 UINT8 image. The property setter is used instead of the field so
                // that SetImage registers it.
                outputImage = IOLink.ImageViewFactory.Allocate(new VectorXu64(1, 1), (DataType)DataTypeId.UINT8);

                autoOutputImage = true;
            }

            try
            {
                base.Execute();
            }
            catch
            {
                // Only the placeholder from this call is cleared; a caller-supplied output stays
                // assigned.
                if (autoOutputImage)
                    m_outputImage = null;

                throw;
            }
        }

        public enum Neighborhood
        {
            /// <summary>
            /// The numbers are neighbor counts in a 3D voxel grid: 6 counts voxels sharing a face,
            /// 18 adds those sharing an edge, and 26 adds those sharing a corner.
            /// </summary>
            CONNECTIVITY_6 = 0,

            CONNECTIVITY_18 = 1,

            CONNECTIVITY_26 = 2
        }

        private ImageView m_inputImage;
        private ImageView m_outputImage;
    }
}
