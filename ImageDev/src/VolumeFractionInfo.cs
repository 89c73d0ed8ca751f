/*
 * Names the VolumeFraction measurement and creates its wrapper around a supplied native dictionary
 * handle.
 */
using System;

namespace ImageDev
{
    public sealed class VolumeFractionInfo : MsrInfo
    {
        internal override Measurement Create(nint dic)
        {
            return new Measurements.VolumeFraction(dic);
        }

        public VolumeFractionInfo()
        {
            m_name = "VolumeFraction";
        }
    }
}
