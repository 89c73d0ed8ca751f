/*
 * Names the ThicknessOutputY3d measurement and builds its Measurements wrapper from a native
 * dictionary handle.
 */
using System;

namespace ImageDev
{
    public sealed class ThicknessOutputY3dInfo : MsrInfo
    {
        internal override Measurement Create(nint dic)
        {
            return new Measurements.ThicknessOutputY3d(dic);
        }

        public ThicknessOutputY3dInfo()
        {
            m_name = "ThicknessOutputY3d";
        }
    }
}
