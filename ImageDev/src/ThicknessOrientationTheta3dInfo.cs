/*
 * Describes the ThicknessOrientationTheta3d measurement by name and creates its wrapper around a
 * given native dictionary handle.
 */
using System;

namespace ImageDev
{
    public sealed class ThicknessOrientationTheta3dInfo : MsrInfo
    {
        internal override Measurement Create(nint dic)
        {
            return new Measurements.ThicknessOrientationTheta3d(dic);
        }

        public ThicknessOrientationTheta3dInfo()
        {
            m_name = "ThicknessOrientationTheta3d";
        }
    }
}
