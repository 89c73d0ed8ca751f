/*
 * Names the VoxelFaceArea3d measurement and creates its wrapper around a supplied native
 * dictionary handle.
 */
using System;

namespace ImageDev
{
    public sealed class VoxelFaceArea3dInfo : MsrInfo
    {
        internal override Measurement Create(nint dic)
        {
            return new Measurements.VoxelFaceArea3d(dic);
        }

        public VoxelFaceArea3dInfo()
        {
            m_name = "VoxelFaceArea3d";
        }
    }
}
