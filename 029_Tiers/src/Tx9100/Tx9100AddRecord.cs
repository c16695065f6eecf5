/*
 * Decides whether a record may be added to a database item of the Tx9100 tier. A few item ids are
 * checked by this tier's own helpers. Key lists and KMF profile IDs are always allowed, and every
 * other item is passed to the delegate tier's validator.
 */
using Garteno.DataSchema;

namespace Tiers.Tx9100
{
    internal static class Tx9100AddRecord
    {
        /// <summary>
        /// recordCount is used only on the default path. The tier-specific checks work from the
        /// tier alone.
        /// </summary>
        public static bool AddRecord(Types.IDbItem item, int recordCount, Types.ITier tier, Types.ITier delegateTier)
        {
            switch (item.ItemId)
            {
                case (int)dsdbm_items_main.dsDbmItemsMain_SiteList:
                    return TierSupportHelpers.Support(tier).SiteLists.OnValidateAddSiteList(tier);
                case (int)dsdbm_items_main.dsDbmItemsMain_KeyList:
                    return true;
                case (int)dsdbm_items_main.dsDbmItemsMain_ZoneId:
                    return TierSupportHelpers.Support(tier).ChannelProfile.CanAddDeleteInhibitId(tier);
                case (int)dsdbm_items_main.dsDbmItemsMain_SiteIdList1:
                    return TierSupportHelpers.Support(tier).SiteLists.OnValidateAddSiteID(tier);
                // Primary and secondary control channel lists share the same limit check, so an
                // add to either one runs ValidateMaxControlChannels.
                case (int)dsdbm_items_main.dsDbmItemsMain_PriControlChannelList:
                    return TierSupportHelpers.Support(tier).ControlChannelLists.ValidateMaxControlChannels(tier);
                case (int)dsdbm_items_main.dsDbmItemsMain_SecControlChannelList:
                    return TierSupportHelpers.Support(tier).ControlChannelLists.ValidateMaxControlChannels(tier);
                case (int)dsdbm_items_main.dsDbmItemsMain_KMFProfileID:
                    return true;
                default:
                    return delegateTier.Validator.AddRecord(item, recordCount);
            }
        }
    }
}
