/*
 * Answers questions about a network type value through static methods that each depend only on
 * their one argument, with no shared state and no required call order.
 */
using Garteno.DataSchema;

namespace Tiers.TxMulti
{
    public static class TxMultiHelper
    {
        public static bool IsP25Network(cpcvnw_networkType_t networkType)
        {
            return networkType == cpcvnw_networkType_t.cpcvnw_networkType_p25;
        }

        public static bool IsDMRNetwork(cpcvnw_networkType_t networkType)
        {
            return networkType == cpcvnw_networkType_t.cpcvnw_networkType_dmr;
        }

        public static dsdbm_protoType_t GetProtocolType(cpcvnw_networkType_t networkType)
        {
            // DMR maps to the cspp protocol type, while P25, conventional and any unlisted network
            // type value all fall through to the standard protocol type.
            switch(networkType)
            {
                case cpcvnw_networkType_t.cpcvnw_networkType_dmr:
                    return dsdbm_protoType_t.dsdbm_protoType_cspp;
                case cpcvnw_networkType_t.cpcvnw_networkType_p25:
                case cpcvnw_networkType_t.cpcvnw_networkType_conventional:
                default:
                    return dsdbm_protoType_t.dsdbm_protoType_standard;
            }
        }

        /// <summary>
        /// In the context of the modify common list menu, the IgnoredInXpaCore will result in 
        /// these network types not being exported to the XPA.
        /// </summary>
        public static bool IsNetworkTypeIgnoredInModifyCommonList(cpcvnw_networkType_t networkType)
        {
            // The logic is inverted, so only DMR, conventional and P25 return false; any other
            // network type value returns true and is treated as ignored.
            return !(networkType == cpcvnw_networkType_t.cpcvnw_networkType_dmr ||
                     networkType == cpcvnw_networkType_t.cpcvnw_networkType_conventional ||
                     networkType == cpcvnw_networkType_t.cpcvnw_networkType_p25);
        }
    }
}
