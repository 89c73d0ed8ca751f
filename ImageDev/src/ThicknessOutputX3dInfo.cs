/*
 * Names the ThicknessOutputX3d measurement and builds its Measurements wrapper from a native
 * dictionary handle.
 */
using System;

namespace ImageDev
{
    public sealed class ThicknessOutputX3dInfo : MsrInfo
    {
        internal override Measurement Create(nint dic)
        {
            return new Measurements.ThicknessOutputX3d(dic);
        }

        public ThicknessOutputX3dInfo()
        {
            m_name = "ThicknessOutputX3d";
        }
    }
}
