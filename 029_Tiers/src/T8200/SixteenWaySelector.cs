/*
 * Keeps a per-zone table of 16 selector positions. It keeps a working publish item that the data
 * grid shows in step with the stored selector item, which holds the rows of every zone. GetFilter
 * copies one zone's stored rows into the publish item and resolves each stored number to a channel
 * or a standard group. PublishChannelsToFilter rebuilds the publish rows from the current zone's
 * channels and groups, according to that zone's assignment type, and then SetFilter replaces the
 * zone's stored rows with them. FillEntry writes a single publish row and, on request, the
 * matching stored row. Bulk edits switch the provider's UpdateUIOnFieldChange flag off, restore it
 * in a finally block, and refresh the DSDBM_16_WAY_POSITION grid once at the end; zone hooks and
 * validators build on these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Head;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;

namespace Tiers.T8200
{
    /// <summary>
    /// Specialises the generic Selectors base for the 16-way mode-assignment rows and the portable
    /// 16-way assignment enum. The overrides below supply the field identifiers, enable rules and
    /// combo-item handling for this selector.
    /// </summary>
    public class SixteenWaySelector : Selectors<DSDBM_16_WAY_SELECTOR_MODE_ASSIGNMENTSRow, iohp_portable16WayAssignment_t>
    {
        /// <summary>
        /// Positions per zone. It sets how many rows ConstructSelectorForZone adds, the cap and
        /// padding target in PublishChannelsToFilter, and the expected row count per zone in
        /// OnPreChangeZone.
        /// </summary>
        private const short SixteenWaySelectorCount = 16;
        /// <summary>
        /// Message thrown by each switch that meets a zone assignment type other than FirstSixteen,
        /// Linear or Manual.
        /// </summary>
        private const string UnknownSelectorTypeException = "16-way selection type is undefined";
        /// <summary>
        /// Inclusive upper bound used by ValidatePosition; the lower bound is the Custom enum
        /// value.
        /// </summary>
        private const int LastPositionAssignment = 6;

        /// <summary>
        /// Item read by ConstructSelectorForZone and GetSelectorZoneID for channel-in-block rows,
        /// matched by zone ID or by CibChannelBlockRec.
        /// </summary>
        private const int ChannelInBlockItemNumber = 7;
        /// <summary>
        /// Item that holds the groups: code looks up group numbers, ScanType and GroupIDTracker
        /// here, even where a local variable calls it a zone item.
        /// </summary>
        private const int GroupItemNumber = 16;
        /// <summary>
        /// Only the existence of this item is checked; when it is absent, OnPostReadProcessing and
        /// OnPreChangeZone do nothing.
        /// </summary>
        private const int SixteenWayFeatureItemNumber = 220;
        /// <summary>
        /// Item searched by FinalValidateAllSelectorChannels for hidden channels by zone ID,
        /// channel number and hidden flag.
        /// </summary>
        private const int ZoneChannelItemNumber = 1123;

        /// <summary>
        /// Passes the base class an accessor for the mode-assignment rows, an accessor for each
        /// row's assignment value, three field identifiers and dsdbm_enable_t.disable.
        /// </summary>
        public SixteenWaySelector()
            : base(p => p.Torso().DSDBM_16_WAY_SELECTOR_MODE_ASSIGNMENTS, r => r.DSDBM_16_WAY_SELECTOR_MODE_ASSIGNMENT,
                   "DSDBM_16WAY_KEYTYPE", "DSDBM_16WAY_SELECTOR_ASSIGNMENT", "DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED", dsdbm_enable_t.disable)
        { }

        /// <summary>
        /// Only the assignment pointer counts as a conventional or P25 assignment field;
        /// GetEnableState enables it on portables only.
        /// </summary>
        protected override IEnumerable<string> ConventionalOrP25AssignmentUiids
        {
            get { return new[] { "DSDBM_16_WAY_POINTER_1" }; }
        }

        /// <summary>
        /// OverrideComboItems checks membership in this list to decide whether the trunked
        /// continuous rule applies.
        /// </summary>
        protected override IEnumerable<string> TrunkedAssignmentUiids
        {
            get { return new[] { "DSDBM_16_WAY_OPTION_FILTER_TRUNKED", "DSDBM_16_WAY_OPTION_TRUNKED" }; }
        }

        /// <summary>
        /// Mode records line up one to one with selector records, so the number passes through
        /// unchanged.
        /// </summary>
        protected override int GetModeRecordNumber(string uiid, int recordNumber)
        {
            return recordNumber;
        }

        /// <summary>
        /// Every identifier other than DSDBM_16_WAY_OPTION_TRUNKED leaves comboItems as they are.
        /// </summary>
        protected override void UpdateComboItems(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            // Special case - Regenerate items for 16-way selection 
            // This is critical because TSS considers it a blind relationship yet the range of values depends on zone selection
            if (uiid == "DSDBM_16_WAY_OPTION_TRUNKED")
            {
                // The trunked selector helper edits comboItems in place for this provider, so the
                // choices follow the current zone state.
                provider.SupportBase().TxDmr.TrunkedSelectors.Modify16WayComboItems(provider, comboItems);
            }
        }

        /// <summary>
        /// Returns true for any identifier outside the trunked list, and for trunked identifiers
        /// when the 16-way selector is not continuous. It returns false for a trunked identifier on
        /// a continuous selector, and for the trunked filter field whenever that field is disabled.
        /// </summary>
        protected override bool OverrideComboItems(IProvider provider, string uiid, int recordNumber)
        {
            if (uiid == "DSDBM_16_WAY_OPTION_FILTER_TRUNKED")
            {
                // A disabled trunked filter field returns false before the continuous test runs,
                // so it is never overridden whatever the operation mode.
                if (!GetEnableState(provider, uiid, recordNumber)) return false;
            }

            if (!TrunkedAssignmentUiids.Contains(uiid) || !provider.SupportBase().TxDmr.TrunkedSelectors.Is16WaySelectorContinuous(provider))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks the inclusive range from Custom (cast to int) up to 6. For example, 6 passes and
        /// 7 fails.
        /// </summary>
        internal override bool ValidatePosition(int assignmentValue)
        {
            return assignmentValue >= (int)iohp_portable16WayAssignment_t.Custom && assignmentValue <= LastPositionAssignment;
        }

        /// <summary>
        /// Mode assignments are rejected when record 1 of the portable table, or the first virtual
        /// trunked portable row, uses continuous operation.
        /// </summary>
        internal override ValidationResult ValidateOperationForModeAssignment(IProvider provider)
        {
            var portable = provider.Torso().DSDBM_PORTABLE;
            var virtualPortable = provider.Torso().DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED;

            // With no virtual trunked rows, FirstOrDefault gives null and the comparison is false,
            // so only the portable row decides.
            if (portable[1].DSDBM_16WAY_SELECTOR_OPERATION == iohp_portableSelectorOperation_t.Continuous ||
                 virtualPortable.FirstOrDefault()?.DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED == iohp_portableSelectorOperation_t.Continuous)
            {
                // Both the single mode 3-way selector and all 16-way selectors have associated Operation value fields.
                // In this case, call the operation value 16-way selector operation as this is what is actually being interrogated.
                var fieldToTest = portable.DSDBM_16WAY_SELECTOR_OPERATION;

                // The failure message gets the field's label and the display text of the
                // Continuous enum value as format arguments.
                return Result.Failure(Resources.SelectorModeAssignmentsInvalidWithContinuous, fieldToTest.GetFieldLabel(), fieldToTest.GetEnumString((int) iohp_portableSelectorOperation_t.Continuous));
            }

            return Result.Success();
        }

        /// <summary>
        /// Reads the current zone record number from DSDBM_CURRENT_ZONE_NR and delegates to
        /// GetChannelAssignmentType.
        /// </summary>
        private static pcapps_chanListTypeSelect_t GetChannelAssignmentTypeForCurrentZone(IProvider provider)
        {
            return GetChannelAssignmentType(provider, provider.Field("DSDBM_CURRENT_ZONE_NR").get_ValueLong());
        }

        /// <summary>
        /// zoneRecordNr is a record number in DSDBM_ZONES, not a zone ID; the result is that zone's
        /// FirstSixteen, Linear or Manual setting.
        /// </summary>
        internal static pcapps_chanListTypeSelect_t GetChannelAssignmentType(IProvider provider,int zoneRecordNr)
        {
            return provider.Torso().DSDBM_ZONES[zoneRecordNr].DSDBM_16_WAY_SELECTOR_TYPE;
        }


        /// <summary>
        /// Handles a channel or group number typed into a selector position of the current zone.
        /// FirstSixteen and Linear zones need a portable tier whose user agrees to switch the zone
        /// to Manual; otherwise it returns false and writes nothing. A Manual zone goes straight
        /// on. The number is then matched against channels first and groups second. A non-standard
        /// group gives a message and false, and a number that matches neither writes nothing but
        /// still returns true.
        /// </summary>
        public bool OnChangeSelectorChannelNumber(ITier tier, int value, int recordNumber)
        {
            bool bValueWasFound = false;
            int[] matchingRecords = null;
            IProvider provider = tier.CurrentProvider;
            // Despite the local name, this is the group item, searched below by group number.
            var channelZoneItem = provider.Items[GroupItemNumber];
            pcapps_chanListTypeSelect_t channelAssignmentType = GetChannelAssignmentTypeForCurrentZone(provider);
            switch (channelAssignmentType)//get type for current zone
            {
                case pcapps_chanListTypeSelect_t.FirstSixteen://first sixteen
                    {
                        // IsPortable is tested first, so a non-portable tier gets no prompt and
                        // the position stays unchanged.
                        if (tier.IsPortable() && tier.Messenger.Notify(
                             string.Format(Resources.Validation_16WayManualAssignmentQuery, Resources.Info_First16Channels, Environment.NewLine),
                                NotifyStyle.QuestionYesNo) == NotifyResult.Yes)
                        {
                            bValueWasFound = true;
                            // Writes Manual into the current zone's record, so later calls to
                            // PublishChannelsToFilter take the manual branch and keep the user's
                            // entries.
                            provider.Field("DSDBM_16_WAY_SELECTOR_TYPE").ValueLong(provider.Field("DSDBM_CURRENT_ZONE_NR").get_ValueLong(), (int)pcapps_chanListTypeSelect_t.Manual);
                        }
                        break;
                    }
                case pcapps_chanListTypeSelect_t.Linear://linear
                    {
                        if (tier.IsPortable() && tier.Messenger.Notify(
                             string.Format(Resources.Validation_16WayManualAssignmentQuery, Resources.Info_16Way_Linear, Environment.NewLine),
                                NotifyStyle.QuestionYesNo) == NotifyResult.Yes)
                        {
                            bValueWasFound = true;
                            provider.Field("DSDBM_16_WAY_SELECTOR_TYPE").ValueLong(provider.Field("DSDBM_CURRENT_ZONE_NR").get_ValueLong(), (int)pcapps_chanListTypeSelect_t.Manual);
                        }
                        break;
                    }
                // Manual zones accept the number with no prompt.
                case pcapps_chanListTypeSelect_t.Manual://manual
                    {
                        bValueWasFound = true;
                        break;
                    }
                default:
                    // Any other stored type stops with an exception rather than returning false.
                    throw new ApplicationException(UnknownSelectorTypeException);
            }

            if (bValueWasFound)
            {
                // A number used by both a channel and a group resolves to the channel, and only
                // the first matching record is used.
                if (provider.Items[Season5ItemNumbers.THE_CHANNEL_ITEM].FindMatchesLong("DSDBM_CHANNEL_CHANNEL_NUMBER", value, ref matchingRecords))
                {
                    int channelId = provider.Items[Season5ItemNumbers.THE_CHANNEL_ITEM].Fields["ChannelIDTracker"].ValueLong(matchingRecords[0]);
                    // updateRaw is true, so the stored selector row for the same zone and position
                    // is updated too; refreshGrid is false, so the grid is not refreshed here.
                    PublishChannelToSelector(tier, channelId, recordNumber, true, false, provider.Field("DSDBM_CURRENT_ZONE_NR").get_ValueLong());
                }
                else if (channelZoneItem.FindMatchesLong("DSDBM_GROUP_GROUP_NUMBER_UI", value, ref matchingRecords))
                {
                    // Only standard scan groups may sit on the selector; any other scan type is
                    // refused with a message.
                    if (channelZoneItem.Fields["ScanType"].ValueLong(matchingRecords[0]) != (int)pscvcs_scanType_t.Standard)
                    {
                        tier.Messenger.Notify(
                            string.Format(Resources.Validation_16WayCanOnlyAddStandardGroups, Environment.NewLine),
                            NotifyStyle.ExclamationOK);
                        bValueWasFound = false;
                    }
                    else
                    {
                        var groupId = channelZoneItem.Fields["GroupIDTracker"].ValueLong(matchingRecords[0]);

                        // PublishGroupToSelector returns false when the group ID cannot be found
                        // or the group is not standard, and that result is passed on.
                        if (!PublishGroupToSelector(tier, groupId, recordNumber, true, false))
                        {
                            return false;
                        }
                    }
                }
            }
            return bValueWasFound;
        }

        /// <summary>
        /// Looks up the channel record by tracker ID, reads its channel number and writes it into
        /// publish row selectorRecordNumber through FillEntry. It returns false, writing nothing,
        /// when the ID is not found. The UI update flag is off while the write happens and is
        /// restored either after the optional refresh or in the finally block.
        /// </summary>
        private bool PublishChannelToSelector(ITier tier, int channelId, int selectorRecordNumber, bool updateRaw, bool refreshGrid, int zoneRecordNumber)
        {
            bool published = false;
            bool enableUpdateUIOnFieldChange = false;
            int[] matchingRecords = null;
            var setUpdateUIOnFieldChange = false;

            try
            {
                IProvider provider = tier.CurrentProvider;

                // Only the first record matching the tracker ID is used.
                if (provider.Items[Season5ItemNumbers.THE_CHANNEL_ITEM].FindMatchesLong("ChannelIDTracker", channelId, ref matchingRecords))
                {
                    int channelRecordNumber = matchingRecords[0];
                    int channelNumber = provider.Items[Season5ItemNumbers.THE_CHANNEL_ITEM].Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(channelRecordNumber);

                    // The flag is saved before it changes, and the marker is set, so the finally
                    // block can restore it if FillEntry throws.
                    enableUpdateUIOnFieldChange = provider.UpdateUIOnFieldChange; // Store old update UI value
                    setUpdateUIOnFieldChange = true;
                    provider.UpdateUIOnFieldChange = false;

                    FillEntry(tier, selectorRecordNumber, channelId, channelNumber, zoneRecordNumber, dsdbm_channelReference_t.Channel, updateRaw);

                    if (refreshGrid)
                    {
                        // The flag is switched on just for the refresh so the grid redraws, then
                        // the saved value comes back and the marker is cleared so the finally
                        // block does not restore it again.
                        provider.UpdateUIOnFieldChange = true;
                        tier.Messenger.RefreshGridByUIID("DSDBM_16_WAY_POSITION"); // publish data after the PublishChannelsToFilter methods are finished
                        provider.UpdateUIOnFieldChange = enableUpdateUIOnFieldChange; // Restore old update UI value
                        setUpdateUIOnFieldChange = false;
                    }

                    // published turns true only after the entry is written, so an ID that is not
                    // found gives false.
                    published = true;
                }
            }
            finally
            {
                if (setUpdateUIOnFieldChange)
                {
                    // Restore old update UI value if it was not done so already
                    tier.CurrentProvider.UpdateUIOnFieldChange = enableUpdateUIOnFieldChange;
                }
            }

            return published;
        }

        /// <summary>
        /// Like PublishChannelToSelector but for groups. The zone comes from the current zone
        /// field, not from a parameter. A group that is not found returns false silently. A
        /// non-standard group returns false after telling the user its ID and label.
        /// </summary>
        private bool PublishGroupToSelector(ITier tier, int groupId, int selectorRecordNumber, bool updateRaw, bool refreshGrid)
        {
            bool published = false;
            bool enableUpdateUIOnFieldChange = false;
            int[] matchingRecords = null;
            var setUpdateUIOnFieldChange = false;

            try
            {
                IProvider provider = tier.CurrentProvider;
                var zoneItem = provider.Items[GroupItemNumber];

                if (zoneItem.FindMatchesLong("GroupIDTracker", groupId, ref matchingRecords))
                {
                    int groupRecordNumber = matchingRecords[0];
                    // Group entries are always tagged with the current zone's record number.
                    int zoneRecordNumber = provider.Field("DSDBM_CURRENT_ZONE_NR").get_ValueLong();
                    int groupNumber = zoneItem.Fields["DSDBM_GROUP_GROUP_NUMBER_UI"].ValueLong(groupRecordNumber);

                    // If it's not a virtual/portable standard group, it's invalid
                    if (zoneItem.Fields["ScanType"].ValueLong(groupRecordNumber) != (int)pscvcs_scanType_t.Standard)
                    {
                        string groupName = zoneItem.Fields["GroupLabel"].ValueString(groupRecordNumber);

                        // The group ID and label go into the message, and no entry is written, so
                        // the caller's fallback can choose a replacement.
                        tier.Messenger.Notify(Resources.Validation_16WayScanGroupNoLongerForeground,
                            NotifyStyle.ExclamationOK, groupId.ToString(), groupName);
                    }
                    else
                    {
                        // Saves the flag and sets the marker before switching UI updates off, as
                        // in PublishChannelToSelector.
                        enableUpdateUIOnFieldChange = provider.UpdateUIOnFieldChange; // Store old update UI value
                        setUpdateUIOnFieldChange = true;
                        provider.UpdateUIOnFieldChange = false;

                        FillEntry(tier, selectorRecordNumber, groupId, groupNumber, zoneRecordNumber, dsdbm_channelReference_t.Group, updateRaw);

                        if (refreshGrid)
                        {
                            provider.UpdateUIOnFieldChange = true;
                            tier.Messenger.RefreshGridByUIID("DSDBM_16_WAY_POSITION"); // publish data after the PublishChannelsToFilter methods are finished
                            provider.UpdateUIOnFieldChange = enableUpdateUIOnFieldChange; // Restore old update UI value
                            setUpdateUIOnFieldChange = false;
                        }

                        published = true;
                    }
                }

                // The return sits inside the try block, so the finally block still restores the UI
                // flag if it was left switched off.
                return published;
            }
            finally
            {
                if (setUpdateUIOnFieldChange)
                {
                    // Restore old update UI value if it was not done so already
                    tier.CurrentProvider.UpdateUIOnFieldChange = enableUpdateUIOnFieldChange;
                }
            }
        }

        /// <summary>
        /// Rebuilds every zone's selector rows after a transfer to a portable. Rows with record
        /// type 0 are deleted, and 16 new rows are appended for each zone record. A forced publish
        /// of the current zone with a grid refresh then follows.
        /// </summary>
        public virtual void OnPostTransferToPortable(ITier destTier)
        {
            IProvider provider = destTier.CurrentProvider;
            // A destination that has no selector item is left as it is.
            if (!provider.Items.Exists(Season5ItemNumbers.THE_16_WAY_SELECTOR_ITEM))
            {
                return; //no 16 selector item, nothing to do!
            }

            // Only rows whose record type is 0 are removed; rows of any other type stay.
            provider.Items[Season5ItemNumbers.THE_16_WAY_SELECTOR_ITEM].EmptyItemByFilterLong("DSDBM_16_WAY_RECORD_TYPE", 0, true);

            // One ConstructSelectorForZone call runs per zone record; with 3 zones, 48 rows are
            // appended. onTransform is false, so channels are matched by zone ID.
            for (int i = 1; i <= provider.Items[Season5ItemNumbers.THE_ZONE_ITEM].RecordCount; i++)
            {
                ConstructSelectorForZone(provider, i, false);
            }
            // forceUpdate skips the check that the channel item holds the current zone's channels.
            PublishChannelsToFilter(destTier, true, true);
        }

        /// <summary>
        /// The identifier is upper-cased before matching, so the comparison ignores case. Any
        /// identifier not listed is disabled.
        /// </summary>
        internal override bool GetEnableState(IProvider provider, string uiid, int recordNumber)
        {
            switch (uiid.ToUpperInvariant())
            {
                case "DSDBM_16_WAY_POINTER_1": //assignment
                    return provider.IsPortable();

                case "DSDBM_16_WAY_OPTION_FILTER_TRUNKED":
                    // The trunked filter is enabled only when the 16-way assignment type is
                    // Trunked16WaySelector.
                    return provider.SupportBase().TxDmr.TrunkedSelectors.Get16WayAssignmentType(provider) == iohp_portable16WayAssignment_t.Trunked16WaySelector;

                case "DSDBM_16_WAY_OPTION_TRUNKED":
                    return provider.SupportBase().TxDmr.TrunkedSelectors.Is16WayOptionAvailable(provider);

                default:
                    return false;
            }
        }

        /// <summary>
        /// Combines two relationships into one: channels in the current zone and scan groups in the
        /// current zone. For groups, P25 providers pass an empty scan-type array, and other
        /// providers pass only Standard.
        /// </summary>
        public IForeignKeyRelationship GetChannelGroupRelationship(IProvider provider)
        {
            var combinedForeignKeyRelationship = new CombinedForeignKeyRelationship();

            // Add in channels
            combinedForeignKeyRelationship.AddRelationship(provider.Support().ChannelUtils.GetChannelInCurrentZoneRelationship(provider, false));

            // Add in groups
            pscvcs_scanType_t[] scanTypes = provider.IsP25()
                ? new pscvcs_scanType_t[0]
                : new[] { pscvcs_scanType_t.Standard };
            combinedForeignKeyRelationship.AddRelationship(provider.Support().ScanGroups.GetScanGroupsInCurrentZoneRelationship(scanTypes));

            return combinedForeignKeyRelationship;
        }

        /// <summary>
        /// Changes a zone's assignment type. If the stored value is Manual, a portable tier's user
        /// must confirm leaving the manual configuration; without that, nothing is written and
        /// false is returned. Any other stored value proceeds directly. A valid new value is
        /// written, the publish area is rebuilt without forcing or per-row refresh, and the grid is
        /// refreshed once. An unknown value throws.
        /// </summary>
        public bool OnChangeSelectorType(ITier tier, string uiid, pcapps_chanListTypeSelect_t value, int recordNumber)
        {
            bool enableUpdateUIOnFieldChange = false;
            bool cancelTransaction = false;
            bool valueWasChanged = false;
            bool setUpdateUIOnFieldChange = false;

            try
            {
                // Reads the value still stored for this record, before the new value is written
                // below.
                if (tier.CurrentProvider.Field(uiid).ValueLong(recordNumber) == (int)pcapps_chanListTypeSelect_t.Manual)
                {
                    // well let's check it's a portable with zones (which is actually portable now?!?)
                    if (tier.IsPortable() && tier.Messenger.Notify(string.Format(Resources.Validation_16WayCloseManualConfigQuery, Environment.NewLine), NotifyStyle.QuestionYesNo) == NotifyResult.Yes)
                    {
                        // cancelTransaction being true is what lets the write below go ahead.
                        cancelTransaction = true;
                    }
                }
                else
                {
                    //original value wasn't manual so change should happen
                    cancelTransaction = true;
                }

                //see if manual selection needs state changed
                if (cancelTransaction)
                {
                    switch (value)
                    {
                        case pcapps_chanListTypeSelect_t.FirstSixteen:
                        case pcapps_chanListTypeSelect_t.Linear:
                        // All three valid types share one path; the type-specific work happens in
                        // PublishChannelsToFilter, which reads the value just written.
                        case pcapps_chanListTypeSelect_t.Manual: //Manual
                            {

                                enableUpdateUIOnFieldChange = tier.CurrentProvider.UpdateUIOnFieldChange;
                                setUpdateUIOnFieldChange = true;
                                // The marker is set before the flag is switched off, so an
                                // exception during the write or publish still restores the flag in
                                // the finally block.
                                tier.CurrentProvider.UpdateUIOnFieldChange = false;

                                // Change the value
                                tier.CurrentProvider.Field(uiid).ValueLong(recordNumber, Convert.ToInt32(value));

                                // Public channels as required
                                PublishChannelsToFilter(tier, false, false);

                                // Re-enable refreshing and refresh
                                tier.CurrentProvider.UpdateUIOnFieldChange = true;
                                // This one refresh follows the rebuild because
                                // PublishChannelsToFilter was called with refreshGrid false.
                                tier.Messenger.RefreshGridByUIID("DSDBM_16_WAY_POSITION");
                                tier.CurrentProvider.UpdateUIOnFieldChange = enableUpdateUIOnFieldChange;
                                setUpdateUIOnFieldChange = false;
                                valueWasChanged = true;
                                break;
                            }
                        default:
                            // No flag has changed by this point, so the finally block restores
                            // nothing.
                            throw new ApplicationException(UnknownSelectorTypeException);
                    }
                }
            }
            finally
            {
                if (setUpdateUIOnFieldChange)
                {
                    tier.CurrentProvider.UpdateUIOnFieldChange = enableUpdateUIOnFieldChange;
                }
            }

            return valueWasChanged;
        }

        /// <summary>
        /// Deletes the stored selector rows that carry the deleted zone's ID. It then empties the
        /// whole publish item, which held only the shown zone's rows; OnPostDeleteZoneProcessing
        /// reloads it afterwards.
        /// </summary>
        public void OnDeleteZone(ITier tier, int deletedZoneId)
        {
            IProvider provider = tier.CurrentProvider;
            var selectorItem = provider.Items[Season5ItemNumbers.THE_16_WAY_SELECTOR_ITEM];
            
            // Delete all matching selectors
            selectorItem.EmptyItemByFilterLong("DSDBM_16_WAY_ZONE_ID", deletedZoneId, true);

            // Delete all channel entries from this zone
            provider.Items[Season5ItemNumbers.THE_16_WAY_ITEM].EmptyItem(true);
        }

        /// <summary>
        /// Provide post read processing for selectors
        /// </summary>
        /// <param name="tier"></param>
        public void OnPostReadProcessing(ITier tier)
        {
            // When the feature item exists, zone record 1 is loaded into the publish area after
            // reading.
            if (tier.CurrentProvider.Items.Exists(SixteenWayFeatureItemNumber))
            {
                // Load the 1st zone into the filter
                GetFilter(tier, 1);// Must use actual record number 1 here as the datagrid is being used, as opposed to the active record
            }
        }

        /// <summary>
        /// Appends 16 stored rows for one zone, with positions 1 to 16, the zone record number in
        /// DSDBM_16_WAY_POINTER_2 and the zone ID. Channel numbers come from the channel-in-block
        /// rows for that zone, and positions beyond the available channels repeat the last one. For
        /// example, three matching channels numbered 5, 7 and 9 give positions 1 to 3 the values 5,
        /// 7 and 9, and positions 4 to 16 the value 9. With no matches, DSDBM_16_WAY_POINTER_1 is
        /// left unset.
        /// </summary>
        public void ConstructSelectorForZone(IProvider provider, int zoneNumber, bool onTransform = false)
        {
            int[] matchingRecords = null;
            var channelZoneItem = provider.Items[ChannelInBlockItemNumber];
            var selectorItem = provider.Items[Season5ItemNumbers.THE_16_WAY_SELECTOR_ITEM];

            int numberOfChannels = 0;
            int zoneId = provider.Field("DSDBM_ZONE_ID").ValueLong(zoneNumber);
            // A zone ID of -1 in a table with a single zone-ID record is treated as zone ID 1.
            if (zoneId == -1 && provider.Field("DSDBM_ZONE_ID").RecordCount == 1)
            {
                zoneId = 1;
            }

            var zoneRefFieldId = "DSDBM_CIB_ZONE_ID";
            // Only channel-in-block record 1 is read to decide whether the CibChannelBlockRec
            // lookup applies.
            var currentChannelBlockRec = channelZoneItem.Fields["CibChannelBlockRec"].ValueLong(1);

            //Only reconstruct zone 1 when transforming an older record
            if (onTransform && currentChannelBlockRec != 0 )
            {
                // When transforming and block references exist, rows are matched by
                // CibChannelBlockRec against the zone record number, and that record number also
                // becomes the stored zone ID.
                zoneId = zoneNumber;
                zoneRefFieldId = "CibChannelBlockRec";
            }

            // Find number of channel entries matching the zone
            if (channelZoneItem.FindMatchesLong(zoneRefFieldId, zoneId, ref matchingRecords))
            {
                // The match count decides how many positions get their own channel; the order of
                // the matching records sets the order of the positions.
                numberOfChannels = matchingRecords.Length;
            }

            // Now add 16 records
            for (int i = 1; i <= SixteenWaySelectorCount; i++)
            {
                // Add an entry in the selector table that is initially, completely blank
                int newIndex = selectorItem.AddRecord();

                // Set it's type to what it should be
                selectorItem.Fields["DSDBM_16_WAY_RECORD_TYPE"].ValueLong(newIndex, (int)pscvcs_radioMode_t.Conventional);
                // The position is the loop counter, so the new rows are numbered 1 to 16 in order.
                selectorItem.Fields["DSDBM_16_WAY_POSITION"].ValueLong(newIndex, i);
                // DSDBM_16_WAY_POINTER_2 holds the zone record number; GetSelectorZoneID treats a
                // value below 1 as a sign that the rows must be built.
                selectorItem.Fields["DSDBM_16_WAY_POINTER_2"].ValueLong(newIndex, zoneNumber);
                selectorItem.Fields["DSDBM_16_WAY_ZONE_ID"].ValueLong(newIndex, zoneId);

                // If there were channels processed, populate the entry accordingly
                if (numberOfChannels > 0)
                {
                    // i is 1-based while matchingRecords is 0-based, hence the index i - 1.
                    if (i <= numberOfChannels)
                    {
                        selectorItem.Fields["DSDBM_16_WAY_POINTER_1"].ValueLong(newIndex,
                                                                                channelZoneItem.Fields[
                                                                                    "DSDBM_CIB_CHANNEL_NUMBER"].
                                                                                    ValueLong(matchingRecords[i - 1]));
                    }
                    else
                    {
                        //Use the last one of the matching records available (they are guaranteed to be in order)
                        selectorItem.Fields["DSDBM_16_WAY_POINTER_1"].ValueLong(newIndex,
                                                                                channelZoneItem.Fields[
                                                                                    "DSDBM_CIB_CHANNEL_NUMBER"].
                                                                                    ValueLong(matchingRecords.Last()));
                    }
                }
            }
        }

        /// <summary>
        /// Before writing, sorts the stored rows by zone ID and then by position. Then, for each
        /// Conventional row, the stored zone ID is replaced by what FindLong returns for it in the
        /// zone item's DSDBM_ZONE_ID field. That result goes into both DSDBM_16_WAY_POINTER_2 and
        /// DSDBM_16_WAY_ZONE_ID, so the two fields agree afterwards.
        /// </summary>
        public void OnPrewriteProcessing(ITier tier)
        {
            if (tier.CurrentProvider.Items.Exists(Season5ItemNumbers.THE_16_WAY_SELECTOR_ITEM))
            {
                IProvider provider = tier.CurrentProvider;
                var item = provider.Items[Season5ItemNumbers.THE_16_WAY_SELECTOR_ITEM];

                item.SortValuesByField("DSDBM_16_WAY_ZONE_ID", "DSDBM_16_WAY_POSITION");

                for (int i = 1; i <= item.RecordCount; i++)
                {
                    // Rows of any other record type keep their fields unchanged.
                    if (item.Fields["DSDBM_16_WAY_RECORD_TYPE"].ValueLong(i) == (int)pscvcs_radioMode_t.Conventional)
                    {
                        int storedZoneId = item.Fields["DSDBM_16_WAY_ZONE_ID"].ValueLong(i);
                        int zoneId = provider.Items[Season5ItemNumbers.THE_ZONE_ITEM].Fields["DSDBM_ZONE_ID"].FindLong(storedZoneId);
                        item.Fields["DSDBM_16_WAY_POINTER_2"].ValueLong(i, zoneId);
                        item.Fields["DSDBM_16_WAY_ZONE_ID"].ValueLong(i, zoneId);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the current zone's publish rows and then writes them back through SetFilter. It
        /// returns early when the current zone record number is greater than the number of zone
        /// records. Unless forceUpdate is true, it also returns early when the ZoneID of channel
        /// record 1 differs from the current zone's ID. The UI update flag is switched off for the
        /// whole rebuild and restored in the finally block.
        /// </summary>
        public void PublishChannelsToFilter(ITier tier, bool forceUpdate = false, bool refreshGrid = true)
        {
            int[] matchingRecords = null;
            IProvider provider = tier.CurrentProvider;
            var channelItem = provider.Items[Season5ItemNumbers.THE_CHANNEL_ITEM];
            var zoneItem = provider.Items[GroupItemNumber];
            var publishedFieldsItem = provider.Items[Season5ItemNumbers.THE_16_WAY_ITEM];

            int currentZoneNumber = provider.Field("DSDBM_CURRENT_ZONE_NR").get_ValueLong();


            // An out-of-range zone record number would make the zone ID lookup below invalid, so
            // the method returns before touching anything.
            if (currentZoneNumber > provider.Items[Season5ItemNumbers.THE_ZONE_ITEM].RecordCount)
            {
                return;
            }

            int currentZoneId = provider.Field("DSDBM_ZONE_ID").ValueLong(currentZoneNumber);

            // Return if the channels do not belong to the current zone
            if (!forceUpdate && currentZoneId != channelItem.Fields["ZoneID"].ValueLong(1))
            {
                return;
            }

            bool enableUpdateChange = provider.UpdateUIOnFieldChange;

            try
            {
                provider.UpdateUIOnFieldChange = false;

                var currentChannelAssignmentType = GetChannelAssignmentType(provider, currentZoneNumber);

                switch (currentChannelAssignmentType)//get type for current zone
                {
                    case pcapps_chanListTypeSelect_t.FirstSixteen://first sixteen
                    case pcapps_chanListTypeSelect_t.Linear://linear
                        {
                            // Tracks the publish row that the next channel or group fills; it
                            // starts at 1 because records are 1-based.
                            int publishedRecord = 1;
                            //empty the publishing area
                            publishedFieldsItem.EmptyItem(true); // Don't propagate to the RAW item as removal of these items from the filter shouldn't affect the selector items

                            // Find all Non-Hidden/Visible/Unhidden Channels
                            if (channelItem.Fields["HiddenChannel"].FindMatchesLong((int)pscvcs_hiddenChannel_t.Visible, ref matchingRecords))
                            {
                                foreach (var recordNumber in matchingRecords)
                                {
                                    publishedFieldsItem.AddRecord();
                                    // updateRaw is false, so only the publish row changes here;
                                    // SetFilter writes the stored rows at the end.
                                    PublishChannelToSelector(tier, channelItem.Fields["ChannelIDTracker"].ValueLong(recordNumber), publishedRecord, false, refreshGrid, currentZoneNumber);
                                    ++publishedRecord;
                                }
                            }

                            //Publish groups next
                            foreach (var recordNumber in zoneItem.RecordNumbers)
                            {
                                if (zoneItem.Fields["ScanType"].ValueLong(recordNumber) == (int)pscvcs_scanType_t.Standard)
                                {
                                    publishedFieldsItem.AddRecord();
                                    PublishGroupToSelector(tier, zoneItem.Fields["GroupIDTracker"].ValueLong(recordNumber), publishedRecord, false, refreshGrid);
                                    ++publishedRecord;
                                }
                            }

                            // Sorting by number mixes channels and groups into one ascending order
                            // of numbers.
                            publishedFieldsItem.SortValuesByField("DSDBM_16_WAY_POINTER_1");

                            //Never show more than 16
                            while (publishedFieldsItem.RecordCount > SixteenWaySelectorCount)
                            {
                                publishedFieldsItem.DeleteRecord(publishedFieldsItem.RecordCount);
                            }

                            // For Linear zones, each row from 2 onward whose number differs from
                            // its row index triggers InsertFrom from the row before it. The count
                            // is trimmed back to 16 after every insert. For example, the numbers
                            // 1, 2 and 4 first differ at row 3.
                            if (currentChannelAssignmentType == pcapps_chanListTypeSelect_t.Linear)
                            {
                                // fill-in in gaps from hidden channels
                                for (int i = 2; i <= publishedFieldsItem.RecordCount; i++)
                                {
                                    if (publishedFieldsItem.Fields["DSDBM_16_WAY_POINTER_1"].ValueLong(i) != i)
                                    {
                                        publishedFieldsItem.InsertFrom(i - 1, i, false);
                                        if (publishedFieldsItem.RecordCount > 16)
                                        {
                                            //Never show more than 16
                                            publishedFieldsItem.DeleteRecord(publishedFieldsItem.RecordCount);
                                        }
                                    }
                                }
                            }

                            //Continue from last record. Since the records are sorted such that the defaults
                            //are at the end we can just go to the end and continue until we hit 16
                            int maxPublishedRecord = publishedFieldsItem.RecordCount;
                            // An empty publish area stays empty. Otherwise, copies of the last row
                            // fill it up to 16, and each copy's position is set to its row number.
                            // For example, 10 rows become 16, with rows 11 to 16 taken from row
                            // 10.
                            if (maxPublishedRecord > 0)
                            {
                                while (publishedFieldsItem.RecordCount < SixteenWaySelectorCount)
                                {
                                    publishedFieldsItem.InsertFrom(maxPublishedRecord, publishedFieldsItem.RecordCount + 1, false);
                                    publishedFieldsItem.Fields["DSDBM_16_WAY_POSITION"].ValueLong(publishedFieldsItem.RecordCount, publishedFieldsItem.RecordCount);
                                }
                            }

                            break;
                        }
                    // For Manual zones the existing publish rows are kept and each one is resolved
                    // again by its stored type and ID. A row that fails to resolve gets a default
                    // entry, and a row whose type is neither Channel nor Group is left alone.
                    case pcapps_chanListTypeSelect_t.Manual://manual
                        {
                            //reference existing configuration
                            //populate each index with correct channel name
                            //exclude hidden channels
                            //warn user if channel has been turned into hidden

                            for (int i = 1; i <= publishedFieldsItem.RecordCount; i++)
                            {
                                switch ((dsdbm_channelReference_t)publishedFieldsItem.Fields["DSDBM_16_WAY_CHANNEL_TYPE"].ValueLong(i))
                                {
                                    case dsdbm_channelReference_t.Channel:
                                        // False means the channel ID is no longer in the channel
                                        // item, so the position gets a replacement rather than
                                        // being left empty.
                                        if (!PublishChannelToSelector(
                                            tier,
                                            publishedFieldsItem.Fields["DSDBM_16_WAY_CHANNEL_ID"].ValueLong(i),
                                            i,
                                            false, refreshGrid, currentZoneNumber))
                                        {
                                            // Channel is hidden or not found so it needs to be replaced with the first non-hidden/Visible/Unhidden channel or a standard group.
                                            // Reset the selector number to a standard channel of group
                                            SetDefaultNonHiddenChannelGroup(tier, channelItem, zoneItem, i, refreshGrid, currentZoneNumber);
                                        }
                                        break;

                                    case dsdbm_channelReference_t.Group:
                                        // False covers a missing group and a group that is no
                                        // longer standard; the latter has already shown a message.
                                        if (!PublishGroupToSelector(
                                            tier,
                                            publishedFieldsItem.Fields["DSDBM_16_WAY_CHANNEL_ID"].ValueLong(i),
                                            i,
                                            false, refreshGrid))
                                        {
                                            // Group has a problem, so set the selector number to a standard channel of group
                                            SetDefaultNonHiddenChannelGroup(tier, channelItem, zoneItem, i, refreshGrid, currentZoneNumber);
                                        }
                                        break;
                                }
                            }

                            break;
                        }
                    default:
                        // An unknown type throws ArgumentException here, while the other methods
                        // throw ApplicationException with the same message.
                        throw new ArgumentException(UnknownSelectorTypeException);
                }

                // Both valid branches end by replacing the zone's stored rows with the rebuilt
                // publish rows.
                SetFilter(tier);
            }
            finally
            {
                // Restored on every path, including the early throw for an unknown type.
                provider.UpdateUIOnFieldChange = enableUpdateChange;


            }
        }

        /// <summary>
        /// Writes the publish area back to the stored item. Each publish row's position is set to
        /// its row number, the stored rows carrying the current zone's ID are deleted, and the
        /// publish rows are copied into the stored item. The UI flag is switched off during the
        /// write and restored in the finally block.
        /// </summary>
        public void SetFilter(ITier tier)
        {
            bool oldUpdateUIOnFieldChange = false;

            try
            {
                // Re-publish the filter changes
                IProvider provider = tier.CurrentProvider;
                var selectorItem = provider.Items[Season5ItemNumbers.THE_16_WAY_SELECTOR_ITEM];
                var publishedFieldsItem = provider.Items[Season5ItemNumbers.THE_16_WAY_ITEM];
                int currentZone = provider.Field("DSDBM_CURRENT_ZONE_NR").get_ValueLong();

                oldUpdateUIOnFieldChange = provider.UpdateUIOnFieldChange;
                provider.UpdateUIOnFieldChange = false;

                //fill position
                foreach (var recordNumber in publishedFieldsItem.RecordNumbers)
                {
                    // Positions are renumbered 1 to n in row order, so rows sorted, trimmed or
                    // inserted earlier get consecutive positions.
                    publishedFieldsItem.Fields["DSDBM_16_WAY_POSITION"].ValueLong(recordNumber, recordNumber);
                }

                // The current zone's record number is turned into its zone ID, the key that
                // separates zones in the stored item.
                int zoneId = provider.Items[Season5ItemNumbers.THE_ZONE_ITEM].Fields["DSDBM_ZONE_ID"].ValueLong(currentZone);

                // empty the data in the raw data item and copy from the publishing area
                selectorItem.EmptyItemByFilterLong("DSDBM_16_WAY_ZONE_ID", zoneId, true);
                publishedFieldsItem.CopyToItem(selectorItem);
            }
            finally
            {
                tier.CurrentProvider.UpdateUIOnFieldChange = oldUpdateUIOnFieldChange;
            }
        }

        /// <summary>
        /// Reads the 16-way selector configuration and re-assembles into the publishing area for the specified zone
        /// It is assumed that the target zone is the current (active) zone since it is responsible for re-publishing onto the datagrid
        /// </summary>
        public void GetFilter(ITier tier, int zoneRecordNumber, bool newZone = false)
        {
            // Marker pair for the saved UI flag; the finally block restores the flag only while
            // setUpdateUIOnFieldChange is true.
            bool enableUpdateUIOnFieldChange = false;
            int[] matchingRecords = null;
            bool setUpdateUIOnFieldChange = false;

            try
            {
                IProvider provider = tier.CurrentProvider;
                var publishItem = provider.Items[Season5ItemNumbers.THE_16_WAY_ITEM];
                var selectorItem = provider.Items[Season5ItemNumbers.THE_16_WAY_SELECTOR_ITEM];
                var channelItem = provider.Items[Season5ItemNumbers.THE_CHANNEL_ITEM];
                var zoneItem = provider.Items[GroupItemNumber];
                // The zone ID is read for the requested record number, and it selects which stored
                // rows are copied.
                int zoneId = provider.Field("DSDBM_ZONE_ID").ValueLong(zoneRecordNumber);

                enableUpdateUIOnFieldChange = provider.UpdateUIOnFieldChange; // Store old update UI value
                setUpdateUIOnFieldChange = true;
                provider.UpdateUIOnFieldChange = false;

                // Empty publish item
                publishItem.EmptyItem(true);
                // Filter the selector item based on the zoneId into the publish item
                selectorItem.CopyToItemByFilterLong(publishItem, "DSDBM_16_WAY_ZONE_ID", zoneId);

                // On the records in the publish buffer match with the selector item buffer and update if found.
                // Initially assume that channels and groups are unhidden and that groups are standard. Initially correct mismatches with default and 
                // publish on the next cycle.
                for (int i = 1; i <= publishItem.RecordCount; i++)
                {
                    // The stored number is tried as a channel number first and as a group number
                    // second; the first match wins. A number that matches neither becomes an entry
                    // with ID -1 and number -1.
                    int channelNumber = publishItem.Fields["DSDBM_16_WAY_POINTER_1"].ValueLong(i);

                    // Check for channels first
                    if (channelItem.FindMatchesLong("DSDBM_CHANNEL_CHANNEL_NUMBER", channelNumber, ref matchingRecords))
                    {
                        // Only the first channel with this number is used, and the stored row is
                        // not updated because updateRaw is false.
                        int matchedChannelRecord = matchingRecords[0];
                        int channelId = channelItem.Fields["ChannelIDTracker"].ValueLong(matchedChannelRecord);

                        //At this point all we can do is assume that the selector has been configured correctly.
                        //Positions may be incorrect but validation will deal with this.
                        FillEntry(tier, i, channelId, channelNumber, zoneRecordNumber, dsdbm_channelReference_t.Channel, false);
                    }
                    // Check for groups
                    else if (zoneItem.FindMatchesLong("DSDBM_GROUP_GROUP_NUMBER_UI", channelNumber, ref matchingRecords))
                    {
                        int matchedGroupRecord = matchingRecords[0];
                        int groupId = zoneItem.Fields["GroupIDTracker"].ValueLong(matchedGroupRecord);

                        // Groups are taken without checking their scan type here;
                        // PublishChannelsToFilter checks that later.
                        FillEntry(tier, i, groupId, channelNumber, zoneRecordNumber, dsdbm_channelReference_t.Group, false);
                    }
                    else
                    {
                        // Set invalid entry no valid channel or group found
                        FillEntry(tier, i, -1, -1, zoneRecordNumber, dsdbm_channelReference_t.Channel, false);
                    }
                }
                
                // The grid is refreshed once, after every row has been filled, with updates
                // switched on just for that call.
                provider.UpdateUIOnFieldChange = true;
                tier.Messenger.RefreshGridByUIID("DSDBM_16_WAY_POSITION");
                provider.UpdateUIOnFieldChange = enableUpdateUIOnFieldChange; // Restore old update UI value
                setUpdateUIOnFieldChange = false;
            }
            finally
            {
                if (setUpdateUIOnFieldChange)
                {
                    // Restore old update UI value if it was not done so already
                    tier.CurrentProvider.UpdateUIOnFieldChange = enableUpdateUIOnFieldChange;
                }
            }
        }

        /// <summary>
        /// Writes one publish row: the zone ID, a position equal to the row number, the ID, the
        /// number and the reference type. When updateRaw is true, it also finds the stored row with
        /// the same zone ID and position and writes the zone ID, position, number and type there.
        /// The channel or group ID is written to the publish row only.
        /// </summary>
        private void FillEntry(ITier tier, int recordNumber,int id,int number,int zoneRecordNumber,dsdbm_channelReference_t referenceType, bool updateRaw = true)
        {
            IProvider provider = tier.CurrentProvider;
            // zoneRecordNumber is turned into the zone ID through the zone item, so callers pass
            // record numbers, not IDs.
            int zoneId = provider.Items[Season5ItemNumbers.THE_ZONE_ITEM].Fields["DSDBM_ZONE_ID"].ValueLong(zoneRecordNumber);
            var publishItem = provider.Items[Season5ItemNumbers.THE_16_WAY_ITEM];
            var selectorItem = provider.Items[Season5ItemNumbers.THE_16_WAY_SELECTOR_ITEM];

            publishItem.Fields["DSDBM_16_WAY_ZONE_ID"].ValueLong(recordNumber, zoneId);
            publishItem.Fields["DSDBM_16_WAY_POSITION"].ValueLong(recordNumber, recordNumber);
            publishItem.Fields["DSDBM_16_WAY_CHANNEL_ID"].ValueLong(recordNumber, id);
            publishItem.Fields["DSDBM_16_WAY_POINTER_1"].ValueLong(recordNumber, number);
            publishItem.Fields["DSDBM_16_WAY_CHANNEL_TYPE"].ValueLong(recordNumber, (int)referenceType);

            if (updateRaw)
            {
                // Update raw record (taking into account the searched record may not exist in raw)
                int matchedRecordNumber = selectorItem.FindMatch(new[] { "DSDBM_16_WAY_ZONE_ID", "DSDBM_16_WAY_POSITION" }, new object[] { zoneId, recordNumber }, MatchType.Matches);
                selectorItem.Fields["DSDBM_16_WAY_ZONE_ID"].ValueLong(matchedRecordNumber, zoneId);
                selectorItem.Fields["DSDBM_16_WAY_POSITION"].ValueLong(matchedRecordNumber, recordNumber);
                selectorItem.Fields["DSDBM_16_WAY_POINTER_1"].ValueLong(matchedRecordNumber, number);
                selectorItem.Fields["DSDBM_16_WAY_CHANNEL_TYPE"].ValueLong(matchedRecordNumber, (int)referenceType);
            }
        }

        /// <summary>
        /// Fills in the blank type selector ID fields by looking up existing channel zone ID information
        /// </summary>
        /// <param name="provider"></param>
        public void GetSelectorZoneID(IProvider provider, string derivedFieldId, int recordNumber)
        {
            // Fills a derived field with a stored row's zone record number. This happens only for
            // Conventional rows, and other rows leave the derived field untouched. If the row's
            // DSDBM_16_WAY_POINTER_2 is below 1, every type-0 row is deleted and the rows are
            // rebuilt first, one zone per distinct channel block.
            var selectorItem = provider.Items[Season5ItemNumbers.THE_16_WAY_SELECTOR_ITEM];
            IDbField zoneField = selectorItem.Fields["DSDBM_16_WAY_POINTER_2"];

            if (selectorItem.Fields["DSDBM_16_WAY_RECORD_TYPE"].ValueLong(recordNumber) == (int)pscvcs_radioMode_t.Conventional)
            {
                // Construct selector if no zone IDs exist
                if (zoneField.ValueLong(recordNumber) < 1)
                {
                    // The rebuild replaces all type-0 rows, not just this record, so the
                    // recordNumber read below refers to the rebuilt table.
                    selectorItem.EmptyItemByFilterLong("DSDBM_16_WAY_RECORD_TYPE", 0, true);
                    var channelZoneItem = provider.Items[ChannelInBlockItemNumber];
                    // Counts distinct CibChannelBlockRec values across the channel-in-block item.
                    // For example, the values 1, 1, 2, 2 and 3 give 3 zones, and so 48 rows.
                    int numberOfChannelBlocks = channelZoneItem.RecordNumbers.Select(channelRecordNumber => channelZoneItem.Fields["CibChannelBlockRec"].ValueLong(channelRecordNumber)).Distinct().Count();
                    for (int i = 1; i <= numberOfChannelBlocks; i++)
                    {
                        // onTransform is true, so the rows are matched by CibChannelBlockRec when
                        // block references exist.
                        ConstructSelectorForZone(provider, i, true);
                    }
                }

                // Select the data from the field
                provider.Field(derivedFieldId).ValueLong(recordNumber, zoneField.ValueLong(recordNumber));
            }
        }

        /// <summary>
        /// Before a zone change, saves the current zone's publish area into the stored item by a
        /// forced publish without grid refresh. If the type-0 stored rows are fewer than 16 per
        /// zone record, it builds rows for the last zone record and loads them into the publish
        /// area.
        /// </summary>
        public void OnPreChangeZone(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            if (provider.Items.Exists(SixteenWayFeatureItemNumber))
            {
                // Must refresh the data since PublishChannelsToFilter above doesn't
                PublishChannelsToFilter(tier, true, false);

                var selectorItem = provider.Items[Season5ItemNumbers.THE_16_WAY_SELECTOR_ITEM];
                int numberOfCibItems = provider.Items[Season5ItemNumbers.THE_ZONE_ITEM].RecordCount;
           
                // Expected stored rows: for example, 3 zone records give 48.
                int itemCountToCheckFor = numberOfCibItems * SixteenWaySelectorCount;
                
                // Check if 16-way array is empty (equal to zero) or only needs to be added to
                if (selectorItem.CountMatchesLong("DSDBM_16_WAY_RECORD_TYPE", 0) < itemCountToCheckFor)
                {
                    // It needs to be added to start configuring another zone
                    int newZoneNumber = numberOfCibItems;
                    // Rows are built for the last zone record only. For example, 3 zones with 32
                    // rows produce rows for zone record 3.
                    ConstructSelectorForZone(provider, newZoneNumber);

                    // Publish new record
                    GetFilter(tier, newZoneNumber, true);
                }
            }
        }

        /// <summary>
        /// Loads the newly selected zone's stored rows into the publish area and refreshes the
        /// grid.
        /// </summary>
        public void OnPostChangeZone(ITier tier, int zoneRecordNumber)
        {
            // Publish new zone fields
            GetFilter(tier, zoneRecordNumber);
        }

        /// <summary>
        /// After a deletion, reloads the publish area for whichever zone is now current, but only
        /// if that zone's ID is greater than 0.
        /// </summary>
        public void OnPostDeleteZoneProcessing(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            int newZoneId = provider.Items[Season5ItemNumbers.THE_ZONE_ITEM].Fields["DSDBM_ZONE_ID"].ValueLong(provider.Field("DSDBM_CURRENT_ZONE_NR").get_ValueLong());
            
            // Only get newzone data if it's valid
            if (newZoneId > 0)
            {
                // The same current zone record number used for the ID check is passed to
                // GetFilter.
                int newZoneRecordNumber = provider.Field("DSDBM_CURRENT_ZONE_NR").get_ValueLong();
                GetFilter(tier, newZoneRecordNumber);
            }
        }

        /// <summary>
        /// Find a suitable replacement for the selector for the given record number
        /// </summary>
        /// <param name="tier"></param> 
        /// <param name="channelsItem">Item where the channels are specified</param>
        /// <param name="recordNumber">The record to set</param>
        /// <param name="refreshGrid">Indicate if the 16 way items should be refreshed on the data grid</param>
        private void SetDefaultNonHiddenChannelGroup(ITier tier, IDbItem channelsItem, IDbItem groupsItem, int recordNumber, bool refreshGrid, int zoneRecordNumber)
        {
            // Replacement order: the first Visible channel, then the first standard group, then
            // channel record 1 whatever its hidden state. updateRaw is false in each case, so only
            // the publish row changes.
            int[] matchingRecords = null;

            // Find the first Non-Hidden/Visible/Unhidden Channel
            if (channelsItem.Fields["HiddenChannel"].FindMatchesLong((int)pscvcs_hiddenChannel_t.Visible, ref matchingRecords))
            {
                // Set the entry to this channel
                PublishChannelToSelector(tier, channelsItem.Fields["ChannelIDTracker"].ValueLong(matchingRecords[0]), recordNumber, false, refreshGrid, zoneRecordNumber);
            }
            else if (groupsItem.Fields["ScanType"].FindMatchesLong((int)pscvcs_scanType_t.Standard, ref matchingRecords))
            {
                // Select a standard group
                PublishGroupToSelector(tier, groupsItem.Fields["GroupIDTracker"].ValueLong(matchingRecords[0]), recordNumber, false, refreshGrid);
            }
            else
            {
                // Mismatch between filter data and 16 way data, so set to first channel
                PublishChannelToSelector(tier, channelsItem.Fields["ChannelIDTracker"].ValueLong(1), recordNumber, false, refreshGrid, zoneRecordNumber);
            }
        }

        /// <summary>
        /// Allows hiding a channel unless the current zone is Manual and a publish row uses that
        /// channel's number. Enabling the hide flag is the only case checked, so un-hiding always
        /// passes. FirstSixteen and Linear zones pass because their rebuild skips hidden channels
        /// anyway.
        /// </summary>
        public bool ValidateHiddenChannel(ITier tier, dsdbm_enable_t value, int recordNumber)
        {
            if (value == dsdbm_enable_t.enable)
            {
                IProvider provider = tier.CurrentProvider;
                if (provider.Items.Exists(Season5ItemNumbers.THE_16_WAY_SELECTOR_ITEM)) //There is a 16 way selector, so need to check it
                {
                    if( GetChannelAssignmentTypeForCurrentZone(provider) != pcapps_chanListTypeSelect_t.Manual)
                    {//no need to check since no 16 way entries
                        return true;
                    }

                    // The channel's number is what selector rows store, so the record number is
                    // turned into a number before the search.
                    int channelNumber = provider.Items[Season5ItemNumbers.THE_CHANNEL_ITEM].Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(recordNumber);

                    //index points to selected channel
                    if (provider.Items[Season5ItemNumbers.THE_16_WAY_ITEM].CountMatchesLong("DSDBM_16_WAY_POINTER_1", channelNumber) != 0)
                    {
                        string errorMessage = Resources.ThisChannelIsBeingUsedIn16WaySelectorToHideTheChannelRemoveItFrom16WaySelector;
                        tier.Messenger.Notify(errorMessage, NotifyStyle.OK);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Checks every stored row across all zones, reading DSDBM_16_WAY_POINTER_2 as the zone ID
        /// and DSDBM_16_WAY_POINTER_1 as the channel number. A row whose number belongs to a Hidden
        /// channel in that zone adds one failure. So the same hidden channel used at several
        /// positions gives several results.
        /// </summary>
        public IEnumerable<ValidationResult> FinalValidateAllSelectorChannels(ITier tier)
        {
            var results = new ValidationResultSet();
            int[] matchingRecords = null;
            var selectorItem = tier.CurrentProvider.Items[Season5ItemNumbers.THE_16_WAY_SELECTOR_ITEM];
            for (int selectorIndex = 1; selectorIndex <= selectorItem.RecordCount; selectorIndex++)
            {
                string errorMessage = Resources.s16WaySelectorForZone_HasAHiddenChannelChannelNumber_HiddenChannelsCannotBeSelectedFromSelec;
                int zoneId = selectorItem.Fields["DSDBM_16_WAY_POINTER_2"].ValueLong(selectorIndex);
                int channelNumber = selectorItem.Fields["DSDBM_16_WAY_POINTER_1"].ValueLong(selectorIndex);

                if (tier.CurrentProvider.Items[ZoneChannelItemNumber].FindMatches(new[] { "ZoneID", "DSDBM_CHANNEL_CHANNEL_NUMBER", "HiddenChannel" },
                    new object[] { zoneId, channelNumber, (int)pscvcs_hiddenChannel_t.Hidden }, ref matchingRecords))
                {
                    // The channel label comes from the first match when several records fit.
                    var channel = tier.CurrentProvider.Items[ZoneChannelItemNumber].Fields["ChannelLabel"].ValueString(matchingRecords.First());
                    results.Add(errorMessage, zoneId.ToString(), TierSupportHelpers.Support(tier).ZoneUtilities.GetZoneLabelForMessage(tier, zoneId), channelNumber.ToString(), channel);
                }
            }
            return results;
        }

        /// <summary>
        /// Fails only when three things hold together: the selector operation is Limited, the
        /// assignment is Custom, and the conventional quick access menu is SelectorAndRecent,
        /// Selector or ChannelMenu.
        /// </summary>
        public ValidationResult FinalValidateNoQuickAccessMenuConflictWith16WaySelector(IProvider provider)
        {
            bool is16WaySelectorLimitedMode = provider.Torso().DSDBM_PORTABLE[1].DSDBM_16WAY_SELECTOR_OPERATION == iohp_portableSelectorOperation_t.Limited;

            bool is16WaySelectorModeCustom = provider.Torso().DSDBM_PORTABLE[1].DSDBM_16WAY_SELECTOR_ASSIGNMENT == iohp_portable16WayAssignment_t.Custom;

            bool is16WayQuickAccessMenuInUse = provider.Head().DSDBM_IDLE_DISPLAY_BEHAVIOUR[1].DSDBM_CONV_QUICK_ACCESS_MENU == uichwm_convQuickAccessMenu_t.SelectorAndRecent
                                               || provider.Head().DSDBM_IDLE_DISPLAY_BEHAVIOUR[1].DSDBM_CONV_QUICK_ACCESS_MENU == uichwm_convQuickAccessMenu_t.Selector
                                               || provider.Head().DSDBM_IDLE_DISPLAY_BEHAVIOUR[1].DSDBM_CONV_QUICK_ACCESS_MENU == uichwm_convQuickAccessMenu_t.ChannelMenu;

            if (is16WaySelectorLimitedMode && is16WaySelectorModeCustom && is16WayQuickAccessMenuInUse )
            {
                return Result.Failure(Resources.ScrollKeysActionConflictWith16WaySelector);
            }
            return Result.Success();
        }

        public ValidationResult FinalValidate3WaySelectorEncryptionSetting(ITier tier)
        {
            // Fails if the encryption function is on a conventional or P25 key, or if the
            // encryption menu action is enabled in the multi conventional or P25 menu item.
            if (tier.Support().KeySettings.IsFunctionAssignedToConventionalOrP25Key(tier.CurrentProvider, pcapps_functionKey_t.Encryption) ||
                tier.Support().Menu.IsMenuItemEnabled(tier.CurrentProvider, tier.Support().Menu.GetMultiConvOrP25Item(tier.CurrentProvider), uichwm_menuActionId_t.EncryptionMenu))
            {
                return Result.Failure(Resources.CannotAssign3WaySelectorToEncryptionAsAFunctionKeyOrMenuHasAlreadyBeenAssigned);
            }
            return Result.Success();
        }

        /// <summary>
        /// Checks a new 16-way assignment. If startup uses ChannelOrGroup, the new value is not
        /// Custom and the 3-way selector is not Mode, the result is whether the user agrees to
        /// reset startup to ChannelsOnly. Otherwise the current selector operation is checked with
        /// a message naming the ChannelOrGroup setting.
        /// </summary>
        public bool Validate16WayAssignment(ITier tier, iohp_portable16WayAssignment_t value)
        {
            var portableRow = tier.CurrentProvider.Torso().DSDBM_PORTABLE[1];
            var startupRow = tier.CurrentProvider.Torso().DSDBM_STARTUP_CHANNEL_GROUP;
            {
                // If the 16-way selector is not custom, and the 3-way selector is mode type based, and the startup configuration is using chan/grp,
                // then it needs to be reset as the startup configuration will be invalid.
                if (startupRow[1].DSDBM_STARTUP_ON_CHANNEL_OR_GROUP == pscvcs_startupOnChannelOrGroup_t.ChannelOrGroup
                    && value != iohp_portable16WayAssignment_t.Custom
                    && portableRow.DSDBM_3WAY_SELECTOR_ASSIGNMENT != iohp_portable3WayAssignment_t.Mode)
                {
                    return ResetStartupIfConfirmed(tier, pscvcs_startupOnChannelOrGroup_t.ChannelsOnly, tier.Support().Startup);
                }
                // The enum display text of ChannelOrGroup is put into the confirmation message
                // shown by ValidateSelectorOperation.
                string disabledForStartupText = startupRow.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.GetEnumString((int)pscvcs_startupOnChannelOrGroup_t.ChannelOrGroup);
                return tier.Support().KeySettings.ValidateSelectorOperation(tier, portableRow.DSDBM_16WAY_SELECTOR_OPERATION,
                    string.Format(Resources.ThisWillResetTheStartupConfigurationTo_DoYouWishToCont, disabledForStartupText));
            }
        }

        /// <summary>
        /// Checks a new operation value with ValidateSelectorOperation first, and returns false if
        /// that fails. For Continuous, it may then reset startup, as Validate16WayAssignment does,
        /// returning false if the user declines.
        /// </summary>
        public bool Validate16WayOperation(ITier tier, iohp_portableSelectorOperation_t value)
        {
            var portableRow = tier.CurrentProvider.Torso().DSDBM_PORTABLE[1];

            if (!tier.Support().KeySettings.ValidateSelectorOperation(tier, value, Resources.SettingThe16WaySelectorOperationToLimitedWillResetTheStartupConfigurationDoYouWishToContin))
            {
                return false;
            }

            var startupRow = tier.CurrentProvider.Torso().DSDBM_STARTUP_CHANNEL_GROUP;
            // Only Continuous needs the startup check; Limited and other values pass once the
            // first check succeeds.
            if (value == iohp_portableSelectorOperation_t.Continuous)
            {
                // If the 16-way selector is continuous, and the 3-way selector is mode type based, and the startup configuration is using chan/grp,
                // then it needs to be reset as the startup configuration will be invalid.
                if (startupRow[1].DSDBM_STARTUP_ON_CHANNEL_OR_GROUP == pscvcs_startupOnChannelOrGroup_t.ChannelOrGroup
                    && portableRow.DSDBM_3WAY_SELECTOR_ASSIGNMENT != iohp_portable3WayAssignment_t.Mode
                    && !ResetStartupIfConfirmed(tier, pscvcs_startupOnChannelOrGroup_t.ChannelsOnly, tier.Support().Startup))
                {
                    return false;
                }
            }

            return true;
        }

        //To prevent startup validation messages
        public void UpdateReturnToPreviousChannelIfRequired(IProvider provider)
        {
            // If the operation is Limited and return-to-previous-channel-on-zone-change is
            // enabled, the setting is switched off and the user is told which label and value were
            // reset.
            var portableRow = provider.Torso().DSDBM_PORTABLE[1];
            var uiRow = provider.Torso().DSDBM_UI;

            // If 16 way is limited and return to previous channel is on, then turn it off.
            if (portableRow.DSDBM_16WAY_SELECTOR_OPERATION == iohp_portableSelectorOperation_t.Limited
                && uiRow[1].DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE == dsdbm_enable_t.enable)
            {
                // The value is changed before the message, so the data is already consistent when
                // the user sees it.
                uiRow[1].DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE = dsdbm_enable_t.disable;

                string labelText = uiRow.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE.GetFieldLabel();
                string valueText = uiRow.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE.GetEnumString((int)dsdbm_enable_t.enable);

                provider.Messenger.Notify(Resources._ResetAs_NoLongerValid, NotifyStyle.ExclamationOK, labelText, valueText);
            }
        }

        //To prevent GUI option being incorrectly enabled 
        public bool ValidateReturnToPreviousChannel(IProvider provider, dsdbm_enable_t newValue)
        {
            // Refuses to enable return-to-previous-channel on a portable whose 16-way assignment
            // is Custom and whose operation is Limited. Disabling, and any non-portable provider,
            // passes.
            string disabledMessageFormat = Resources._CannotBeEnabledWhen_IsSetTo_;

            if (provider.IsPortable() && newValue != dsdbm_enable_t.disable)
            {
                var portableRow = provider.Torso().DSDBM_PORTABLE;

                if (portableRow[1].DSDBM_16WAY_SELECTOR_ASSIGNMENT == iohp_portable16WayAssignment_t.Custom 
                    && portableRow[1].DSDBM_16WAY_SELECTOR_OPERATION == iohp_portableSelectorOperation_t.Limited)
                {
                    string returnToPreviousControlName = provider.Torso().DSDBM_UI.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE.GetFieldLabel();
                    string fieldLabel = portableRow.DSDBM_16WAY_SELECTOR_OPERATION.GetFieldLabel();
                    string enumString = portableRow.DSDBM_16WAY_SELECTOR_OPERATION.GetEnumString((int)iohp_portableSelectorOperation_t.Limited);

                    // The message gets the return-to-previous field label, the operation field
                    // label and the Limited display text.
                    provider.Messenger.Notify(disabledMessageFormat, NotifyStyle.OK ,returnToPreviousControlName, fieldLabel, enumString);
                    return false;
                }
            }

            return true;
        }

        //to prevent incorrect PP data leaving TSS
        public virtual ValidationResult PreProgramValidateContinuousSelector(IProvider provider, IProviderReader<IPartitionReader> radioProvider, IRadioInfo targetRadioInfo)
        {
            // Before programming, a continuous configuration (the portable record 1, or any
            // virtual trunked row) needs the radio's assembly partition to report a continuous
            // selector type. With no portable table the check passes.
            var portableRow = provider.Torso().DSDBM_PORTABLE;

            if (!portableRow.Exists())
            {
                return ValidationResult.Success();
            }

            var virtualPortable = provider.Torso().DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED;

            // Every virtual trunked row is checked here, while ValidateOperationForModeAssignment
            // looks only at the first one.
            if (portableRow[1].DSDBM_16WAY_SELECTOR_OPERATION == iohp_portableSelectorOperation_t.Continuous
                || (virtualPortable.Exists() && virtualPortable.Any(r => r.DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED == iohp_portableSelectorOperation_t.Continuous)))
            {// we're trying to program a continuous selector 
                if (!IsContinuousSelectorPortable(radioProvider))
                {
                    return ValidationResult.Failure(Resources.PreProgramContinuousSelectorConfigurationInvalid);
                }
            }
            return ValidationResult.Success();
        }

        /// <summary>
        /// A radio whose assembly partition lacks the selector type field counts as not continuous,
        /// so a continuous configuration fails in that case.
        /// </summary>
        private bool IsContinuousSelectorPortable(IProviderReader<IPartitionReader> radioProvider)
        {
            var selectorTypeField = radioProvider.RadioAssemblyPartition.Field("DSDBM_PORTABLE_SELECTOR_TYPE");

            if (selectorTypeField == null)
            {
                return false;
            }

            return selectorTypeField.ValueLong(1) == (int)iohp_portableSelectorType_t.Continuous;
        }

        //This would only really be required when the radio has illegal -1S for FDMA, when reading data due to selectors being
        //illegal at the time possibly causing hidden channel to look 'unhidden' (value proper being 0, and -1 reading as 1))
        private void EnsureChannelNumberIfRequired(IProvider provider)
        {
            var channelRow = provider.Torso().DSDBM_CHANNEL;
            var numberField = channelRow.DSDBM_CHANNEL_CHANNEL_NUMBER;

            for (int iChannelRowIdx = 1; iChannelRowIdx <= channelRow.Count(); iChannelRowIdx++)
            {
                if (numberField.ValueLong(iChannelRowIdx) == -1)
                {
                    numberField.ValueLong(iChannelRowIdx, 1);
                }
            }
        }
    }
}
