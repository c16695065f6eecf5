/*
 * Runs the follow-up work after a record is deleted from a grid, chosen by the grid id. Zones and
 * any unlisted grid also run the delegate tier's provider-owner post-delete processing and return
 * its result. TrunkChannelBlocks, NAT lists, talkgroups, status IDs and report triggers return
 * their own result and skip the delegate.
 */
using Garteno.Utilities;

namespace Tiers.T8200
{
    internal static class T8200PostDeleteProcessing
    {
        public static bool RecordDeleted(Types.ITier tier, Types.ITier delegateTier, Types.IProvider provider, string gridId, string uiid, int deletedRecordNumber)
        {
            var returnVal = false;
            var callBaseClass = false;

            switch (gridId)
            {
                case "Zones":

                    // Zone rows have their sort order and sequence corrected before the label grid
                    // is refreshed, so the lookup control reloads the corrected order.
                    TierSupportHelpers.Support(tier).ZoneIdInvariant.CorrectSortOrderAndSequence(provider);

                    tier.Messenger.RefreshGridByUIID("DSDBM_ZONE_LABEL");    // causes lookup control to refresh

                    // The selector updates run only when the current provider has item 220;
                    // otherwise the sort correction and refresh are the only zone steps.
                    if (tier.CurrentProvider.Items.Exists(220))
                    {
                        TierSupportHelpers.Support(tier).Selectors.OnPostDeleteZoneProcessing(tier);
                        TierSupportHelpers.Support(tier).ThreeWaySelector.OnPostDeleteZone(tier);
                    }
                    break;

                case "TrunkChannelBlocks":
                    returnVal = TierSupportHelpers.Support(tier).TrunkedChannelBlocks.AfterDeleteTrunkedChannelBlock(tier, deletedRecordNumber);
                    // A true flag makes the final return skip the delegate and hand back the
                    // trunked-block result instead.
                    callBaseClass = true;
                    break;

                case "grdNATLists":
                    TierSupportHelpers.Support(tier).NetworkAddressTranslation.OnNATListChanged(tier);
                    return true;

                case "TalkGroups":
                    return TierSupportHelpers.Support(tier).Talkgroups.OnPostDeleteProcessing(tier);

                case "StatusIDs" :
                    TierSupportHelpers.Support(tier).StatusLists.PostDeleteProcessingMember(tier);
                    return true;

                case "ReportTriggers":
                    TierSupportHelpers.Support(tier).Gps.PostDeleteEntity(tier.CurrentProvider);
                    return true;

                default:
                    callBaseClass = false;
                    break;
            }

            // When callBaseClass is false, as for Zones and the default case, the delegate's
            // result is returned; when it is true, only returnVal is returned.
            return !callBaseClass ? delegateTier.ProviderOwner.PostDeleteProcessing(provider, gridId, uiid, deletedRecordNumber) : returnVal;
        }
    }
}
