using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using Types;
using Tiers.Common.AlphaLabel;
using TerminalSupportSoftwareResources;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common.Frequencies;
using Garteno.DataSchema.Torso;

namespace Tiers.Common
{
    /// <summary>
    /// Provides information about ones scan groups.
    /// </summary>
    public class ScanGroups : IScanGroups, IFeatureModule
    {
        #region IFeatureModule members
        public virtual void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterFieldEnableHandler(DSDBM_GROUPTorso.DSDBM_VOTE_WITH_SIGNALLINGAttribute.Name, IsVoteGroup);

            // The values are disabled if a group is set to normal scan type.  The default values are applied in their native
            // range - this grays out the field without changing the configured values.  When switching back to the vote group
            // the member settings are re-applied.
            tierHooks.RegisterFieldEnableHandler(DSDBM_GROUPTorso.DSDBM_GROUP_ACTIVE_VOTINGAttribute.Name, IsVoteGroup);
            tierHooks.RegisterFieldEnableHandler(DSDBM_GROUPTorso.DSDBM_ACTIVE_VOTE_BEACON_INTERVALAttribute.Name, IsActiveVotingEnabled);
            tierHooks.RegisterFieldEnableHandler(DSDBM_GROUPTorso.DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSIONAttribute.Name, IsActiveVotingEnabled);

            // The values are disabled if a group is not a signalling vote type, so clear it if so.
            tierHooks.ResetIfDisabled(DSDBM_GROUPTorso.DSDBM_VOTE_WITH_SIGNALLINGAttribute.Name, "GroupType_t9k");

            // Beacon interval and Send vote before transmission have a mutual relationship with their enable flag.
            tierHooks.ResetIfDisabled(DSDBM_GROUPTorso.DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSIONAttribute.Name, DSDBM_GROUPTorso.DSDBM_GROUP_ACTIVE_VOTINGAttribute.Name);
            tierHooks.ResetIfDisabled(DSDBM_GROUPTorso.DSDBM_ACTIVE_VOTE_BEACON_INTERVALAttribute.Name, DSDBM_GROUPTorso.DSDBM_GROUP_ACTIVE_VOTINGAttribute.Name);

            // Apply validation rules
            tierHooks.RegisterFieldValidatingHandler<int>(DSDBM_GROUPTorso.DSDBM_ACTIVE_VOTE_BEACON_INTERVALAttribute.Name, ValidateBeaconInterval);
            tierHooks.RegisterFieldValidatingHandler<dsdbm_enable_t>(DSDBM_GROUPTorso.DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSIONAttribute.Name, ValidateActiveVoteBeforeTransmission);

            // Synchronise Scan groups in zone - Include current channel in scan with global.
            tierHooks.RegisterFieldValidatedHandler<dsdbm_enable_t>(DSDBM_GROUP_GLOBALSTorso.DSDBM_GLOBAL_ALLOW_VOTE_IN_SCANAttribute.Name, SynchroniseVoteInScan);

            // Apply PB in zone priority settings
            tierHooks.RegisterFinalValidationHandler(FinalValidateInZonePrioritySettings);

            // Validate before upload when setting active voting
            if (tierHooks.TierType == TierType.CM9780 || tierHooks.TierType == TierType.TM8200)
            {
                tierHooks.RegisterFinalValidationHandler(FinalValidateActiveVotingSettings);
            }

            // Set the Include channel flag for forwards compatibility of 1.5.0.6 data
            tierHooks.RegisterForwardsCompatibility(TierType.VM4280, 523,
                ForwardsCompatibilityUpdateIncludeChannelFlag);
            tierHooks.RegisterForwardsCompatibility(TierType.VM5380, 325,
                ForwardsCompatibilityUpdateIncludeChannelFlag);

            // Update the max group member per group for 4.1 and onward
            tierHooks.RegisterForwardsCompatibility(TierType.CM9780, 462,
                SetMaxGroupMember);
            tierHooks.RegisterForwardsCompatibility(TierType.VM5380, 462,
                SetMaxGroupMember);
            tierHooks.RegisterForwardsCompatibility(TierType.TM8200, 462,
                SetMaxGroupMember);


            // Check for vote signaling before transmission backwards compatibility.
            tierHooks.RegisterBackwardsCompatibility(TierType.VM5380, 326,
                BackwardsCompatibilityCheckValidateSignalWhileVoting);
            tierHooks.RegisterBackwardsCompatibility(TierType.CM9780, 325,
                BackwardsCompatibilityCheckValidateSignalWhileVoting);

            // Check for active voting backwards compatibility
            tierHooks.RegisterBackwardsCompatibility(TierType.CM9780, 432,
                BackwardsCompatibilityCheckActiveVoting);

