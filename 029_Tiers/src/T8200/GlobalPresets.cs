/*
 * Validates and maintains address book entries stored as records of the global presets item, and
 * keeps the items that refer to them consistent. LoadVirtualFields fills editable virtual fields
 * (zone, channel or group number, status text, burst strings, combined call sequence) from raw
 * data. WriteVirtualValuesToRaw turns them back into raw values and recreates the linked sequence
 * records; GetSequenceTypeForRecord and GetRecordForSequenceType map entry numbers to sequence
 * types and back, which ties entries to those records. FinalValidation repairs or removes
 * inconsistent entries, and the Populate methods rebuild alpha labels and the caller-id table.
 * Record numbers are 1-based, while most stored references are 0-based, hence the frequent +1 and
 * -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Tiers.Common;
using Tiers.T8100;
using Types;
using Types.Vector;
using XpaCore;
using static Garteno.DataSchema.ProviderExtensions;
using Res=TerminalSupportSoftwareResources.Properties.Resources;

namespace Tiers.T8200
{
    /// <summary>
    /// Implements IFeatureModule, but Initialize registers only the item configuration handler. The
    /// other public members act on an ITier or IProvider passed in, and most reach the data through
    /// the tier's CurrentProvider, so calls made in between cannot be served from stale copies
    /// here.
    /// </summary>
    public class GlobalPresets : IFeatureModule
    {
        /// <summary>
        /// Joins and pads sequence parts. BurstAndGap appends one per dash that follows a burst
        /// letter in the transmit format. UpdateCallSequence and SequenceFromUiids put one between
        /// non-empty parts and trim a trailing one, so an empty part never leaves a double
        /// separator.
        /// </summary>
        private const char _burstSeparator = '-';

        /// <summary> 
        /// The smaller the number the quicker the transfer.
        /// The radio has 120 reserved at the start for ga_CallSequenceType. Global presets are 120 past that. The actual radio has 5 more
        /// different types than the sequences we use, which needs to be offset. 125 was set arbitrarily. We have room to increase this
        /// if required.
        /// </summary>
        private const int _addressBookSequenceDifference = 5;

        /// <summary>
        /// Raw status value written when the virtual status text is empty. LoadVirtualFields turns
        /// any raw value above 99 back into empty text, so 100 round-trips as "no status" while 0
        /// to 99 show as their digits.
        /// </summary>
        private const int _noControlStatusSelected = 100;

        public void Initialize(ITierHooks tierHooks)
        {
            // The handler is keyed to the GlobalPresets item id only, even though
            // GetGlobalPresetsItemNumber can choose the DMR item for other calls.
            tierHooks.RegisterGetItemConfigurationHandler((dsdbm_items_main)ItemId.GlobalPresets, GetItemConfiguration);
        }

        private TierItemConfiguration GetItemConfiguration()
        {
            // Only the name field gets formatting, through delegates that read the resource
            // strings when invoked rather than when the configuration is built.
            var tierItemConfiguration = new TierItemConfiguration(false);

            //Address Name
            tierItemConfiguration.Add("DSDBM_GLOBAL_PRESET_NAME", TierFieldConfiguration.SetFormat(() => Res.Address_Tk0_, () => Res.Add_Tk0_, false));

            return tierItemConfiguration;
        }

        public dsdbm_items_main GetGlobalPresetsItemNumber(IProvider provider)
        {
            // DMR providers keep entries in a separate item, and every GetGlobalPresetsItem
            // overload goes through this choice. Methods that index Items[ItemId.GlobalPresets]
            // directly use the non-DMR item whatever the provider is.
            if (TierTypeProperties.IsDmr(provider))
                return (dsdbm_items_main)ItemId.DmrGlobalPresets;

            return (dsdbm_items_main)ItemId.GlobalPresets;
        }

        public dsdbm_items_main GetGlobalPresetsItemNumber(ITier tier)
        {
            return GetGlobalPresetsItemNumber(tier.CurrentProvider);
        }

        public virtual IDbItem GetGlobalPresetsItem(IProvider provider)
        {
            // Items is indexed by number, so the enum value chosen above is cast back to int.
            return provider.Items[(int)GetGlobalPresetsItemNumber(provider)];
        }

        public virtual IDbItem GetGlobalPresetsItem(ITier tier)
        {
            return GetGlobalPresetsItem(tier.CurrentProvider);
        }

        public pscmgp_globalPresetsChannelType_t GetGlobalPresetChannelType(IDbItem item, int recordNumber)
        {
            // The stored long is cast straight to the enum with no range check, so an unexpected
            // stored value comes back as an undefined enum member and falls to the default branch
            // of the switches that use it.
            return (pscmgp_globalPresetsChannelType_t)item.Fields["DSDBM_GLOBAL_PRESET_CHANNEL_TYPE"].get_ValueLong(recordNumber);
        }

        public pscvgp_globalPresetsSignallingType_t GetGlobalPresetSignallingType(IDbItem item, int recordNumber)
        {
            return (pscvgp_globalPresetsSignallingType_t)item.Fields["DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE"].get_ValueLong(recordNumber);
        }

        /// <summary>
        /// Returns false when the alpha label utility reports the new name as not unique in the
        /// name field. On success it renames function keys that refer to the entry, so they keep
        /// pointing at it after the rename.
        /// </summary>
        public bool ValidateNameLabel(ITier tier, string value, int recordNumber)
        {
            var gpItem = GetGlobalPresetsItem(tier);
            var nameField = gpItem.Fields["DSDBM_GLOBAL_PRESET_NAME"];

            if (!TierSupportHelpers.Support(tier).AlphaLabelUtil.ValidateLabelUnique(tier.Messenger, gpItem, nameField.UIID, value, recordNumber))
            {
                return false;
            }
            else
            {
                // Function keys of the global preset list item action hold the entry name in
                // Parameter1. Each one whose parameter equals the name stored in the field now
                // gets the new value. This relies on the field still holding the old name while
                // validation runs.
                foreach (FunctionKeyAction action in tier.CurrentProvider.Torso().DSDBM_FUNCTION_KEYS_UI.AllActions)
                {
                    if (action.Action == pcapps_functionKey_t.FKAppGlobalPresetListItem)
                    {
                        var afterChange = action.Parameter1;
                        var beforeChange = nameField.get_ValueString(recordNumber);

                        if (afterChange == beforeChange)
                            action.Parameter1 = value;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Runs when an entry's channel or group number changes. An entry with signalling must be
        /// confirmed by the user: No rejects the change, and Yes clears the signalling at once. The
        /// network id is then recomputed from the stored zone and the proposed number, and that
        /// result is returned, so a number that matches no channel also rejects the edit, with
        /// signalling already cleared.
        /// </summary>
        public bool ValidateChanGroup(ITier tier, int value, int recordNumber)
        {
            bool update = false;
            string question = string.Empty;
            IDbItem gpItem = GetGlobalPresetsItem(tier);
            pscmgp_globalPresetsChannelType_t channelType = GetGlobalPresetChannelType(gpItem, recordNumber);

            if (EntryHasSignalling(gpItem, recordNumber))
            {
                // The question is worded by whether the entry points at a scan group or at a
                // channel.
                if (channelType == pscmgp_globalPresetsChannelType_t.ctScanGroup)
                    question = Res.ChangingGroupsWillResetSignallingForThisAddressBookEntryToNone_Tk0_DoYouWantToContinue;
                else
                    question = Res.ChangingChannelsWillResetSignallingForThisAddressBookEntryToNone_Tk0_DoYouWantToContinue;

                update = tier.Messenger.Notify(question, NotifyStyle.YesNo, Environment.NewLine) == NotifyResult.Yes;

                if (update)
                    ResetSignallingToNone(gpItem, recordNumber);
                else return update;

            }
            else
            {
                update = true;
            }

            // The stored zone is used because only the number is changing here, and value is the
            // proposed number, not yet written to the field.
            var zoneId = gpItem.Fields["DSDBM_GLOBAL_PRESET_ZONE"].get_ValueLong(recordNumber);

            return UpdateNetworkId(tier, zoneId, value, channelType, gpItem, recordNumber);
        }

        /// <summary>
        /// Recomputes the network id from values already stored in a record. With the default of -1
        /// the target is the last record, RecordCount.
        /// </summary>
        public virtual bool UpdateNetworkId(ITier tier, int recordNumber = -1)
        {
            var gpItem = GetGlobalPresetsItem(tier);
            if (recordNumber == -1)
                recordNumber = gpItem.RecordCount;

            var zoneId = gpItem.Fields["DSDBM_GLOBAL_PRESET_ZONE"].get_ValueLong(recordNumber);
            var chanGroupValue = gpItem.Fields["DSDBM_GLOBAL_PRESET_CHAN_GROUP"].get_ValueLong(recordNumber);
            var channelType = (pscmgp_globalPresetsChannelType_t)gpItem.Fields["DSDBM_GLOBAL_PRESET_CHANNEL_TYPE"].get_ValueLong(recordNumber);

            return UpdateNetworkId(tier, zoneId, chanGroupValue, channelType, gpItem, recordNumber);
        }

        /// <summary>
        /// Turns zone, number and channel type into a channel id, then stores that channel's
        /// network id in the entry. Current and Channel look up the universal channel profile whose
        /// zone and channel number match exactly. ScanGroup uses the transmit channel of the group.
        /// Any other type, including None, returns false without writing anything.
        /// </summary>
        public virtual bool UpdateNetworkId(ITier tier, int zoneId, int channelGroupNum, pscmgp_globalPresetsChannelType_t channelType, IDbItem globalPresets, int recordNumber)
        {
            int channelID = 0;
            var channels = tier.CurrentProvider.Items[(int)ItemId.UniversalChannelProfile];

            switch (channelType)
            {
                case pscmgp_globalPresetsChannelType_t.ctCurrent:
                case pscmgp_globalPresetsChannelType_t.ctChannel:
                    // A FindMatch result of 0 is taken as no match, and the method returns false
                    // with the entry unchanged.
                    var channelNum = channels.FindMatch(new[] { "ZoneID", "DSDBM_CHANNEL_CHANNEL_NUMBER" }, new object[] { zoneId, channelGroupNum }, MatchType.Exact);
                    if (channelNum == 0) return false;
                    channelID = channels.Fields["ChannelIDTracker"].get_ValueLong(channelNum);
                    break;
                case pscmgp_globalPresetsChannelType_t.ctScanGroup:
                    // ChannelIDForGroup throws ArgumentOutOfRangeException when neither the
                    // unassigned nor the dedicated groups hold this zone and group number.
                    channelID = (ChannelIDForGroup(tier, channelGroupNum, zoneId));
                    break;
                default:
                    return false;
            }

            // NetworkIdOfChannel finds the channel's network record and reads the network id field
            // there.
            var networkID = NetworkIdOfChannel(channelID, tier);
            globalPresets.Fields["DSDBM_GLOBAL_PRESET_NETWORK_ID"].set_ValueLong(recordNumber, networkID);

            return true;
        }

        /// <summary>
        /// Runs three passes over the entries, and each pass asks the user at most once. Pass one
        /// clears signalling that is incomplete. Pass two deletes Current-type entries that have no
        /// status, sequence or analog id. Pass three switches Patch entries that lack a patch
        /// sequence to Selcall. Answering No returns Cancel, but changes made by earlier passes
        /// stay. Some cases return Failure with no question. On success the analog entry is copied
        /// to its virtual fields and the name grid is refreshed.
        /// </summary>
        public ValidationResult FinalValidation(ITier tier)
        {
            string msgText = string.Empty;
            var gpItem = tier.CurrentProvider.Items[ItemId.GlobalPresets];

            // Reset before each pass, so each pass prompts once however many records fail.
            bool seenSigError = false;
            for (var record = 1; record <= gpItem.RecordCount; ++record)
            {
                if (!SignallingCorrect(gpItem, record, tier))
                {
                    if (!seenSigError)
                    {
                        msgText = Res.OneOrMoreAddressBookEntriesHaveASignallingTypeSetButNoNewStatusOrAnIncorrectSequence_Tk0_DoYouWantTo;
                        if (tier.Messenger.Notify(msgText, NotifyStyle.YesNo, Environment.NewLine) != NotifyResult.Yes)
                            return Result.Cancel();

                        seenSigError = true;
                    }

                    // Only type, call sequence and status text are reset here. Burst strings and
                    // the DTMF and patch parts keep their values, unlike ResetSignallingToNone.
                    gpItem.Fields["DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE"].ValueLong(record, (long)pscvgp_globalPresetsSignallingType_t.Signalless);
                    gpItem.Fields["DSDBM_GLOBAL_PRESET_CALL_SEQUENCE"].set_ValueString(record, string.Empty);
                    gpItem.Fields["DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL"].set_ValueString(record, string.Empty);
                }
            }

            // Not every provider has channel presets. When they are absent, null is passed and
            // ChannelTypeCorrect treats the analog id as empty.
            IDbItem channelPresets = null;
            if (tier.CurrentProvider.Items.Exists(ItemId.ChannelPresets))
                channelPresets = tier.CurrentProvider.Items[ItemId.ChannelPresets];

            seenSigError = false;
            // Runs from the last record down because records are deleted inside the loop, so any
            // renumbering a deletion causes only touches records already checked.
            for (var record = gpItem.RecordCount; record >= 1; record--)
            {
                if (!ChannelTypeCorrect(gpItem, channelPresets, record))
                {
                    if (!seenSigError)
                    {
                        // With a remote control item present, entries are never deleted here. The
                        // method fails and asks the user to fix them.
                        if (tier.CurrentProvider.Items.Exists(ItemId.RemoteControl))
                        {
                            return Result.Failure(Res.OneOrMoreAddressBookEntriesHaveTheChannelTypeSetToCurrentButNoNewStatusOrSequencePleaseFix);
                        }

                        msgText = Res.OneOrMoreAddressBookEntriesHaveTheChannelTypeSetToCurrentButNoNewStatusOrSequence_Tk0_DoYouWantToDel;
                        if (tier.Messenger.Notify(msgText, NotifyStyle.YesNo, Environment.NewLine) != NotifyResult.Yes)
                            return Result.Cancel();

                        seenSigError = true;
                    }

                    // Function keys are unbound first because DeleteFKeysUsingGP reads the entry's
                    // name from this record number, which must still exist.
                    DeleteFKeysUsingGP(tier, record);
                    gpItem.DeleteRecord(record);
                }
            }

            seenSigError = false;
            // Runs downward like the previous pass, though this pass only changes the signalling
            // type and deletes nothing.
            for (var record = gpItem.RecordCount; record >= 1; record--)
            {
                if (!PatchCorrect(gpItem, record))
                {
                    // A Patch entry with no patch sequence and no status cannot be rescued by
                    // switching to Selcall, so validation fails without asking the user.
                    if (string.IsNullOrEmpty(gpItem.Fields["DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL"].get_ValueString(record)))
                        return Result.Failure(Res.OneOrMoreAddressBookEntriesHaveTheSignallingTypeSetToPatchButNoSequence);

                    if (!seenSigError)
                    {
                        msgText = Res.ThereIsAnErrorWithOneOrMoreAddressBookEntriesTheSignallingTypeMustBeSelcallIfThereIsAStatusSelectedA;
                        if (tier.Messenger.Notify(msgText, NotifyStyle.YesNo) != NotifyResult.Yes)
                            return Result.Cancel();

                        seenSigError = true;
                    }

                    gpItem.Fields["DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE"].ValueLong(record, (long)pscvgp_globalPresetsSignallingType_t.Selcall);
                }
            }

            // Placed after all three passes, so the virtual view of the current analog entry
            // reflects every repair.
            TierSupportHelpers.Support(tier).AddressBookEntry.CopyCurrentAnalogEntryRawToVirtual(tier.CurrentProvider);

            // UpdateUIOnFieldChange is forced on only for the grid refresh. It is restored in
            // finally, so an exception from the refresh cannot leave the provider's setting
            // changed.
            var prevUpdateUIOnFieldChange = tier.CurrentProvider.UpdateUIOnFieldChange;
            try
            {
                tier.CurrentProvider.UpdateUIOnFieldChange = true;
                tier.Messenger.RefreshGridByUIID("DSDBM_GLOBAL_PRESET_NAME");
            }
            finally
            {
                tier.CurrentProvider.UpdateUIOnFieldChange = prevUpdateUIOnFieldChange;
            }

            return Result.Success();
        }

        /// <summary>
        /// Unbinds every function key whose action is the global preset list item and whose
        /// parameter equals this entry's name: the action becomes FKAppNone and the parameter "0".
        /// The name is read through provider.Field, so the record must still exist when this runs.
        /// </summary>
        private void DeleteFKeysUsingGP(ITier tier, int gpRecordNumber)
        {
            var gpName = tier.CurrentProvider.Field("DSDBM_GLOBAL_PRESET_NAME").get_ValueString(gpRecordNumber);

            foreach (FunctionKeyAction action in tier.CurrentProvider.Torso().DSDBM_FUNCTION_KEYS_UI.AllActions)
            {
                if (action.Action == pcapps_functionKey_t.FKAppGlobalPresetListItem && action.Parameter1 == gpName)
                {
                    action.Action = pcapps_functionKey_t.FKAppNone;
                    action.Parameter1 = "0";
                }
            }
        }

        /// <summary>
        /// Signalling type values 0 and 4 pass at once. Any other type needs a status or a call
        /// sequence, and a call sequence must also get past SequenceIncorrect. Example: a Selcall
        /// entry with status "5" and an empty sequence passes, because SequenceIncorrect accepts an
        /// empty sequence.
        /// </summary>
        public bool SignallingCorrect(IDbItem globalPresetsItem, int recordNumber, ITier tier)
        {
            var sigType = globalPresetsItem.Fields["DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE"].get_ValueLong(recordNumber);

            if (sigType == 0 || sigType == 4)
                return true;

            var status = globalPresetsItem.Fields["DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL"].get_ValueString(recordNumber);
            var sequence = globalPresetsItem.Fields["DSDBM_GLOBAL_PRESET_CALL_SEQUENCE"].get_ValueString(recordNumber);

            if (string.IsNullOrEmpty(status) && string.IsNullOrEmpty(sequence))
                return false;

            if (SequenceIncorrect(globalPresetsItem, recordNumber, tier))
                return false;

            return true;
        }

        /// <summary>
        /// Checks a Selcall entry's bursts against the derived transmit format of its signalling
        /// system. A 'B' in the format requires a repeater burst and its absence forbids one; 'C'
        /// does the same for the caller id burst. A transmit call burst is always required. The
        /// method returns true when the sequence is wrong.
        /// </summary>
        public virtual bool SequenceIncorrect(IDbItem globalPresets, int gpRecordNumber, ITier tier)
        {
            bool rTxFirst = false;
            bool rCallerIDFirst = false;

            // An empty call sequence, a type other than Selcall or an unknown signalling system
            // all count as correct, so those cases never block validation here.
            if (string.IsNullOrEmpty(globalPresets.Fields["DSDBM_GLOBAL_PRESET_CALL_SEQUENCE"].get_ValueString(gpRecordNumber)))
                return false;

            if (GetGlobalPresetSignallingType(globalPresets, gpRecordNumber) != pscvgp_globalPresetsSignallingType_t.Selcall)
                return false;

            int sigSys = SigSysOfRecord(globalPresets, gpRecordNumber, tier);
            // VectorBase.One is passed, and a result of -1 means the system was not found, which
            // this method does not treat as an error.
            int sigSysRecord = tier.CurrentProvider.Items[ItemId.NetworkSignalling].FindRecNumOfId("SignalSystemId", sigSys, VectorBase.One);
            if (sigSysRecord == -1)
                return false;

            var txFormat = tier.CurrentProvider.Items[ItemId.NetworkSignalling].Fields["DerivedTxFormat"].get_ValueString(sigSysRecord);
            if (!string.IsNullOrEmpty(txFormat))
            {
                // Only whether 'B' and 'C' occur anywhere in the format matters here, not where
                // they occur or how often.
                rTxFirst = XpaCore.CommonGlobals.Contains(txFormat, 'B');
                rCallerIDFirst = XpaCore.CommonGlobals.Contains(txFormat, 'C');
            }

            var repBurstSeq = globalPresets.Fields["RepeaterBurstSeq"].get_ValueString(gpRecordNumber);
            var txCallBurstSeq = globalPresets.Fields["TXCallBurstSeq"].get_ValueString(gpRecordNumber);
            var callerIDBurstSeq = globalPresets.Fields["CallerIDBurstSeq"].get_ValueString(gpRecordNumber);

            // Example: with format "RC" a repeater burst of "5" makes the sequence incorrect; with
            // "BRC" an empty repeater burst makes it incorrect.
            if (rTxFirst)
            {
                if (string.IsNullOrEmpty(repBurstSeq))
                    return true;
            }
            else if (!string.IsNullOrEmpty(repBurstSeq))
                return true;

            if (rCallerIDFirst)
            {
                if (string.IsNullOrEmpty(callerIDBurstSeq))
                    return true;
            }
            else if (!string.IsNullOrEmpty(callerIDBurstSeq))
                return true;

            // Whatever the format, a Selcall sequence needs its transmit call part.
            if (string.IsNullOrEmpty(txCallBurstSeq))
                return true;

            return false;
        }

        /// <summary>
        /// Only Current-type entries can fail. They need a status, a call sequence or, when channel
        /// presets exist, an analog id, read from the channel presets item at the same record
        /// number as the entry.
        /// </summary>
        private bool ChannelTypeCorrect(IDbItem globalPresets, IDbItem analogIds, int recordNumber)
        {
            if (GetGlobalPresetChannelType(globalPresets, recordNumber) == pscmgp_globalPresetsChannelType_t.ctCurrent)
            {
                var status = globalPresets.Fields["DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL"].get_ValueString(recordNumber);
                var sequence = globalPresets.Fields["DSDBM_GLOBAL_PRESET_CALL_SEQUENCE"].get_ValueString(recordNumber);
                var analogIDData = string.Empty;
                if (analogIds != null)
                    analogIDData = analogIds.Fields["DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY"].get_ValueString(recordNumber);

                // All fields are null or empty
                if (string.IsNullOrEmpty(status) && string.IsNullOrEmpty(sequence) && string.IsNullOrEmpty(analogIDData))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// A Patch entry must have a non-empty patch sequence; every other signalling type passes.
        /// </summary>
        private bool PatchCorrect(IDbItem globalPresets, int recordNumber)
        {
            var sequence = globalPresets.Fields["DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE"].get_ValueString(recordNumber);

            if (globalPresets.Fields["DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE"].get_ValueLong(recordNumber) == (int)pscvgp_globalPresetsSignallingType_t.Patch
                && string.IsNullOrEmpty(sequence))
                return false;

            return true;
        }

        /// <summary>
        /// Copies one alpha label's text to the name of the entry it refers to. The label's
        /// reference is 0-based, so reference 0 updates entry 1. The write always targets the
        /// non-DMR item.
        /// </summary>
        public void AddNameLabelToRaw(IDbItem alphaLabels, IProvider provider, int sourceRecordNumber)
        {
            var labelText = alphaLabels.Fields["DSDBM_ALPHA_LABEL_LABEL"].get_ValueString(sourceRecordNumber);

            var addressNameRecord = alphaLabels.Fields["DSDBM_ALPHA_LABEL_REF_ITEM_ID"].get_ValueLong(sourceRecordNumber) + 1;
            provider.Items[ItemId.GlobalPresets].Fields["DSDBM_GLOBAL_PRESET_NAME"].set_ValueString(addressNameRecord, labelText);
        }

        /// <summary>
        /// Sets each entry's reference from the records of three sequence items that point back at
        /// it through a positive GlobalPresetRecord. DTMF patch records give the sequence type
        /// derived from the entry number; preset call sequences and DTMF presets give their own
        /// 0-based record number. When several records point at one entry, the last item and record
        /// processed wins.
        /// </summary>
        public void UpdateRecordNumbers(ITier tier)
        {
            var gpItem = tier.CurrentProvider.Items[ItemId.GlobalPresets];
            int[] ids = { ItemId.PresetCallSequence, ItemId.DTMFPatchSequence, ItemId.DtmfPreset };

            foreach (var id in ids)
            {
                var bookItem = tier.CurrentProvider.Items[id];

                for (int record = 1; record <= bookItem.RecordCount; ++record)
                {
                    var gpRecordNumber = bookItem.Fields["GlobalPresetRecord"].get_ValueLong(record);
                    if (gpRecordNumber > 0)
                    {
                        if (id == ItemId.DTMFPatchSequence)
                            gpItem.Fields["DSDBM_GLOBAL_PRESET_REF_ITEM_ID"].set_ValueLong(gpRecordNumber, GetSequenceTypeForRecord(gpRecordNumber));
                        else
                            gpItem.Fields["DSDBM_GLOBAL_PRESET_REF_ITEM_ID"].set_ValueLong(gpRecordNumber, record - 1);
                    }
                }
            }
        }

        /// <summary>
        /// Entry n maps to Start + n - 1, and any result above StandardCallEnd moves up by
        /// _addressBookSequenceDifference. Example with Start S and StandardCallEnd E: entry E - S
        /// + 1 gives E, and the next entry gives E + 6 instead of E + 1.
        /// </summary>
        internal static int GetSequenceTypeForRecord(int globalPresetRecordNumber)
        {
            int sequenceType = globalPresetRecordNumber + (int)cpcvnw_callSequenceType_t.cpcvnw_callSequenceType_Start - 1;
            if (sequenceType > (int)cpcvnw_callSequenceType_t.cpcvnw_callSequenceType_StandardCallEnd)
                sequenceType += _addressBookSequenceDifference;

            return sequenceType;
        }

        /// <summary>
        /// Reverses GetSequenceTypeForRecord: types above StandardCallEnd first drop by the offset,
        /// then Start maps to entry 1. Example: E + 6 drops to E + 1, which gives entry E - S + 2.
        /// LoadVirtualFields tests IsAddressBookSequenceType before calling this.
        /// </summary>
        internal static int GetRecordForSequenceType(cpcvnw_callSequenceType_t sequenceType)
        {
            if (sequenceType > cpcvnw_callSequenceType_t.cpcvnw_callSequenceType_StandardCallEnd)
                sequenceType -= _addressBookSequenceDifference;

            return (int)sequenceType - (int)cpcvnw_callSequenceType_t.cpcvnw_callSequenceType_Start + 1; //Returns 1 relative index
        }

        /// <summary>
        /// True for the two inclusive ranges Start..StandardCallEnd and StartOfOther..OtherMax.
        /// These types mark sequence records owned by address book entries: WriteVirtualValuesToRaw
        /// deletes them and LoadVirtualFields reads them back.
        /// </summary>
        internal static bool IsAddressBookSequenceType(cpcvnw_callSequenceType_t sequenceType)
        {
            return ((sequenceType >= cpcvnw_callSequenceType_t.cpcvnw_callSequenceType_Start && sequenceType <= cpcvnw_callSequenceType_t.cpcvnw_callSequenceType_StandardCallEnd)
                   || (sequenceType >= cpcvnw_callSequenceType_t.cpcvnw_callSequenceType_StartOfOther && sequenceType <= cpcvnw_callSequenceType_t.cpcvnw_callSequenceType_OtherMax));
        }

        /// <summary>
        /// Appends one preset call list alpha label per entry, carrying the entry name and a
        /// 0-based reference to it. The new labels are chained into a circular doubly linked list
        /// through 0-based prev and next indexes. The list pointer is set to the first new label's
        /// 0-based index. Nothing happens when a remote control item exists, and with no entries
        /// the pointer is left as it was.
        /// </summary>
        public void PopulateNameAlphaLabels(ITier tier)
        {
            var provider = tier.CurrentProvider;
            var gpItem = tier.CurrentProvider.Items[ItemId.GlobalPresets];
            var alphaLabels = provider.Items[ItemId.AlphaLabels];

            int startRecord = -1;
            int lastRecord = -1;

            if (tier.CurrentProvider.Items.Exists(ItemId.RemoteControl))
                return;

            for (var record = 1; record <= gpItem.RecordCount; ++record)
            {
                // AddRecord returns the 1-based record number. The label's ID, its links and the
                // list pointer all use that number minus one.
                var newRecord = alphaLabels.AddRecord();
                if (startRecord == -1)
                {
                    startRecord = newRecord;
                    provider.Items[ItemId.GlobalListPointers].Fields["DSDBM_GLOBAL_LIST_POINTER"].set_ValueLong((int)Pointers.AddressBookPresetCalls, newRecord - 1);
                }

                alphaLabels.Fields["DSDBM_ALPHA_LABEL_LABEL"].set_ValueString(newRecord, gpItem.Fields["DSDBM_GLOBAL_PRESET_NAME"].get_ValueString(record));
                alphaLabels.Fields["DSDBM_ALPHA_LABEL_ID"].set_ValueLong(newRecord, newRecord - 1);
                alphaLabels.Fields["DSDBM_ALPHA_LABEL_TYPE"].ValueLong(newRecord, (long)dsdbm_alphaLabelType_t.dsdbm_alpha_label_type_preset_call_list);
                alphaLabels.Fields["DSDBM_ALPHA_LABEL_REF_ITEM_ID"].set_ValueLong(newRecord, record - 1);
                // Self-links first, so a lone label forms a ring of one. Later steps overwrite
                // these links as neighbours are added.
                alphaLabels.Fields["DSDBM_ALPHA_LABEL_PREV_ITEM"].set_ValueLong(newRecord, newRecord - 1);
                alphaLabels.Fields["DSDBM_ALPHA_LABEL_NEXT_ITEM"].set_ValueLong(newRecord, newRecord - 1);
                // Links the new label back to the previous one and the previous one forward to it.
                if (lastRecord != -1)
                {
                    alphaLabels.Fields["DSDBM_ALPHA_LABEL_PREV_ITEM"].set_ValueLong(newRecord, lastRecord - 1);
                    alphaLabels.Fields["DSDBM_ALPHA_LABEL_NEXT_ITEM"].set_ValueLong(lastRecord, newRecord - 1);
                }
                // On the last entry the ring closes. Example: labels added at records 10, 11 and
                // 12 end with 0-based next links 10, 11, 9 and prev links 11, 9, 10, and the list
                // pointer is 9.
                if (record == gpItem.RecordCount)
                {
                    alphaLabels.Fields["DSDBM_ALPHA_LABEL_PREV_ITEM"].set_ValueLong(startRecord, newRecord - 1);
                    alphaLabels.Fields["DSDBM_ALPHA_LABEL_NEXT_ITEM"].set_ValueLong(newRecord, startRecord - 1);
                }
                lastRecord = newRecord;
                // The label's record is passed on, so the sequence record behind the entry can
                // point back at its label.
                CreateAlphaLabelRefs(provider, record, newRecord);
            }
        }

        /// <summary>
        /// Create the relationship between the new Global Presets and their respective items in different partitions
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="globalPresetRecord"></param>
        /// <param name="alphaLabelRecord"></param>
        internal virtual void CreateAlphaLabelRefs(IProvider provider, int globalPresetRecord, int alphaLabelRecord)
        {
            var gpItem = provider.Items[ItemId.GlobalPresets];
            pscvgp_globalPresetsSignallingType_t signallingType = GetGlobalPresetSignallingType(gpItem, globalPresetRecord);

            // A Selcall entry with a call sequence writes the label's 0-based index into the
            // preset call record named by the entry's 0-based reference. A Patch entry writes it
            // into the DTMF patch record whose GlobalPresetRecord equals this entry number. Other
            // types get no label reference.
            switch (signallingType)
            {
                case pscvgp_globalPresetsSignallingType_t.Selcall:
                    var hasCallSequence = !string.IsNullOrEmpty(gpItem.Fields["DSDBM_GLOBAL_PRESET_CALL_SEQUENCE"].get_ValueString(globalPresetRecord));
                    if (hasCallSequence)
                    {
                        var callSeqRecord = gpItem.Fields["DSDBM_GLOBAL_PRESET_REF_ITEM_ID"].get_ValueLong(globalPresetRecord);
                        provider.Field("76.DSDBM_PRESET_CALL_LABEL_REF").set_ValueLong(callSeqRecord + 1, alphaLabelRecord - 1);
                    }
                    break;
                case pscvgp_globalPresetsSignallingType_t.Patch:
                    IDbField globalPresetRecordField = provider.Field("68.GlobalPresetRecord");

                    // The search starts at record 1 and stops at the first record that points back
                    // at this entry.
                    int patchSeqRecord = 1;
                    for (; patchSeqRecord <= globalPresetRecordField.RecordCount; patchSeqRecord++)
                    {
                        if (globalPresetRecordField.get_ValueLong(patchSeqRecord) == globalPresetRecord)
                            break;
                    }
                    provider.Field("68.DSDBM_DTMF_PATCH_SEQ_LABEL_REF").set_ValueLong(patchSeqRecord, alphaLabelRecord - 1);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills the status combo for Selcall and Patch entries. The list starts with an empty
        /// choice, then lists status numbers that the entry's signalling system does not already
        /// use. Nothing beyond the blank is offered unless the entry's channel is on a DtmfUtility
        /// network. How many statuses are offered depends on the count FormatCount reports for 'S'.
        /// </summary>
        public void GetNewStatuses(ITier tier, IProvider provider, int recordNumber, ComboItems comboItems)
        {
            int channelId;
            int sigSys;
            int selcallSigSysRec;
            string msgText = string.Empty;
            string selcallTxFormat = string.Empty;
            int[] selcallTxFormats = null;
            int[] numSelcallTxFormats = null;
            int maxSelcals;
            int selcal;
            int statusIndex;
            IDbItem globalPresets = GetGlobalPresetsItem(provider);

            comboItems.Clear();
            // The blank is added before any check, so every early return leaves a list with one
            // empty choice.
            comboItems.Add(string.Empty);

            if (globalPresets.RecordCount > 0)
            {
                pscvgp_globalPresetsSignallingType_t sigType = GetGlobalPresetSignallingType(globalPresets, recordNumber);
                if (sigType == pscvgp_globalPresetsSignallingType_t.Selcall || sigType == pscvgp_globalPresetsSignallingType_t.Patch)
                {
                    channelId = ChannelIDOfRecord(globalPresets, recordNumber, tier);
                    if (SignallingTypeOfChannelId(channelId, tier) != cpcvnw_networkType_t.DtmfUtility)
                    {
                        return;
                    }
                    sigSys = SigSysOfRecord(globalPresets, recordNumber, tier);
                    selcallSigSysRec = provider.Items[ItemId.NetworkSignalling].FindRecNumOfId("SignalSystemId", sigSys, VectorBase.One);

                    if (selcallSigSysRec == -1)
                    {
                        // A signalling system missing from network signalling shows a warning and
                        // leaves only the blank.
                        msgText = Res.SelcallRecordNumberNotSet;
                        tier.Messenger.Notify(msgText, NotifyStyle.Warning);
                        return;
                    }

                    // The row's TxFormat_t9k value is counted against the characters of the
                    // field's validation string, and FormatCount fills both arrays by ref.
                    var TxFormat = provider.Field("TxFormat_t9k").get_ValueString(selcallSigSysRec);
                    selcallTxFormat = provider.Field("TxFormat_t9k").Validation;
                    XpaCore.CommonGlobals.FormatCount(TxFormat, selcallTxFormat, ref selcallTxFormats, ref numSelcallTxFormats);

                    // The count used is the one at the index of 'S' in the validation string.
                    maxSelcals = numSelcallTxFormats[selcallTxFormat.IndexOf('S')];

                    var usedStatuses = new List<int>();
                    // Statuses already defined for this signalling system in the selcall statuses
                    // item, matched through the SignalSystemId and Value fields, are left out of
                    // the offer.
                    for (int statusRecord = 1; statusRecord <= provider.Items[ItemId.SelcallStatuses].RecordCount; statusRecord++)
                    {
                        if (provider.Field("32.SignalSystemId").get_ValueLong(statusRecord) == sigSys)
                            usedStatuses.Add(provider.Field("32.Value").get_ValueLong(statusRecord));
                    }

                    // A count of 1 offers 0 to 15, a count of 2 offers 0 to 99 (the same range
                    // LoadVirtualFields turns into status text), and any other count offers
                    // nothing. Example: with one S and statuses 3 and 7 in use, fourteen numbers
                    // are added after the blank.
                    switch (maxSelcals)
                    {
                        case 1:
                            statusIndex = 16;
                            break;
                        case 2:
                            statusIndex = 100;
                            break;
                        default:
                            statusIndex = 0;
                            break;
                    }

                    if (statusIndex > 0)
                    {
                        for (selcal = 0; selcal <= statusIndex - 1; selcal++)
                        {
                            if (!usedStatuses.Contains(selcal))
                            {
                                comboItems.Add(Convert.ToString(selcal));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills a combo according to the field being edited. The four burst fields get
        /// fixed-format sequences for Selcall entries, and the DTMF sequence field gets DTMF
        /// presets for DTMF entries. Record 0, a mismatched signalling type or an unknown field
        /// leaves the combo as it was.
        /// </summary>
        public void GetBursts(ITier tier, IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            if (recordNumber == 0)
            {
                return;
            }

            IDbItem globalPresets = GetGlobalPresetsItem(provider);
            pscvgp_globalPresetsSignallingType_t gpSignallingType = GetGlobalPresetSignallingType(globalPresets, recordNumber);
            int channelId = ChannelIDOfRecord(globalPresets, recordNumber, tier);

            switch (uiid)
            {
                case "DSDBM_GLOBAL_PRESET_REPEATER_BURST":
                case "DSDBM_GLOBAL_PRESET_TX_CALL_BURST":
                case "DSDBM_GLOBAL_PRESET_CALLER_ID_BURST":
                case "DSDBM_GLOBAL_PRESET_STATUS_BURST":
                    if (gpSignallingType == pscvgp_globalPresetsSignallingType_t.Selcall)
                    {
                        GetSelcallPreset(tier, uiid, channelId, comboItems);
                    }
                    break;
                case "DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE":
                    if (gpSignallingType == pscvgp_globalPresetsSignallingType_t.DTMF)
                    {
                        GetDTMFPreset(tier, globalPresets, recordNumber, comboItems);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills virtual fields from raw data in three passes. Per entry it sets the status text,
        /// the zone and number derived from the raw default channel, the network id and the DTMF
        /// sequence. Then each address book preset call sequence copies its four burst strings into
        /// the entry its type names, and each address book DTMF patch sequence copies its three
        /// tone lists as text. Entries touched by the last two passes get their combined call
        /// sequence rebuilt.
        /// </summary>
        public void LoadVirtualFields(IProvider provider, ITier tier)
        {
            var gpItem = provider.Items[ItemId.GlobalPresets];

            for (var record = 1; record <= gpItem.RecordCount; ++record)
            {
                // The same 1-based row indexes the CIB item for channel types and the unassigned
                // groups for scan groups.
                var veleValue = gpItem.Fields["DSDBM_GLOBAL_PRESET_DEFAULT_CHANNEL"].get_ValueLong(record) + 1; //default channel is reader relative
                var channelType = GetGlobalPresetChannelType(gpItem, record);
                var statusValue = gpItem.Fields["DSDBM_GLOBAL_PRESET_STATUS_VALUE"].get_ValueLong(record);

                // Raw DSDBM_GLOBAL_PRESETS: DSDBM_GLOBAL_PRESET_STATUS_VALUE, DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL
                if (statusValue <= 99)
                    gpItem.Fields["DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL"].set_ValueString(record, statusValue.ToString());
                else
                    gpItem.Fields["DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL"].set_ValueString(record, string.Empty);

                //zone and channel number
                int zone = 0;
                switch (channelType)
                {
                    case pscmgp_globalPresetsChannelType_t.ctCurrent:
                    case pscmgp_globalPresetsChannelType_t.ctChannel:
                        // For channel types the CIB row gives the channel number and the zone. The
                        // network id field receives the channel profile record that ChannelUtils
                        // returns for the channel's CibChannelRec row.
                        var cibChannels = provider.Items[ItemId.CIB];
                        var channelNum = cibChannels.Fields["DSDBM_CIB_CHANNEL_NUMBER"].get_ValueLong(veleValue);   // Lookup by row number requires a 1 index.
                        gpItem.Fields["DSDBM_GLOBAL_PRESET_CHAN_GROUP"].set_ValueLong(record, channelNum);
                        zone = cibChannels.Fields["DSDBM_CIB_ZONE_ID"].get_ValueLong(veleValue);

                        var channel = provider.Field("7.CibChannelRec").get_ValueLong(veleValue) + 1;   // Lookup by row number requires a 1 index.
                        var id = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelProfileRecord(tier, channel, (int)ItemId.AvailableChannels);
                        gpItem.Fields["DSDBM_GLOBAL_PRESET_NETWORK_ID"].set_ValueLong(record, id);
                        break;
                    case pscmgp_globalPresetsChannelType_t.ctScanGroup:
                        IDbItem chosenGroup = provider.Items[ItemId.UnassignedGroups];

                        // A row past the end of the unassigned groups is clamped to the last
                        // group.
                        if (veleValue > chosenGroup.RecordCount)
                            veleValue = chosenGroup.RecordCount;

                        var scanGroupNumber = chosenGroup.Fields["DSDBM_GROUP_GROUP_NUMBER_UI"].get_ValueLong(veleValue);   // Lookup by row number requires a 1 index.
                        gpItem.Fields["DSDBM_GLOBAL_PRESET_CHAN_GROUP"].set_ValueLong(record, scanGroupNumber);
                        zone = chosenGroup.Fields["ZoneID"].get_ValueLong(veleValue);
                        break;
                }
                // Types not handled above leave zone at 0. ChannelIDOfRecord treats zone 0 as
                // having no channel.
                gpItem.Fields["DSDBM_GLOBAL_PRESET_ZONE"].set_ValueLong(record, zone);

                // For DTMF entries the reference is a 0-based DTMF preset record. That preset's
                // sequence becomes both the DTMF sequence and the call sequence.
                if (gpItem.Fields["DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE"].get_ValueLong(record) == (int)pscvgp_globalPresetsSignallingType_t.DTMF)
                {
                    var seqRecord = gpItem.Fields["DSDBM_GLOBAL_PRESET_REF_ITEM_ID"].get_ValueLong(record);
                    var dtmfSequence = provider.Field("65.DTMFChannelPresetSequenceUI").get_ValueString(seqRecord + 1); // Lookup by row number requires a 1 index.
                    gpItem.Fields["DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE"].set_ValueString(record, dtmfSequence);
                    gpItem.Fields["DSDBM_GLOBAL_PRESET_CALL_SEQUENCE"].set_ValueString(record, dtmfSequence);
                }
            }

            var callSequenceRecord = provider.Items[ItemId.PresetCallSequence];
            for (int sequence = 1; sequence <= callSequenceRecord.RecordCount; ++sequence)
            {
                var sequenceType = (cpcvnw_callSequenceType_t)callSequenceRecord.Fields["DSDBM_SELCALL_FIXED_FORMAT_SEQ_TYPE"].get_ValueLong(sequence);

                // Only address book sequence types belong to entries; other sequence records are
                // skipped.
                if (IsAddressBookSequenceType(sequenceType))
                {
                    int repeaterRecord = callSequenceRecord.Fields["DSDBM_CHANNEL_SEL_RPT_BURST_INDEX_POINTER"].get_ValueLong(sequence);
                    repeaterRecord++;   //The address book fields are 1 relative

                    int callerIdRecord = callSequenceRecord.Fields["DSDBM_CHANNEL_SEL_CALLER_ID_INDEX_POINTER"].get_ValueLong(sequence);
                    callerIdRecord++;   //The address book fields are 1 relative

                    int txCallRecord = callSequenceRecord.Fields["DSDBM_CHANNEL_SEL_TXCALL_INDEX_POINTER"].get_ValueLong(sequence);
                    txCallRecord++;   //The address book fields are 1 relative

                    int statusRecord = callSequenceRecord.Fields["DSDBM_CHANNEL_SEL_STATUS_INDEX_POINTER"].get_ValueLong(sequence);
                    statusRecord++;   //The address book fields are 1 relative

                    // The sequence type decides which entry receives the bursts, namely the entry
                    // that GetSequenceTypeForRecord turned into this type.
                    int preset = GetRecordForSequenceType(sequenceType);
                    IDbField burstReader = provider.Field("30.UGBurstSeq");

                    // After the increment a value of 1 (raw 0) means no burst, so only pointers to
                    // row 2 or later are read. This matches SetSelcallSequence, which stores 0 for
                    // an empty or unmatched burst, and GetSelcallPreset, which never offers row 1.
                    if (repeaterRecord > 1)
                        gpItem.Fields["RepeaterBurstSeq"].set_ValueString(preset, burstReader.get_ValueString(repeaterRecord));
                    if (callerIdRecord > 1)
                        gpItem.Fields["CallerIDBurstSeq"].set_ValueString(preset, burstReader.get_ValueString(callerIdRecord));
                    if (txCallRecord > 1)
                        gpItem.Fields["TXCallBurstSeq"].set_ValueString(preset, burstReader.get_ValueString(txCallRecord));
                    if (statusRecord > 1)
                        gpItem.Fields["StatusBurstSeq"].set_ValueString(preset, burstReader.get_ValueString(statusRecord));

                    UpdateCallSequence(gpItem, tier, preset);
                }
            }

            var patchSequenceRecord = provider.Items[ItemId.DTMFPatchSequence];
            for (int patchSequence = 1; patchSequence <= patchSequenceRecord.RecordCount; ++patchSequence)
            {
                var sequenceType = (cpcvnw_callSequenceType_t)patchSequenceRecord.Fields["DTMFPatchSeqSequenceType"].get_ValueLong(patchSequence);

                if (IsAddressBookSequenceType(sequenceType))
                {
                    int preset = GetRecordForSequenceType(sequenceType);
                    // Tone number lists are turned into text by the provider's DTMF helper, in the
                    // same form SetPatch converts back with SequenceToTones.
                    gpItem.Fields["DSDBM_GLOBAL_PRESET_LINE_CAPTURE"].set_ValueString(preset, TierSupportHelpers.Support(provider).Dtmf.TonesToSequence(provider, patchSequenceRecord.Fields["DTMFPatchSeqLineCapturedSeq"].get_ValueNumList(patchSequence)));
                    gpItem.Fields["DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE"].set_ValueString(preset, TierSupportHelpers.Support(provider).Dtmf.TonesToSequence(provider, patchSequenceRecord.Fields["DTMFPatchSeqSequence"].get_ValueNumList(patchSequence)));
                    gpItem.Fields["DSDBM_GLOBAL_PRESET_LINE_RELEASE"].set_ValueString(preset, TierSupportHelpers.Support(provider).Dtmf.TonesToSequence(provider, patchSequenceRecord.Fields["DTMFPatchSeqLineReleaseSeq"].get_ValueNumList(patchSequence)));

                    UpdateCallSequence(gpItem, tier, preset);
                }
            }
        }

        /// <summary>
        /// Rebuilds an entry's combined call sequence from its parts. Selcall uses SelcallSequence.
        /// Patch joins line capture, patch sequence and line release, skipping empty parts. DTMF
        /// copies the DTMF sequence. Signalless and any other type leave the call sequence
        /// unchanged.
        /// </summary>
        private void UpdateCallSequence(IDbItem globalPresetsItem, ITier tier, int globalPresetRecordNumber)
        {
            var sigType = (pscvgp_globalPresetsSignallingType_t)globalPresetsItem.Fields["DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE"].get_ValueLong(globalPresetRecordNumber);
            var separator = _burstSeparator.ToString();
            string part = string.Empty;
            string seq = string.Empty;

            switch (sigType)
            {
                case pscvgp_globalPresetsSignallingType_t.Selcall:
                    seq = SelcallSequence(tier, globalPresetsItem, globalPresetRecordNumber);
                    globalPresetsItem.Fields["DSDBM_GLOBAL_PRESET_CALL_SEQUENCE"].set_ValueString(globalPresetRecordNumber, seq);
                    break;
                case pscvgp_globalPresetsSignallingType_t.Patch:
                    part = globalPresetsItem.Fields["DSDBM_GLOBAL_PRESET_LINE_CAPTURE"].get_ValueString(globalPresetRecordNumber);
                    if (!string.IsNullOrEmpty(part))
                        seq += part + separator;
                    part = globalPresetsItem.Fields["DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE"].get_ValueString(globalPresetRecordNumber);
                    if (!string.IsNullOrEmpty(part))
                        seq += part + separator;
                    part = globalPresetsItem.Fields["DSDBM_GLOBAL_PRESET_LINE_RELEASE"].get_ValueString(globalPresetRecordNumber);
                    if (!string.IsNullOrEmpty(part))
                        seq += part;

                    // Example: capture "12", an empty patch part and release "34" give "12-34".
                    // Capture "12" alone gives "12-", trimmed here to "12".
                    if (seq.EndsWith(separator))
                        seq = seq.Substring(0, seq.Length - 1);

                    globalPresetsItem.Fields["DSDBM_GLOBAL_PRESET_CALL_SEQUENCE"].set_ValueString(globalPresetRecordNumber, seq);
                    break;
                case pscvgp_globalPresetsSignallingType_t.DTMF:
                    seq = globalPresetsItem.Fields["DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE"].get_ValueString(globalPresetRecordNumber);
                    // Both branches store the DTMF sequence, except that null is stored as empty
                    // text.
                    if (string.IsNullOrEmpty(seq))
                        globalPresetsItem.Fields["DSDBM_GLOBAL_PRESET_CALL_SEQUENCE"].set_ValueString(globalPresetRecordNumber, string.Empty);
                    else
                        globalPresetsItem.Fields["DSDBM_GLOBAL_PRESET_CALL_SEQUENCE"].set_ValueString(globalPresetRecordNumber, seq);
                    break;
                case pscvgp_globalPresetsSignallingType_t.Signalless:
                default:
                    return;
            }
        }

        /// <summary>
        /// Writes edited virtual values back to raw fields. It first deletes every preset call
        /// sequence of an address book type, walking down. Then each entry gets its raw status and
        /// default channel, and a new signalling record matching its type. A non-empty virtual
        /// status must be integer text, or Int32.Parse throws FormatException.
        /// </summary>
        public void WriteVirtualValuesToRaw(ITier tier, IProvider provider)
        {
            IDbItem globalPresets = provider.Items[ItemId.GlobalPresets];
            var callSequenceItem = provider.Items[ItemId.PresetCallSequence];

            for (var record = callSequenceItem.RecordCount; record >= 1; record--)
            {
                if (IsAddressBookSequenceType((cpcvnw_callSequenceType_t)callSequenceItem.Fields["DSDBM_SELCALL_FIXED_FORMAT_SEQ_TYPE"].get_ValueLong(record)))
                    callSequenceItem.DeleteRecord(record);
            }

            for (int record = 1; record <= globalPresets.RecordCount; ++record)
            {
                int zone = globalPresets.Fields["DSDBM_GLOBAL_PRESET_ZONE"].get_ValueLong(record);
                int chanGroup = globalPresets.Fields["DSDBM_GLOBAL_PRESET_CHAN_GROUP"].get_ValueLong(record);
                pscmgp_globalPresetsChannelType_t channelType = GetGlobalPresetChannelType(globalPresets, record);
                string statusValue = globalPresets.Fields["DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL"].get_ValueString(record);

                // An empty status is stored as _noControlStatusSelected, which LoadVirtualFields
                // reads back as empty text.
                if (string.IsNullOrEmpty(statusValue))
                    globalPresets.Fields["DSDBM_GLOBAL_PRESET_STATUS_VALUE"].set_ValueLong(record, _noControlStatusSelected);
                else
                    globalPresets.Fields["DSDBM_GLOBAL_PRESET_STATUS_VALUE"].set_ValueLong(record, Int32.Parse(statusValue));

                int channelID = 0;

                switch (channelType)
                {
                    case pscmgp_globalPresetsChannelType_t.ctCurrent:
                    case pscmgp_globalPresetsChannelType_t.ctChannel:
                        // FindCibRec runs with VectorBase.Zero, so its result is treated as
                        // 0-based. It gets +1 to read the CIB channel id and is stored as is in
                        // the default channel, the reverse of the +1 LoadVirtualFields applies.
                        int channelRecord = TierSupportHelpers.Support(tier).CibTable.FindCibRec(tier, zone, chanGroup, VectorBase.Zero);
                        channelID = tier.CurrentProvider.Items[ItemId.CIB].Fields["CibChannelID"].get_ValueLong(channelRecord + 1);
                        globalPresets.Fields["DSDBM_GLOBAL_PRESET_DEFAULT_CHANNEL"].set_ValueLong(record, channelRecord);
                        break;
                    case pscmgp_globalPresetsChannelType_t.ctScanGroup:
                        channelID = ChannelIDForGroup(tier, chanGroup, zone);
                        // The group's 1-based row in the unassigned list is stored 0-based. If
                        // FindMatch returns 0, -1 is stored.
                        int groupRecord = provider.Items[ItemId.UnassignedGroups].FindMatch(new[] { "ZoneID", "DSDBM_GROUP_GROUP_NUMBER_UI" }, new object[] { zone, chanGroup }, MatchType.Exact);
                        globalPresets.Fields["DSDBM_GLOBAL_PRESET_DEFAULT_CHANNEL"].set_ValueLong(record, groupRecord - 1); // unassignedGroups list is 1 relative
                        break;
                }

                // The channel id found above matters only for Selcall, whose burst lookups depend
                // on the channel's signalling system.
                switch (GetGlobalPresetSignallingType(globalPresets, record))
                {
                    case pscvgp_globalPresetsSignallingType_t.Selcall:
                        SetSelcallSequence(tier, globalPresets, record, channelID);
                        break;
                    case pscvgp_globalPresetsSignallingType_t.Patch:
                        SetPatch(tier, globalPresets, record);
                        break;
                    case pscvgp_globalPresetsSignallingType_t.DTMF:
                        SetDTMF(tier, globalPresets, record);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Appends a DTMF patch sequence record holding the entry's network id, its derived
        /// sequence type and its three parts converted to tone lists. The entry and the record are
        /// linked both ways: the entry's reference becomes the sequence type, and the record's
        /// GlobalPresetRecord becomes the entry number, which UpdateRecordNumbers and
        /// CreateAlphaLabelRefs rely on.
        /// </summary>
        private void SetPatch(ITier tier, IDbItem globalPresets, int globalPresetRecordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            var item = provider.Items[ItemId.DTMFPatchSequence];
            int record = item.AddRecord();
            item.Fields["DTMFPatchSeqNetworkID"].set_ValueLong(record, globalPresets.Fields["DSDBM_GLOBAL_PRESET_NETWORK_ID"].get_ValueLong(globalPresetRecordNumber));
            item.Fields["DTMFPatchSeqSequenceType"].set_ValueLong(record, GetSequenceTypeForRecord(globalPresetRecordNumber));
            item.Fields["DTMFPatchSeqSequence"].set_ValueNumList(record, TierSupportHelpers.Support(provider).Dtmf.SequenceToTones(provider, globalPresets.Fields["DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE"].get_ValueString(globalPresetRecordNumber)));
            item.Fields["DTMFPatchSeqLineCapturedSeq"].set_ValueNumList(record, TierSupportHelpers.Support(provider).Dtmf.SequenceToTones(provider, globalPresets.Fields["DSDBM_GLOBAL_PRESET_LINE_CAPTURE"].get_ValueString(globalPresetRecordNumber)));
            item.Fields["DTMFPatchSeqLineReleaseSeq"].set_ValueNumList(record, TierSupportHelpers.Support(provider).Dtmf.SequenceToTones(provider, globalPresets.Fields["DSDBM_GLOBAL_PRESET_LINE_RELEASE"].get_ValueString(globalPresetRecordNumber)));
            globalPresets.Fields["DSDBM_GLOBAL_PRESET_REF_ITEM_ID"].set_ValueLong(globalPresetRecordNumber, GetSequenceTypeForRecord(globalPresetRecordNumber));
            item.Fields["GlobalPresetRecord"].set_ValueLong(record, globalPresetRecordNumber);
        }

        /// <summary>
        /// Finds the first DTMF preset whose signalling system and sequence text both match the
        /// entry, and links them both ways: the entry stores the 0-based preset record and the
        /// preset stores the entry number. With no match nothing is written, and the entry keeps
        /// its earlier reference.
        /// </summary>
        private void SetDTMF(ITier tier, IDbItem globalPresets, int globalPresetRecordNumber)
        {
            int channelId = 0;
            IProvider provider = tier.CurrentProvider;

            int sigSys = SigSysOfRecord(globalPresets, globalPresetRecordNumber, tier);

            string sequence = globalPresets.Fields["DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE"].get_ValueString(globalPresetRecordNumber);

            for (int i = 1; i <= provider.Items[ItemId.DtmfPreset].RecordCount; ++i)
            {
                if (provider.Field("65.DTMFChannelPresetSeqSigSysID").get_ValueLong(i) == sigSys
                        && sequence == provider.Field("65.DTMFChannelPresetSequenceUI").get_ValueString(i))
                {
                    channelId = i;
                    break;
                }
            }
            if (channelId > 0)
            {
                globalPresets.Fields["DSDBM_GLOBAL_PRESET_REF_ITEM_ID"].set_ValueLong(globalPresetRecordNumber, channelId - 1);
                provider.Field("65.GlobalPresetRecord").set_ValueLong(channelId, globalPresetRecordNumber);
            }
        }

        /// <summary>
        /// Lists the fixed-format burst sequences of one burst type for the channel's signalling
        /// system, after a blank choice. An unknown field leaves just the blank. A channel without
        /// a signalling system, where SigSysOfChannel gives -1, shows a warning and leaves just the
        /// blank too.
        /// </summary>
        private void GetSelcallPreset(ITier tier, string uiid, int channelId, ComboItems comboItems)
        {
            FixedFormatBurstType burstType = FixedFormatBurstType.Repeater;
            int[] records = null;

            comboItems.Clear();
            comboItems.Add(string.Empty);

            switch (uiid)
            {
                case "DSDBM_GLOBAL_PRESET_REPEATER_BURST":
                    burstType = FixedFormatBurstType.Repeater;
                    break;
                case "DSDBM_GLOBAL_PRESET_CALLER_ID_BURST":
                    burstType = FixedFormatBurstType.CallerId;
                    break;
                case "DSDBM_GLOBAL_PRESET_TX_CALL_BURST":
                    burstType = FixedFormatBurstType.TxCall;
                    break;
                case "DSDBM_GLOBAL_PRESET_STATUS_BURST":
                    burstType = FixedFormatBurstType.Status;
                    break;
                default:
                    return;
            }
            var provider = tier.CurrentProvider;
            var sigSys = SigSysOfChannel(channelId, tier);

            if (sigSys == -1)
            {
                var msgText = Res.SelcallRecordNumberNotSet;
                tier.Messenger.Notify(msgText, NotifyStyle.Warning);
                return;
            }

            var preset = new VString();
            preset.Capacity = 201;
            preset.Add(""); // we have a blank option

            var fixedFormatSequences = provider.Items[ItemId.FixedFormatAddressBookRawData];

            // Rows with a matching signalling system id are kept only if they have the requested
            // burst type; their burst text is added in row order.
            if (fixedFormatSequences.FindMatchesLong("FixedFormatSigSystemID", sigSys, ref records))
            {
                foreach (var record in records)
                {
                    if (record != 1) // The pseudo source state group table has the same sigSys as 'none'. Ignore it.
                    {
                        if (fixedFormatSequences.Fields["FixedFormatBurstType"].get_ValueLong(record) == (int)burstType)
                            preset.Add(fixedFormatSequences.Fields["UGBurstSeq"].get_ValueString(record));
                    }
                }
            }
            // The combo is cleared again and refilled from the list, which keeps the blank as its
            // first item.
            comboItems.Clear();
            for (int i = 0; i <= preset.Count - 1; i++)
            {
                comboItems.Add(preset[i]);
            }
        }

        /// <summary>
        /// Offers the non-empty DTMF preset sequences of the entry's signalling system after a
        /// blank. If the entry has no signalling system the method returns with the combo
        /// untouched. No presets, or only empty ones, leave just the blank.
        /// </summary>
        private void GetDTMFPreset(ITier tier, IDbItem globalPresets, int recordNumber, ComboItems comboItems)
        {
            bool noPresetMatches = false;
            int[] presetRecNos = null;
            object[] presets = null;
            int presetIndex = 0;
            string preset = string.Empty;
            List<string> presetsNoEmpty = new List<string>();
            int i = -1;
            var provider = tier.CurrentProvider;

            var sigSys = SigSysOfRecord(globalPresets, recordNumber, tier);
            if (sigSys < 0)
                return;

            if (provider.Items[ItemId.DtmfPreset].FindMatchesLong("DTMFChannelPresetSeqSigSysID", sigSys, ref presetRecNos))
            {
                presets = provider.Items[ItemId.DtmfPreset].GetValuesAtRecNums(presetRecNos, "DTMFChannelPresetSequenceUI");

                for (presetIndex = 0; presetIndex < presetRecNos.Length; presetIndex++)
                {
                    preset = Convert.ToString(presets[presetIndex]);
                    if (!string.IsNullOrEmpty(preset))
                    {
                        i++;
                        presetsNoEmpty.Add(preset);
                    }
                }
            }
            else
            {
                noPresetMatches = true;
            }

            // i is one less than the number of non-empty presets, so -1 means none was found.
            if (i != -1)
            {
                comboItems.Clear();
                comboItems.Add(string.Empty);

                for (presetIndex = 0; presetIndex <= i; presetIndex++)
                {
                    comboItems.Add(presetsNoEmpty[presetIndex]);
                }
            }
            else
            {
                noPresetMatches = true;
            }

            if (noPresetMatches)
            {
                comboItems.Clear();
                comboItems.Add(string.Empty);
            }
        }

        /// <summary>
        /// Builds the combined call sequence as it will be once newValue is applied, stores it, and
        /// always accepts the edit. Burst fields go through SelcallSequence, the patch parts
        /// through SequenceFromUiids in capture, patch, release order, and the DTMF field alone.
        /// Other fields return true without writing anything.
        /// </summary>
        public bool ValidateSequence(ITier tier, string uiid, string newValue, int record)
        {
            string result = string.Empty;

            switch (uiid)
            {
                case "DSDBM_GLOBAL_PRESET_REPEATER_BURST":
                case "DSDBM_GLOBAL_PRESET_CALLER_ID_BURST":
                case "DSDBM_GLOBAL_PRESET_TX_CALL_BURST":
                case "DSDBM_GLOBAL_PRESET_STATUS_BURST":
                    result = SelcallSequence(tier, GetGlobalPresetsItem(tier), record, uiid, newValue);
                    break;
                case "DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE":
                case "DSDBM_GLOBAL_PRESET_LINE_CAPTURE":
                case "DSDBM_GLOBAL_PRESET_LINE_RELEASE":
                    // newValue is used for the edited part because the field still holds the old
                    // value at this point.
                    result = SequenceFromUiids(tier.CurrentProvider, uiid, newValue, record, "DSDBM_GLOBAL_PRESET_LINE_CAPTURE", "DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE", "DSDBM_GLOBAL_PRESET_LINE_RELEASE");
                    break;
                case "DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE":
                    result = SequenceFromUiids(tier.CurrentProvider, uiid, newValue, record, "DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE");
                    break;
                default:
                    return true;
            }

            GetGlobalPresetsItem(tier).Fields["DSDBM_GLOBAL_PRESET_CALL_SEQUENCE"].set_ValueString(record, result);
            return true;
        }

        /// <summary>
        /// When a signalling system's transmit format changes, rebuilds the call sequence of every
        /// entry whose channel uses that system. recordNumber is the network signalling row that
        /// changed.
        /// </summary>
        public void UpdateSequencesUsingSigSys(ITier tier, string newValue, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            var globalPresetsItem = tier.CurrentProvider.Items[ItemId.GlobalPresets];
            int sigSys = provider.Items[ItemId.NetworkSignalling].Fields["SignalSystemId"].get_ValueLong(recordNumber);

            for (int globalPresetRecordNumber = 1; globalPresetRecordNumber <= globalPresetsItem.RecordCount; globalPresetRecordNumber++)
            {
                if (SigSysOfRecord(globalPresetsItem, globalPresetRecordNumber, tier) == sigSys)
                {
                    // No field is being edited, so uiid and newValue are null, and newValue is
                    // passed as the txFormat argument so the stored format is not read.
                    string seq = SelcallSequence(tier, globalPresetsItem, globalPresetRecordNumber, null, null, newValue);
                    globalPresetsItem.Fields["DSDBM_GLOBAL_PRESET_CALL_SEQUENCE"].set_ValueString(globalPresetRecordNumber, seq);
                }
            }

            TierSupportHelpers.Support(tier).AddressBookEntry.CopyCurrentAnalogEntryRawToVirtual(tier.CurrentProvider);
        }

        /// <summary>
        /// Builds a Selcall sequence from the repeater burst, then the transmit call and caller id
        /// bursts in the order their letters last occur in the format, then the status burst. Each
        /// part is followed by as many dashes as follow its letter in the format. Without a format
        /// argument the format comes from the entry's signalling system, and a missing system
        /// returns null. Example: format "B-RC" with bursts 1, 2, 3, 4 gives "1-234".
        /// </summary>
        private string SelcallSequence(ITier tier, IDbItem globalPresets, int gpRecordNumber, string uiid = null, string newValue = null, string txFormat = null)
        {
            int burstIndexTxCall = 0, burstIndexCallerId = 0, burstPos = 0;

            if (string.IsNullOrEmpty(txFormat))
            {
                int sigSys = SigSysOfRecord(globalPresets, gpRecordNumber, tier);
                int sigSysRecord = tier.CurrentProvider.Items[ItemId.NetworkSignalling].FindRecNumOfId("SignalSystemId", sigSys, VectorBase.One);
                if (sigSysRecord == -1)
                    return null;

                txFormat = tier.CurrentProvider.Items[ItemId.NetworkSignalling].Fields["DerivedTxFormat"].get_ValueString(sigSysRecord);
            }

            string repeaterSeq = BurstAndGap(txFormat, "B", "DSDBM_GLOBAL_PRESET_REPEATER_BURST", uiid, newValue, globalPresets.Fields["RepeaterBurstSeq"].get_ValueString(gpRecordNumber), out burstPos);
            // When the format has no 'B' or the burst is empty, the stored repeater burst is
            // cleared as well.
            if (string.IsNullOrEmpty(repeaterSeq))
                globalPresets.Fields["RepeaterBurstSeq"].set_ValueString(gpRecordNumber, string.Empty);

            string txSeq = BurstAndGap(txFormat, "R", "DSDBM_GLOBAL_PRESET_TX_CALL_BURST", uiid, newValue, globalPresets.Fields["TXCallBurstSeq"].get_ValueString(gpRecordNumber), out burstIndexTxCall);

            string callerSeq = BurstAndGap(txFormat, "C", "DSDBM_GLOBAL_PRESET_CALLER_ID_BURST", uiid, newValue, globalPresets.Fields["CallerIDBurstSeq"].get_ValueString(gpRecordNumber), out burstIndexCallerId);
            if (string.IsNullOrEmpty(callerSeq))
                globalPresets.Fields["CallerIDBurstSeq"].set_ValueString(gpRecordNumber, string.Empty);

            // The positions come from LastIndexOf. A missing letter gives -1, but its part is then
            // empty, so the order only matters when both letters are present.
            if (burstIndexTxCall < burstIndexCallerId)
            {
                repeaterSeq += txSeq;
                repeaterSeq += callerSeq;
            }
            else
            {
                repeaterSeq += callerSeq;
                repeaterSeq += txSeq;
            }

            // The callerSeq variable is reused here to hold the status burst.
            if ("DSDBM_GLOBAL_PRESET_STATUS_BURST" == uiid)
                callerSeq = newValue;
            else
                callerSeq = globalPresets.Fields["StatusBurstSeq"].get_ValueString(gpRecordNumber);
            if (!string.IsNullOrEmpty(callerSeq))
            {
                repeaterSeq += callerSeq;
            }
            else
            {
                // With no status, trailing padding is trimmed, so "1-" becomes "1". If nothing
                // remains, the stored status burst is cleared as well.
                repeaterSeq = repeaterSeq.TrimEnd('-');
                if (string.IsNullOrEmpty(repeaterSeq))
                    globalPresets.Fields["StatusBurstSeq"].set_ValueString(gpRecordNumber, string.Empty);
            }
            return repeaterSeq;
        }

        /// <summary>
        /// Returns the burst for one letter followed by one dash per dash directly after the
        /// letter's last occurrence in the format, or empty when the letter is absent or the burst
        /// is empty. pos gets that last index, or -1. Example: format "BB--R", letter "B" and burst
        /// "7" give pos 1 and "7--".
        /// </summary>
        private string BurstAndGap(string txFormat, string burstChar, string uiidBurst, string uiidNewBurst, string newValue, string currentValue, out int pos)
        {
            string seq = string.Empty;
            int period = 0;
            int gap = 0;

            pos = txFormat.LastIndexOf(burstChar);
            if (pos >= 0)
            {
                if (uiidBurst == uiidNewBurst)
                    seq = newValue;
                else
                    seq = currentValue;

                if (!string.IsNullOrEmpty(seq))
                {
                    period = pos + 1;
                    while (period < txFormat.Length && txFormat[period] == '-')
                    {
                        ++gap;
                        period++;
                    }
                    // A gap of 0 adds nothing, so a letter followed directly by another letter
                    // gets no separator.
                    seq += new string(_burstSeparator, gap);
                }
                else
                    seq = string.Empty;
            }
            else
                seq = string.Empty;
            return seq;
        }

        /// <summary>
        /// Joins the listed fields of one record with '-' in the order given, uses newValue for the
        /// field being edited, skips empty parts and trims the last separator. Example: parts "A",
        /// "" and "B" give "A-B".
        /// </summary>
        private string SequenceFromUiids(IProvider provider, string uiid, string newValue, int record, params string[] uiids)
        {
            string sequence = string.Empty;
            string thisSequence = string.Empty;
            string separator = _burstSeparator.ToString();

            foreach (var uii in uiids)
            {
                if (uii == uiid)
                    thisSequence = newValue;
                else
                    thisSequence = provider.Field(uii).get_ValueString(record);

                if (!string.IsNullOrEmpty(thisSequence))
                    sequence += thisSequence + separator;
            }

            if (sequence.EndsWith(separator))
                sequence = sequence.Substring(0, sequence.Length - 1);

            return sequence;
        }

        /// <summary>
        /// Appends a preset call sequence record for a Selcall entry. Each of the four bursts
        /// becomes a 0-based pointer into the fixed-format burst data, or 0 when empty or not
        /// found. The entry's own reference is set separately by UpdateRecordNumbers.
        /// </summary>
        private void SetSelcallSequence(ITier tier, IDbItem globalPresets, int gpRecordNumber, int channelId)
        {
            int record = 0;
            IProvider provider = tier.CurrentProvider;
            int burstIndex = 0;
            IDbItem item = provider.Items[ItemId.PresetCallSequence];

            record = item.AddRecord();
            string burst = globalPresets.Fields["RepeaterBurstSeq"].get_ValueString(gpRecordNumber);
            if (string.IsNullOrEmpty(burst))
                burstIndex = 0;
            else
                burstIndex = GetBurstindexOf(tier, burst, cpcvsl_fixedFormatBurstType_t.cpcvsl_fixedFormatBurstType_Repeater, channelId);
            item.Fields["DSDBM_CHANNEL_SEL_RPT_BURST_INDEX_POINTER"].set_ValueLong(record, burstIndex);

            burst = globalPresets.Fields["TXCallBurstSeq"].get_ValueString(gpRecordNumber);
            if (string.IsNullOrEmpty(burst))
                burstIndex = 0;
            else
                burstIndex = GetBurstindexOf(tier, burst, cpcvsl_fixedFormatBurstType_t.cpcvsl_fixedFormatBurstType_TxCall, channelId);
            item.Fields["DSDBM_CHANNEL_SEL_TXCALL_INDEX_POINTER"].set_ValueLong(record, burstIndex);

            burst = globalPresets.Fields["CallerIDBurstSeq"].get_ValueString(gpRecordNumber);
            if (string.IsNullOrEmpty(burst))
                burstIndex = 0;
            else
                burstIndex = GetBurstindexOf(tier, burst, cpcvsl_fixedFormatBurstType_t.cpcvsl_fixedFormatBurstType_CallerId, channelId);
            item.Fields["DSDBM_CHANNEL_SEL_CALLER_ID_INDEX_POINTER"].set_ValueLong(record, burstIndex);

            burst = globalPresets.Fields["StatusBurstSeq"].get_ValueString(gpRecordNumber);
            if (string.IsNullOrEmpty(burst))
                burstIndex = 0;
            else
                burstIndex = GetBurstindexOf(tier, burst, cpcvsl_fixedFormatBurstType_t.cpcvsl_fixedFormatBurstType_Status, channelId);
            item.Fields["DSDBM_CHANNEL_SEL_STATUS_INDEX_POINTER"].set_ValueLong(record, burstIndex);
            // The sequence type lets LoadVirtualFields find this entry again, and
            // GlobalPresetRecord lets UpdateRecordNumbers point the entry at this record.
            item.Fields["DSDBM_SELCALL_FIXED_FORMAT_SEQ_TYPE"].set_ValueLong(record, GetSequenceTypeForRecord(gpRecordNumber));
            item.Fields["GlobalPresetRecord"].set_ValueLong(record, gpRecordNumber);
        }

        /// <summary>
        /// Finds the fixed-format row that matches the channel's signalling system, the burst type
        /// and the burst text exactly, and returns it 0-based. No match returns 0, the same value
        /// as a match on row 1.
        /// </summary>
        private int GetBurstindexOf(ITier tier, string burst, cpcvsl_fixedFormatBurstType_t burstType, int channelId)
        {
            var provider = tier.CurrentProvider;
            int sigSys = SigSysOfChannel(channelId, tier);
            int rec = provider.Items[ItemId.FixedFormatAddressBookRawData].FindMatch(new string[] { "FixedFormatSigSystemID", "FixedFormatBurstType", "UGBurstSeq" }, new object[] { sigSys, burstType, burst }, MatchType.Exact);
            if (rec > 0)
                return rec - 1;
            else
                return 0;
        }

        /// <summary>
        /// Accepts a change to None at once, and a switch between Current and Channel with no
        /// checks. Otherwise ScanGroup needs at least one dedicated group, and Current or Channel
        /// needs a visible channel; failing either shows a warning and rejects. An entry with
        /// signalling then needs the user's confirmation. The reset itself happens in
        /// ChannelTypeValidated.
        /// </summary>
        public virtual bool ValidateChannelType(ITier tier, pscmgp_globalPresetsChannelType_t newValue, int recordNumber)
        {
            IDbItem globalPresets = GetGlobalPresetsItem(tier);

            if (newValue == pscmgp_globalPresetsChannelType_t.ctNone)
                return true;

            pscmgp_globalPresetsChannelType_t value = GetGlobalPresetChannelType(globalPresets, recordNumber);

            if ((value == pscmgp_globalPresetsChannelType_t.ctCurrent || value == pscmgp_globalPresetsChannelType_t.ctChannel) &&
                (newValue == pscmgp_globalPresetsChannelType_t.ctCurrent || newValue == pscmgp_globalPresetsChannelType_t.ctChannel))
                return true;

            if (newValue == pscmgp_globalPresetsChannelType_t.ctScanGroup)
            {
                // Only the dedicated groups item is counted; unassigned groups do not satisfy this
                // check.
                if (tier.CurrentProvider.Items[ItemId.DedicatedGroups].RecordCount == 0)
                {
                    tier.Messenger.Notify(Res.ThereAreNoScanGroupsDefinedCreateAScanGroupOnTheScanGroupsFormBeforeSelectingADedicatedGroupInTheAdd, NotifyStyle.Warning);
                    return false;
                }
            }

            if (newValue == pscmgp_globalPresetsChannelType_t.ctCurrent || newValue == pscmgp_globalPresetsChannelType_t.ctChannel)
            {
                if (TierSupportHelpers.Support(tier).ZoneChannels.AllChannelsHidden(tier.CurrentProvider))
                {
                    tier.Messenger.Notify(Res.YouCannotSelectForChannelTypeWhenAllChannelsAreHiddenAtLeastOneChannelWithTheHideChannelCheckBo, NotifyStyle.Warning);
                    return false;
                }
            }

            if (EntryHasSignalling(globalPresets, recordNumber))
            {
                string msgText = Res.ChangingChannelTypesWillResetSignallingForThisAddressBookEntryToNone + Environment.NewLine + Res.DoYouWantToContinue;
                if (tier.Messenger.Notify(msgText, NotifyStyle.YesNo) != NotifyResult.Yes)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the new type from the field, so it must run after the change is stored, with the
        /// old type passed in. Signalling is reset unless the change stayed within Current and
        /// Channel, the same cases ValidateChannelType lets through without asking.
        /// </summary>
        public virtual void ChannelTypeValidated(IProvider provider, pscmgp_globalPresetsChannelType_t oldValue, int recordNumber)
        {
            IDbItem globalPresets = GetGlobalPresetsItem(provider);
            pscmgp_globalPresetsChannelType_t newValue = GetGlobalPresetChannelType(globalPresets, recordNumber);

            if ((oldValue == pscmgp_globalPresetsChannelType_t.ctCurrent || oldValue == pscmgp_globalPresetsChannelType_t.ctChannel) &&
                (newValue == pscmgp_globalPresetsChannelType_t.ctCurrent || newValue == pscmgp_globalPresetsChannelType_t.ctChannel))
                return;

            if (EntryHasSignalling(globalPresets, recordNumber))
                ResetSignallingToNone(globalPresets, recordNumber);
        }

        /// <summary>
        /// Sets the type to Signalless and clears every signalling text field. It is used wherever
        /// a zone, channel, group or network change makes an entry's signalling invalid.
        /// </summary>
        private void ResetSignallingToNone(IDbItem globalPresets, int recordNumber)
        {
            globalPresets.Fields["DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE"].ValueLong(recordNumber, (long)pscvgp_globalPresetsSignallingType_t.Signalless);
            ResetStatusAndBurstsToNone(globalPresets, recordNumber);
        }

        /// <summary>
        /// Leaves the signalling type alone. That lets ValidateSignallingType clear old parts while
        /// the newly chosen type is stored.
        /// </summary>
        private void ResetStatusAndBurstsToNone(IDbItem globalPresets, int recordNumber)
        {
            globalPresets.Fields["DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL"].set_ValueString(recordNumber, string.Empty);
            globalPresets.Fields["DSDBM_GLOBAL_PRESET_CALL_SEQUENCE"].set_ValueString(recordNumber, string.Empty);
            globalPresets.Fields["RepeaterBurstSeq"].set_ValueString(recordNumber, string.Empty);
            globalPresets.Fields["CallerIDBurstSeq"].set_ValueString(recordNumber, string.Empty);
            globalPresets.Fields["TXCallBurstSeq"].set_ValueString(recordNumber, string.Empty);
            globalPresets.Fields["StatusBurstSeq"].set_ValueString(recordNumber, string.Empty);
            globalPresets.Fields["DSDBM_GLOBAL_PRESET_LINE_CAPTURE"].set_ValueString(recordNumber, string.Empty);
            globalPresets.Fields["DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE"].set_ValueString(recordNumber, string.Empty);
            globalPresets.Fields["DSDBM_GLOBAL_PRESET_LINE_RELEASE"].set_ValueString(recordNumber, string.Empty);
            globalPresets.Fields["DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE"].set_ValueString(recordNumber, string.Empty);
        }

        /// <summary>
        /// Rejects a zone whose channels are all hidden, with a warning that names the zone.
        /// Otherwise an entry with signalling needs the user's confirmation, and on Yes its
        /// signalling is reset before the zone changes. Entries without signalling are accepted.
        /// </summary>
        public bool ValidateZone(ITier tier, int newValue, int recordNumber)
        {
            bool update = false;
            string question = string.Empty;
            bool removedSig = false;

            if (!ThisZoneHasAVisibleChannel(tier.CurrentProvider, newValue))
            {
                question = Res.AllChannelsInZone_AreHiddenYouCannotSelectThisZoneUnlessItContainsAtLeastOneChannelWithTheHideCh;
                tier.Messenger.Notify(question, NotifyStyle.Warning, newValue.ToString(), TierSupportHelpers.Support(tier).ZoneUtilities.GetZoneLabelForMessage(tier, newValue));
                return false;
            }

            IDbItem globalPresets = GetGlobalPresetsItem(tier);

            if (EntryHasSignalling(globalPresets, recordNumber))
            {
                question = Res.ChangingZonesWillResetSignallingForThisAddressBookEntryToNone;
                question += Environment.NewLine;
                question += Res.DoYouWantToContinue;
                update = tier.Messenger.Notify(question, NotifyStyle.YesNo) == NotifyResult.Yes;

                // removedSig only marks that a reset is due; the reset happens only if the user
                // answered Yes.
                removedSig = true;
            }
            else
            {
                update = true;
            }

            if (update)
            {
                if (removedSig)
                    ResetSignallingToNone(globalPresets, recordNumber);
            }

            return update;
        }

        /// <summary>
        /// Checks whether the entry's channel or group supports the requested type, using the
        /// network type of the resolved channel. Selcall needs DtmfUtility and room in the
        /// caller-id lookup table. DTMF needs MicronUtility. Patch and Signalless always pass.
        /// MessageLists needs existing lists and a message service provider on the network. A
        /// rejection shows the prepared message with the type name; acceptance clears status and
        /// bursts.
        /// </summary>
        public bool ValidateSignallingType(ITier tier, int newValue, int recordNumber)
        {
            bool update = false;
            pscvgp_globalPresetsSignallingType_t signallingType = (pscvgp_globalPresetsSignallingType_t)newValue;
            int channelId = 0;
            string msgText = string.Empty;
            IDbItem globalPresets = GetGlobalPresetsItem(tier);

            int ZoneId = globalPresets.Fields["DSDBM_GLOBAL_PRESET_ZONE"].get_ValueLong(recordNumber);
            pscmgp_globalPresetsChannelType_t ChannelType = GetGlobalPresetChannelType(globalPresets, recordNumber);

            // The "does not support" message is prepared here with the channel or group number and
            // label, and formatted again with the type name if the change is rejected. For ctNone
            // the channel id stays 0 and the message stays empty.
            switch (ChannelType)
            {
                case pscmgp_globalPresetsChannelType_t.ctCurrent:
                case pscmgp_globalPresetsChannelType_t.ctChannel:
                    channelId = ChannelIDOfRecord(globalPresets, recordNumber, tier);

                    int ChannelGroup = globalPresets.Fields["DSDBM_GLOBAL_PRESET_CHAN_GROUP"].get_ValueLong(recordNumber);
                    string ChannelLabel = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelLabelForMessage(tier.CurrentProvider, ZoneId, ChannelGroup);
                    msgText = string.Format(Res.Channel_DoesNotSupport, ChannelGroup, ChannelLabel);
                    break;
                case pscmgp_globalPresetsChannelType_t.ctScanGroup:
                    int UnassignedGroup = globalPresets.Fields["DSDBM_GLOBAL_PRESET_CHAN_GROUP"].get_ValueLong(recordNumber);
                    channelId = ChannelIDForGroup(tier, UnassignedGroup, ZoneId);
                    string ScanGroupLabel = TierSupportHelpers.Support(tier).ScanGroups.GetScanGroupLabelForMessage(tier.CurrentProvider, ZoneId, UnassignedGroup);
                    msgText = string.Format(Res.ScanGroup_DoesNotSupport, UnassignedGroup, ScanGroupLabel);
                    break;
                default:
                    break;
            }

            int networkRecord = 0;
            cpcvnw_networkType_t networkType = SignallingTypeOfChannelId(channelId, tier, out networkRecord);

            switch (signallingType)
            {
                case pscvgp_globalPresetsSignallingType_t.Signalless:
                    update = true;
                    break;
                case pscvgp_globalPresetsSignallingType_t.Selcall:
                    var address = globalPresets.Fields["DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID"].get_ValueLong(recordNumber);
                    // The entry id is used so the entry itself is not counted while checking for
                    // room. Selcall is rejected when the caller-id lookup table is already full.
                    if (!ValidateCallerIdLookupTable(tier, address))
                        return false;

                    if (networkType == cpcvnw_networkType_t.DtmfUtility)
                        update = true;
                    break;
                case pscvgp_globalPresetsSignallingType_t.DTMF:
                    if (networkType == cpcvnw_networkType_t.MicronUtility)
                        update = true;
                    break;
                case pscvgp_globalPresetsSignallingType_t.Patch:
                    update = true;
                    break;
                case pscvgp_globalPresetsSignallingType_t.MessageLists:
                    if (!TierSupportHelpers.Support(tier).AddressBookEntry.ValidateListsExist(tier.Messenger, tier.CurrentProvider.Torso().DSDBM_MESSAGELIST_SET))
                        return false;

                    // networkRecord comes from the out parameter above, so the provider check is
                    // made on the network of this entry's channel.
                    update = TierSupportHelpers.Support(tier).MessageLists.IsMessageServiceProviderSelected(tier.CurrentProvider, networkRecord);
                    msgText += Environment.NewLine + Environment.NewLine;
                    msgText += string.Format(Res._MustBeConfiguredOnTheApplicableNetwork, tier.Messenger.GetFieldLabel("DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER"));
                    break;
                default:
                    break;
            }

            if (!update)
            {
                msgText = string.Format(msgText, globalPresets["DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE"].GetEnumString((int)signallingType));
                tier.Messenger.Notify(msgText, NotifyStyle.Warning);
            }
            else
                ResetStatusAndBurstsToNone(globalPresets, recordNumber);

            return update;
        }

        public virtual cpcvnw_networkType_t SignallingTypeOfChannelId(int channelId, ITier tier)
        {
            int networkRecord;
            return SignallingTypeOfChannelId(channelId, tier, out networkRecord);
        }

        /// <summary>
        /// A network record of 0 or less, including -1 for an unknown channel, gives Disabled; the
        /// record number is passed out either way.
        /// </summary>
        public virtual cpcvnw_networkType_t SignallingTypeOfChannelId(int channelId, ITier tier, out int networkRecord)
        {
            networkRecord = NetworkRecNoOfChannel(channelId, tier);

            if (networkRecord > 0)
            {
                return TierSupportHelpers.Support(tier).Networks.GetSignallingType(tier.CurrentProvider, networkRecord);
            }

            return cpcvnw_networkType_t.cpcvnw_networkType_Disabled;
        }

        /// <summary>
        /// Looks from the last entry down for a channel-type entry on the zone and channel being
        /// deleted. At the first hit it either blocks, when remote control exists, or asks the
        /// user. Yes deletes every entry that resolves to that channel's tracker id; No rejects.
        /// With no entry using the channel, true is returned without asking.
        /// </summary>
        public bool ChannelDeletion(ITier tier, int zoneId, int channelNumber)
        {
            bool removeAllGlobalPresets = true;
            IDbItem globalPresets = tier.CurrentProvider.Items[ItemId.GlobalPresets];
            IDbField gpZone = globalPresets.Fields["DSDBM_GLOBAL_PRESET_ZONE"];
            IDbField gpGroupNumber = globalPresets.Fields["DSDBM_GLOBAL_PRESET_CHAN_GROUP"];
            IDbField gpChannelType = globalPresets.Fields["DSDBM_GLOBAL_PRESET_CHANNEL_TYPE"];
            string question;

            for (var gpRecord = globalPresets.RecordCount; gpRecord >= 1; gpRecord--)
            {
                if (UsesThisChannel(gpChannelType, gpZone, gpGroupNumber, zoneId, channelNumber, gpRecord))
                {
                    var channelLabelForMessage = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelLabelForMessage(tier.CurrentProvider, zoneId, channelNumber);
                    if (tier.CurrentProvider.Items.Exists(ItemId.RemoteControl))
                    {
                        question = Res.ThisChannelIsBeingUsedByAnAddressBookEntryYouMustRemoveAllReferencesToThisChannelListBeforeItC;
                        tier.Messenger.Notify(question, NotifyStyle.Warning, channelNumber.ToString(), channelLabelForMessage, zoneId.ToString(), TierSupportHelpers.Support(tier).ZoneUtilities.GetZoneLabelForMessage(tier, zoneId));
                        return false;
                    }

                    question = Res.Channel_InZone_IsUsedInTheAddressBook_DoYouWantToRemoveTheAddressBookEntriesThatUseThisC;
                    if (tier.Messenger.Notify(question, NotifyStyle.YesNo,
                        channelNumber.ToString(),
                        channelLabelForMessage,
                        zoneId.ToString(),
                        TierSupportHelpers.Support(tier).ZoneUtilities.GetZoneLabelForMessage(tier, zoneId),
                        Environment.NewLine)
                        == NotifyResult.Yes)
                    {
                        IDbItem zoneAndChannelsPartition = tier.CurrentProvider.Items[(int)ItemId.AvailableChannels];
                        // Looks up the channel by zone and number.
                        int channelProfile = zoneAndChannelsPartition.FindMatch(new[] { "ZoneID", "DSDBM_CHANNEL_CHANNEL_NUMBER" }, new object[] { zoneId, channelNumber }, MatchType.Exact);
                        // The matched row is replaced by its ChannelIDTracker, the id that
                        // DeleteGPsForChannel compares with each entry's resolved channel.
                        channelProfile = zoneAndChannelsPartition.Fields["ChannelIDTracker"].get_ValueLong(channelProfile);
                        DeleteGPsForChannel(channelProfile, tier);
                    }
                    else
                    {
                        return false;
                    }
                    // Returns after the first hit, because the deletion above covers every entry
                    // on the channel at once.
                    return removeAllGlobalPresets;
                }
            }
            return removeAllGlobalPresets;
        }

        /// <summary>
        /// Any type other than ScanGroup, including None, is treated as a channel entry and matched
        /// on zone and channel number.
        /// </summary>
        private bool UsesThisChannel(IDbField channelTypes, IDbField zoneIds, IDbField channelGroupNumbers, int zoneId, int channelNumber, int recordNumber)
        {
            var tempChannelType = channelTypes.get_ValueLong(recordNumber);
            if (tempChannelType != (int)pscmgp_globalPresetsChannelType_t.ctScanGroup)
            {
                int tempZone = zoneIds.get_ValueLong(recordNumber);
                int tempChan = channelGroupNumbers.get_ValueLong(recordNumber);

                if (tempZone == zoneId && tempChan == channelNumber)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes every entry in the zone without asking, unbinding function keys that name each
        /// one first. It walks down so deletions only affect records already checked.
        /// </summary>
        public void DeleteZone(ITier tier, int zoneId)
        {
            IDbItem globalPresets = GetGlobalPresetsItem(tier);

            for (var record = globalPresets.RecordCount; record >= 1; record--)
            {
                if (globalPresets.Fields["DSDBM_GLOBAL_PRESET_ZONE"].get_ValueLong(record) == zoneId)
                {
                    DeleteFKeysUsingGP(tier, record);
                    globalPresets.DeleteRecord(record);
                }
            }
        }

        /// <summary>
        /// Handles deletion of a scan group that entries use. The first matching entry from the end
        /// blocks the deletion when remote control exists; otherwise the user is asked with the
        /// group number and label. Yes deletes that entry, every earlier entry using the group and
        /// their function keys. recordNumber is the group's unassigned-groups row and is used only
        /// for its label.
        /// </summary>
        public bool CanDeleteGroup(ITier tier, int recordNumber, int zoneId, int groupNumber)
        {
            IDbItem globalPresets = tier.CurrentProvider.Items[ItemId.GlobalPresets];
            bool removeAllGlobalPresets = true;
            string groupLabel = tier.CurrentProvider.Items[ItemId.UnassignedGroups].Fields["GroupLabel"].get_ValueString(recordNumber);
            string message;

            for (var record = globalPresets.RecordCount; record >= 1; record--)
            {
                if (UsesThisGroup(globalPresets, zoneId, groupNumber, record))
                {
                    if (tier.CurrentProvider.Items.Exists(ItemId.RemoteControl))
                    {
                        message = Res.ThisGroupIsBeingUsedByAnAddressBookEntryYouMustRemoveAllReferencesToThisGroupBeforeItC;
                        tier.Messenger.Notify(message, NotifyStyle.Warning);
                        return false;
                    }
                    message = Res.Group_IsUsedInTheAddressBook + Environment.NewLine;
                    message += Res.DoYouWantToRemoveTheAddressBookEntriesThatUseThisGroup;
                    if (tier.Messenger.Notify(message, NotifyStyle.YesNo, groupNumber.ToString(), groupLabel) == NotifyResult.Yes)
                    {
                        DeleteFKeysUsingGP(tier, record);
                        globalPresets.DeleteRecord(record);

                        // Entries above record were already checked by the outer loop, so only
                        // lower numbers are searched.
                        for (var laterRecord = record - 1; laterRecord >= 1; laterRecord--)
                        {
                            if (UsesThisGroup(GetGlobalPresetsItem(tier), zoneId, groupNumber, laterRecord))
                            {
                                DeleteFKeysUsingGP(tier, laterRecord);
                                globalPresets.DeleteRecord(laterRecord);
                            }
                        }
                    }
                    else
                        return false;

                    return removeAllGlobalPresets;
                }
            }
            return removeAllGlobalPresets;
        }

        /// <summary>
        /// Only ScanGroup entries can match, on both zone and group number.
        /// </summary>
        private bool UsesThisGroup(IDbItem globalPresets, int zoneId, int groupNumber, int record)
        {
            var channelType = GetGlobalPresetChannelType(globalPresets, record);
            bool usesIt = false;
            if (channelType == pscmgp_globalPresetsChannelType_t.ctScanGroup)
            {
                var tempZone = globalPresets.Fields["DSDBM_GLOBAL_PRESET_ZONE"].get_ValueLong(record);
                var tempGroup = globalPresets.Fields["DSDBM_GLOBAL_PRESET_CHAN_GROUP"].get_ValueLong(record);
                return zoneId == tempZone && groupNumber == tempGroup;
            }
            return usesIt;
        }

        /// <summary>
        /// For a group member row, finds the member's group through GroupIDTracker and then its
        /// zone and number in the unassigned groups. If the member's channel is not the group's
        /// transmit channel, removal is harmless. Otherwise, when an entry uses the group,
        /// WarningRemoveGPSignalling decides. No entries at all returns true early.
        /// </summary>
        public bool CanRemoveGroupMember(ITier tier, int recordNumber)
        {
            IDbItem globalPresets = tier.CurrentProvider.Items[ItemId.GlobalPresets];

            if (globalPresets.RecordCount == 0)
                return true;

            int groupId = tier.CurrentProvider.Field("18.GroupIDTracker").get_ValueLong(recordNumber);
            IDbItem unAssignedGroups = tier.CurrentProvider.Items[ItemId.UnassignedGroups];
            int tempRecord = unAssignedGroups.Fields["GroupIDTracker"].FindLong(groupId, SearchDirection.Min);
            int groupNumber = unAssignedGroups.Fields["DSDBM_GROUP_GROUP_NUMBER_UI"].get_ValueLong(tempRecord);
            int zoneId = unAssignedGroups.Fields["ZoneID"].get_ValueLong(tempRecord);

            // groupRecord holds the member's channel id from GroupChannelUI, although the name
            // suggests a record.
            int groupRecord = tier.CurrentProvider.Field("18.GroupChannelUI").get_ValueLong(recordNumber);
            int groupChannelID = ChannelIDForGroup(tier, groupNumber, zoneId);

            if (groupRecord != groupChannelID)
                return true;

            for (int gpRecord = globalPresets.RecordCount; gpRecord >= 1; --gpRecord)
            {
                if (UsesThisGroup(globalPresets, zoneId, groupNumber, gpRecord))
                {
                    return WarningRemoveGPSignalling(tier, globalPresets, zoneId, groupNumber, recordNumber);
                }
            }
            return true;
        }

        /// <summary>
        /// Finds entries whose field equals oldValue as text and whose signalling system is sigSys,
        /// in the order FindMatchesString returned them. Hits that fail are marked -1 and compacted
        /// away. An empty oldValue sets matches to a single -1 and returns false. When no hit
        /// survives, false is returned and matches is left unchanged.
        /// </summary>
        public bool GetListConfirmedHits(IDbItem globalPresets, ITier tier, string fieldName, object oldValue, int sigSys, ref int[] matches)
        {
            int[] hits = null;
            int preventedCount = 0;

            // oldValue must be non-null, since ToString is called on it directly.
            if (!string.IsNullOrEmpty(oldValue.ToString()))
            {
                if (globalPresets.FindMatchesString(fieldName, Convert.ToString(oldValue), ref hits))
                {
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (SigSysOfRecord(globalPresets, hits[i], tier) != sigSys)
                        {
                            preventedCount++;
                            hits[i] = -1;
                        }
                    }
                    if (hits.Length - preventedCount > 0)
                    {
                        matches = new int[hits.Length - preventedCount];
                        int j = 0;
                        foreach (var entry in hits)
                        {
                            if (entry != -1)
                            {
                                matches[j] = entry;
                                j++;
                            }
                        }
                        return true;
                    }
                    return false;
                }
                return false;
            }
            else
            {
                matches = new int[1];
                matches[0] = -1;
                return false;
            }
        }

        /// <summary>
        /// Writes newVal into the field of each matched record, as text or, when numeric is set, as
        /// an Int32. It rebuilds each record's call sequence and then refreshes the analog entry's
        /// virtual view. Always returns true.
        /// </summary>
        public bool UpdateHits(IDbItem item, int[] matches, string fieldName, object newVal, ITier tier, bool numeric = false)
        {
            string stringValue = string.Empty;
            int numberValue = 0;
            if (!numeric)
                stringValue = Convert.ToString(newVal);
            else
                numberValue = Convert.ToInt32(newVal);

            foreach (var entry in matches)
            {
                if (!numeric)
                    item.Fields[fieldName].set_ValueString(entry, stringValue);
                else
                    item.Fields[fieldName].set_ValueLong(entry, numberValue);

                UpdateCallSequence(item, tier, entry);
            }
            TierSupportHelpers.Support(tier).AddressBookEntry.CopyCurrentAnalogEntryRawToVirtual(tier.CurrentProvider);
            return true;
        }

        /// <summary>
        /// Resolves an entry to a channel id. Type None or zone 0 gives -1, and ScanGroup uses
        /// ChannelIDForGroup. Channel types search the universal channel profiles for zone and
        /// number, then the available channels. First throws InvalidOperationException if neither
        /// item holds the pair.
        /// </summary>
        private int ChannelIDOfRecord(IDbItem globalPresets, int recordNumber, ITier tier)
        {
            // Channel id
            int channelZone = globalPresets.Fields["DSDBM_GLOBAL_PRESET_ZONE"].get_ValueLong(recordNumber);
            pscmgp_globalPresetsChannelType_t channelType = GetGlobalPresetChannelType(globalPresets, recordNumber);
            int chanelGroupNum = globalPresets.Fields["DSDBM_GLOBAL_PRESET_CHAN_GROUP"].get_ValueLong(recordNumber);

            if (channelType == pscmgp_globalPresetsChannelType_t.ctNone || channelZone == 0)
                return -1;

            if (channelType == pscmgp_globalPresetsChannelType_t.ctScanGroup)
                return ChannelIDForGroup(tier, chanelGroupNum, channelZone);

            IDbItem channels = tier.CurrentProvider.Items[(int)ItemId.UniversalChannelProfile];
            // The Where query is deferred: Any runs it once, and First runs the scan again.
            var records = channels.RecordNumbers.Where(chanRecordNumber => { return channels.Fields["ZoneID"].get_ValueLong(chanRecordNumber) == channelZone && channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(chanRecordNumber) == chanelGroupNum; });
            if (!records.Any())
            {
                channels = tier.CurrentProvider.Items[(int)ItemId.AvailableChannels];
                records = channels.RecordNumbers.Where(chanRecordNumber => { return channels.Fields["ZoneID"].get_ValueLong(chanRecordNumber) == channelZone && channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(chanRecordNumber) == chanelGroupNum; });
            }
            return channels.Fields["ChannelIDTracker"].get_ValueLong(records.First());
        }

        /// <summary>
        /// Returns -1 for an entry with type None. Otherwise it returns the signalling system of
        /// the entry's resolved channel.
        /// </summary>
        private int SigSysOfRecord(IDbItem globalPresets, int recordNumber, ITier tier)
        {
            if (globalPresets.Fields["DSDBM_GLOBAL_PRESET_CHANNEL_TYPE"].get_ValueLong(recordNumber) == (long)pscmgp_globalPresetsChannelType_t.ctNone)
                return -1;

            var channelId = ChannelIDOfRecord(globalPresets, recordNumber, tier);

            // Sig sys
            return SigSysOfChannel(channelId, tier);
        }

        /// <summary>
        /// A stored NetworkSignallingID of 0 means the network has no signalling system and is
        /// returned as -1, the value callers test for.
        /// </summary>
        private int SigSysOfChannel(int channelId, ITier tier)
        {
            var provider = tier.CurrentProvider;
            int channelRec = NetworkRecNoOfChannel(channelId, tier);
            var tempSigSys = provider.Field("21.NetworkSignallingID").get_ValueLong(channelRec);
            return tempSigSys == 0 ? -1 : tempSigSys;
        }

        /// <param name="tier"></param>
        /// <param name="recordNumber">The channel profile record</param>
        /// <returns>True if we can remove. False if abort.</returns>
        public virtual bool OkToChangeChannelNetwork(ITier tier, int recordNumber)
        {
            // Asks before a channel's network changes when something depends on its signalling. An
            // entry on this channel whose signalling type value equals the network type value
            // triggers the question, and Yes deletes the DTMF and Selcall entries on the channel.
            // Otherwise, on DtmfUtility or MicronUtility networks, sequences that reference the
            // channel's zone and number, or a signalling preset on it, trigger the same question
            // without deleting anything.
            var question = Res.ThisChannelUsesTheSignallingSystemOfNetwork_Tk0_ForAtLeastOnePresetOrAddressBookEntryChangingThisCha;
            string[] uiids = { "DSDBM_PRESET_CALL_ZONE_REF", "DSDBM_PRESET_CALL_CHANNEL_REF" };

            var gpItem = tier.CurrentProvider.Items[ItemId.GlobalPresets];
            IProvider provider = tier.CurrentProvider;
            IDbItem uniChannels = provider.Items[(int)ItemId.AvailableChannels];

            // recordNumber is a row of the available channels item. Its tracker id, zone and
            // number identify the channel for all the checks below.
            int channelID = uniChannels.Fields["ChannelIDTracker"].get_ValueLong(recordNumber);
            int zoneId = uniChannels.Fields["ZoneID"].get_ValueLong(recordNumber);
            int channelNum = uniChannels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(recordNumber);
            object[] searchValues = { zoneId, channelNum };

            int networkRecord;
            cpcvnw_networkType_t networkType = SignallingTypeOfChannelId(channelID, tier, out networkRecord);
            int networkId = TierSupportHelpers.Support(tier).Networks.GetId(provider, networkRecord);

            for (var recordNum = 1; recordNum <= gpItem.RecordCount; ++recordNum)
            {
                if (ChannelIDOfRecord(gpItem, recordNum, tier) == channelID && gpItem.Fields["DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE"].get_ValueLong(recordNum) == (int)networkType)
                {
                    var update = tier.Messenger.Notify(question, NotifyStyle.YesNo, networkId.ToString()) == NotifyResult.Yes;
                    if (update)
                        DeleteGPsForChannel(channelID, tier, true);
                    return update;
                }
            }

            int[] selcallMatches = null;
            int[] patchMatches = null;
            switch (networkType)
            {
                case cpcvnw_networkType_t.DtmfUtility:
                    if (provider.Items[ItemId.PresetCallSequence].FindMatches(uiids, searchValues, ref selcallMatches)
                        || provider.Items[ItemId.ChannelPresetCallSequence].FindMatches(uiids, searchValues, ref selcallMatches)
                        || TierSupportHelpers.Support(tier).ChannelUtils.CheckChannelHasSignallingPreset(tier, zoneId, channelNum))
                        return tier.Messenger.Notify(question, NotifyStyle.YesNo, networkId.ToString()) == NotifyResult.Yes;
                    break;
                case cpcvnw_networkType_t.MicronUtility:
                    if (provider.Items[ItemId.MicronSquelchSequence].FindMatches(uiids, searchValues, ref patchMatches)
                        || provider.Items[ItemId.MicronPilotToneSequence].FindMatches(uiids, searchValues, ref patchMatches)
                        || TierSupportHelpers.Support(tier).ChannelUtils.CheckChannelHasSignallingPreset(tier, zoneId, channelNum))
                        return tier.Messenger.Notify(question, NotifyStyle.YesNo, networkId.ToString()) == NotifyResult.Yes;
                    break;
            }

            return true;
        }

        /// <summary>
        /// When the DTMFPRESETSEQUENCE field (compared case-insensitively) changes, each DTMF entry
        /// on the current DTMF system that used the old text gets the new text as both its DTMF
        /// sequence and its call sequence. Clearing a sequence that an entry uses is refused with a
        /// warning. The old text is read from the field itself, so it must not be stored yet.
        /// </summary>
        public bool UpdateDTMFSequence(ITier tier, string uiid, int recordNumber, object value)
        {
            var val = Convert.ToString(value);
            IDbItem globalPresetsItem = tier.CurrentProvider.Items[ItemId.GlobalPresets];

            if (CommonGlobals.EqualsIgnoreCaseInvariant(uiid, "DTMFPRESETSEQUENCE"))
            {
                var provider = tier.CurrentProvider;
                // The current DTMF system number is read from record 1 and compared with each
                // entry's signalling system.
                var currentDtmfNumber = provider.Field("CURRENTDTMFNR").get_ValueLong(1);
                var sequence = provider.Field(uiid).get_ValueString(recordNumber);

                for (int gpRecordNumber = 1; gpRecordNumber <= globalPresetsItem.RecordCount; ++gpRecordNumber)
                {
                    var sigSys = SigSysOfRecord(globalPresetsItem, gpRecordNumber, tier);
                    var sigType = GetGlobalPresetSignallingType(globalPresetsItem, gpRecordNumber);

                    if (sigSys == currentDtmfNumber
                        && sigType == pscvgp_globalPresetsSignallingType_t.DTMF
                        && globalPresetsItem.Fields["DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE"].get_ValueString(gpRecordNumber) == sequence)
                    {
                        if (string.IsNullOrEmpty(val))
                        {
                            var message = Res.ThisSequenceIsBeingUsedInOneOrMoreChannelPresetCallsOrAddressBookEntriesItCannotBeDeletedAtThisTime;
                            tier.Messenger.Notify(message, NotifyStyle.Warning);
                            return false;
                        }

                        globalPresetsItem.Fields["DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE"].set_ValueString(gpRecordNumber, val);
                        globalPresetsItem.Fields["DSDBM_GLOBAL_PRESET_CALL_SEQUENCE"].set_ValueString(gpRecordNumber, val);
                    }
                }
            }

            TierSupportHelpers.Support(tier).AddressBookEntry.CopyCurrentAnalogEntryRawToVirtual(tier.CurrentProvider);
            return true;
        }

        /// <summary>
        /// Deletes, from the end, every entry that resolves to this channel id, along with function
        /// keys naming it. With onlySignalling set, only DTMF and Selcall entries are deleted.
        /// </summary>
        private void DeleteGPsForChannel(int channelId, ITier tier, bool onlySignalling = false)
        {
            bool remove = true;
            IDbItem globalPresets = GetGlobalPresetsItem(tier);

            for (var record = globalPresets.RecordCount; record >= 1; record--)
            {
                if (ChannelIDOfRecord(globalPresets, record, tier) == channelId)
                {
                    if (onlySignalling)
                        remove = UsesSignalling(globalPresets, record);

                    if (remove)
                    {
                        DeleteFKeysUsingGP(tier, record);
                        globalPresets.DeleteRecord(record);
                    }
                }
            }
        }

        private bool UsesSignalling(IDbItem globalPresets, int recordNumber)
        {
            var sigType = GetGlobalPresetSignallingType(globalPresets, recordNumber);
            if (sigType == pscvgp_globalPresetsSignallingType_t.DTMF || sigType == pscvgp_globalPresetsSignallingType_t.Selcall)
                return true;

            return false;
        }

        /// <summary>
        /// Looks from the end for entries whose status equals this control status. At the first hit
        /// the user is asked: Yes deletes it and every earlier entry with that status, and No
        /// rejects.
        /// </summary>
        public bool ValidateControlStatus(ITier tier, int value)
        {
            var removeAllGlobalPresets = true;
            IDbItem globalPresets = tier.CurrentProvider.Items[ItemId.GlobalPresets];
            string statusVirtualValue;

            for (var record = globalPresets.RecordCount; record >= 1; record--)
            {
                statusVirtualValue = globalPresets.Fields["DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL"].get_ValueString(record);

                /// <summary>
                /// Statuses are stored as text, and Convert.ToInt32 throws FormatException for text
                /// that is not a number.
                /// </summary>
                if (!string.IsNullOrEmpty(statusVirtualValue) && Convert.ToInt32(statusVirtualValue) == value)
                {
                    var question = Res.ThereIsAtLeastOneAddressBookEntryAssociatedWithThisControlStatus_Tk0_DoYouWantToDeleteTheseEntries;
                    if (tier.Messenger.Notify(question, NotifyStyle.YesNo, Environment.NewLine) == NotifyResult.Yes)
                    {
                        globalPresets.DeleteRecord(record);
                        for (var laterRecord = record - 1; laterRecord >= 1; laterRecord--)
                        {
                            statusVirtualValue = globalPresets.Fields["DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL"].get_ValueString(laterRecord);
                            if (!string.IsNullOrEmpty(statusVirtualValue) && Convert.ToInt32(statusVirtualValue) == value)
                                globalPresets.DeleteRecord(laterRecord);
                        }
                        return removeAllGlobalPresets;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return removeAllGlobalPresets;
        }

        /// <summary>
        /// For each entry with a status or call sequence whose channel's network id equals
        /// networkRecord, signalling is reset when remote control exists, and the entry is deleted
        /// otherwise. Entries with no channel (-1) are skipped. Runs from the end because of the
        /// deletions.
        /// </summary>
        public void DeleteOrClearPresetsForNetwork(ITier tier, int networkRecord)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem globalPresets = provider.Items[ItemId.GlobalPresets];

            for (var i = globalPresets.RecordCount; i >= 1; i--)
            {
                var status = globalPresets.Fields["DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL"].get_ValueString(i);
                var sequence = globalPresets.Fields["DSDBM_GLOBAL_PRESET_CALL_SEQUENCE"].get_ValueString(i);

                if (!string.IsNullOrEmpty(status) || !string.IsNullOrEmpty(sequence))
                {
                    int channelId = ChannelIDOfRecord(globalPresets, i, tier);
                    if (channelId != -1 && NetworkIdOfChannel(channelId, tier) == networkRecord)
                    {
                        if (tier.CurrentProvider.Items.Exists(ItemId.RemoteControl))
                            ResetSignallingToNone(globalPresets, i);
                        else
                            globalPresets.DeleteRecord(i);
                    }
                }
            }
            TierSupportHelpers.Support(tier).AddressBookEntry.CopyCurrentAnalogEntryRawToVirtual(tier.CurrentProvider);
        }

        /// <summary>
        /// Overload that discards the user's answer.
        /// </summary>
        public bool ValidatePresetChannel(ITier tier, int groupId, string message = null, string messageParam = null)
        {
            NotifyResult notifyResult = NotifyResult.None;
            return ValidatePresetChannel(tier, groupId, message, messageParam, ref notifyResult);
        }

        /// <summary>
        /// Guards a change to a group's preset transmit channel. The group id is resolved to zone
        /// and number. The first ScanGroup entry with active signalling prompts with the given or
        /// default message. Yes clears the status and resets signalling on it and every later such
        /// entry, and returns true; No returns false. notifyResult stays None when no question was
        /// asked.
        /// </summary>
        public bool ValidatePresetChannel(ITier tier, int groupId, string message, string messageParam, ref NotifyResult notifyResult)
        {
            IDbItem gpItem = tier.CurrentProvider.Items[ItemId.GlobalPresets];
            var provider = tier.CurrentProvider;

            if (gpItem.RecordCount == 0)
                return true;

            bool update = true;
            IDbItem unassignedGroups = provider.Items[ItemId.UnassignedGroups];
            int resultRecord = unassignedGroups.Fields["GroupIDTracker"].FindLong(groupId);
            int groupNumber = unassignedGroups.Fields["DSDBM_GROUP_GROUP_NUMBER_UI"].get_ValueLong(resultRecord);
            int zoneId = unassignedGroups.Fields["ZoneID"].get_ValueLong(resultRecord);

            for (int gpRecordNumber = 1; gpRecordNumber <= gpItem.RecordCount; ++gpRecordNumber)
            {
                if (GroupSignallingUsed(zoneId, groupNumber, gpRecordNumber, gpItem))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = Res.OneOrMoreAddressBookEntriesUseThisPresetChannelIfYouContinueSignallingForThoseEntriesWillBeResetToNo;
                        messageParam = Environment.NewLine;
                    }
                    notifyResult = tier.Messenger.Notify(message, NotifyStyle.YesNo, messageParam);
                    if (notifyResult == NotifyResult.Yes)
                    {
                        gpItem.Fields["DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL"].set_ValueString(gpRecordNumber, string.Empty);

                        if (GetGlobalPresetSignallingType(gpItem, gpRecordNumber) != pscvgp_globalPresetsSignallingType_t.Patch)
                            ResetSignallingToNone(gpItem, gpRecordNumber);

                        // Check for later presets
                        for (int laterRecord = gpRecordNumber + 1; laterRecord <= gpItem.RecordCount; laterRecord++)
                        {
                            if (GroupSignallingUsed(zoneId, groupNumber, laterRecord, gpItem))
                            {
                                gpItem.Fields["DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL"].set_ValueString(laterRecord, string.Empty);

                                if (GetGlobalPresetSignallingType(gpItem, laterRecord) != pscvgp_globalPresetsSignallingType_t.Patch)
                                    ResetSignallingToNone(gpItem, laterRecord);
                            }
                        }
                        return update;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            TierSupportHelpers.Support(tier).AddressBookEntry.CopyCurrentAnalogEntryRawToVirtual(tier.CurrentProvider);
            return update;
        }

        /// <summary>
        /// True for ScanGroup entries on this zone and group whose signalling is neither Patch nor
        /// Signalless.
        /// </summary>
        private bool GroupSignallingUsed(int zoneId, int groupNumber, int gpRecordNumber, IDbItem globalPresets)
        {
            bool usesIt = false;
            if (globalPresets.Fields["DSDBM_GLOBAL_PRESET_CHANNEL_TYPE"].get_ValueLong(gpRecordNumber) == (int)pscmgp_globalPresetsChannelType_t.ctScanGroup
                && globalPresets.Fields["DSDBM_GLOBAL_PRESET_ZONE"].get_ValueLong(gpRecordNumber) == zoneId
                && globalPresets.Fields["DSDBM_GLOBAL_PRESET_CHAN_GROUP"].get_ValueLong(gpRecordNumber) == groupNumber)
            {
                var sigType = GetGlobalPresetSignallingType(globalPresets, gpRecordNumber);
                usesIt = (sigType != pscvgp_globalPresetsSignallingType_t.Patch && sigType != pscvgp_globalPresetsSignallingType_t.Signalless);
            }
            return usesIt;
        }


        /// <summary>
        /// Reacts to a change of a group's default transmit channel option. An old value of 0, or a
        /// change from another value to 0, goes through ValidatePresetChannel with its own message;
        /// changes between non-zero values ask nothing. When accepted and the new value is best
        /// signal scan list on a list scan group, the display indicator becomes channel with
        /// assigned alpha label.
        /// </summary>
        public bool ValidateScanDefault(ITier tier, int oldValue, int newValue, int recordNumber)
        {
            string messageParam = string.Empty;
            int groupId = tier.CurrentProvider.Field("16.GroupIDTracker").get_ValueLong(recordNumber);
            bool validMessageResult = true;
            if (oldValue == 0)
            {
                messageParam = Res.OneOrMoreAddressBookEntriesUseThePresetChannelOfThisGroupIfYouContinueSignallingForThoseEntriesWillB + Environment.NewLine;
                messageParam += Res.DoYouWantToContinue;
                validMessageResult = ValidatePresetChannel(tier, groupId, messageParam);
            }
            else if (newValue == 0)
            {
                var oldValueAsText = tier.CurrentProvider.Items[ItemId.UnassignedGroups].Fields["ScanDefaultTxChannel"].GetEnumString(oldValue);
                messageParam = Res.OneOrMoreAddressBookEntriesUseTheFirstChannelInThisGroupWhenTheInitiateCallChannelOptionIs_Tk0_IfYou;
                validMessageResult = ValidatePresetChannel(tier, groupId, messageParam, oldValueAsText);
            }

            if (validMessageResult && newValue == (int)uicm_groupDefaultTxChannel_t.ugdtcBestSignalScanList)
            {
                if (tier.CurrentProvider.Field("16.ScanType").get_ValueLong(recordNumber) == (long)uicm_groupScanType_t.ugstListScan)
                {
                    tier.CurrentProvider.Field("16.ScanGroupDisplayIndicator").ValueLong(recordNumber, (long)uicm_groupDisplayIndicator_t.ugdigroupChannelWithAssignedAlphaLabel);
                }

            }

            return validMessageResult;
        }

        /// <summary>
        /// Only matters when entries exist and member row 1 is changing. The member's group is
        /// found through GroupIdTracker. Unless that group transmits on its preset channel
        /// (ugdtcString), the change can affect entries that use the group's first channel, so it
        /// goes through ValidatePresetChannel.
        /// </summary>
        public bool ValidateGroupFirstChannel(ITier tier, int recordNumber)
        {
            if (!tier.CurrentProvider.Torso().DSDBM_GLOBAL_PRESETS.Any() || recordNumber != 1)
                return true;

            int groupRecord = 0;
            var provider = tier.CurrentProvider;
            int scanRecord = provider.Field("18.GroupIdTracker").get_ValueLong(recordNumber);

            groupRecord = 1;
            for (; groupRecord <= provider.Items[ItemId.UnassignedGroups].RecordCount; groupRecord++)
            {
                if (provider.Field("16.GroupIdTracker").get_ValueLong(groupRecord) == scanRecord)
                    break;
            }

            var prefChannel = (uicm_groupDefaultTxChannel_t)provider.Field("16.ScanDefaultTxChannel").get_ValueLong(groupRecord);

            if (prefChannel == uicm_groupDefaultTxChannel_t.ugdtcString)
                return true;

            var oldValueAsText = tier.CurrentProvider.Items[ItemId.UnassignedGroups].Fields["ScanDefaultTxChannel"].GetEnumString((int)prefChannel);
            var messageParam = Res.OneOrMoreAddressBookEntriesUseTheFirstChannelInThisGroupWhenTheInitiateCallChannelOptionIs_Tk0_IfYou;

            return ValidatePresetChannel(tier, scanRecord, messageParam, oldValueAsText);
        }

        /// <summary>
        /// Reads the network id field at the channel's network record.
        /// </summary>
        private int NetworkIdOfChannel(int channelId, ITier tier)
        {
            int channelRec = NetworkRecNoOfChannel(channelId, tier);
            return tier.CurrentProvider.Field("21.DSDBM_NETWORK_ID").get_ValueLong(channelRec);
        }

        /// <summary>
        /// Looks for the channel id in the available channels first, taking the lowest matching
        /// row, then in the universal channel profiles, taking the highest. ChannelUtils then maps
        /// that row to its profile record. Returns -1 when neither item holds the id.
        /// </summary>
        private int NetworkRecNoOfChannel(int channelId, ITier tier)
        {
            int id = 0;
            var provider = tier.CurrentProvider;
            int channelRec = provider.Items[(int)ItemId.AvailableChannels].Fields["ChannelIDTracker"].FindLong(channelId, SearchDirection.Min);

            if (channelRec >= 0)
            {
                id = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelProfileRecord(tier, channelRec, (int)ItemId.AvailableChannels);
            }
            else
            {
                channelRec = provider.Items[(int)ItemId.UniversalChannelProfile].Fields["ChannelIDTracker"].FindLong(channelId, SearchDirection.Max);
                if (channelRec == -1)
                    id = -1;
                else
                    id = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelProfileRecord(tier, channelRec, (int)ItemId.UniversalChannelProfile);
            }
            return id;
        }

        /// <summary>
        /// Adding is allowed when a channel is visible or a dedicated group exists, the two sources
        /// OnPostAdd takes defaults from. Otherwise a warning is shown.
        /// </summary>
        public bool CanAddGlobalPreset(ITier tier)
        {
            if (!TierSupportHelpers.Support(tier).ZoneChannels.AllChannelsHidden(tier.CurrentProvider))
                return true;

            if (tier.CurrentProvider.Items[ItemId.DedicatedGroups].RecordCount > 0)
                return true;

            var question = Res.AllChannelsAreHiddenAndThereAreNoScanGroupsDefinedYouCannotCreateAnAddressBookEntryUnlessThereIsACha;
            tier.Messenger.Notify(question, NotifyStyle.Warning);
            return false;
        }

        /// <summary>
        /// Refuses deletion while any function key bound to a global preset list item names this
        /// entry; Parameter1 is compared with the entry's name.
        /// </summary>
        public bool CanDeleteGPRecord(ITier tier, int recordNumber)
        {
            foreach (FunctionKeyAction action in tier.CurrentProvider.Torso().DSDBM_FUNCTION_KEYS_UI.AllActions)
            {
                if (action.Action == pcapps_functionKey_t.FKAppGlobalPresetListItem)
                {
                    var afterChange = action.Parameter1;
                    var name = GetGlobalPresetsItem(tier).Fields["DSDBM_GLOBAL_PRESET_NAME"].get_ValueString(recordNumber);

                    if (afterChange == name)
                    {
                        var message = Res.OneOrMoreFunctionKeysUseThisAddressBookEntryYouCannotDeleteThisEntryUntilThereAreNoFunctionKeysUsing;
                        tier.Messenger.Notify(message, NotifyStyle.Warning);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Scans the universal channel profiles for a channel in the zone whose HiddenChannel value
        /// is Permitted. The loop ends past RecordCount only when none matched.
        /// </summary>
        private bool ThisZoneHasAVisibleChannel(IProvider provider, int zoneId)
        {
            int record = 0;
            var channels = provider.Items[(int)ItemId.UniversalChannelProfile];
            for (record = 1; record <= channels.RecordCount; ++record)
            {
                if (channels.Fields["ZoneID"].get_ValueLong(record) == zoneId && channels.Fields["HiddenChannel"].get_ValueLong(record) == (long)DisplayControl.Permitted)
                    break;
            }

            return record <= channels.RecordCount;
        }

        /// <summary>
        /// True for DTMF, Selcall and MessageLists entries, and for any entry with a status text.
        /// </summary>
        private bool EntryHasSignalling(IDbItem globalPresets, int recordNumber)
        {
            pscvgp_globalPresetsSignallingType_t value = GetGlobalPresetSignallingType(globalPresets, recordNumber);

            if (value == pscvgp_globalPresetsSignallingType_t.DTMF ||
                value == pscvgp_globalPresetsSignallingType_t.Selcall ||
                value == pscvgp_globalPresetsSignallingType_t.MessageLists)
                return true;

            if (!string.IsNullOrEmpty(globalPresets.Fields["DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL"].get_ValueString(recordNumber)))
                return true;

            if (value == pscvgp_globalPresetsSignallingType_t.DTMF ||
                value == pscvgp_globalPresetsSignallingType_t.Selcall)
            {
                if (!string.IsNullOrEmpty(globalPresets.Fields["DSDBM_GLOBAL_PRESET_CALL_SEQUENCE"].get_ValueString(recordNumber)))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Decides whether a group member can go when entries use the group. If the group transmits
        /// on a preset channel, removal is harmless while another member row has that channel.
        /// Otherwise, or for member 1 of a group without a preset channel, the first entry with
        /// group signalling prompts, and Yes resets signalling through RemoveGPSignalling. Other
        /// members of such a group return true at once.
        /// </summary>
        private bool WarningRemoveGPSignalling(ITier tier, IDbItem globalPresets, int zoneId, int groupNumber, int groupMemberRecordNumber, string message = null)
        {
            bool channelUsed = false;
            bool remove = true;
            var provider = tier.CurrentProvider;

            int channelID = ChannelIDForGroup(tier, groupNumber, zoneId, ref channelUsed);
            if (channelUsed)
            {
                IDbItem groupMembers = provider.Items[ItemId.GroupMembers];

                // Any other row of the group members item with the same channel id keeps the
                // channel in use, so removal goes ahead without a prompt.
                for (int member = 1; member <= groupMembers.RecordCount; ++member)
                {
                    if (groupMemberRecordNumber == member)
                        continue;

                    if (groupMembers.Fields["GroupChannelUI"].get_ValueLong(member) == channelID)
                        return true;
                }

                for (int gpRecord = 1; gpRecord <= globalPresets.RecordCount; ++gpRecord)
                {
                    if (GroupSignallingUsed(zoneId, groupNumber, gpRecord, globalPresets))
                    {
                        if (string.IsNullOrEmpty(message))
                            message = Res.OneOrMoreAddressBookEntriesUseThisPresetChannelIfYouContinueSignallingForThoseEntriesWillBeResetToNo;

                        remove = tier.Messenger.Notify(message, NotifyStyle.YesNo, Environment.NewLine) == NotifyResult.Yes;
                        if (!remove)
                            break;

                        RemoveGPSignalling(globalPresets, zoneId, groupNumber, gpRecord);
                        break; // We only want to change the first preset
                    }
                }
            }
            else if (groupMemberRecordNumber == 1)
            {
                // No channels, changing the first member
                for (int gpRecord = 1; gpRecord <= globalPresets.RecordCount; ++gpRecord)
                {
                    if (GroupSignallingUsed(zoneId, groupNumber, gpRecord, globalPresets))
                    {
                        if (string.IsNullOrEmpty(message))
                            message = Res.OneOrMoreAddressBookEntriesUseThisPresetChannelIfYouContinueSignallingForThoseEntriesWillBeResetToNo;

                        remove = tier.Messenger.Notify(message, NotifyStyle.YesNo, Environment.NewLine) == NotifyResult.Yes;
                        if (!remove)
                            break;

                        RemoveGPSignalling(globalPresets, zoneId, groupNumber, gpRecord);
                        break; // We only want to change the first preset
                    }
                }
            }
            else
            {
                return true;
            }

            if (remove)
            {
                TierSupportHelpers.Support(tier).AddressBookEntry.CopyCurrentAnalogEntryRawToVirtual(tier.CurrentProvider);
            }

            return remove;
        }

        /// <summary>
        /// Clears the status of the starting entry and resets its signalling unless it is Patch.
        /// Then every ScanGroup entry on the same zone and group with the starting entry's original
        /// type is reset too. The type is taken before the reset, so the search still finds the
        /// other entries.
        /// </summary>
        private void RemoveGPSignalling(IDbItem globalPresents, int zoneId, int groupNumber, int recordNumberStart)
        {
            int[] matches = null;
            globalPresents.Fields["DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL"].set_ValueString(recordNumberStart, string.Empty);

            pscvgp_globalPresetsSignallingType_t sigType = GetGlobalPresetSignallingType(globalPresents, recordNumberStart);
            if (sigType != pscvgp_globalPresetsSignallingType_t.Patch)
                ResetSignallingToNone(globalPresents, recordNumberStart);

            if (globalPresents.FindMatches(new[] { "DSDBM_GLOBAL_PRESET_CHANNEL_TYPE", "DSDBM_GLOBAL_PRESET_ZONE", "DSDBM_GLOBAL_PRESET_CHAN_GROUP", "DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE" }, new object[] { pscmgp_globalPresetsChannelType_t.ctScanGroup, zoneId, groupNumber, sigType }, ref matches))
            {
                foreach (var i in matches)
                {
                    globalPresents.Fields["DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL"].set_ValueString(i, string.Empty);
                    ResetSignallingToNone(globalPresents, i);
                }
            }
        }

        /// <summary>
        /// Returns the first record whose entry id matches, or -1 when none does.
        /// </summary>
        private int GetAddressBookEntryRecordById(IDbItem addressBook, int entryId)
        {
            const string entryIdField = "DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID";

            int[] matches = null;
            if (addressBook.FindMatchesLong(entryIdField, entryId, ref matches))
            {
                return matches[0];
            }

            return -1;
        }

        /// <summary>
        /// Determines if an Address Book Entry (APBE) is using caller-id
        /// </summary>
        /// <param name="tier">The tier</param>
        /// <param name="recordNumber">The address book entry record number</param>
        /// <returns>true if the entry is using caller-id; otherwise false</returns>
        private bool IsCallerIdLookupUsedByAddressBookEntry(ITier tier, int recordNumber)
        {
            // An entry counts only if it is Selcall, has a signalling system and has a transmit
            // call burst, and its derived transmit format has as many 'R' as the derived receive
            // format has 'C'. Example: transmit "BR" with receive "C" gives 1 and 1, so the entry
            // counts; receive "" gives 0 against 1, so it does not.
            var networkSignallingItem = tier.CurrentProvider.Items[ItemId.NetworkSignalling];
            var gpItem = tier.CurrentProvider.Items[ItemId.GlobalPresets];
            var gpSignallingType = gpItem.Fields["DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE"].get_ValueLong(recordNumber);

            if (gpSignallingType != (int)pscvgp_globalPresetsSignallingType_t.Selcall)
                return false;

            int sigSys = SigSysOfRecord(gpItem, recordNumber, tier);
            if (sigSys == -1)
                return false;

            int sigSysRecord = networkSignallingItem.Fields["SignalSystemId"].FindLong(sigSys, SearchDirection.Max);
            var txFormat = networkSignallingItem.Fields["DerivedTxFormat"].get_ValueString(sigSysRecord);
            var rxFormat = networkSignallingItem.Fields["DerivedRxFormat"].get_ValueString(sigSysRecord);

            var callerIdBurstSeq = gpItem.Fields["TXCallBurstSeq"].get_ValueString(recordNumber);

            return XpaCore.CommonGlobals.CharCount(txFormat, 'R') == XpaCore.CommonGlobals.CharCount(rxFormat, 'C') && !string.IsNullOrEmpty(callerIdBurstSeq);
        }

        /// <summary>
        /// Counts caller-id users other than ignoreRecord and reports whether the count already
        /// reaches maxRecord, so one more entry would exceed the limit. An ignoreRecord of -1
        /// excludes nothing. Example: limit 10 with 10 other users gives true.
        /// </summary>
        private bool IsCallerIdLookupTableOverLimit(ITier tier, int maxRecord, int ignoreRecord)
        {
            var gpItem = tier.CurrentProvider.Items[ItemId.GlobalPresets];
            int count = 0;
            for (int i = 1; i <= gpItem.RecordCount; ++i)
            {
                if (IsCallerIdLookupUsedByAddressBookEntry(tier, i) && i != ignoreRecord)
                    ++count;
            }

            return count >= maxRecord;
        }

        /// <summary>
        /// This checks if a caller-id lookup table can be created if only one new row is added.
        /// </summary>
        /// <param name="tier">The tier</param>
        /// <param name="entryId">The entry id</param>
        /// <returns>true if the lookup can be added; otherwise false</returns>
        internal virtual bool ValidateCallerIdLookupTable(ITier tier, int entryId)
        {
            // The entry is found by id so that it is left out of the count; an id with no record
            // gives -1, which excludes nothing. The warning gets the table description, the
            // manifest description and the limit as arguments.
            var itemId = ItemId.CallerIdLookupTable;
            var gpItemId = ItemId.GlobalPresets;
            var listItemId = ItemId.GlobalPresetListManifest;

            var callerIdLookupTable = tier.CurrentProvider.Items[itemId];
            var gpTable = tier.CurrentProvider.Items[gpItemId];
            var partitionItem = tier.CurrentProvider.Items[listItemId];

            // If the table is already at/over the limit, and our entry will now be using caller-id, display the error message...
            if (IsCallerIdLookupTableOverLimit(tier, callerIdLookupTable.MaxRecords, GetAddressBookEntryRecordById(gpTable, entryId)))
            {
                string[] a = new[] { callerIdLookupTable.Description, partitionItem.Description, callerIdLookupTable.MaxRecords.ToString() };
                tier.Messenger.Notify(Res.Info_MaximumNumberAllowedIs, NotifyStyle.Warning, a);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Populates the Caller-id lookup table with addressbook entries that have caller-id.
        /// Also handles sorting of the table as this is a feature of the radio and those items
        /// will be displayed in that order.
        /// </summary>
        /// <param name="tier">the tier</param>
        /// <returns>true</returns>
        public bool PopulateCallerIdLookup(ITier tier)
        {
            var callerIdItem = tier.CurrentProvider.Items[ItemId.CallerIdLookupTable];
            var callSequenceItem = tier.CurrentProvider.Items[ItemId.PresetCallSequence];
            var gpItem = tier.CurrentProvider.Items[ItemId.GlobalPresets];

            // Emptied first, so the table is rebuilt from scratch on every call and rows from
            // earlier runs do not remain.
            callerIdItem.EmptyItem(false);

            for (var i = 1; i <= gpItem.RecordCount; ++i)
            {
                if (IsCallerIdLookupUsedByAddressBookEntry(tier, i))
                {
                    var sequence = gpItem.Fields["TXCallBurstSeq"].get_ValueString(i);
                    var newRecord = callerIdItem.AddRecord();

                    // Each row gets the entry's network id, the transmit call burst as text for
                    // sorting, and the same burst as a number list produced by SelcallUtils.
                    callerIdItem.Fields["DSDBM_CONV_CALLER_ID_NETWORK_ID"].set_ValueLong(newRecord, gpItem.Fields["DSDBM_GLOBAL_PRESET_NETWORK_ID"].get_ValueLong(i));
                    callerIdItem.Fields["DSDBM_CONV_CALLER_ID_SORT_SEQUENCE"].set_ValueString(newRecord, sequence);
                    callerIdItem.Fields["DSDBM_CONV_CALLER_ID_SEQUENCE"].set_ValueNumList(newRecord, TierSupportHelpers.Support(tier).SelcallUtils.StringToNumarray(sequence));

                    // The label reference comes from the preset call sequence record referenced by the global preset
                    var gpRecord = gpItem.Fields["DSDBM_GLOBAL_PRESET_REF_ITEM_ID"].get_ValueLong(i) + 1;
                    // The entry stores its reference 0-based, so gpRecord is already the 1-based
                    // preset call record. The label reference read there is the one
                    // CreateAlphaLabelRefs wrote.
                    callerIdItem.Fields["DSDBM_CONV_CALLER_ID_ALPHA_LABEL_REF"].set_ValueLong(newRecord, callSequenceItem.Fields["DSDBM_PRESET_CALL_LABEL_REF"].get_ValueLong(gpRecord));
                }
            }

            // Sorts by network id, then by the burst text, after all rows are added.
            callerIdItem.SortValuesByField(new[] { "DSDBM_CONV_CALLER_ID_NETWORK_ID", "DSDBM_CONV_CALLER_ID_SORT_SEQUENCE" });
            return true;
        }

        /// <summary>
        /// Overload for callers that do not need to know whether the preset transmit channel was
        /// used.
        /// </summary>
        private int ChannelIDForGroup(ITier tier, int groupNumber, int zoneId)
        {
            bool presetTxUsed = false;
            return ChannelIDForGroup(tier, groupNumber, zoneId, ref presetTxUsed);
        }

        /// <summary>
        /// Finds the group in the unassigned groups, then the dedicated groups, and throws if
        /// neither holds it. A group set to ugdtcString names its channel by number, which is
        /// resolved in the universal profiles and then the available channels. Other groups use the
        /// channel of their first row in all group members, or 0 if they have none. presetTxUsed
        /// reports which case applied.
        /// </summary>
        private int ChannelIDForGroup(ITier tier, int groupNumber, int zoneId, ref bool presetTxUsed)
        {
            IDbItem allChannels;
            int channelID = 0;
            int channelNumber = 0;
            var provider = tier.CurrentProvider;
            var groupRecord = provider.Items[ItemId.UnassignedGroups];

            //get group record... 
            int scanGroupRec = TierSupportHelpers.Support(tier).ScanGroups.GetScanGroupRecord(tier.CurrentProvider, (dsdbm_items_main)ItemId.UnassignedGroups, zoneId, groupNumber);

            if (scanGroupRec == 0)
            {
                //dedicated
                groupRecord = provider.Items[ItemId.DedicatedGroups];
                scanGroupRec = TierSupportHelpers.Support(tier).ScanGroups.GetScanGroupRecord(tier.CurrentProvider, (dsdbm_items_main)ItemId.DedicatedGroups, zoneId, groupNumber);

                if (scanGroupRec == 0)
                    throw new ArgumentOutOfRangeException("zone or group", "Could not find the scan group matching the provided arguments.");
            }
            int groupID = groupRecord.Fields["GroupIDTracker"].get_ValueLong(scanGroupRec);

            if (groupRecord.Fields["ScanDefaultTxChannel"].get_ValueLong(scanGroupRec) == (long)uicm_groupDefaultTxChannel_t.ugdtcString)
            {
                channelNumber = groupRecord.Fields["ScanPresetTxChannelUI"].get_ValueLong(scanGroupRec);
                presetTxUsed = true;
            }
            else
            {
                presetTxUsed = false;
                IDbItem groupMembers = tier.CurrentProvider.Items[ItemId.AllGroupMembers];
                for (int groupTracker = 1; groupTracker <= groupMembers.RecordCount; ++groupTracker)
                {
                    if (groupMembers.Fields["GroupIDTracker"].get_ValueLong(groupTracker) == groupID)
                    {
                        channelID = groupMembers.Fields["GroupChannelUI"].get_ValueLong(groupTracker);
                        break;
                    }
                }
            }

            if (presetTxUsed)
            {
                allChannels = provider.Items[(int)ItemId.UniversalChannelProfile];
                var sigItems = allChannels.RecordNumbers.Where(chanRecordNumber =>
                     allChannels.Fields["ZoneID"].get_ValueLong(chanRecordNumber) == zoneId
                     && allChannels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(chanRecordNumber) == channelNumber);
                // A result of 0 is treated as not found, and the available channels are searched;
                // there First throws InvalidOperationException if the channel is absent.
                channelID = allChannels.Fields["ChannelIDTracker"].get_ValueLong(sigItems.FirstOrDefault());
                if (channelID == 0)
                {
                    IDbItem channels = provider.Items[(int)ItemId.AvailableChannels];

                    Func<int, bool> chanRecords = chanRecordNumber =>
                         channels.Fields["ZoneID"].get_ValueLong(chanRecordNumber) == zoneId
                         && channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(chanRecordNumber) == channelNumber;

                    var records = channels.RecordNumbers.Where(chanRecords);
                    channelID = channels.Fields["ChannelIDTracker"].get_ValueLong(records.First());
                }
            }

            return channelID;
        }

        /// <summary>
        /// Gives the entry just added (the last record) a default placement. It uses the first
        /// visible channel with type Channel, or, when no channel is visible, type ScanGroup with
        /// the zone and number of dedicated group record 1. Always returns true.
        /// </summary>
        public bool OnPostAdd(ITier tier)
        {
            int zoneId = 0;
            int chanGroupNum = 0;

            IDbItem globalPresets = GetGlobalPresetsItem(tier);

            int numberOfGlobalPresets = globalPresets.RecordCount;

            // FirstVisibleChannel fills chanGroupNum and zoneId by ref when it finds a channel.
            if (TierSupportHelpers.Support(tier).ZoneChannels.FirstVisibleChannel(tier.CurrentProvider, ref chanGroupNum, ref zoneId))
            {
                globalPresets.Fields["DSDBM_GLOBAL_PRESET_CHANNEL_TYPE"].set_ValueLong(numberOfGlobalPresets, (int)pscmgp_globalPresetsChannelType_t.ctChannel);
            }
            else
            {
                globalPresets.Fields["DSDBM_GLOBAL_PRESET_CHANNEL_TYPE"].set_ValueLong(numberOfGlobalPresets, (int)pscmgp_globalPresetsChannelType_t.ctScanGroup);
                IDbItem dedicatedGroups = tier.CurrentProvider.Items[ItemId.DedicatedGroups];
                zoneId = dedicatedGroups.Fields["ZoneID"].get_ValueLong(1);
                chanGroupNum = dedicatedGroups.Fields["DSDBM_GROUP_GROUP_NUMBER"].get_ValueLong(1);
            }

            globalPresets.Fields["DSDBM_GLOBAL_PRESET_ZONE"].set_ValueLong(numberOfGlobalPresets, zoneId);
            globalPresets.Fields["DSDBM_GLOBAL_PRESET_CHAN_GROUP"].set_ValueLong(numberOfGlobalPresets, chanGroupNum);

            return true;

        }

        /// <summary>
        /// This needs to copy all the list pointer references to the source provider.
        /// It can not use references between partitions due to the new address book format.
        /// </summary>
        /// <param name="sourceProvider">The original provider the config 2 XTG was opened under</param>
        /// <param name="destProvider">The provider that items should be copied to</param>
        public virtual void BackwardsCompatibilityMigrateToOldAddressBook(IProvider sourceProvider, IProvider destProvider)
        {
            // When the address book entries menu item is enabled in the source raw menu, a
            // disabled placeholder sub-item with the text "Overwritten on rebuild" is added to the
            // destination.
            if (TierSupportHelpers.Support(destProvider).Menu.IsMenuItemEnabledInRaw(sourceProvider, uichwm_menuLabelId_t.uichwm_addressBookEntriesMenu_Item))
            {
                TierSupportHelpers.Support(destProvider).Menu.AddSubMenuItem(destProvider, uichwm_menuActionId_t.uichwm_disabledMenuAction, uichwm_menuActionId_t.uichwm_disabledMenuAction, "Overwritten on rebuild", uichwm_menuActionId_t.uichwm_femApplication, uichwm_menuLabelId_t.uichwm_addressBookEntries_Item);
            }

            IDbItem sourceListPointers = sourceProvider.Torso().DSDBM_GLOBAL_LIST_POINTERS.DbItem;
            IDbItem destListPointers = destProvider.Torso().DSDBM_GLOBAL_LIST_POINTERS.DbItem;

            // The destination's address book pointer takes the source's preset calls pointer, and
            // the label walk below starts at that row of the destination labels.
            int rawAddressSequencePointer = sourceListPointers["DSDBM_GLOBAL_LIST_POINTER"].get_ValueLong((int)Pointers.PresetCalls);
            destListPointers["DSDBM_GLOBAL_LIST_POINTER"].set_ValueLong((int)Pointers.AddressBookPresetCalls, rawAddressSequencePointer);

            IDbItem sourceAddressBook = sourceProvider.Torso().DSDBM_ADDRESS_BOOK.DbItem;
            IDbField sourceAddressBookAnalogRef = sourceAddressBook["DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_FM_REF"];

            IDbItem destAlphaLabels = destProvider.Torso().DSDBM_ALPHA_LABELS.DbItem;
            IDbField alphaLabelType = destAlphaLabels["DSDBM_ALPHA_LABEL_TYPE"];
            IDbField alphaLabelItemRef = destAlphaLabels["DSDBM_ALPHA_LABEL_REF_ITEM_ID"];

            // Walks the destination labels from the pointer while they are of raw address sequence
            // type. Each one becomes a preset call list label, and its 0-based reference is
            // translated through the source's analog FM reference, read at the reference plus one.
            RunActionOnAlphaLabels(rawAddressSequencePointer, destAlphaLabels, dsdbm_alphaLabelType_t.dsdbm_alpha_label_type_raw_address_sequence_list, r =>
            {
                alphaLabelType.ValueLong(r, (long)dsdbm_alphaLabelType_t.dsdbm_alpha_label_type_preset_call_list);
                alphaLabelItemRef.set_ValueLong(r, sourceAddressBookAnalogRef.get_ValueLong(alphaLabelItemRef.get_ValueLong(r) + 1));
            });
        }

        /// <summary>
        /// Adds the address book menu items to the destination provider when they are enabled in the source provider.
        /// </summary>
        /// <param name="sourceProvider">The original provider the config 2 XTG was opened under</param>
        /// <param name="destProvider">The provider that items should be copied to</param>
        public virtual void BackwardsCompatibilityMigrateToNewAddressBookMenu(IProvider sourceProvider, IProvider destProvider)
        { 
            // Adds a redirect root item and, under it, the address book entries menu item, both
            // with placeholder text, only when the entries item is enabled in the source raw menu.
            // rootMenuNumber links the second item to the first.
            var menu = TierSupportHelpers.Support(destProvider).Menu;
            if (menu.IsMenuItemEnabledInRaw(sourceProvider, uichwm_menuLabelId_t.uichwm_addressBookEntries_Item))
            {
                var rootMenuNumber = menu.AddSubMenuItem(destProvider, uichwm_menuActionId_t.uichwm_disabledMenuAction, uichwm_menuActionId_t.uichwm_disabledMenuAction, 
                    "Overwritten on rebuild", uichwm_menuActionId_t.uichwm_redirectTo, uichwm_menuLabelId_t.uichwm_tour);

                menu.AddSubMenuItem(destProvider, uichwm_menuActionId_t.uichwm_disabledMenuAction, uichwm_menuActionId_t.uichwm_redirectTo, 
                    "Overwritten on rebuild", uichwm_menuActionId_t.uichwm_addressBookEntriesMenu, uichwm_menuLabelId_t.uichwm_addressBookEntriesMenu_Item, rootMenuNumber);
            }
        }

        /// <summary>
        /// This needs to
        /// * Initialize existing channels and group address book entires
        /// </summary>
        /// <param name="oldProvider">The previous version provider, opened in config 2</param>
        /// <param name="latestProvider">The current version provider as read by radio image reader</param>
        public virtual void BackwardsCompatibilityMigrateToNewAddressBook(IProvider oldProvider, IProvider latestProvider)
        {
            // Rebuilds the latest provider's entries from the old presets. Labels are collected
            // from the old alpha label list, keyed by 1-based entry number, and the destination
            // presets are emptied. Each old record then becomes a new address book row that is set
            // up, given a copy of the old record and labelled.
            var torso = latestProvider.Torso();
            var addressBookLabels = torso.DSDBM_ADDRESS_BOOK;

            int firstAddressLabelListPointer = oldProvider.Items[ItemId.GlobalListPointers]["DSDBM_GLOBAL_LIST_POINTER"].get_ValueLong((int)Pointers.AddressBookPresetCalls);
            IDbItem oldLabels = oldProvider.Items[ItemId.AlphaLabels];

            var labelLookup = new Dictionary<int, string>();
            // Dictionary.Add throws ArgumentException if two labels reference the same entry, and
            // the lookup at the end throws KeyNotFoundException for an entry without a label.
            RunActionOnAlphaLabels(firstAddressLabelListPointer, oldLabels, dsdbm_alphaLabelType_t.dsdbm_alpha_label_type_preset_call_list, r =>
            {
                labelLookup.Add(oldLabels["DSDBM_ALPHA_LABEL_REF_ITEM_ID"].get_ValueLong(r) + 1, oldLabels["DSDBM_ALPHA_LABEL_LABEL"].get_ValueString(r));
            });

            IDbItem oldGlobalPresets = oldProvider.Items[ItemId.GlobalPresets];
            IDbItem addressBook = torso.DSDBM_GLOBAL_PRESETS.DbItem;

            addressBook.EmptyItem(true);

            foreach (var recordNumber in oldGlobalPresets.RecordNumbers)
            {
                var row = addressBookLabels.Add();
                // Runs before the copy, so for fields the copy covers, values taken from the old
                // record replace anything this call wrote to the same record.
                TierSupportHelpers.Support(latestProvider).AddressBookEntry.OnPostAddEntry(latestProvider, false);

                oldGlobalPresets.CopyRecordToItem(recordNumber, addressBook, row.RecordNumber);

                row.DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL = labelLookup[recordNumber];
            }
        }

        /// <summary>
        /// Visits alpha labels from row listPointer + 1, because the pointer is 0-based, and stops
        /// at the first row of another type or at the end. Example: pointer 9, with rows 10 and 11
        /// of the type and row 12 of another, visits 10 and 11.
        /// </summary>
        private static void RunActionOnAlphaLabels(int listPointer, IDbItem alphaLabels, dsdbm_alphaLabelType_t labelType, Action<int> processRecord)
        {
            var labelTypeField = alphaLabels["DSDBM_ALPHA_LABEL_TYPE"];
            for (var addressLabelRecord = listPointer + 1; addressLabelRecord <= alphaLabels.RecordCount && labelTypeField.get_ValueLong(addressLabelRecord) == (long)labelType; addressLabelRecord++)
            {
                processRecord(addressLabelRecord);
            }
        }
    }
}
