/*
 * Adds a final validation that reports each scan group whose members mix network modulations when
 * one of them is Phase2. Initialize keeps the base setup and registers
 * FinalValidateGroupMemberNetworks, which walks every scan group and yields a failure naming the
 * group label and its zone label. Modulations come from a recursive walk over a group's members. A
 * tracked-group member pulls in the modulations of the group it points to. A channel member is
 * resolved through its network profile to a modulation type. One visited set is shared by the
 * whole walk for a group.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Tiers.Common;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Tiers.TxMulti
{
    public class ScanGroups : Tiers.Common.ScanGroups
    {
        public override void Initialize(ITierHooks tierHooks)
        {
            base.Initialize(tierHooks);
            // The handler returns a lazy sequence, so the checks run only as the final validation
            // enumerates the results.
            tierHooks.RegisterFinalValidationHandler(FinalValidateGroupMemberNetworks);
        }

        internal IEnumerable<ValidationResult> FinalValidateGroupMemberNetworks(ITier tier)
        {
            var provider = tier.CurrentProvider;
            foreach (var scanGroup in provider.Torso().DSDBM_SCAN_GROUPS_ALL)
            {
                if (!AreAllMembersSameNetwork(provider, scanGroup.DSDBM_GROUP_IDTRACKER))
                {
                    yield return Result.Failure(
                        Resources.AllGroupMembersIn_Tk0_Tk1_MustHaveTheSameNetwork,
                       scanGroup.DSDBM_GROUP_LABEL,
                       TierSupportHelpers.Support(tier).Zones.GetZoneLabelForMessage(tier, scanGroup.DSDBM_ZONE_ID));
                }
            }
        }

        internal virtual bool AreAllMembersSameNetwork(IProvider provider, int groupId)
        {
            var modulationTypes = GetModulationTypesByGroup(provider, groupId).Distinct();

            // A group passes when it has exactly one distinct modulation or when Phase2 is absent.
            // For example {Phase2} passes, {Phase2, other} fails, two non-Phase2 types pass, and
            // an empty set passes because Count is 0 and Any is false.
            return modulationTypes.Count() == 1 || !modulationTypes.Any(type => type == cpapcv_networkModulationType_t.Phase2);
        }

        private IEnumerable<cpapcv_networkModulationType_t> GetModulationTypesByGroup(IProvider provider, int groupId)
        {
            // Each top-level group starts with a fresh visited set, so results for one group never
            // suppress members of another.
            foreach (var modType in GetModulationTypesByGroup(provider, groupId, new HashSet<int>()))
                yield return modType;
        }

        private IEnumerable<cpapcv_networkModulationType_t> GetModulationTypesByGroup(IProvider provider, int groupId, HashSet<int> visited)
        {
            // HashSet.Add returns false for a group already in the set, which ends a cycle such as
            // A tracking B tracking A instead of recursing forever.
            if (!visited.Add(groupId))
                yield break;
            foreach (var member in GetDistinctGroupMembers(provider, groupId))
            {
                // A tracked group member stands for another scan group, so that group's
                // modulations are collected recursively. The target is matched by zone and
                // displayed group number, excluding the current group. When nothing matches,
                // FirstOrDefault gives 0 and the recursion runs on tracker 0. A group already
                // visited in this walk adds nothing again.
                if (member.DSDBM_GROUP_MEMBER_TYPE == dsdbm_scanGroupMember_t.scanMemberTrackedGroup)
                {
                    var allScanGroups = provider.Torso().DSDBM_SCAN_GROUPS_ALL;
                    var scanGroupId = allScanGroups.DSDBM_GROUP_IDTRACKER.RecordNumbers
                        .Select(record => new { record, tracker = allScanGroups[record].DSDBM_GROUP_IDTRACKER })
                        .Where(a => allScanGroups[a.record].DSDBM_ZONE_ID == member.DSDBM_GROUP_CHANNEL_ZONE_ID && allScanGroups[a.record].DSDBM_GROUP_GROUP_NUMBER_UI == member.DSDBM_GROUP_CHANNEL_NR && a.tracker != groupId)
                        .Select(a => a.tracker)
                        .FirstOrDefault();
                    foreach (var modType in GetModulationTypesByGroup(provider, scanGroupId, visited))
                        yield return modType;
                }
                // This runs for every member, tracked groups included. A member adds a modulation
                // only when its channel tracker resolves to a channel record.
                if (TryGetChannelRecordByIdTracker(provider, member.DSDBM_GROUP_CHANNEL_UI, out DSDBM_CHANNELS_IN_ZONERow channel))
                {
                    var profileRecord =
                        TierSupportHelpers.Support(provider).ChannelProfiles.GetProfileRecordNrByID(provider,
                            channel.DSDBM_CHANNEL_NETWORK_ID_UI);
                    yield return TierSupportHelpers.Support(provider).ChannelProfiles.GetModulationType(provider, profileRecord);
                }
            }
        }
    }
}