            // Check for active vote before transmission backwards compatibility
            tierHooks.RegisterBackwardsCompatibility(TierType.CM9780, 446,
                BackwardsCompatibilityCheckActiveVoteBeforeTransmission);

            // Update the max group member per group for 4.1 and onward back to PSC4
            tierHooks.RegisterBackwardsCompatibility(TierType.CM9780, 461,
                BackwardSetMaxScanGroupMember);
            tierHooks.RegisterBackwardsCompatibility(TierType.VM5380, 461,
                BackwardSetMaxScanGroupMember);
            tierHooks.RegisterBackwardsCompatibility(TierType.TM8200, 461,
                BackwardSetMaxScanGroupMember);
        }

        private bool BackwardSetMaxScanGroupMember(ITier tier, IProvider srcProvider, IProvider destProvider)
        {
            var globalMax = destProvider.Torso().DSDBM_GROUP_GLOBALS.DSDBM_GROUP_MAX_MEMBERS_PER_GROUP;
            // Counts members of every group in the current data (the condition accepts all rows)
            // and checks them against the destination's global maximum. Group key 0 is skipped; it
            // is excluded from the limit check.
            var maxMemberExceededGroups =
                GetGroupMemberCounts(tier.CurrentProvider, r => true)
                .Any(group => group.Key > 0 && group.Value > (int)globalMax.Max);

            if (maxMemberExceededGroups)
            {
                srcProvider.Messenger.Notify(Resources.Warning_MaxGroupMemberInScanGroupInOlderDatabase, NotifyStyle.Information, destProvider.Version, (int)globalMax.Max);
                // Returning false stops the backwards conversion, and the destination maximums are
                // left untouched.
                return false;
            }

            // Every group passed the check, so the destination limits can be raised to their field
            // maximums without truncating any group.
            SetMaxGroupMember(destProvider);
            return true;
        }

        private void SetMaxGroupMember(IProvider provider)
        {
            var globalMax = provider.Torso().DSDBM_GROUP_GLOBALS.DSDBM_GROUP_MAX_MEMBERS_PER_GROUP;
            var groupMemberMax = provider.Torso().DSDBM_GROUP.DSDBM_MAX_GROUP_MEMBERS_ALLOWED;

            // Max it out
            globalMax.RecordNumbers.ToList().ForEach(x => globalMax.SetValueLong(x, (int)globalMax.Max));
            groupMemberMax.RecordNumbers.ToList().ForEach(x => groupMemberMax.SetValueLong(x, (int)groupMemberMax.Max));
        }

        private bool BackwardsCompatibilityCheckValidateSignalWhileVoting(IProvider provider)
            => TierSupportHelpers.SupportBase(provider).T8200.BackwardsCompatibility.EnsureFieldIsSet(
                provider, DSDBM_GROUPTorso.DSDBM_VOTE_WITH_SIGNALLINGAttribute.Name, Resources.FormName_usrctlScanGroups);

        private bool BackwardsCompatibilityCheckActiveVoting(IProvider provider)
            => TierSupportHelpers.SupportBase(provider).T8200.BackwardsCompatibility.EnsureFieldNotSet(
                provider, DSDBM_GROUPTorso.DSDBM_GROUP_ACTIVE_VOTINGAttribute.Name, Resources.FormName_usrctlScanGroups);

        private bool BackwardsCompatibilityCheckActiveVoteBeforeTransmission(IProvider provider)
            => TierSupportHelpers.SupportBase(provider).T8200.BackwardsCompatibility.EnsureFieldNotSet(
                provider, DSDBM_GROUPTorso.DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSIONAttribute.Name, Resources.FormName_usrctlScanGroups);

        private bool IsValidActiveVoting(IProvider provider, dsdbm_enable_t activeVoteBeforeTrans, int beaconInterval)
        {
            var dsdbmGroup = provider.Torso().DSDBM_GROUP;
            // Active voting needs at least one trigger: either voting before transmission is
            // enabled or the beacon interval is non-zero. For example, disabled with interval 0
            // fails, and disabled with interval 5 passes.
            if (activeVoteBeforeTrans == dsdbm_enable_t.DSDBM_ENABLED || beaconInterval != 0) return true;

            provider.Messenger.Notify(Resources.InOrderToUse_Tk0_YouMustEitherEnable_Tk1_Or_Tk2_MustBeNonZero, NotifyStyle.Information,
                dsdbmGroup.DSDBM_GROUP_ACTIVE_VOTING.GetFieldLabel(),
                dsdbmGroup.DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION.GetFieldLabel(),
                dsdbmGroup.DSDBM_ACTIVE_VOTE_BEACON_INTERVAL.GetFieldLabel());
            return false;
        }

