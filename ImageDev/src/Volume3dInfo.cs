/*
 * Names the Volume3d measurement and creates its wrapper around a supplied native dictionary
 * handle.
 */
using System;

namespace ImageDev
{
    public sealed class Volume3dInfo : MsrInfo
    {
        internal override Measurement Create(nint dic)
        {
            return new Measurements.Volume3d(dic);
        }

        public Volume3dInfo()
        {
            m_name = "Volume3d";
        }
    }
}
