using Garteno.DataSchema;
using Types;

namespace Tiers.T8100
{
    /// <summary>
    /// Single in-band tone (SIBT) settings of a network.
    /// </summary>
    internal static class Sibt
    {
        /// <summary>
        /// Turning SIBT off on the current network also turns off emergency transmit cycling with
        /// SIBT, which needs it (see the SIBTTXCYCLINGENABLED_T9K case of T8100FieldEnabled). The
        /// change itself is always allowed.
        /// </summary>
        public static bool ValidateEnableDisableSIBT(ITier tier, dsdbm_enable_t value)
        {
            if (value == dsdbm_enable_t.Disabled)
            {
                IProvider provider = tier.CurrentProvider;
                int networkRecordNum = provider.get_Field("CurrentNetworkNr").get_ValueLong(1);
                provider.get_Field("SIBTTxCyclingEnabled_t9k").set_ValueLong(networkRecordNum, 0);
            }
            return true;
        }
    }
}