        /// <summary>
        /// The validating handler sees the proposed interval before it is stored, so the other half
        /// of the rule is read from the record as it is now.
        /// </summary>
        private bool ValidateBeaconInterval(IProvider provider, int value, int recordNumber)
            => IsValidActiveVoting(provider, provider.Torso().DSDBM_GROUP[recordNumber].DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION, value);

        /// <summary>
        /// This mirrors ValidateBeaconInterval: the proposed enable value is paired with the
        /// interval currently stored in the record.
        /// </summary>
        private bool ValidateActiveVoteBeforeTransmission(IProvider provider, dsdbm_enable_t value, int recordNumber)
            => IsValidActiveVoting(provider, value, provider.Torso().DSDBM_GROUP[recordNumber].DSDBM_ACTIVE_VOTE_BEACON_INTERVAL);

        /// <summary>
        /// oldValue is the global setting before the change. Only an off-to-on transition pushes
        /// the include flag into the groups; turning the global off leaves the per-group values as
        /// they are.
        /// </summary>
        private void SynchroniseVoteInScan(IProvider provider, dsdbm_enable_t oldValue)
        {
            // Only synchronize if vote in scan went from off to on.  If it is on and then user turned global setting off, don't change user setting to off.
            if (oldValue == dsdbm_enable_t.DSDBM_DISABLED)
            {
                // Both the all-zones scan group table and the current zone group table are
                // updated, so the flag stays consistent across zones.
                SynchroniseVoteInScan(
                    provider.Torso().DSDBM_SCAN_GROUPS_ALL,
                    r => r.DSDBM_SCAN_TYPE,
                    (r, v) => r.DSDBM_SCAN_INCL_CURRENT_CHAN = v);

                SynchroniseVoteInScan(
                    provider.Torso().DSDBM_GROUP,
                    r => r.DSDBM_GROUP_SCAN_TYPE,
                    (r, v) => r.DSDBM_GROUP_INCL_CURRENT_CHANNEL_IN_SCAN = v);
            }
        }

        private void SynchroniseVoteInScan<TRow>(DataSchemaItem<TRow> item, Func<TRow, pscvcs_scanType_t> getScanType, Action<TRow, dsdbm_enable_t> setIncludeChannel)
            where TRow : Row, new()
        {
            foreach (var record in item)
            {
                // Only set include in scan sets that have scanning on.  Don't set it off when it was on.
                if (getScanType(record) == pscvcs_scanType_t.PSCVCS_SCAN_TYPE_NORMAL_SCAN ||
                    getScanType(record) == pscvcs_scanType_t.PSCVCS_SCAN_TYPE_VOTE_SCAN)
                {
                    setIncludeChannel(record, dsdbm_enable_t.DSDBM_ENABLED);
                }
            }
        }

        internal ValidationResult FinalValidateInZonePrioritySettings(IProvider provider)
        {
            var scanGroupsAll = provider.Torso().DSDBM_SCAN_GROUPS_ALL;
            var incorrectPriorityScanSetting = new List<string>();
            foreach (DSDBM_SCAN_GROUPS_ALLRow groupRecord in scanGroupsAll)
            {
                // A group fails when its default TX channel is PRI and it has no priority channel,
                // or when it is BOTH and it has no dual priority channel. Every offending group is
                // collected so that one message lists them all.
                if ((groupRecord.DSDBM_SCAN_DEFAULT_TX_CHANNEL == uicm_groupDefaultTxChannel_t.PRI && groupRecord.DSDBM_PRIORITY_SCAN == cpcvgr_priorityChannelOption_t.CPCVGR_VM_NO_PRIORITY) ||
                    (groupRecord.DSDBM_SCAN_DEFAULT_TX_CHANNEL == uicm_groupDefaultTxChannel_t.BOTH && groupRecord.DSDBM_DUAL_PRIORITY_SCAN == cpcvgr_priorityChannelOption_t.CPCVGR_VM_NO_PRIORITY))
                {
                    var zoneId = provider.Torso().DSDBM_ZONES.FindZoneLabel(groupRecord.DSDBM_ZONE_ID);
                    // Each entry reads as "zone label - group label", using the Tk0_Dash_Tk1
                    // format.
                    incorrectPriorityScanSetting.Add(String.Format(Resources.Tk0_Dash_Tk1, zoneId, groupRecord.DSDBM_GROUP_LABEL));
                }
            }
            if (incorrectPriorityScanSetting.Any())
            {
                var groupFwdTxChannelAttribute = provider.Torso().DSDBM_GROUP.DSDBM_GROUP_SCANNING_DEFAULT_TX_CHANNEL;

                return Result.Failure(Resources.PriorityScanFinalValidation,
                    groupFwdTxChannelAttribute.GetFieldLabel(),
                    groupFwdTxChannelAttribute.GetEnumString((int)uicm_groupDefaultTxChannel_t.PRI),
                    groupFwdTxChannelAttribute.GetEnumString((int)uicm_groupDefaultTxChannel_t.BOTH),
                    scanGroupsAll.DSDBM_PRIORITY_SCAN.GetEnumString((int)cpcvgr_priorityChannelOption_t.CPCVGR_VM_NO_PRIORITY),
                    String.Join(Environment.NewLine, incorrectPriorityScanSetting)
                );
            }
            return Result.Success();
        }

