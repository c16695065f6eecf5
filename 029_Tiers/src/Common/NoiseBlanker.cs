using Garteno.DataSchema;
using Tiers.Common.Frequencies;
using Types;

namespace Tiers.Common
{
    /// <summary>
    /// The noise blanker is fitted only to the radios of the low bands (T866a, T866b and T876), so
    /// its settings can be edited only while one of those bands is selected; the band-change
    /// handlers clear them for every other band.
    /// </summary>
    public class NoiseBlanker
    {
        public virtual bool IsNoiseBlankerEnabled(IProvider provider)
        {
            return IsNoiseBlankerSupported(provider.GetBand());
        }

        public virtual bool IsNoiseBlankerSupported(pcapps_radiobands_t band)
        {
            switch (band)
            {
                case pcapps_radiobands_t.T866a:
                case pcapps_radiobands_t.T866b:
                case pcapps_radiobands_t.T876:
                    return true;
                default:
                    return false;
            }
        }
    }
}
