/*
 * Names the ThicknessOutputZ3d measurement and builds its Measurements wrapper from a native
 * dictionary handle.
 */
using System;

namespace ImageDev
{
    public sealed class ThicknessOutputZ3dInfo : MsrInfo
    {
        internal override Measurement Create(nint dic)
        {
            return new Measurements.ThicknessOutputZ3d(dic);
        }

        public ThicknessOutputZ3dInfo()
        {
            m_name = "ThicknessOutputZ3d";
        }
    }
}