        internal IEnumerable<DSDBM_SCAN_GROUP_MEMBERS_IN_ZONERow> GetDistinctGroupMembers(IProvider provider, int groupId)
        {
            // One row is kept per distinct (channel number, channel zone) pair, so a channel
            // listed more than once in a group is checked only once.
            return provider.Torso().DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE
                .Where(member => member.DSDBM_GROUP_ID_TRACKER == groupId)
                .GroupBy(member => new { member.DSDBM_GROUP_CHANNEL_NR, member.DSDBM_GROUP_CHANNEL_ZONE_ID })
                .Select(group => group.FirstOrDefault());
        }

        private IEnumerable<ValidationResult> FinalValidateActiveVotingSettings(ITier tier)
        {
            var provider = tier.CurrentProvider;
            // Only vote scan groups with active voting enabled are checked; every other group is
            // skipped.
            var activeVoteGroups = provider.Torso().DSDBM_SCAN_GROUPS_ALL.Where(group
                => group.DSDBM_1016_GROUP_TYPE == pscvcs_groupType_t.DSDBM1016T_VOTE_SCAN
                && group.DSDBM_GROUP_ACTIVE_VOTING == dsdbm_enable_t.DSDBM_ENABLED);

            foreach (var activeVoteGroup in activeVoteGroups)
            {
                // Because this is an iterator, nothing is evaluated until the caller enumerates
                // the results. Each failing group produces its own failure result.
                if (!IsValidActiveVoteGroup(provider, activeVoteGroup.DSDBM_GROUP_IDTRACKER))
                {
                    yield return Result.Failure(Resources.InOrderToUse_Tk0_For_Tk1_Tk2_AllGroupMembersMustHaveAValidTxFrequencyAndAllGroupMembersTxPowerMustHaveAValidPowerSetting,
                        provider.Torso().DSDBM_GROUP.DSDBM_GROUP_ACTIVE_VOTING.GetFieldLabel(),
                        activeVoteGroup.DSDBM_GROUP_LABEL,
                        T8200.TierSupportHelpers.Support(tier).ZoneUtilities.GetZoneLabelForMessage(tier, activeVoteGroup.DSDBM_ZONE_ID)
                        );
                }
            }
        }

        /// <summary>
        /// Checks to see if the group's members are in distinct fields, and for each distinct field, 
        /// checks to see if the power level and tx frequency are valid.
        /// </summary>
        private bool IsValidActiveVoteGroup(IProvider provider, int groupId)
        {
            // All() returns true for a group with no members, so an empty active vote group
            // passes.
            return GetDistinctGroupMembers(provider, groupId).All(groupMember =>
            {
                // A member fails if its channel record cannot be found, its TX power is off, or
                // its TX frequency converts to 0 Hz.
                return TryGetChannelRecordByIdTracker(provider, groupMember.DSDBM_GROUP_CHANNEL_UI, out var channelRecord)
                    && channelRecord.DSDBM_TX_POWER != cpcmch_powerLevel_t.CPCMCH_OPTION_OFF 
                    && FrequencyValidator.UiMHzFrequencyToIntegerHz(channelRecord.DSDBM_CHANNEL_TX_FREQ_UI) != 0;
            });
        }

        protected bool TryGetChannelRecordByIdTracker(IProvider provider, int channelId, out DSDBM_CHANNELS_IN_ZONERow channelRecord)
        {
            var channels = provider.Torso().DSDBM_CHANNELS_IN_ZONE;

            // FirstOrDefault yields 0 when no channel has this id tracker. The second query then
            // looks up record number 0, so the result depends on whether a record 0 exists rather
            // than on a direct null check.
            int channelRecordNumber =
                channels.Where(channel => channel.DSDBM_CHANNEL_IDTRACKER == channelId)
                        .Select(record => record.RecordNumber)
                        .FirstOrDefault();

            channelRecord = channels.Where(record => record.RecordNumber == channelRecordNumber)
                                    .FirstOrDefault();

            return channelRecord != null;
        }

