/*
 * Manages a portable radio's three-position selector: what function it is assigned to, which zone
 * each of positions A, B and C selects, which positions are enabled for scanning, and the zone and
 * group used for scanning. Most of this state sits in record 1 of the portable table, where
 * per-position fields ending in A, B and C sit beside packed number lists and group record
 * numbers. OnPostReadProcessing unpacks those into the per-position and zone/group fields after a
 * read, and OnPreWriteProcessing and Set3WaySelectorValues pack them back before a write. Zone
 * add, change and delete events rerun AssignZonesTo3WaySelector so the position zones follow the
 * zone table. Validate3WayAssignment checks a new assignment against key, menu, lock and scan
 * settings and reports refusals through the tier's messenger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;
using Types.Vector;
using XpaCore;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.T8200
{
    using GeneratedLabels = TerminalSupportSoftwareResources.Properties.Resources;

    /// <summary>
    /// Selector logic for the portable's 3-way switch, built on the shared Selectors base with the
    /// 3-way mode-assignment table and its uiids.
    /// </summary>
    public class ThreeWaySelector : Selectors<DSDBM_3_WAY_SELECTOR_MODE_ASSIGNMENTSRow, iohp_portable3WayAssignment_t>
    {
        /// <summary>
        /// Position fields in A, B, C order; index 0, 1, 2 here matches the entries of the packed
        /// switch-value and enabled-state lists.
        /// </summary>
        private readonly string[] _3WayFields = new[] { "DSDBM_3WAY_SWITCH_VALUE_A", "DSDBM_3WAY_SWITCH_VALUE_B", "DSDBM_3WAY_SWITCH_VALUE_C" };

        /// <summary>
        /// Hands the base class the mode-assignment rows, the per-row assignment value, the
        /// key-type and assignment uiids and the enabled value it works with.
        /// </summary>
        public ThreeWaySelector() : base(p => p.Torso().DSDBM_3_WAY_SELECTOR_MODE_ASSIGNMENTS,
            r => r.DSDBM_3_WAY_SELECTOR_MODE_ASSIGNMENT, "DSDBM_3WAY_KEYTYPE", "DSDBM_3WAY_SELECTOR_ASSIGNMENT",
            "DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED", dsdbm_enable_t.DSDBM_ENABLED)
        {
        }

        protected override IEnumerable<string> ConventionalOrP25AssignmentUiids { get { return _3WayFields; } }
        /// <summary>
        /// Builds a new array on each read, with the trunked position uiids in the same A, B, C
        /// order as the conventional ones.
        /// </summary>
        protected override IEnumerable<string> TrunkedAssignmentUiids
        {
            get { return new[] { "DSDBM_3WAY_TRUNKED_VALUE_A", "DSDBM_3WAY_TRUNKED_VALUE_B", "DSDBM_3WAY_TRUNKED_VALUE_C" }; }
        }

        /// <summary>
        /// Maps a position uiid to a mode record by its last letter (A gives 1, B gives 2, C gives
        /// 3); recordNumber plays no part, and any other ending throws.
        /// </summary>
        protected override int GetModeRecordNumber(string uiid, int recordNumber)
        {
            if (uiid.EndsWith("A"))
            {
                return 1;
            }
            if (uiid.EndsWith("B"))
            {
                return 2;
            }
            if (uiid.EndsWith("C"))
            {
                return 3;
            }
            throw new ArgumentOutOfRangeException("uiid");
        }

        /// <summary>
        /// The match ignores case because the uiid is upper-cased first.
        /// </summary>
        internal override bool GetEnableState(IProvider provider, string uiid, int recordNumber)
        {
            switch (uiid.ToUpperInvariant())
            {
                case "DSDBM_3WAY_SWITCH_VALUE_A":
                case "DSDBM_3WAY_SWITCH_VALUE_B":
                case "DSDBM_3WAY_SWITCH_VALUE_C":
                    // Conventional position fields are editable only when the zone assignment is
                    // "all zones" and the selector is assigned to groups; any other combination
                    // falls through to false.
                    if (Get3WaySelectorZoneAssignment(provider) == iohp_portable3WayZoneAssignment_t.IOHP_3WAY_ASSIGN_ALLZONES)
                    {
                        return Get3WaySelectorAssignment(provider) == iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_GROUP;
                    }

                    break;

                case "DSDBM_3WAY_TRUNKED_VALUE_A":
                case "DSDBM_3WAY_TRUNKED_VALUE_B":
                case "DSDBM_3WAY_TRUNKED_VALUE_C":
                    // Trunked positions defer entirely to the DMR trunked-selector rules for this
                    // record.
                    return Tiers.TierSupportHelpers.SupportBase(provider).TxDmr.TrunkedSelectors.CanAssignValueToPosition(provider, recordNumber);

                default:
                    return false;
            }

            return false;
        }

        /// <summary>
        /// Only group, DMR trunking and P25 trunking assignments are valid for a position; every
        /// other assignment value is rejected.
        /// </summary>
        internal override bool ValidatePosition(int assignmentValue)
        {
            var assignment = (iohp_portable3WayAssignment_t)assignmentValue;
            return (assignment == iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_GROUP ||
                    (assignment == iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_TRUNKING_DMR ||
                     assignment == iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_TRUNKING_P25));
        }

        /// <summary>
        /// Unpacks the stored switch-value list into the three position fields of the given record.
        /// </summary>
        public void Get3WaySelectorValues(ITier tier, int recordNumber)
        {
            var provider = tier.CurrentProvider;

            var items = provider.Items;

            var portableRecords = items[(int)dbIndex.DSDBM_PORTABLE];

            // Each entry of this list is used below as a record number in the zone table, not as a
            // zone ID.
            var assignments =
                portableRecords.Fields["DSDBM_3WAY_SWITCH_VALUES"].get_ValueNumList(recordNumber);

            // Any list length other than exactly three leaves the position fields untouched.
            if (assignments.Count == 3)
            {
                for (var i = 0; i <= _3WayFields.Length - 1; i++)
                {
                    // Turns zone record number assignments[i] into that record's zone ID; for a
                    // list 2, 1, 3 position A gets the ID of zone record 2.
                    portableRecords.Fields[_3WayFields[i]].set_ValueLong(recordNumber, items[(int)dbIndex.DSDBM_ZONES].Fields["DSDBM_ZONE_ID"].get_ValueLong(assignments[i]));
                }
            }
        }

        /// <summary>
        /// Reverse of Get3WaySelectorValues: looks up each position's zone ID in the zone table and
        /// stores the result of FindLong, the value Get3WaySelectorValues later reads back as a
        /// zone record number.
        /// </summary>
        public void Set3WaySelectorValues(ITier tier, int recordNumber)
        {
            var provider = tier.CurrentProvider;

            var items = provider.Items;

            var portableRecords = items[(int)dbIndex.DSDBM_PORTABLE];

            VLong assignments = new VLong { Capacity = _3WayFields.Length - 1 };
            for (var i = 0; i <= _3WayFields.Length - 1; i++)
            {
                assignments.Add(items[(int)dbIndex.DSDBM_ZONES].Fields["DSDBM_ZONE_ID"].FindLong(portableRecords.Fields[_3WayFields[i]].get_ValueLong(recordNumber)));
            }
            portableRecords.Fields["DSDBM_3WAY_SWITCH_VALUES"].set_ValueNumList(recordNumber, assignments);
        }

        /// <summary>
        /// Selector assignment and zone assignment are both read from record 1 of the portable
        /// table.
        /// </summary>
        private iohp_portable3WayAssignment_t Get3WaySelectorAssignment(IProvider provider)
        {
            var value = provider.Items[(int)dbIndex.DSDBM_PORTABLE].Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT"].get_ValueLong(1);
            return (iohp_portable3WayAssignment_t)value;
        }

        private iohp_portable3WayZoneAssignment_t Get3WaySelectorZoneAssignment(IProvider provider)
        {
            var value =
                provider.Items[(int)dbIndex.DSDBM_PORTABLE].Fields["DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT"].get_ValueLong(1);
            return (iohp_portable3WayZoneAssignment_t)value;
        }

        /// <summary>
        /// Runs after a read: refreshes the position zones first, then derives the scanning fields
        /// the editor shows.
        /// </summary>
        public void OnPostReadProcessing(ITier tier)
        {
            OnChangeZone(tier);

            var provider = tier.CurrentProvider;
            if (provider.Items.Exists((int)dbIndex.DSDBM_PORTABLE))
            {
                var portableRecords = provider.Items[(int)dbIndex.DSDBM_PORTABLE];
                // The scanning group is stored as a record number in the groups table; its zone ID
                // and group number are copied into the separate scanning zone and group fields.
                var recordNumber = provider.Items[(int)dbIndex.DSDBM_PORTABLE].Fields["DSDBM_3WAY_SCANNING_GROUP"].get_ValueLong(1);
                provider.Items[(int)dbIndex.DSDBM_PORTABLE].Fields["DSDBM_3WAY_SCANNING_ZONEID"].set_ValueLong(1, provider.Items[(int)dbIndex.DSDBM_GROUPS].Fields["ZoneID"].get_ValueLong(recordNumber));
                provider.Items[(int)dbIndex.DSDBM_PORTABLE].Fields["DSDBM_3WAY_SCANNING_GROUP_NUMBER"].set_ValueLong(1, provider.Items[(int)dbIndex.DSDBM_GROUPS].Fields["DSDBM_GROUP_GROUP_NUMBER_UI"].get_ValueLong(recordNumber));

                // The enabled-state list is split into the A, B and C fields; indexes 0 to 2 are
                // read, so the list is expected to hold at least three entries.
                var states = provider.Items[(int)dbIndex.DSDBM_PORTABLE].Fields["DSDBM_3WAY_SWITCH_ENABLED_STATE"].get_ValueNumList(1);

                portableRecords.Fields["DSDBM_3WAY_SWITCH_ENABLED_STATE_A"].set_ValueLong(1, states[0]);
                portableRecords.Fields["DSDBM_3WAY_SWITCH_ENABLED_STATE_B"].set_ValueLong(1, states[1]);
                portableRecords.Fields["DSDBM_3WAY_SWITCH_ENABLED_STATE_C"].set_ValueLong(1, states[2]);
            }
        }

        /// <summary>
        /// Runs before a write: turns the edited scanning zone ID and group number back into a
        /// group record number.
        /// </summary>
        public void OnPreWriteProcessing(ITier tier)
        {
            var provider = tier.CurrentProvider;
            if (provider.Items.Exists((int)dbIndex.DSDBM_PORTABLE))
            {
                int zoneId = provider.Items[(int)dbIndex.DSDBM_PORTABLE].Fields["DSDBM_3WAY_SCANNING_ZONEID"].get_ValueLong(1);
                int groupId = provider.Items[(int)dbIndex.DSDBM_PORTABLE].Fields["DSDBM_3WAY_SCANNING_GROUP_NUMBER"].get_ValueLong(1);

                // Both zone ID and group number must match exactly; when no record matches, the
                // stored scanning group keeps its previous value.
                int recordNum = provider.Items[(int)dbIndex.DSDBM_GROUPS].FindMatch(new[] { "ZoneID", "DSDBM_GROUP_GROUP_NUMBER_UI" }, new object[] { zoneId, groupId }, MatchType.Exact);
                if (recordNum > 0)
                {
                    provider.Items[(int)dbIndex.DSDBM_PORTABLE].Fields["DSDBM_3WAY_SCANNING_GROUP"].set_ValueLong(1, recordNum);
                }
            }
        }

        public void OnAddZone(ITier tier)
        {
            OnChangeZone(tier);
        }

        /// <summary>
        /// Does nothing when the portable table is absent; otherwise reapplies the stored zone
        /// assignment to the three positions.
        /// </summary>
        public void OnChangeZone(ITier tier)
        {
            var provider = tier.CurrentProvider;
            if (provider.Items.Exists((int)dbIndex.DSDBM_PORTABLE))
            {
                AssignZonesTo3WaySelector(tier, Get3WaySelectorZoneAssignment(tier.CurrentProvider));
            }
        }

        /// <summary>
        /// After a zone is deleted, repairs positions that pointed at it, then reapplies the zone
        /// assignment.
        /// </summary>
        public void OnPostDeleteZone(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            iohp_portable3WayZoneAssignment_t assignment = Get3WaySelectorZoneAssignment(tier.CurrentProvider);

            // If the 3 way selector zone assignment is "All Zones", but the zone it's set to is deleted the zone will be default to the 1st zone
            if (XpaCore.TierTypeProperties.IsPortable(tier) && assignment == iohp_portable3WayZoneAssignment_t.IOHP_3WAY_ASSIGN_ALLZONES)
            {
                // The replacement is the zone ID of zone record 1, read after the deletion.
                int newZoneId = provider.Items[(int)dbIndex.DSDBM_ZONES].Fields["DSDBM_ZONE_ID"].get_ValueLong(1);
                foreach (string _3WayField in _3WayFields)
                {
                    // FindLong returning -1 means this position's zone ID no longer exists in the
                    // zone table.
                    if (provider.Items[(int)dbIndex.DSDBM_ZONES].Fields["DSDBM_ZONE_ID"].FindLong(provider.Items[(int)dbIndex.DSDBM_PORTABLE].Fields[_3WayField].get_ValueLong(1)) == -1)
                    {
                        provider.Items[(int)dbIndex.DSDBM_PORTABLE].Fields[_3WayField].set_ValueLong(1, newZoneId);
                    }
                }
            }

            AssignZonesTo3WaySelector(tier, assignment);
        }
 
        /// <summary>
        /// Returns false when the new assignment must be refused, after telling the user why; a
        /// true result can still come with an informational warning.
        /// </summary>
        public bool Validate3WayAssignment(ITier tier, iohp_portable3WayAssignment_t value, string uiid)
        {
            string messageString = string.Empty;
            int[] assignmentsMatch = null;
            IProvider provider = tier.CurrentProvider;

            // The multi conventional/P25 menu item is looked up once and used by the encrypt and
            // scan checks.
            dsdbm_items_head menuRecordNumber = tier.Support().Menu.GetMultiConvOrP25Item(provider);
            switch (value)
            {
                case iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_ENCRYPT:
                    // Encryption cannot be on the selector while a conventional/P25 function key
                    // or the encrypt menu item already provides it.
                    if (tier.Support().KeySettings.IsFunctionAssignedToConventionalOrP25Key(tier.CurrentProvider, pcapps_functionKey_t.PCAPPS_FUNCTIONKEY_ENCRYPT))
                    {
                        messageString = GeneratedLabels.CannotAssign3WaySelectorToEncryptionAsAFunctionKeyOrMenuHasAlreadyBeenAssigned;
                        tier.Messenger.Notify(messageString, NotifyStyle.NOTIFYSTYLE_INFO);
                        return false;
                    }

                    if (tier.Support().Menu.IsMenuItemEnabled(tier.CurrentProvider, menuRecordNumber, uichwm_menuActionId_t.UICHWM_MENUACTION_ENCRYPT))
                    {
                        messageString = GeneratedLabels.CannotAssign3WaySelectorToEncryptionAsAFunctionKeyOrMenuHasAlreadyBeenAssigned;
                        tier.Messenger.Notify(messageString, NotifyStyle.NOTIFYSTYLE_INFO);
                        return false;
                    }

                    // result turns false when the data shows no encryption in use; that only
                    // raises a warning below and does not refuse the assignment.
                    bool result = true;
                    if (provider.Items[(int)dbIndex.DSDBM_NETWORK_APCO].FindMatchesLong("DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION", (int)dsdbm_enable_t.DSDBM_ENABLED, ref assignmentsMatch))
                    {
                        // Every APCO network uses talkgroup encryption, so the warning depends
                        // only on all talkgroups being clear.
                        if (assignmentsMatch.Length == provider.Items[(int)dbIndex.DSDBM_NETWORK_APCO].RecordCount)
                        {
                            if (provider.Items[(int)dbIndex.DSDBM_TALKGROUP_APCO].FindMatchesLong("DSDBM_TALKGROUP_ENCRYPT_MODE", (int)dsdbm_adv_encryption_mode_t.DSDBM_ADV_ENCRYPTION_MODE_CLEAR, ref assignmentsMatch))
                            {
                                if (assignmentsMatch.Length == provider.Items[(int)dbIndex.DSDBM_TALKGROUP_APCO].RecordCount)
                                {
                                    result = false;
                                }
                            }
                        }
                        else
                        {
                            // Only some networks use talkgroup encryption, so the warning needs
                            // every network's default mode to be clear and every talkgroup to be
                            // clear.
                            if (provider.Items[(int)dbIndex.DSDBM_NETWORK_APCO].FindMatchesLong("DSDBM_NETWORK_APCO_ENCRYPT_MODE", (int)dsdbm_priority_encryption_mode_t.DSDBM_DEFAULT_ENCRYPTION_MODE_CLEAR, ref assignmentsMatch))
                            {
                                if (assignmentsMatch.Length == provider.Items[(int)dbIndex.DSDBM_NETWORK_APCO].RecordCount)
                                {
                                    if (provider.Items[(int)dbIndex.DSDBM_TALKGROUP_APCO].FindMatchesLong("DSDBM_TALKGROUP_ENCRYPT_MODE", (int)dsdbm_adv_encryption_mode_t.DSDBM_ADV_ENCRYPTION_MODE_CLEAR, ref assignmentsMatch))
                                    {
                                        if (assignmentsMatch.Length == provider.Items[(int)dbIndex.DSDBM_TALKGROUP_APCO].RecordCount)
                                        {
                                            result = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // No network uses talkgroup encryption, so all networks set to clear is
                        // enough for the warning.
                        if (provider.Items[(int)dbIndex.DSDBM_NETWORK_APCO].FindMatchesLong("DSDBM_NETWORK_APCO_ENCRYPT_MODE", (int)dsdbm_priority_encryption_mode_t.DSDBM_DEFAULT_ENCRYPTION_MODE_CLEAR, ref assignmentsMatch))
                        {
                            if (assignmentsMatch.Length == provider.Items[(int)dbIndex.DSDBM_NETWORK_APCO].RecordCount)
                            {
                                result = false;
                            }
                        }
                    }

                    if (!result)
                    {
                        messageString = GeneratedLabels.WarningEncryptionHasNotBeenEnabled;
                        tier.Messenger.Notify(messageString, NotifyStyle.NOTIFYSTYLE_INFO);
                    }
                    break;

                case iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_TALKAROUND:
                    if (tier.Support().KeySettings.IsFunctionAssignedToConventionalOrP25Key(tier.CurrentProvider, pcapps_functionKey_t.PCAPPS_FUNCTIONKEY_TALKAROUND))
                    {
                        messageString = GeneratedLabels.CannotAssign3WaySelectorToTalkaroundAsAFunctionKeyHasAlreadyBeenAssigned;
                        tier.Messenger.Notify(messageString, NotifyStyle.NOTIFYSTYLE_INFO);
                        return false;
                    }

                    // When the selector already holds a lock-type assignment (talkaround, keypad
                    // lock or repeater-mode lock), the key-lock check and the key-type reset are
                    // skipped.
                    if (!IsThreeWayAssignmentSetToLock(tier))
                    {
                        if (tier.Support().KeySettings.IsKeyLockOn(tier))
                        {
                            messageString = GeneratedLabels.CannotAssignThe3WaySelectorToTalkaroundAndKeypadLockAsTheLeftSelectionKeyIsSetToLockunlockKeypadOrKe;
                            tier.Messenger.Notify(messageString, NotifyStyle.NOTIFYSTYLE_INFO);
                            return false;
                        }

                        // Key type is reset to 0 when moving from a non-lock assignment to
                        // talkaround.
                        provider.Items[(int)dbIndex.DSDBM_PORTABLE].Fields["DSDBM_3WAY_KEYTYPE"].set_ValueLong(1, 0);
                    }
                    break;

                // Keypad lock and network repeater mode lock share the same rule and differ only
                // in the message.
                case iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_KEYPAD_LOCK:
                case iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_NETWORK_REPEATER_MODE_LOCK:
                    if (!IsThreeWayAssignmentSetToLock(tier))
                    {
                        if (tier.Support().KeySettings.IsKeyLockOn(tier))
                        {
                            switch (value)
                            {
                                case iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_KEYPAD_LOCK:
                                    messageString = GeneratedLabels.CannotAssignThe3WaySelectorToKeypadLockAsTheLeftSelectionKeyIsSetToLockunlockKeypadOrKeypadLockViaRs;
                                    break;
                                case iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_NETWORK_REPEATER_MODE_LOCK:
                                    messageString = GeneratedLabels.CannotAssignThe3WaySelectorToNetworkRepeaterModeLock;
                                    break;
                            }
                            tier.Messenger.Notify(messageString, NotifyStyle.NOTIFYSTYLE_INFO);
                            return false;
                        }

                        provider.Items[(int)dbIndex.DSDBM_PORTABLE].Fields["DSDBM_3WAY_KEYTYPE"].set_ValueLong(1, 0);
                    }
                    break;

                case iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_SCAN:
                    // Scan is refused if any function key, not only conventional/P25 ones, or the
                    // scan menu item already provides it.
                    if (tier.Support().KeySettings.IsFunctionAssignedToKey(tier.CurrentProvider, pcapps_functionKey_t.PCAPPS_FUNCTIONKEY_SCAN) ||
                        tier.Support().Menu.IsMenuItemEnabled(tier.CurrentProvider, menuRecordNumber, uichwm_menuActionId_t.UICHWM_MENUACTION_SCAN))
                    {
                        messageString = GeneratedLabels.CannotAssign3WaySelectorToScanningAsAFunctionKeyOrMenuHasAlreadyBeenAssigned;
                        tier.Messenger.Notify(messageString, NotifyStyle.NOTIFYSTYLE_INFO);
                        return false;
                    }

                    // On success the chosen scanning zone and group are stored at once; on failure
                    // the assignment is refused with no message here.
                    ScanGroupResult results = tier.Support().KeySettings.ValidateScanGroupAvailabilityForFunctionKey(tier, "", false, false);

                    if (results.Success)
                    {
                        provider.Items[(int)dbIndex.DSDBM_PORTABLE].Fields["DSDBM_3WAY_SCANNING_ZONEID"].set_ValueLong(1, Convert.ToInt32(results.ZoneId));
                        provider.Items[(int)dbIndex.DSDBM_PORTABLE].Fields["DSDBM_3WAY_SCANNING_GROUP_NUMBER"].set_ValueLong(1, results.GroupNumber);
                    }
                    else
                    {
                        return false;
                    }
                    break;

            }

            bool isGroupValue = value == iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_GROUP;
            // The stored assignment is read here, so it is the value being replaced, not the
            // incoming one.
            iohp_portable3WayAssignment_t currentAssignment = Get3WaySelectorAssignment(tier.CurrentProvider);

            // Leaving a group assignment may require resetting the startup setting, which the user
            // can decline.
            if (!ValidateChangingFromZones(tier, currentAssignment))
            {
                return false;
            }

            // Position zones are recalculated when moving to or from a group assignment.
            if (isGroupValue || (currentAssignment == iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_GROUP))
            {
                ValidateZoneAssignment(tier, uiid, value);
            }

            // A scan assignment enables position A for scanning; every other assignment disables
            // all three positions.
            if (value == iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_SCAN)
            {
                SetEnabledOnPositionCheckboxes(provider.Items[(int)dbIndex.DSDBM_PORTABLE], dsdbm_enable_t.DSDBM_ENABLED);
            }
            else
            {
                SetEnabledOnPositionCheckboxes(provider.Items[(int)dbIndex.DSDBM_PORTABLE], dsdbm_enable_t.DSDBM_DISABLED);
            }

            return true;
        }

        /// <summary>
        /// Called with the previous assignment; leaving scan clears the stored scanning zone and
        /// group.
        /// </summary>
        public void On3WayAssignmentValidated(IProvider provider, iohp_portable3WayAssignment_t oldValue)
        {
            //If the original value was SCAN, reset assignments
            if (oldValue == iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_SCAN)
            {
                Reset3WayScanningAssignment(provider);
            }
        }

        /// <summary>
        /// Only a change away from a group assignment needs a check; any other current value
        /// passes.
        /// </summary>
        internal virtual bool ValidateChangingFromZones(ITier tier, iohp_portable3WayAssignment_t currentValue)
        {
            if (currentValue != iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_GROUP)
            {
                return true;
            }

            var torso = tier.CurrentProvider.Torso();

            var col1 = torso.DSDBM_PORTABLE[1];

            // The check matters only when startup is set to a group.
            bool startUpSet = torso.DSDBM_STARTUP_CHANNEL_GROUP[1].DSDBM_STARTUP_ON_CHANNEL_OR_GROUP == pscvcs_startupOnChannelOrGroup_t.PSCVCS_STARTUPONCHANNELORGROUP_GROUP;

            if (startUpSet)
            {
                // Check if zones are being assigned using the 16-way selector
                bool sixteenWaySetForZone = (col1.DSDBM_16WAY_SELECTOR_ASSIGNMENT == iohp_portable16WayAssignment_t.IOHP_16WAY_ASSIGN_GROUP) && col1.DSDBM_16WAY_SELECTOR_OPERATION != iohp_portableSelectorOperation_t.IOHP_SELECTOR_OPERATION_SELECTORDISABLED;

                // When the 16-way selector does not also handle groups, startup is switched to
                // channel if the user confirms, and the answer becomes the result.
                if (!sixteenWaySetForZone)
                {
                    return ResetStartupIfConfirmed(tier, pscvcs_startupOnChannelOrGroup_t.PSCVCS_STARTUPONCHANNELORGROUP_CHANNEL, tier.Support().Startup);
                }
            }
            return true;
        }

        /// <summary>
        /// Limited operation with group assignment and more than three zones raises a warning that
        /// does not block; the result comes from the shared selector-operation check.
        /// </summary>
        public bool Validate3WayOperation(ITier tier, iohp_portableSelectorOperation_t value)
        {
            if (value == iohp_portableSelectorOperation_t.IOHP_SELECTOR_OPERATION_LIMITED && Get3WaySelectorAssignment(tier.CurrentProvider) == iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_GROUP && tier.CurrentProvider.Items[(int)dbIndex.DSDBM_ZONES].RecordCount > 3)
            {
                tier.Messenger.Notify(Resources.SettingThe3WaySelectorOperationToLimitedMeansYouCanOnlyAccess3Zones, NotifyStyle.NOTIFYSTYLE_INFORMATIONWITHWARNINGTICKBOX);
            }
            
            return tier.Support().KeySettings.ValidateSelectorOperation(tier, value, TerminalSupportSoftwareResources.Properties.Resources.SettingThe3WaySelectorOperationToLimitedWillResetTheStartupConfigurationDoYouWishToContinu);
        }

        /// <summary>
        /// Passing -1 as groupNumber matches any group in the zone, so only the scanning zone is
        /// compared.
        /// </summary>
        public virtual bool IsGroupAssignedTo3WayScanning(IProvider provider, int zoneId, int groupNumber)
        {
            var portableRecords = provider.Torso().DSDBM_PORTABLE;
            if (!portableRecords.Exists())
            {
                return false;
            }

            return portableRecords[1].DSDBM_3WAY_SELECTOR_ASSIGNMENT == iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_SCAN &&
                portableRecords[1].DSDBM_3WAY_SCANNING_ZONEID == zoneId &&
                (groupNumber == -1 || portableRecords[1].DSDBM_3WAY_SCANNING_GROUP_NUMBER == groupNumber);
        }

        /// <summary>
        /// Zero in both fields means no scanning zone or group is assigned.
        /// </summary>
        public void Reset3WayScanningAssignment(IProvider provider)
        {
            DSDBM_PORTABLERow col1 = provider.Torso().DSDBM_PORTABLE[1];
            col1.DSDBM_3WAY_SCANNING_ZONEID = 0;
            col1.DSDBM_3WAY_SCANNING_GROUP_NUMBER = 0;
        }

        /// <summary>
        /// If the deleted zone is the scanning zone, the assignment is set to none through the
        /// messenger, using the virtual uiid on DMR tiers.
        /// </summary>
        public void OnDeleteZone(ITier tier, int zoneId)
        {
            if (IsGroupAssignedTo3WayScanning(tier.CurrentProvider, zoneId, -1))
            {
                string uiid = XpaCore.TierTypeProperties.IsDmr(tier) ? "DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL" : "DSDBM_3WAY_SELECTOR_ASSIGNMENT";
                tier.Messenger.ValidateAndSetValue(uiid, iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_NONE, 1);
            }
        }

        /// <summary>
        /// Sets position A to firstValue and, when disabling, also B and C; the packed list is
        /// always written as firstValue, 0, 0.
        /// </summary>
        private void SetEnabledOnPositionCheckboxes(IDbItem portableItem, dsdbm_enable_t firstValue)
        {
            VLong list = new VLong();
            list.AddRange(new[] { (int)firstValue, 0, 0 });

            portableItem.Fields["DSDBM_3WAY_SWITCH_ENABLED_STATE_A"].set_ValueLong(1, (int)firstValue);
            if (firstValue == dsdbm_enable_t.DSDBM_DISABLED)
            {
                portableItem.Fields["DSDBM_3WAY_SWITCH_ENABLED_STATE_B"].set_ValueLong(1, (int)dsdbm_enable_t.DSDBM_DISABLED);
                portableItem.Fields["DSDBM_3WAY_SWITCH_ENABLED_STATE_C"].set_ValueLong(1, (int)dsdbm_enable_t.DSDBM_DISABLED);
            }
            portableItem.Fields["DSDBM_3WAY_SWITCH_ENABLED_STATE"].set_ValueNumList(1, list);
        }

        /// <summary>
        /// Talkaround, network repeater mode lock and keypad lock count as lock assignments;
        /// anything else does not.
        /// </summary>
        private bool IsThreeWayAssignmentSetToLock(ITier tier)
        {
            iohp_portable3WayAssignment_t threeWaySwitchSetting = Get3WaySelectorAssignment(tier.CurrentProvider);
            switch (threeWaySwitchSetting)
            {
                case iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_TALKAROUND:
                case iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_NETWORK_REPEATER_MODE_LOCK:
                    return true;
            }

            return threeWaySwitchSetting == iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_KEYPAD_LOCK;
        }

        /// <summary>
        /// When the zone-assignment field itself is changing, its pending value is used instead of
        /// the stored one.
        /// </summary>
        public void ValidateZoneAssignment(ITier tier, string uiid, object value)
        {
            iohp_portable3WayZoneAssignment_t assignment = Get3WaySelectorZoneAssignment(tier.CurrentProvider);

            if (CommonGlobals.EqualsIgnoreCaseInvariant(uiid, "DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT"))
            {
                assignment = (iohp_portable3WayZoneAssignment_t)value;
            }

            AssignZonesTo3WaySelector(tier, assignment);
        }

        /// <summary>
        /// Fills the three position zone fields from the zone table according to the zone
        /// assignment rule.
        /// </summary>
        private void AssignZonesTo3WaySelector(ITier tier, iohp_portable3WayZoneAssignment_t assignment)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem zonesItem = provider.Items[(int)dbIndex.DSDBM_ZONES];

            // Zone IDs go into a sorted, one-based list, so indexes start at 1 below.
            VLong numList = new VLong { Capacity = zonesItem.RecordCount, Sorted = true, OptionBase = VectorBase.One };
            for (int i = 1; i <= zonesItem.RecordCount; i++)
            {
                numList.Add(zonesItem.Fields["DSDBM_ZONE_ID"].get_ValueLong(i));
            }

            // With no zones, the position fields keep their current values.
            if (!numList.Any())
                return;

            VLong assignments = new VLong { Capacity = 3 };

            switch (assignment)
            {
                case iohp_portable3WayZoneAssignment_t.IOHP_3WAY_ASSIGN_SMALLEST:
                {
                    // assignValue starts as the first zone in sorted order and carries the last
                    // zone taken, so a missed lookup repeats it; if Find returns 0 for i = 2,
                    // position B repeats position A's zone.
                    int assignValue = numList[1];

                    for (int i = 1; i <= 3; i++)
                    {
                        // A positive result from Find is used as an index into numList.
                        int foundIndex = numList.Find(i, Types.Vector.SearchDirection.Forward);
                        if (foundIndex > 0)
                        {
                            int foundZone = numList[foundIndex];
                            assignments.Add(foundZone);
                            assignValue = foundZone;
                        }
                        else
                        {
                            assignments.Add(assignValue);
                        }
                    }
                    break;
                }
                case iohp_portable3WayZoneAssignment_t.IOHP_3WAY_ASSIGN_LARGEST:
                {
                    // Takes the first three zones in list order and repeats the last when there
                    // are fewer; for zones 4, 9 the positions get 4, 9, 9.
                    int numOfZones = numList.Count;

                    for (int i = 1; i <= 3; i++)
                    {
                        if (i > numOfZones)
                        {
                            assignments.Add(numList[numOfZones]);
                        }
                        else
                        {
                            assignments.Add(numList[i]);
                        }
                    }
                    break;
                }
            }

            // For "all zones" no list is built and the positions keep their current zones, which
            // the user sets directly.
            if (assignment != iohp_portable3WayZoneAssignment_t.IOHP_3WAY_ASSIGN_ALLZONES)
            {
                for (int i = 0; i <= _3WayFields.Length - 1; i++)
                {
                    provider.Items[(int)dbIndex.DSDBM_PORTABLE].Fields[_3WayFields[i]].set_ValueLong(1, assignments[i]);
                }
            }
        }

        /// <summary>
        /// Returns false when the change would leave too many or too few positions enabled for
        /// scanning.
        /// </summary>
        public bool ValidateScanningViaThreeWaySelectorPositionAssignments(ITier tier, string uiid, dsdbm_enable_t pendingChangeValue)
        {
            var enables = tier.CurrentProvider.Items[(int)dbIndex.DSDBM_PORTABLE].Fields["DSDBM_3WAY_SWITCH_ENABLED_STATE"].get_ValueNumList(1);
            // Counts positions currently enabled in the stored list.
            int numberOfEnabledPositions = enables.Where(i => i == (int)dsdbm_enable_t.DSDBM_ENABLED).Count();

            // Refuses when two positions are enabled and any position is being enabled, or one is
            // enabled and any position is being disabled.
            if ((numberOfEnabledPositions == 2 && pendingChangeValue == dsdbm_enable_t.DSDBM_ENABLED) || (numberOfEnabledPositions == 1 && pendingChangeValue == dsdbm_enable_t.DSDBM_DISABLED))
            {
                tier.Messenger.Notify(Resources.CannotHaveAllPositionsSetToEnableViaThreeWaySelector, NotifyStyle.NOTIFYSTYLE_INFO);
                return false;
            }

            // Update the list with the pending changes
            int index = "ABC".IndexOf(uiid.Last());
            if (index > -1 && index < enables.Count)
            {
                enables[index] = (int)pendingChangeValue;
            }

            return true;
        }

        /// <summary>
        /// Changing the scanning zone resets the scanning group number to the one
        /// GetFirstNonInZoneGroupInZone returns for that zone.
        /// </summary>
        public void OnChange3WayScanningZone(IProvider provider)
        {
            int zoneId = provider.Items[(int)dbIndex.DSDBM_PORTABLE].Fields["DSDBM_3WAY_SCANNING_ZONEID"].get_ValueLong(1);
            provider.Items[(int)dbIndex.DSDBM_PORTABLE].Fields["DSDBM_3WAY_SCANNING_GROUP_NUMBER"].set_ValueLong(1, provider.Support().ScanGroups.GetFirstNonInZoneGroupInZone(provider, zoneId));
        }
    }
}
