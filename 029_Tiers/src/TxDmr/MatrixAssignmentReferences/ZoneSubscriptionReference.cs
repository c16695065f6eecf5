/*
 * Queues removal of DMR zone subscription records when a matrix assignment between a zone and a
 * workgroup changes type or is deleted. Each entry point finds the affected workgroup's
 * subscriptions and posts a message and a deferred action to the DependencyCleanup, so nothing is
 * removed until the cleanup runs those actions. A subscription is dropped when it names the
 * affected zone, or when it names a special zone and the affected zone is the workgroup's last
 * zone whose assignments are of a type its subscribed state allows. The change path removes rows
 * from the typed table and then calls PostUpdateProcessing, while the delete path deletes records
 * by number in two items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;

namespace Tiers.TxDmr.MatrixAssignmentReferences
{
    using static TierSupportHelpers;

    class ZoneSubscriptionReference : AssignmentReference<DSDBM_DMR_ZONES_SUBSCRIPTIONS, DSDBM_DMR_ZONES_SUBSCRIPTIONSRow>
    {
        /// <summary>
        /// For each zone and workgroup pair, checks whether the workgroup's subscriptions still fit
        /// the new assignment type, and queues a removal for each one that no longer does.
        /// </summary>
        public override void ReportActionsForChangeAssignmentType(IProvider provider, int networkId, uimpdm_matrixElementType_t newType, IEnumerable<ZoneWorkgroup> pairsToCheck, DependencyCleanup cleanup)
        {
            foreach (var pair in pairsToCheck)
            {
                var zoneName = pair.ZoneName;
                var workgroupName = pair.WorkgroupOrAssignmentName;
                var subscriptions = Item(provider);
                var networkName = TierSupportHelpers.Support(provider).TrunkedNetworks.GetNetworkName(provider, networkId);
                // Matches on workgroup name alone, so a subscription in any zone or network for
                // that workgroup is checked.
                foreach (var subscription in subscriptions.Where(subscription => subscription.DSDBM_GROUP_MEMBERSHIP_WORKGROUP_NAME == workgroupName))
                {
                    var isSubscribed = subscription.DSDBM_MPT_GROUP_IS_SUBSCRIBED;
                    var allowedTypes = TierSupportHelpers.Support(provider).DmrWorkgroups.AssignmentTypesAllowedForZoneSubscriptions(isSubscribed);
                    // Subscriptions whose subscribed state still allows newType are left alone;
                    // only the others can be queued below.
                    if (!allowedTypes.Contains(newType))
                    {
                        // If this is a remaining assignment to workgroup from zone, NOT allowed (yet), then remove subscriptions
                        if (subscription.DSDBM_GROUP_MEMBERSHIP_ZONE_NAME == zoneName)
                        {
                            AddCleanupAction(provider, cleanup, TierSupportHelpers.Support(provider).Matrix.FormatNetworkWorkgroupZone(networkName, workgroupName, zoneName), subscriptions, subscription);
                        }
                        // A special-zone subscription goes only when the pair's zone is the last
                        // zone holding an allowed assignment for the workgroup. For example,
                        // remaining zones ["Z1"] with zoneName "Z1" queue the removal, but ["Z1",
                        // "Z2"] keep it.
                        foreach (var specialZone in TierSupportHelpers.Support(provider).DmrZones.GetSpecialDimensionNames(provider))
                        {
                            if (subscription.DSDBM_GROUP_MEMBERSHIP_ZONE_NAME == specialZone)
                            {
                                var remainingZones = TierSupportHelpers.Support(provider).Matrix.GetZonesWithAssignmentsForWorkgroup(provider, workgroupName, allowedTypes);
                                if (remainingZones.Count() == 1 && remainingZones.First() == zoneName)
                                {
                                    AddCleanupAction(provider, cleanup, TierSupportHelpers.Support(provider).Matrix.FormatNetworkWorkgroupZone(networkName, workgroupName, specialZone), subscriptions, subscription);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Posts the user-facing message and registers a deferred action keyed by the item id and
        /// the row's record number.
        /// </summary>
        private void AddCleanupAction(IProvider provider, DependencyCleanup cleanup, string networkWorkgroupZone, DSDBM_DMR_ZONES_SUBSCRIPTIONS zoneSubscriptions, DSDBM_DMR_ZONES_SUBSCRIPTIONSRow row)
        {
            cleanup.AddMessage(zoneSubscriptions.ItemId, Resources.WorkgroupSubscriptionsToTheFollowingWillBeRemoved, networkWorkgroupZone);
            cleanup.AddAction(zoneSubscriptions.ItemId, row.RecordNumber,
                record => {
                    zoneSubscriptions.RemoveRow(row);
                    // The stored item (121) is copied from the view, as the delete path removes
                    // the subscription from both.
                    PostUpdateProcessing?.Invoke(provider);
                });
        }

        public override void ReportActionsForDeleteAssignment(IProvider provider, string zoneName, string workgroupOrAssignmentName, int networkId, DependencyCleanup cleanup)
        {
            // The first pass queues deletions in item 2010 without messages, and the second queues
            // them in item 121 with messages, so each removal is reported only once.
            ResetWorkgroupSubscriptionsAndReportChanges(provider, zoneName, workgroupOrAssignmentName, networkId, cleanup, true, false);
            ResetWorkgroupSubscriptionsAndReportChanges(provider, zoneName, workgroupOrAssignmentName, networkId, cleanup, false, true);
        }
        /// <summary>
        /// Works on raw records rather than typed rows, so it can run the same matching against
        /// either item that useVirtual selects.
        /// </summary>
        public virtual void ResetWorkgroupSubscriptionsAndReportChanges(IProvider provider, string zoneName, string workgroupName, int networkId, DependencyCleanup cleanup, bool useVirtual, bool showMessages)
        {
            // Generic DMR delete reset workgroup subscription
            var subscriptionWorkgroups = TierSupportHelpers.Support(provider).DmrWorkgroupSubscriptions;
            var specialZoneNames = TierSupportHelpers.Support(provider).DmrZones.GetSpecialDimensionNames(provider);
            var networkName = TierSupportHelpers.Support(provider).TrunkedNetworks.GetNetworkName(provider, networkId);
            // useVirtual selects item 2010 and its NetworkIdField, otherwise item 121 and
            // RawNetworkIdField, so the network match reads the field that belongs to the chosen
            // item.
            var zoneSubscriptions = ((IPartitionReader)provider).Items[useVirtual ? 2010 : 121];
            var subscriptionWorkgroup = zoneSubscriptions.Fields["DSDBM_GROUP_MEMBERSHIP_WORKGROUP_NAME"];
            var subscriptionZone = zoneSubscriptions.Fields["DSDBM_GROUP_MEMBERSHIP_ZONE_NAME"];
            var subscriptionNetwork = zoneSubscriptions.Fields[useVirtual ? subscriptionWorkgroups.NetworkIdField : subscriptionWorkgroups.RawNetworkIdField];
            var subscriptionIsSubscribed = zoneSubscriptions.Fields["DSDBM_MPT_GROUP_IS_SUBSCRIBED"];
            // Filters by both workgroup and network id and walks the matches in reverse
            // RecordNumbers order, so the deletion actions are queued back to front.
            foreach (var subscription in zoneSubscriptions.RecordNumbers.Where(subscription => subscriptionWorkgroup.get_ValueString(subscription) == workgroupName && subscriptionNetwork.get_ValueLong(subscription) == networkId).Reverse())
            {
                if (subscriptionZone.get_ValueString(subscription) == zoneName)
                {
                    if(showMessages)
                    {
                        cleanup.AddMessage(zoneSubscriptions.ItemId, Resources.WorkgroupSubscriptionsToTheFollowingWillBeRemoved, TierSupportHelpers.Support(provider).Matrix.FormatNetworkWorkgroupZone(networkName, workgroupName, zoneName));
                    }
                    cleanup.AddAction(zoneSubscriptions.ItemId, subscription,
                        record => {
                            zoneSubscriptions.DeleteRecord(record);
                        });
                }
                // Runs independently of the zone check above, so a record can pass both tests and
                // get two queued actions.
                if(specialZoneNames.Contains(subscriptionZone.get_ValueString(subscription)))
                {
                    // The subscribed flag is stored as a long and cast to the enum that
                    // AssignmentTypesAllowedForZoneSubscriptions expects.
                    var isSubscribed = (dsdbm_mptGroupIsSubscribed_t)subscriptionIsSubscribed.get_ValueLong(subscription);
                    var allowedTypes = TierSupportHelpers.Support(provider).DmrWorkgroups.AssignmentTypesAllowedForZoneSubscriptions(isSubscribed);
                    var remainingZones = TierSupportHelpers.Support(provider).Matrix.GetZonesWithAssignmentsForWorkgroup(provider, workgroupName, allowedTypes);
                    // Same last-remaining-zone rule as the change path: the special-zone record is
                    // deleted only if zoneName is the single zone still holding an allowed
                    // assignment.
                    if (remainingZones.Count() == 1 && remainingZones.First() == zoneName)
                    {
                        if(showMessages)
                        {
                            cleanup.AddMessage(zoneSubscriptions.ItemId, Resources.WorkgroupSubscriptionsToTheFollowingWillBeRemoved, TierSupportHelpers.Support(provider).Matrix.FormatNetworkWorkgroupZone(networkName, workgroupName, zoneName));
                        }
                        cleanup.AddAction(zoneSubscriptions.ItemId, subscription,
                            record =>
                            {
                                zoneSubscriptions.DeleteRecord(record);
                            });
                    }
                }
            }
        }
    }
}