        void ForwardsCompatibilityUpdateIncludeChannelFlag(IProvider destinationProvider)
        {
            // Record 1 is the single global record. Include-channel flags are pushed only when
            // vote-in-scan is already enabled in the converted data.
            if (destinationProvider.Torso().DSDBM_GROUP_GLOBALS[1]
                .DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN == dsdbm_enable_t.DSDBM_ENABLED)
            {
                SynchroniseVoteInScan(
                    destinationProvider.Torso().DSDBM_GROUP,
                    r => r.DSDBM_GROUP_SCAN_TYPE,
                    (r, v) => r.DSDBM_GROUP_INCL_CURRENT_CHANNEL_IN_SCAN = v);
            }
        }

        /// <summary>
        /// Gets a FKR which based off the valid Scan Groups in the RadioSystem.
        /// </summary>
        /// <param name="validTypes">Optional list of allowed group types to be returned by this method. </param>
        /// <returns>A ForeignKeyRelationship for Scan Group Records.</returns>
        public ForeignKeyRelationship GetScanGroupsInCurrentZoneRelationship(params pscvcs_scanType_t[] validTypes)
        {
            // Normally, we would just provide the scan group record in this call.  But radio systems sometimes call
            // between sites with different zone indicies (due to different option sets), so we need to provide a 
            // helper function to decide which items are applicable.

            return new ForeignKeyRelationship(
                FieldItemId.dsdbm_scan_groups,
                DSDBM_GROUPTorso.DSDBM_GROUP_GROUP_NUMBER_UIAttribute.Name,
                DSDBM_GROUPTorso.GroupLabelAttribute.Name,
                true,
                (providerParam, recordNumber) =>
                {
                    // Restrict to Normal scan groups?
                    return !validTypes.Any() ||
                        validTypes.Contains((pscvcs_scanType_t)providerParam.Items[FieldItemId.dsdbm_scan_groups].Fields["ScanType"].ValueLong(recordNumber));
                });
        }

        public ForeignKeyRelationship GetScanGroupsInZoneRelationship(IProvider provider, int zoneId)
        {
            var currentZoneId = TierSupportHelpers.SupportBase(provider).T8200.ZoneUtilities.GetCurrentZoneId(provider);
            // The current zone's groups sit in a different item from those of other zones. The
            // filter below still matches on ZoneID within the chosen item.
            dsdbm_items_main groupItem = (zoneId == currentZoneId) ? dsdbm_items_main.dsdbm_scan_groups : dsdbm_items_main.dsdbm_scan_groups_in_zone;

            return new ForeignKeyRelationship(
                (int)groupItem,
                DSDBM_GROUPTorso.DSDBM_GROUP_GROUP_NUMBER_UIAttribute.Name,
                DSDBM_GROUPTorso.GroupLabelAttribute.Name,
                true,
                (providerParam, recordNumber) =>
                {
                    // groupItem and zoneId are captured by the lambda, so the relationship keeps
                    // filtering on the zone passed in here.
                    return providerParam.Items[(int)groupItem].Fields["ZoneID"]
                        .ValueLong(recordNumber) == zoneId;
                });
        }

        /// <summary>
        /// Gets the max number of scan groups.
        /// </summary>
        public virtual int GetMaxScanGroups(IProvider provider)
        {
            return provider.Torso().DSDBM_GROUP.DbItem.MaxRecords;
        }

        /// <summary>
        /// Gets the max number of group members in a scan group.
        /// </summary>
        /// <param name="groupRecord">The number of the scan group record.</param>
        public virtual int GetMaxScanGroupMembers(IProvider provider, int groupRecord)
        {
            return GetMaxScanGroupMembers(provider, provider.Torso().DSDBM_GROUP.DbItem, groupRecord);
        }

        /// <summary>
        /// Gets the max number of group members in a scan group.
        /// </summary>
        /// <param name="groupRecord">The number of the scan group record.</param>
        public virtual int GetMaxScanGroupMembers(IProvider provider, IDbItem groupItem, int groupRecord)
        {
            // Older schemas have no per-group limit field. In that case the single global limit
            // from record 1 applies to every group.
            if (groupItem.Fields.Exists("MaxGroupMembers"))
            {
                return groupItem["MaxGroupMembers"].ValueLong(groupRecord);
            }
            else
            {
                return provider.Torso().DSDBM_GROUP_GLOBALS[1].DSDBM_GROUP_MAX_MEMBERS_PER_GROUP;
            }
        }

