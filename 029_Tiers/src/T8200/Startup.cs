/*
 * Validates, resets and maps the radio's startup-on-channel-or-group setting, which lives in
 * record 1 of the startup channel/group table, against portable selector settings, zones, channels
 * and scan groups. Validation methods ask the user through tier.Messenger and queue row edits with
 * tier.Validator.AddSideEffect, so those edits wait until the validator runs them. Reset methods
 * write the startup type, clear the stored channel and group indexes, then pick the first zone and
 * the first channel or scan group offered by the foreign-key relationships built further down. The
 * map methods convert between stored zero-based record indexes and the zone id plus channel or
 * group number shown in the UI. The BackwardsCompatibility methods move startup fields between the
 * legacy single-option layout and the split-option layout in both directions and update field
 * mappings through the messenger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common.UserInterface;
using Types;
using XpaCore;

namespace Tiers.T8200
{
    /// <summary>
    /// Every method that touches the startup record uses index 1 of DSDBM_STARTUP_CHANNEL_GROUP, so
    /// that single record must exist before any of them is called.
    /// </summary>
    public class Startup : StartupShutdown, IHasMappingMigration
    {
        /// <summary>
        /// Positions in provider.Items used by the index-based field reads below; each must match
        /// the provider's item layout, or the named field lookups will hit the wrong item.
        /// </summary>
        private const int ChannelItemIndex = 5;
        private const int ZonesItemIndex = 8;
        private const int TerminalBasicConfigItemIndex = 34;
        private const int MptNetworkItemIndex = 106;
        private const int StartupChannelGroupItemIndex = 145;
        /// <summary>
        /// The legacy layout stores this value in DSDBM_STARTUP_ON_CHANNEL_OR_GROUP to mean start
        /// on the previous selection; the split layout holds that meaning in
        /// DSDBM_STARTUP_ON_PREVIOUS, and the two migrations convert between them.
        /// </summary>
        private const int LegacyStartupOnPreviousValue = 0;

        /// <summary>
        /// Returns true when newValue may be applied. Non-portable tiers, and portable tiers with
        /// no row in 4-way selector mode, accept every option; otherwise the option goes through
        /// one of the two selector checks below.
        /// </summary>
        public bool ValidateStartupOption(ITier tier, pscvcs_startupOnChannelOrGroup_t newValue)
        {
            if (!tier.IsPortable())
            {
                return true;
            }

            // Only a portable row in 4-way selector mode is checked; without one, every option is
            // accepted.
            var portableRow = tier.CurrentProvider.Torso().DSDBM_PORTABLE.FirstOrDefault(r =>
                r.DSDBM_SELECTOR_SETTINGS_TYPE ==
                iohp_portableSelectorSettings_t.iohp_portableSelectorSettings_4wayMode);

            if (portableRow == null)
            {
                return true;
            }

            switch (newValue)
            {
                // The enum's zero value shares the check with channel scanning and group scan;
                // because it is a separate case label, it cannot equal any of the named members in
                // this switch.
                case default(pscvcs_startupOnChannelOrGroup_t):
                case pscvcs_startupOnChannelOrGroup_t.pscvcs_startup_channelScanning:
                case pscvcs_startupOnChannelOrGroup_t.pscvcs_startup_groupSan:
                {
                    return ValidateNonSelectorStartupOption(tier, portableRow);
                }

                case pscvcs_startupOnChannelOrGroup_t.pscvcs_startup_onCurrentSelector:
                {
                        // May prompt the user; a No answer makes the whole validation fail.
                        bool isValid = ValidateStartupOptionForSelectors(tier, portableRow);

                    if (isValid)
                    {
                        var startupRow = tier.CurrentProvider.Torso().DSDBM_STARTUP_CHANNEL_GROUP;

                        // Runs only after the selector check passes. It writes 0 to record 1 of
                        // DSDBM_STARTUP_ON_PREVIOUS immediately rather than as a queued side
                        // effect, and the null-conditional skips the write when that field object
                        // is absent.
                        startupRow.DSDBM_STARTUP_ON_PREVIOUS?.set_ValueLong(1, 0);
                    }
                    return isValid;
                }

                // Any value other than the zero value and the three named members is rejected with
                // an exception rather than a false result.
                default:
                    throw new ArgumentOutOfRangeException(nameof(newValue));
            }
        }

        /// <summary>
        /// A conflict exists when the 16-way selector is assigned to zone scroll with next/prev
        /// operation, or the 3-way selector is assigned to volume and continuous with next/prev
        /// operation. On a conflict the user is asked; No returns false. Yes queues an off
        /// operation for each selector whose assignment matches, whatever its current operation.
        /// Example: 16-way zoneScroll/nextPrev together with 3-way volumeAndContinuous/continuous
        /// triggers the prompt, and after Yes both operations become off.
        /// </summary>
        private static bool ValidateNonSelectorStartupOption(ITier tier, DSDBM_PORTABLERow portableRow)
        {
            if ((portableRow.DSDBM_16WAY_SELECTOR_ASSIGNMENT ==
                 iohp_portable16WayAssignment_t.iohp_portable16WayAssignment_zoneScroll &&
                 portableRow.DSDBM_16WAY_SELECTOR_OPERATION ==
                 iohp_portableSelectorOperation_t.iohp_portableSelectorOperation_nextPrev) ||
                (portableRow.DSDBM_3WAY_SELECTOR_ASSIGNMENT ==
                 iohp_portable3WayAssignment_t.iohp_3wayAssignment_volumeAndContinuous &&
                 portableRow.DSDBM_3WAY_SELECTOR_OPERATION ==
                 iohp_portableSelectorOperation_t.iohp_portableSelectorOperation_nextPrev))
            {
                var message =
                    TerminalSupportSoftwareResources.Properties.Resources.ConfiguringStartupWillResetSelectorOperationsIfRequiredContinueQuery;
                var v = tier.Messenger.Notify(message, NotifyStyle.YesNo);

                if (v == NotifyResult.Yes)
                {
                    if (portableRow.DSDBM_16WAY_SELECTOR_ASSIGNMENT ==
                        iohp_portable16WayAssignment_t.iohp_portable16WayAssignment_zoneScroll)
                    {
                        // The lambda captures portableRow and runs only when the validator applies
                        // its side effects, not at this point.
                        tier.Validator.AddSideEffect(() =>
                            portableRow.DSDBM_16WAY_SELECTOR_OPERATION =
                                iohp_portableSelectorOperation_t
                                    .iohp_portableSelectorOperation_off);
                    }

                    if (portableRow.DSDBM_3WAY_SELECTOR_ASSIGNMENT ==
                        iohp_portable3WayAssignment_t.iohp_3wayAssignment_volumeAndContinuous)
                    {
                        tier.Validator.AddSideEffect(() =>
                            portableRow.DSDBM_3WAY_SELECTOR_OPERATION =
                                iohp_portableSelectorOperation_t
                                    .iohp_portableSelectorOperation_off);
                    }
                }
                else
                {
                    return false;
                }
            }

            // No conflict, or the user accepted the reset.
            return true;
        }

        /// <summary>
        /// Start-on-current-selector needs either the 3-way selector on volume and continuous or
        /// the 16-way selector on zone scroll. If the 3-way selector is already set that way, the
        /// method returns true at once. If the 16-way selector is on zone scroll and not in
        /// continuous operation, it also returns true without asking. In every other case the user
        /// is asked, and after Yes one assignment is changed.
        /// </summary>
        private static bool ValidateStartupOptionForSelectors(ITier tier, DSDBM_PORTABLERow portableRow)
        {
            if (portableRow.DSDBM_3WAY_SELECTOR_ASSIGNMENT == iohp_portable3WayAssignment_t.iohp_3wayAssignment_volumeAndContinuous)
            {
                return true;
            }

            // Evaluated before the prompt and captured by the side effect, so the queued edit
            // depends on the operation at validation time, not at apply time.
            var sixteenWayIsContinuous = portableRow.DSDBM_16WAY_SELECTOR_OPERATION ==
                                            iohp_portableSelectorOperation_t.iohp_portableSelectorOperation_continuous;

            if (sixteenWayIsContinuous ||
                portableRow.DSDBM_16WAY_SELECTOR_ASSIGNMENT !=
                iohp_portable16WayAssignment_t.iohp_portable16WayAssignment_zoneScroll)
            {
                // The prompt text depends on which assignment will be changed: the 3-way one when
                // the 16-way selector runs continuously, otherwise the 16-way one.
                var message = sixteenWayIsContinuous
                    ? TerminalSupportSoftwareResources.Properties.Resources
                        .ConfiguringStartupSelectorsWillSetSelectorAssignmentsForContinuousContinueQuery
                    : TerminalSupportSoftwareResources.Properties.Resources.ConfiguringStartupSelectorsWillSetSelectorAssignmentContinueQuery;
                var v = tier.Messenger.Notify(message, NotifyStyle.YesNo);

                if (v != NotifyResult.Yes)
                {
                    return false;
                }

                // Both the assignment and its _VIRTUAL field are set to the same value so that
                // they stay in step.
                tier.Validator.AddSideEffect(() =>
                {
                    if (sixteenWayIsContinuous)
                    {
                        portableRow.DSDBM_3WAY_SELECTOR_ASSIGNMENT =
                            iohp_portable3WayAssignment_t.iohp_3wayAssignment_volumeAndContinuous;
                        portableRow.DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL =
                            iohp_portable3WayAssignment_t.iohp_3wayAssignment_volumeAndContinuous;
                    }
                    else
                    {
                        portableRow.DSDBM_16WAY_SELECTOR_ASSIGNMENT =
                            iohp_portable16WayAssignment_t.iohp_portable16WayAssignment_zoneScroll;
                        portableRow.DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL =
                            iohp_portable16WayAssignment_t.iohp_portable16WayAssignment_zoneScroll;
                    }
                });
            }

            return true;
        }

        /// <summary>
        /// Tries to keep the current startup type first. If no zone and channel or group can be
        /// found, channel scanning falls back to group scan, and any other type falls back to
        /// channel scanning. zoneId -1 means use the first zone that qualifies.
        /// </summary>
        public virtual void ResetStartupOnDelete(IProvider provider, int zoneId = -1)
        {
            var startupRow = provider.Torso().DSDBM_STARTUP_CHANNEL_GROUP[1];
            var currentStartupValue = startupRow.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP;

            // ResetStartup has already written the type and zeroed the stored indexes, even when
            // it returns false.
            if (!ResetStartup(provider, currentStartupValue, zoneId))
            {
                if (currentStartupValue == pscvcs_startupOnChannelOrGroup_t.pscvcs_startup_channelScanning)
                {
                    if (!ResetStartup(provider, pscvcs_startupOnChannelOrGroup_t.pscvcs_startup_groupSan, zoneId))
                    {
                        // Channel scanning and group scan both found nothing, so the type is
                        // restored to channel scanning with the current zone.
                        var currentZoneId = provider.Support().ZoneUtilities.GetCurrentZoneId(provider);

                        // The failed group-scan attempt overwrote the type, so it is written back
                        // here. The UI value 1 is set without checking that the zone offers it.
                        startupRow.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP =
                            pscvcs_startupOnChannelOrGroup_t.pscvcs_startup_channelScanning;
                        startupRow.DSDBM_STARTUP_ZONE_ID = currentZoneId;
                        startupRow.DSDBM_STARTUP_CHANNEL_GROUP_UI = 1;

                        return;
                    }
                }
                else
                {
                    // Its result is ignored, so the type stays channel scanning even when no
                    // channel is found.
                    ResetStartup(provider, pscvcs_startupOnChannelOrGroup_t.pscvcs_startup_channelScanning, zoneId);
                }
            }
        }

        /// <summary>
        /// Returns false when no zone, or no channel or group in the given zone, is available; the
        /// type and zeroed indexes are still written in that case. The type is written first
        /// because both ResetStartupZoneAndChannel overloads choose candidates from the
        /// DSDBM_STARTUP_ON_CHANNEL_OR_GROUP field.
        /// </summary>
        public virtual bool ResetStartup(IProvider provider, pscvcs_startupOnChannelOrGroup_t newValue = pscvcs_startupOnChannelOrGroup_t.pscvcs_startup_onCurrentSelector, int zoneId = -1)
        {
            var startupRow = provider.Torso().DSDBM_STARTUP_CHANNEL_GROUP[1];

            ResetStartup(startupRow, newValue);

            if (zoneId != -1)
            {
                return ResetStartupZoneAndChannel(provider, zoneId);
            }

            return ResetStartupZoneAndChannel(provider);
        }

        /// <summary>
        /// Zeroes the stored channel and group indexes. Through the +1 mapping in
        /// MapStartupChannelOrGroupToUi, these point at record 1 of their tables.
        /// </summary>
        public virtual void ResetStartup(DSDBM_STARTUP_CHANNEL_GROUPRow startupRow, pscvcs_startupOnChannelOrGroup_t newValue = pscvcs_startupOnChannelOrGroup_t.pscvcs_startup_onCurrentSelector)
        {
            startupRow.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP = newValue;
            startupRow.DSDBM_STARTUP_CHANNEL = 0;
            startupRow.DSDBM_STARTUP_GROUP = 0;
        }

        /// <summary>
        /// Set the startup zone and channel/scangroup to the first available startup zone/channel
        /// </summary>
        public bool ResetStartupZoneAndChannel(IProvider provider)
        {
            // The zone relationship keeps only zones with at least one channel or scan group for
            // the current type, so an empty result means no usable zone exists anywhere.
            var combo = GetStartUpZoneRelationship(provider).GetItems(provider);

            if (combo.Any())
            {
                var zoneId = combo.First().Key;
                // The result is ignored because the zone filter already required at least one
                // candidate in this zone.
                ResetStartupZoneAndChannel(provider, zoneId);
                return true;
            }

            return false;
        }
            
        /// <summary>
        /// Set the startup zone and channel/scangroup to the first available channel/scangroup in the startup zone
        /// </summary>
        public bool ResetStartupZoneAndChannel(IProvider provider, int zoneId)
        {
            // The first item's key is a channel number or scan group number. It is written to the
            // UI field together with the zone id. The stored indexes stay unchanged until
            // MapStartupChannelOrGroupFromUi runs.
            var combo = GetStartUpChannelOrGroupRelationship(provider, zoneId).GetItems(provider);

            if (combo.Any())
            {
                var channelOrGroup = combo.First().Key;
                var startRow = provider.Torso().DSDBM_STARTUP_CHANNEL_GROUP[1];

                startRow.DSDBM_STARTUP_ZONE_ID = zoneId;
                startRow.DSDBM_STARTUP_CHANNEL_GROUP_UI = channelOrGroup;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Acts only when the deleted zone is the startup zone. It takes the first other zone id in
        /// DSDBM_ZONES order; when FirstOrDefault yields 0, because the table is empty or holds
        /// only the deleted id, the startup is left as it is.
        /// </summary>
        internal virtual void ResetStartupOnZoneDeleteIfRequired(IProvider provider, int zoneId)
        {
            var torso = provider.Torso();

            if (torso.DSDBM_STARTUP_CHANNEL_GROUP[1].DSDBM_STARTUP_ZONE_ID == zoneId)
            {
                var nextAvailableZone = torso.DSDBM_ZONES.Select(r => r.DSDBM_ZONE_ID)
                                                .FirstOrDefault(z => z != zoneId);

                if (nextAvailableZone != 0)
                {
                    ResetStartupOnDelete(provider, nextAvailableZone);
                }
            }
        }

        /// <summary>
        /// First() throws InvalidOperationException when the stored zone has no channel or scan
        /// group for the current type, so callers must make sure the zone has one.
        /// </summary>
        public void StartupZoneValidated(ITier tier)
        {
            var startupRow = tier.CurrentProvider.Torso().DSDBM_STARTUP_CHANNEL_GROUP[1];
            var zoneId = startupRow.DSDBM_STARTUP_ZONE_ID;
            var channelOrGroup = GetStartUpChannelOrGroupRelationship(tier.CurrentProvider, zoneId).GetItems(tier.CurrentProvider).First().Key;

            startupRow.DSDBM_STARTUP_CHANNEL_GROUP_UI = channelOrGroup;
        }

        /// <summary>
        /// For channel scanning and group scan, the combo lists the zones that offer at least one
        /// candidate for newValue; an empty list shows a notice and rejects the value. Every other
        /// type passes.
        /// </summary>
        public bool ValidateStartupType(ITier tier, pscvcs_startupOnChannelOrGroup_t newValue)
        {
            var message = string.Empty;
            var combo = GetStartUpZoneRelationship(newValue).GetItems(tier.CurrentProvider);

            switch (newValue)
            {
                case pscvcs_startupOnChannelOrGroup_t.pscvcs_startup_channelScanning:
                    if (!combo.Any())
                    {
                        message = TerminalSupportSoftwareResources.Properties.Resources.ThereAreNoVisibleChannelsPleaseCreateAtLeastOneVisibleChannelBeforeAttemptingToSetTheRadioToStartOnA;
                        tier.Messenger.Notify(message, NotifyStyle.Ok);

                        return false;
                    }
                    break;
                case pscvcs_startupOnChannelOrGroup_t.pscvcs_startup_groupSan:
                    if (!combo.Any())
                    {
                        message = TerminalSupportSoftwareResources.Properties.Resources.ThereAreNoScanGroupsPleaseCreateAtLeastOneScanGroupBeforeAttemptingToSetTheRadioToStartOnASpecificSc;
                        tier.Messenger.Notify(message, NotifyStyle.Ok);

                        return false;
                    }
                    break;
            }

            return true;
        }

        /// <summary>
        /// Checks DataPowerupState against the startup type together. The field being edited
        /// supplies newValue, and the other field is read from the current provider. Only data
        /// power-up combined with group scan prompts. Any other uiid leaves both flags false and
        /// returns true, and only an explicit No rejects.
        /// </summary>
        internal bool ValidateStartup(ITier tier, string uiid, int newValue)
        {
            var otherUiid = string.Empty;
            var dataPowerupIsData = false;
            var startupIsScanning = false;

            if (uiid == "DataPowerupState")
            {
                otherUiid = "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP";

                dataPowerupIsData = newValue == (int)Types.DataPowerupState.Data;
                startupIsScanning = tier.CurrentProvider.Field(otherUiid).get_ValueLong() ==
                              (int)pscvcs_startupOnChannelOrGroup_t.pscvcs_startup_groupSan;
            }
            else if (uiid == "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP")
            {
                otherUiid = "DataPowerupState";

                startupIsScanning = newValue == (int)pscvcs_startupOnChannelOrGroup_t.pscvcs_startup_groupSan;
                dataPowerupIsData = tier.CurrentProvider.Field(otherUiid).get_ValueLong() == (int)Types.DataPowerupState.Data;
            }

            if (startupIsScanning && dataPowerupIsData)
            {
                var message = TerminalSupportSoftwareResources.Properties.Resources.YouHaveSetThePowerupStateDataFormToThsdAndSelectedToStartTheRadioInScanningModeNoteThatGroupActivity;
                var v = tier.Messenger.Notify(message, NotifyStyle.YesNo);

                if (v == NotifyResult.No)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the current startup type from the startup item by index and builds the zone
        /// relationship for that type.
        /// </summary>
        public IForeignKeyRelationship GetStartUpZoneRelationship(IProvider provider)
        {
            var startupType = provider.Items[StartupChannelGroupItemIndex].Fields["DSDBM_STARTUP_ON_CHANNEL_OR_GROUP"].get_ValueLong();

            return GetStartUpZoneRelationship((pscvcs_startupOnChannelOrGroup_t)startupType);
        }

        /// <summary>
        /// Filter runs once for each zone record: it reads that record's zone id and keeps the zone
        /// only when the channel or scan-group relationship for startupType has items. Because of
        /// this, each zone costs one extra relationship query.
        /// </summary>
        public IForeignKeyRelationship GetStartUpZoneRelationship(pscvcs_startupOnChannelOrGroup_t startupType)
        {
            bool Filter(IProvider providerParam, int recordNumber)
            {
                var zoneId = providerParam.Items[ZonesItemIndex].Fields["DSDBM_ZONE_ID"].ValueLong(recordNumber);
                var combo = GetStartUpChannelOrGroupRelationship(providerParam, zoneId, startupType)
                                                .GetItems(providerParam);

                return combo.Any();
            }

            return new ForeignKeyRelationship(ZonesItemIndex, "DSDBM_ZONE_ID", "DSDBM_ZONE_LABEL", true, Filter);
        }

        /// <summary>
        /// Uses the zone id currently stored in DSDBM_STARTUP_ZONE_ID.
        /// </summary>
        public IForeignKeyRelationship GetStartUpChannelOrGroupRelationship(IProvider provider)
        {
            var zoneId = provider.Field("DSDBM_STARTUP_ZONE_ID").get_ValueLong();

            return GetStartUpChannelOrGroupRelationship(provider, zoneId);
        }

        public IForeignKeyRelationship GetStartUpChannelOrGroupRelationship(IProvider provider, int zoneId)
        {
            var startupType = provider.Items[StartupChannelGroupItemIndex].Fields["DSDBM_STARTUP_ON_CHANNEL_OR_GROUP"].get_ValueLong();

            return GetStartUpChannelOrGroupRelationship(provider, zoneId, (pscvcs_startupOnChannelOrGroup_t)startupType);
        }

        /// <summary>
        /// Group scan lists scan groups in the zone. Every other type, including channel scanning,
        /// current selector and the zero value, lists channels in the zone.
        /// </summary>
        public IForeignKeyRelationship GetStartUpChannelOrGroupRelationship(IProvider provider, int zoneId, pscvcs_startupOnChannelOrGroup_t startupType)
        {
            switch (startupType)
            {
                case pscvcs_startupOnChannelOrGroup_t.pscvcs_startup_groupSan:
                    return provider.Support().ScanGroups.GetScanGroupsInZoneRelationship(provider, zoneId);
                
                default:
                    return provider.Support().ChannelUtils.GetChannelInZoneRelationship(provider, zoneId, false);
            }
        }

        public void ModifyComboItems(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            var torso = provider.Torso();

            // Passes the startup-type field and the field named by uiid, for recordNumber, to
            // ReplaceWithEnumValue.
            comboItems.ReplaceWithEnumValue(torso.DSDBM_STARTUP_CHANNEL_GROUP.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP,
                                            torso.DSDBM_STARTUP_CHANNEL_GROUP.DbItem[uiid], recordNumber, 0, 3);
        }

        /// <summary>
        /// Stored channel and group values are zero-based, while table records are addressed from
        /// 1, so 1 is added. Example: DSDBM_STARTUP_CHANNEL = 2 reads record 3 of
        /// DSDBM_CHANNEL_IN_ZONE for the zone id and channel number. For other types, record 1 of
        /// that table is used.
        /// </summary>
        internal void MapStartupChannelOrGroupToUi(ITier tier)
        {
            var startUpRow = tier.CurrentProvider.Torso().DSDBM_STARTUP_CHANNEL_GROUP[1];
            var torso = tier.CurrentProvider.Torso();
            var cibTable = torso.DSDBM_CHANNEL_IN_ZONE;
            var groupsTable = torso.DSDBM_GROUP;
            var recordIndex = 0;

            switch (startUpRow.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP)
            {
                case pscvcs_startupOnChannelOrGroup_t.pscvcs_startup_channelScanning:
                    recordIndex = startUpRow.DSDBM_STARTUP_CHANNEL + 1;
                    startUpRow.DSDBM_STARTUP_ZONE_ID = cibTable[recordIndex].DSDBM_CIB_ZONE_ID;
                    startUpRow.DSDBM_STARTUP_CHANNEL_GROUP_UI = cibTable[recordIndex].DSDBM_CIB_CHANNEL_NUMBER;
                    break;
                case pscvcs_startupOnChannelOrGroup_t.pscvcs_startup_groupSan:
                    recordIndex = startUpRow.DSDBM_STARTUP_GROUP + 1;
                    startUpRow.DSDBM_STARTUP_ZONE_ID = groupsTable[recordIndex].DSDBM_16_ZONE_ID;
                    startUpRow.DSDBM_STARTUP_CHANNEL_GROUP_UI = groupsTable[recordIndex].DSDBM_GROUP_GROUP_NUMBER;
                    break;
                default:
                    startUpRow.DSDBM_STARTUP_ZONE_ID = cibTable[recordIndex + 1].DSDBM_CIB_ZONE_ID;
                    startUpRow.DSDBM_STARTUP_CHANNEL_GROUP_UI = cibTable[recordIndex + 1].DSDBM_CIB_CHANNEL_NUMBER;
                    break;
            }

            // Called after the UI zone and channel or group values are set.
            SetStartupSafeChannels(tier.CurrentProvider);
        }

        /// <summary>
        /// Inverse of MapStartupChannelOrGroupToUi. It finds the record that matches the UI zone
        /// and channel or group number and stores that record number minus 1. Example: FindCibRec
        /// returns 3, so DSDBM_STARTUP_CHANNEL becomes 2, which maps back to record 3.
        /// </summary>
        internal void MapStartupChannelOrGroupFromUi(ITier tier)
        {
            var startUpRow = tier.CurrentProvider.Torso().DSDBM_STARTUP_CHANNEL_GROUP[1];
            var groupsTable = tier.CurrentProvider.Torso().DSDBM_GROUP;
            var recordIndex = 0;
            var zoneId = startUpRow.DSDBM_STARTUP_ZONE_ID;
            var channelOrGroup = startUpRow.DSDBM_STARTUP_CHANNEL_GROUP_UI;

            switch (startUpRow.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP)
            {
                case pscvcs_startupOnChannelOrGroup_t.pscvcs_startup_channelScanning:
                    recordIndex = tier.Support().CibTable.FindCibRec(tier, zoneId, channelOrGroup);

                    // -1 means no matching record; the break leaves the stored channel index
                    // unchanged.
                    if (recordIndex != -1)
                    {
                        startUpRow.DSDBM_STARTUP_CHANNEL = recordIndex - 1;
                        return;
                    }
                    break;
                case pscvcs_startupOnChannelOrGroup_t.pscvcs_startup_groupSan:
                    recordIndex = groupsTable.DbItem.FindMatch(new[] { "ZoneID", "DSDBM_GROUP_GROUP_NUMBER_UI" }, new object[] { zoneId, channelOrGroup }, MatchType.Exact);

                    // Only a positive record number counts as a match; otherwise the stored group
                    // index is unchanged.
                    if (recordIndex > 0)
                    {
                        startUpRow.DSDBM_STARTUP_GROUP = recordIndex - 1;
                        return;
                    }
                    break;
                default:
                    // Types other than channel scanning and group scan keep no stored channel or
                    // group, so both are zeroed.
                    startUpRow.DSDBM_STARTUP_CHANNEL = 0;
                    startUpRow.DSDBM_STARTUP_GROUP = 0;
                    break;
            }
        }

        /// <summary>
        /// Converts legacy startup settings from sourceProvider into the split layout in
        /// destProvider. Last-mode startup becomes startup option 1, with mode site for DMR and
        /// user otherwise. Legacy start-on-previous becomes DSDBM_STARTUP_ON_PREVIOUS = 1 plus an
        /// explicit start target.
        /// </summary>
        internal virtual void BackwardsCompatibilityMigrateToSplitStartupOptions(IProvider sourceProvider, IProvider destProvider)
        {
            var sourceTorso = sourceProvider.Items[TerminalBasicConfigItemIndex];
            var sourceStartupTable = sourceProvider.Items[StartupChannelGroupItemIndex];
            var destTorso = destProvider.Items[TerminalBasicConfigItemIndex];
            var destStartupTable = destProvider.Items[StartupChannelGroupItemIndex];
            var destHiddenChannels = destProvider.Items[ChannelItemIndex]["HiddenChannel"];

            //If old startup was set to last powered on mode
            if (sourceTorso["DSDBM_SPECS_STARTUP_MODE"].get_ValueLong() == (int)dsdbm_startupMode_t.dsdm_SpecsStartupMode_last)
            {
                //set the new startup option to last powered on mode
                destTorso["DSDBM_SPECS_STARTUP_OPTION"].ValueLong(1, 1);

                var startupMode = destProvider.IsDmr() ? dsdbm_startupMode_t.dsdm_SpecsStartupMode_site : dsdbm_startupMode_t.dsdm_SpecsStartupMode_user;
                destTorso["DSDBM_SPECS_STARTUP_MODE"].ValueLong(1, (int)startupMode);
            }

            //Set the Default Trunked Network ID if it exists for the device type.
            if (destTorso.Fields.Exists("DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID"))
            {
                // Only done when the destination has this field, and only when the MPT network
                // item holds at least one record.
                var networkId = destProvider.Items[MptNetworkItemIndex]["DSDBM_MPT_NETWORKS_ID"];

                if (networkId.RecordCount > 0)
                {
                    // Stores the network id value read from that item, plus one.
                    destTorso["DSDBM_SPECS_STARTUP_DEFAULT_TRUNKED_NETWORK_ID"].ValueLong(1, networkId.get_ValueLong() + 1);
                }
            }

            //if old startup was on previous, set previous startup
            if (sourceStartupTable["DSDBM_STARTUP_ON_CHANNEL_OR_GROUP"].get_ValueLong() == LegacyStartupOnPreviousValue)
            {
                //Startup on the first visible channel.  If no visible channel, startup into group activity.
                var hiddenChannelId = destHiddenChannels.RecordNumbers
                                         .FirstOrDefault(r => destHiddenChannels.ValueLong(r) == (int) pscvcs_hiddenChannel_t.Visible);

                if (hiddenChannelId != 0)
                {
                    destStartupTable["DSDBM_STARTUP_ON_CHANNEL_OR_GROUP"].ValueLong(1, (int)pscvcs_startupOnChannelOrGroup_t.pscvcs_startup_channelScanning);
                    destStartupTable["DSDBM_STARTUP_CHANNEL"].ValueLong(1, hiddenChannelId - 1);
                }
                else
                {
                    destStartupTable["DSDBM_STARTUP_ON_CHANNEL_OR_GROUP"].ValueLong(1, (int)pscvcs_startupOnChannelOrGroup_t.pscvcs_startup_groupSan);
                    // Group index 0 points at record 1 of the group table.
                    destStartupTable["DSDBM_STARTUP_GROUP"].ValueLong(1, 0);
                }

                destStartupTable["DSDBM_STARTUP_ON_PREVIOUS"].ValueLong(1, 1);
            }

            // Runs for every migration, whether or not the startup values changed.
            BackwardsCompatibilityUpdateStartupFleetProMappings(sourceProvider.Messenger, false);
        }

        /// <summary>
        /// Reverses the split migration. Option 1 becomes last mode, and DSDBM_STARTUP_ON_PREVIOUS
        /// = 1 becomes the legacy value. The channel or group chosen as the start target is left as
        /// it is.
        /// </summary>
        internal virtual void BackwardsCompatibilityMigrateFromSplitStartupOptions(IProvider sourceProvider, IProvider destProvider)
        {
            var sourceTorso = sourceProvider.Items[TerminalBasicConfigItemIndex];
            var sourceStartupTable = sourceProvider.Items[StartupChannelGroupItemIndex];
            var destTorso = destProvider.Items[TerminalBasicConfigItemIndex];
            var destStartupTable = destProvider.Items[StartupChannelGroupItemIndex];

            //Set the startup to last powered on mode if the new option is to restore the last mode
            if (sourceTorso["DSDBM_SPECS_STARTUP_OPTION"].get_ValueLong() == 1)
            {
                destTorso["DSDBM_SPECS_STARTUP_MODE"].ValueLong(1, (int)(dsdbm_startupMode_t.dsdm_SpecsStartupMode_last));
            }

            //restore previous startup
            if (sourceStartupTable["DSDBM_STARTUP_ON_PREVIOUS"].get_ValueLong() == 1)
            {
                destStartupTable["DSDBM_STARTUP_ON_CHANNEL_OR_GROUP"].ValueLong(1, LegacyStartupOnPreviousValue);
            }

            BackwardsCompatibilityUpdateStartupFleetProMappings(sourceProvider.Messenger, true);
        }

        internal virtual void BackwardsCompatibilityUpdateStartupFleetProMappings(IMessenger messenger, bool reverse)
        {
            // The reverse flag is passed straight through: false from the migration to the split
            // layout and true from the migration back.
            messenger.UpdateFleetProMappings(_startupChannelPair, reverse);
        }

        /// <summary>
        /// A single pair linking DSDBM_STARTUP_GROUP_UI with DSDBM_STARTUP_CHANNEL_GROUP_UI, shared
        /// by both migration directions.
        /// </summary>
        private static readonly StringPair[] _startupChannelPair = new StringPair[]
        {
            new StringPair("DSDBM_STARTUP_GROUP_UI", "DSDBM_STARTUP_CHANNEL_GROUP_UI"),
        };

        internal static IEnumerable<StringPair> GetMappingMigrationPairs()
        {
            // Returns the same shared array the migrations use, so both report identical pairs.
            return _startupChannelPair;
        }
    }
}
