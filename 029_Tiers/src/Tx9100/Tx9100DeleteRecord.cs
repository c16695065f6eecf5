/*
 * Decides whether records may be deleted from a database item of the Tx9100 tier. Each listed item
 * id is checked by one of this tier's helpers, and any other item is passed to the delegate tier's
 * validator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Garteno.DataSchema;

namespace Tiers.Tx9100
{
    internal static class Tx9100DeleteRecord
    {
        public static bool DeleteRecords(Types.IDbItem item, IEnumerable<int> recordNumbers, Types.ITier tier, Types.ITier delegateTier)
        {
            var itemId = item.ItemId;
            switch (itemId)
            {
                case (int)dsdbm_items_main.dsDbmItemsMain_ChannelList:
                    // Single() throws InvalidOperationException unless recordNumbers holds exactly
                    // one element. All the tier-specific cases therefore accept only single-record
                    // deletes, while the default case passes the whole sequence on.
                    return TierSupportHelpers.Support(tier).Channels.OnValidateDeleteChannel(item, recordNumbers.Single(), tier, delegateTier);
                case (int)dsdbm_items_main.dsDbmItemsMain_ChannelProfile:
                    return TierSupportHelpers.Support(tier).ChannelProfile.OnValidateDeleteChannelProfile(item, recordNumbers.Single(), tier, delegateTier);
                case (int)dsdbm_items_main.dsDbmItemsMain_KMFProfileID:
                    // This case passes the numeric itemId rather than the item itself.
                    return TierSupportHelpers.Support(tier).KmfProfiles.OnValidateDeleteKMFProfileID(itemId, recordNumbers.Single(), tier);
                case (int)dsdbm_items_main.dsDbmItemsMain_ZoneList:
                    return TierSupportHelpers.Support(tier).Zones.OnValidateDeleteZone(item, recordNumbers.Single(), tier, delegateTier);
                case (int)dsdbm_items_main.dsDbmItemsMain_ZoneId:
                    // The same check as on the add path, so adding and deleting a zone id are
                    // allowed or refused together.
                    return TierSupportHelpers.Support(tier).ChannelProfile.CanAddDeleteInhibitId(tier);
                case (int)dsdbm_items_main.dsDbmItemsMain_ScanGroup:
                    // && short-circuits, so the delegate validator is asked only when the tier's
                    // own scan-group check passes. Both checks must succeed for the delete to be
                    // allowed.
                    return TierSupportHelpers.Support(tier).ScanGroups.OnValidateDeleteScanGroupPreDelegate(tier, recordNumbers.Single()) &&
                           delegateTier.Validator.DeleteRecords(item, new[] { recordNumbers.Single() });
                case (int)dsdbm_items_main.dsDbmItemsMain_KeyList:
                    // Key deletes are checked by Encryption, even though adding a key is always
                    // allowed.
                    return TierSupportHelpers.Support(tier).Encryption.OnValidateDeleteKey(recordNumbers.Single(), tier);
                case (int)dsdbm_items_main.dsDbmItemsMain_SiteList:
                    return TierSupportHelpers.Support(tier).SiteLists.OnValidateDeleteSiteList(recordNumbers.Single(), tier);
                case (int)dsdbm_items_main.dsDbmItemsMain_SiteIdList1:
                    return TierSupportHelpers.Support(tier).SiteLists.OnValidateDeleteSiteID(tier);
                case (int)dsdbm_items_main.dsDbmItemsMain_PriControlChannelList:
                    return TierSupportHelpers.Support(tier).ControlChannelLists.ValidateDeleteControlChannelList(tier, recordNumbers.Single());
                case (int)dsdbm_items_main.dsDbmItemsMain_SecControlChannelList:
                    // This case deletes the virtual control channel as a side effect and then
                    // always allows the delete.
                    TierSupportHelpers.Support(tier).ControlChannelLists.OnDeleteVirtualControlChannel(tier.CurrentProvider, recordNumbers.Single());
                    return true;
                default:
                    return delegateTier.Validator.DeleteRecords(item, recordNumbers);
            }
        }
    }
}