        /// <summary>
        /// Gets the total number of group members across all scan groups.
        /// </summary>
        public virtual int GetMaxScanGroupMembersAllGroups(IProvider provider)
        {
            //0 is reserved for nonpriority members.
            return provider.Torso().DSDBM_GROUP_MEMBER.DbItem.MaxRecords - 1;
        }

        public virtual int GetScanGroupRecord(IProvider provider, dsdbm_items_main item, int zoneId, int groupNumber)
        {
            var scanGroupsItem = provider.Items[(int)item];
            // FirstOrDefault returns 0 when no record matches the zone and group number, so
            // callers have to treat 0 as not found.
            return scanGroupsItem.RecordNumbers.Where(groupRecordNumber =>
                scanGroupsItem.Fields["ZoneID"].ValueLong(groupRecordNumber) == zoneId
                && scanGroupsItem.Fields[DSDBM_GROUPTorso.DSDBM_GROUP_GROUP_NUMBER_UIAttribute.Name].ValueLong(groupRecordNumber) == groupNumber)
                        .FirstOrDefault();
        }

        /// <summary>
        /// Gets the recordnumber of the current scan group in VM5380/CM9780. Throws an Exception on PSS.
        /// </summary>
        public virtual int GetCurrentGroupRecord(IProvider provider)
        {
            // With no group records there is no current group to report, so this throws instead of
            // reading a navigator position that means nothing.
            if (!provider.Torso().DSDBM_GROUP.Any())
            {
                throw new NotSupportedException(NotTranslated.Exception_NoGroups);
            }

            // This returns the stored navigator position as a record number. It is not checked
            // against the group table.
            return provider.Torso().DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS[1].DSDBM_CURRENT_SCAN_GROUP;
        }

        /// <summary>
        /// Gets the id tracker of the current scan group in VM5380/CM9780.
        /// </summary>
        public virtual int GetCurrentGroupId(IProvider provider)
        {
            var groupRecordNumber = GetCurrentGroupRecord(provider);
            return GetGroupId(provider, groupRecordNumber);
        }

        /// <summary>
        /// Gets the id tracker of the specified scan group.
        /// </summary>
        public virtual int GetGroupId(IProvider provider, int groupRecord)
        {
            return provider.Torso().DSDBM_GROUP[groupRecord].DSDBM_16_GROUP_IDTRACKER;
        }

        /// <summary>
        /// Returns true if the group is a vote group.
        /// </summary>
        private bool IsVoteGroup(IProvider provider, int recordNumber)
        {
            return GetGroupType(provider, recordNumber) == pscvcs_groupType_t.DSDBM1016T_VOTE_SCAN;
        }

        /// <summary>
        /// Returns true if active voting is enabled for the group.
        /// </summary>
        private bool IsActiveVotingEnabled(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_GROUP[recordNumber].DSDBM_GROUP_ACTIVE_VOTING == dsdbm_enable_t.DSDBM_ENABLED;
        }

        /// <summary>
        /// Gets the group type.
        /// </summary>
        /// <param name="recordNumber">The scan group record number.</param>
        public virtual pscvcs_groupType_t GetGroupType(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_GROUP[recordNumber].DSDBM_GROUP_TYPE;
        }

        /// <summary>
        /// Gets the scan type.
        /// </summary>
        public virtual pscvcs_scanType_t GetScanType(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_GROUP[recordNumber].DSDBM_GROUP_SCAN_TYPE;
        }

        /// <summary>
        /// Gets whether the channel is an active channel (rather than a receive channel or off hook scanning channel).
        /// </summary>
        public bool IsForeground(IProvider provider, int recordNumber)
        {
            return IsForeground(GetGroupType(provider, recordNumber), GetScanType(provider, recordNumber));
        }

        /// <summary>
        /// Gets whether the channel is an active channel (rather than a receive channel or off hook scanning channel).
        /// </summary>
        public bool IsForeground(pscvcs_groupType_t groupType, pscvcs_scanType_t scanType)
        {
            // Vote scan groups always count as foreground. Any other group counts only when its
            // scan type is no scan.
            return groupType == pscvcs_groupType_t.DSDBM1016T_VOTE_SCAN || scanType == pscvcs_scanType_t.PSCVCS_SCAN_TYPE_NO_SCAN;
        }

        /// <summary>
        /// Gets whether the group is the type which can be edited by the user or not.
        /// </summary>
        public virtual bool IsUserEditableGroup(IDbItem item, int recordNumber)
        {
            return item[DSDBM_GROUPTorso.DSDBM_PROG_GROUP_ENABLEDAttribute.Name].ValueLong(recordNumber) == 1;
        }

        /// <summary>
        /// Gets whether the off hook scanning is enabled for the specified scan group or not.
        /// </summary>
        public virtual bool IsOffHookScanningEnabled(IProvider provider, int recordNumber)
        {
            return provider.Items[FieldItemId.dsdbm_scan_groups].Fields[DSDBM_GROUPTorso.OffHookScanAttribute.Name].ValueLong(recordNumber) == 1;
        }

        /// <summary>
        /// Entries pair up by index with _oldFields: offset i converts to threshold i, so both
        /// arrays must keep the same order and length.
        /// </summary>
        private static readonly string[] _newFields = {
            "DSDBM_SCAN_THRESHOLD_HARD",
            "DSDBM_SCAN_THRESHOLD_CITY",
            "DSDBM_SCAN_THRESHOLD_COUNTRY"
        };

        private static readonly string[] _oldFields = {
            "DSDBM_MIXED_MODE_SQUELCH_OFFSET_HARD",
            "DSDBM_MIXED_MODE_SQUELCH_OFFSET_CITY",
            "DSDBM_MIXED_MODE_SQUELCH_OFFSET_COUNTRY"
        };

        /// <summary>
        /// Performs conversion to convert mixed mode squelch offsets to the scan thresholds, 
        /// and vice-versa. When converting offsets back to thresholds, the offsets are limited
        /// to +15 and -15 (the maximums on the VM5, which previously did the offsets).
        /// </summary>
        public virtual void ConvertScanGroupThresholdsForwards(IProvider sourceProvider, IProvider destinationProvider)
        {
            // Threshold = destination default + offset. For example, a default of 10 with an
            // offset of -3 stores 7.
            for (var i = 0; i < _oldFields.Length; i++)
            {
                // Don't worry, this global record is always present.
                var squelchOffset = sourceProvider.Items[FieldItemId.dsdbm_scan_group_globals].Fields[_oldFields[i]].ValueLong(1);

                // Simple math. Convert the squelch offset to a knob value. Can be negative, stored as as unassigned!
                destinationProvider.Items[FieldItemId.dsdbm_scan_group_globals].Fields[_newFields[i]]
                    .SetValueLong(1, (destinationProvider.Items[FieldItemId.dsdbm_scan_group_globals].Fields[_newFields[i]].DefaultValueLong + squelchOffset));

                // Make sure the override flag is set to true if something got converted.
                if (squelchOffset != 0)
                {
                    // Setting the override flag is what lets the backwards conversion pick these
                    // values up again. A zero offset leaves the flag as it was.
                    destinationProvider.Items[FieldItemId.dsdbm_scan_group_globals].Fields["DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS"]
                        .SetValueLong(1, 1);
                }
            }
        }

        public virtual void ConvertScanGroupThresholdsBackwards(IProvider sourceProvider, IProvider destinationProvider)
        {
            // Only convert if the threshold override is active
            if (sourceProvider.Items[FieldItemId.dsdbm_scan_group_globals].Fields["DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS"].ValueLong(1) != 1)
            {
                // Without the override, the thresholds are left as calibrated and the old offset
                // fields keep whatever the destination already holds.
                return;
            }

            for (var i = 0; i < _oldFields.Length; i++)
            {
                // Don't worry, this global record is always present.
                // This is somewhat convoluted because the enabled/disabeled state cannot be determined when
                // converting back. Yes, we could store this in a range of the variable, but the lack of a 
                // checkbox on the VMs means that this level of logic would need to be applied
                // in VM5.Limit the offset values when converting back to 5.

                int squelchOffset = sourceProvider.Items[FieldItemId.dsdbm_scan_group_globals].Fields[_newFields[i]].ValueLong(1) - 
                    sourceProvider.Items[FieldItemId.dsdbm_scan_group_globals].Fields[_newFields[i]].DefaultValueLong;

                // Offset = threshold - default, clamped to the destination field's range. For
                // example, a threshold of 40 with a default of 10 gives 30; if the field's maximum
                // is 15, 15 is stored.
                squelchOffset = Math.Min(squelchOffset, (int)destinationProvider.Items[FieldItemId.dsdbm_scan_group_globals].Fields[_oldFields[i]].Max);
                squelchOffset = Math.Max(squelchOffset, (int)destinationProvider.Items[FieldItemId.dsdbm_scan_group_globals].Fields[_oldFields[i]].Min);

                destinationProvider.Items[FieldItemId.dsdbm_scan_group_globals].Fields[_oldFields[i]].SetValueLong(1, squelchOffset);
            }
        }

        /// <summary>
        /// Returns a list of all scan group numbers in use.
        /// </summary>
        /// <remarks>It does so by collecting all the group numbers from the not-current zone scan groups
        /// and then adds the groups numbers from the current zone scan groups. This method exists because
        /// we need to add all the other zones scan group numbers first before we can filter out the in use
        /// group numbers from the data source lookup (SD-4937).</remarks>
        public SortedSet<int> GetCurrentInUseScanGroupNumbers(IProvider provider)
        {
            SortedSet<int> onZoneGroupNumbers = new SortedSet<int>();
            // The zone id of each all-zones row is compared with the current zone number. Rows
            // from the current zone are taken from DSDBM_GROUP below instead.
            var currentZoneNr = provider.Torso().DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS[1].DSDBM_CURRENT_ZONE_NR;
            var scanGroupsAll = provider.Torso().DSDBM_SCAN_GROUPS_ALL;
            var groups = provider.Torso().DSDBM_GROUP;

            foreach (var criInZoneRecord in scanGroupsAll)
            {
                // A group number of -1 marks a group without a number, so it is left out of the
                // in-use set.
                if (criInZoneRecord.DSDBM_ZONE_ID != currentZoneNr
                    && criInZoneRecord.DSDBM_GROUP_GROUP_NUMBER_UI != -1)
                {
                    // Using a SortedSet means a number used in several zones appears only once, in
                    // ascending order.
                    onZoneGroupNumbers.Add(criInZoneRecord.DSDBM_GROUP_GROUP_NUMBER_UI);
                }
            }

            foreach (var groupRecord in groups)
            {
                // SD-6642: Don't add group reserved for inhibit CRI programming to the group list
                // because it will hide it from the CRI on device selection.
                if (groupRecord.DSDBM_GROUP_GROUP_NUMBER_UI != -1)
                {
                    onZoneGroupNumbers.Add(groupRecord.DSDBM_GROUP_GROUP_NUMBER_UI);
                }
            }

            return onZoneGroupNumbers;
        }

        public void OnPostTransferFromDmrToMultiProtocol(IProvider provider)
        {
            // When no zone labels are defined for this label type, there is nothing to apply and
            // the provider is left unchanged.
            if (!AlphaLabelHelper.DmrT3Labels.TryGetValue(dsdbm_alphaLabelType_t.DSDBM_ALPHALABEL_ZONE, out var labelsForAllGroups))
            {
                return;
            }

            var item = provider.Items[FieldItemId.dsdbm_scan_groups];
            var groupLabels = labelsForAllGroups.Select(sg => sg.Item2).ToList();

            AlphaLabelHelper.EnsureItemLabelField(item, item.Fields["GroupLabel"], groupLabels, dsdbm_alphaLabelType_t.DSDBM_ALPHALABEL_ZONE);
        }

        /// <summary>
        /// Returns a dictionary containing the number of group members in each group. Does not account for off-hook scan due to being a superset.
        /// </summary>
        public IDictionary<int, int> GetGroupMemberCounts(IProvider provider, Func<object, bool> countCondition)
        {
            var memberCounts = new Dictionary<int, int>();

            // Hit up all the group tables that contain member counts.
            AddMemberCount(memberCounts, provider.Torso().DSDBM_GROUP_MEMBER, r => r.DSDBM_18_GROUP_ID_TRACKER, countCondition);
            // Order matters here: the first table to report a group id sets its count, so later
            // tables cannot overwrite it.
            AddMemberCount(memberCounts, provider.Torso().DSDBM_MEMBERS_IN_CURRENT_SCAN_GROUP, r => r.DSDBM_1019_GROUP_ID_TRACKER, countCondition);
            AddMemberCount(memberCounts, provider.Torso().DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE, r => r.DSDBM_GROUP_ID_TRACKER, countCondition);

            return memberCounts;
        }

        private void AddMemberCount<TRow>(
            IDictionary<int, int> memberCounts,
            DataSchemaItem<TRow> item,
            Func<TRow, int> getGroupId,
            Func<object, bool> countCondition)
            where TRow : Row, new()
        {
            // Rows are bucketed by group id, and each bucket adds only the rows that pass
            // countCondition. A group id already present from an earlier table keeps its first
            // count and is not summed, so table order in GetGroupMemberCounts decides which count
            // wins.
            foreach (var memberGroup in item.GroupBy(r => getGroupId(r)))
            {
                // Sanity test (should never have duplicates)
                if (!memberCounts.ContainsKey(memberGroup.Key))
                {
                    memberCounts.Add(memberGroup.Key, memberGroup.Count(countCondition));
                }
            }
        }
        #endregion IFeatureModule members
    }
}
