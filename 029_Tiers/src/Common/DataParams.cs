/*
 * Configures the MPT trunked-network data parameters and keeps their preset SDM strings
 * consistent. Preset SDMs live in two items: a raw item holds the entries of every network, and a
 * virtual item holds only the current network's entries. OnPostRead and OnChangeMPTNetwork fill
 * the virtual item from the raw one by network id. IsformValid writes the virtual rows back over
 * that network's raw rows. Before writing, OnPreWrite makes network ids zero-based and links each
 * network's labels into a circular list in the alpha label item, and OnPostRead reverses both
 * steps. Each network's outgoing text format sets which characters a preset SDM may use and how
 * long it may be.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common.MptDmrTrunking;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Types.Vector;

namespace Tiers.Common
{
    /// <summary>
    /// Feature module that registers its UI and compatibility hooks through Initialize; its other
    /// public methods are called by the tier during read, write, form validation and network
    /// change.
    /// </summary>
    public class DataParams : IFeatureModule
    {
        /// <summary>
        /// Characters 32 to 122 (space through 'z') without '#' and '*', which gives 89 characters
        /// allowed in the 7-bit text format.
        /// </summary>
        private static readonly string _7BitCharacters = new string(GetCharacters(' ', 91).Except(new[] { '#', '*' }).ToArray());
        /// <summary>
        /// Characters 123 to 126 ('{' through '~') and 161 to 255 ('¡' onward), appended to the
        /// 7-bit set for the 7-bit-extra format.
        /// </summary>
        private static readonly string _8BitExtraCharacters = new string(GetCharacters('{', 4).Concat(GetCharacters('¡', 95)).ToArray());

        /// <summary>
        /// Yields count consecutive characters from start, e.g. ('{', 4) gives "{|}~".
        /// </summary>
        private static IEnumerable<char> GetCharacters(char start, int count)
        {
            return Enumerable.Range(start, count).Select(v => (char)v);
        }

        /// <summary>
        /// The validation and width handlers are looked up by the preset SDM string UI id, so both
        /// follow the current network's text format; the compatibility check is registered for the
        /// TxDataMpt tier.
        /// </summary>
        public void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterGetUIValidationHandler("DSDBM_MPT_PRESET_SDM_STRING", GetPresetSdmUIValidation);
            tierHooks.RegisterGetUIWidthHandler("DSDBM_MPT_PRESET_SDM_STRING", GetPresetSdmUIWidth);
            tierHooks.RegisterBackwardsCompatibility(TierType.TxDataMpt, 246, BackwardsComptibilityCheckSdmFormat);
        }

        /// <summary>
        /// Resolves the current network's record, reads its outgoing text format and returns the
        /// allowed character string for the UI; an empty result means the UI gets no character
        /// list.
        /// </summary>
        internal string GetPresetSdmUIValidation(IProvider provider)
        {
            var networkRecord = TierSupportHelpers.SupportBase(provider).TxDmr.TrunkedNetworks.GetCurrentNetworkRecordNumber(provider);
            var textType = provider.Torso().DSDBM_MPT_DATA_PARAMETERS[networkRecord].DSDBM_OUTGOING_TEXT_FORMAT;
            return GetPresetSdmUIValidationForFormat(textType);
        }

        /// <summary>
        /// UI width equals the maximum preset SDM length for the current network's text format,
        /// e.g. 23 for Text_Ascii.
        /// </summary>
        private int GetPresetSdmUIWidth(IProvider provider)
        {
            var networkRecord = TierSupportHelpers.SupportBase(provider).TxDmr.TrunkedNetworks.GetCurrentNetworkRecordNumber(provider);
            var textType = provider.Torso().DSDBM_MPT_DATA_PARAMETERS[networkRecord].DSDBM_OUTGOING_TEXT_FORMAT;
            return MaxLengthForTextType(textType);
        }

        /// <summary>
        /// Returns the characters allowed per format; Text_Ascii returns an empty string, which
        /// ValidatePresetSdmOnNetworkOrTextTypeChange treats as "skip the character check". Any
        /// other format throws.
        /// </summary>
        internal virtual string GetPresetSdmUIValidationForFormat(dsdbm_dmrTextType_t format)
        {
            switch (format)
            {
                case dsdbm_dmrTextType_t.Text_7bit:
                    return _7BitCharacters;
                case dsdbm_dmrTextType_t.Text_7bitExtra:
                    return _7BitCharacters + _8BitExtraCharacters;
                case dsdbm_dmrTextType_t.Text_Ascii:
                    return string.Empty;
                default:
                    throw new ArgumentOutOfRangeException("format");
            }
        }

        /// <summary>
        /// Checks every preset SDM in the raw item, across all networks, against the 7-bit set,
        /// whatever format each network is configured with. If any string holds a character outside
        /// that set, it shows those strings in a to-do list and returns false; otherwise it returns
        /// true.
        /// </summary>
        internal bool BackwardsComptibilityCheckSdmFormat(IProvider provider)
        {
            var mptPresetSdmItem = provider.Items[DS.idRecordTypes.DSDBM_MPT_PRESET_SDM];
            var presetSdmStringsField = mptPresetSdmItem["DSDBM_MPT_PRESET_SDM_STRING"];
            var textType = dsdbm_dmrTextType_t.Text_7bit;
            var supportedCharacters = GetPresetSdmUIValidationForFormat(textType);
            var presetSdmStrings = presetSdmStringsField.RecordNumbers.Select(r => presetSdmStringsField.get_ValueString(r));
            var invalidPresetSdms = presetSdmStrings.Where(p => p.Any(c => !supportedCharacters.Contains(c))).ToArray();
            if (invalidPresetSdms.Any())
            {
                // Uses the field's enum display text for Text_7bit so the message names the format
                // as the user sees it.
                var textTypeName = provider.Items[DS.idRecordTypes.DSDBM_MPT_DATA_PARAMETERS].Fields["DSDBM_OUTGOING_TEXT_FORMAT"].GetEnumString((int)textType);
                provider.Messenger.ShowTodoList(string.Format(Resources._CharactersNotSupported, mptPresetSdmItem.Description, textTypeName), invalidPresetSdms, false);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adds a PresetSdm to the end of the list of existing PresetSdms on the current network
        /// </summary>
        public void AddMPTPresetSDM(ITier tier)
        {
            // Both strings stay empty when there are no existing labels, because the loop below
            // then does not run.
            string MPTPresetSDMLabelString = string.Empty;
            string MPTPresetSDMStringString = string.Empty;
            IDbItem rawItem = tier.CurrentProvider.Items[DS.idRecordTypes.DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL];
            var presetSdmLabelField = rawItem.Fields["DSDBM_MPT_PRESET_SDM_LABEL"];

            var mptPresetSdmLabelCount = rawItem.Fields["DSDBM_MPT_PRESET_SDM_LABEL"].RecordCount;
            // generate a unique label
            var onlyString = presetSdmLabelField.RunForRadioLanguage(() => Resources.StringLabel_Tk0_);
            // Tries labels numbered 01, 02, and so on up to the current count, and stops at the
            // first label not already in the field. If every one is taken, the last number tried
            // is kept.
            for (int sdmLabelNumber = 1; sdmLabelNumber <= mptPresetSdmLabelCount; sdmLabelNumber++)
            {
                // "D2" pads to two digits, so 3 becomes "03" in both the label and the call
                // string.
                string idString = sdmLabelNumber.ToString("D2");
                MPTPresetSDMLabelString = string.Format(onlyString, idString);
                MPTPresetSDMStringString = string.Format(Resources.CallString_Tk0_, idString);
                if (presetSdmLabelField.FindString(MPTPresetSDMLabelString) == -1)
                {
                    break; // unique string found
                }
            }
            // Add default values to the end of the raw item
            presetSdmLabelField.set_ValueString(mptPresetSdmLabelCount, MPTPresetSDMLabelString);
            // The string default is written at the same record index as its label, so the pair
            // stays on one row.
            rawItem.Fields["DSDBM_MPT_PRESET_SDM_STRING"].set_ValueString(mptPresetSdmLabelCount, MPTPresetSDMStringString);

            IProvider provider = tier.CurrentProvider;

            // Record 1 of the configured record numbers holds the current network id. That id
            // selects the network record, whose id-tracker value becomes the new row's network id;
            // OnPostRead and IsformValid filter by that same value.
            int CurrentNetworkId = provider.Items[DS.idRecordTypes.DSDBM_CONFIGURED_RECORD_NUMBERS].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(1);
            var networkRecord = provider.Items[DS.idRecordTypes.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(CurrentNetworkId);

            IDbField PresetSDMTemp = rawItem.Fields["DSDBM_MPT_SDM_STRINGS_NETWORK_ID"];

            PresetSDMTemp.set_ValueLong(PresetSDMTemp.RecordCount, networkRecord);
        }

        /// <summary>
        /// Prepares the data for writing: sorts preset SDMs by network, makes their network ids
        /// zero-based, and builds one alpha label record per preset. Within each network those
        /// records form a circular doubly linked list. Stored references are zero-based, so every
        /// record number is written minus 1.
        /// </summary>
        public void OnPreWrite(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;

            IDbItem alphaLabelRawItem = provider.Items[DS.idRecordTypes.DSDBM_ALPHA_LABEL]; // DSDBM_ALPHA_LABEL
            IDbField networkLabelRefField = provider.Items[DS.idRecordTypes.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORKS_SDM_LABEL_REF"];
            IDbField networkIdField = provider.Items[DS.idRecordTypes.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORKS_ID"];

            IDbItem presetSdmStringRawItem = provider.Items[DS.idRecordTypes.DSDBM_MPT_PRESET_SDM];
            IDbField presetSdmLabelField = presetSdmStringRawItem.Fields["DSDBM_MPT_PRESET_SDM_LABEL"];
            IDbField presetSdmStringRefField = presetSdmStringRawItem.Fields["DSDBM_MPT_PRESET_SDM_STRINGS_LABEL_REF"];
            IDbField mptSdmStringsNetworkIdField = presetSdmStringRawItem.Fields["DSDBM_MPT_SDM_STRINGS_NETWORK_ID"];

            // Sorting groups each network's presets together. The loop below relies on this,
            // because it ends a group when the next record's network id differs.
            presetSdmStringRawItem.SortValuesByField("DSDBM_MPT_SDM_STRINGS_NETWORK_ID");   // sort mptPresetSDM items by index

            IDbFieldCollection alphaLabelRawItemFields = alphaLabelRawItem.Fields;
            IDbField alphaLabelField = alphaLabelRawItemFields["DSDBM_ALPHA_LABEL_LABEL"];
            IDbField alphaLabelNextItemField = alphaLabelRawItemFields["DSDBM_ALPHA_LABEL_NEXT_ITEM"];
            IDbField alphaLabelPreviousItemField = alphaLabelRawItemFields["DSDBM_ALPHA_LABEL_PREV_ITEM"];
            IDbField alphaLabelTypeField = alphaLabelRawItemFields["DSDBM_ALPHA_LABEL_TYPE"];
            IDbField alphaLabelRefItemField = alphaLabelRawItemFields["DSDBM_ALPHA_LABEL_REF_ITEM_ID"];

            // Networks with no preset SDM are left at 0; only networks that have a first preset
            // get a reference set below.
            foreach (var recordNumber in networkLabelRefField.RecordNumbers)
            {
                networkLabelRefField.set_ValueLong(recordNumber, 0); // clear the current value in case there are no PresetSDM found
            }

            int prevAlphaLabelRecord = -1;
            int firstAlphaLabelRecord = -1;
            // Example: stored network ids 1,1,2 become 0,0,1. Alpha records A1 and A2 link to each
            // other and close the loop, network 0 references A1. A3 forms its own loop with prev
            // and next pointing to itself.
            foreach (var recordNumber in presetSdmLabelField.RecordNumbers) // loop through all PresetSDM records
            {
                // Converts the stored one-based network id to zero-based; OnPostRead adds the 1
                // back after reading.
                int networkId = mptSdmStringsNetworkIdField.get_ValueLong(recordNumber) - 1; // sort and set the network index
                mptSdmStringsNetworkIdField.set_ValueLong(recordNumber, networkId);

                int alphaLabelRecord = alphaLabelRawItem.AddRecord();
                // The first preset of a network starts a new group, and the network whose id
                // matches records this alpha label as its entry point.
                if (firstAlphaLabelRecord == -1)
                {
                    firstAlphaLabelRecord = alphaLabelRecord;
                    var networkLabelRecord = networkIdField.FindLong(networkId, SearchDirection.FIRST_MATCH);
                    if (networkLabelRecord != -1)
                    {
                        networkLabelRefField.set_ValueLong(networkLabelRecord, alphaLabelRecord - 1);
                    }
                }

                // Links the preset back to its alpha label by zero-based index; OnPostRead uses
                // this reference plus 1 to restore the label text.
                presetSdmStringRefField.set_ValueLong(recordNumber, alphaLabelRecord - 1);

                alphaLabelField.set_ValueString(alphaLabelRecord, presetSdmLabelField.get_ValueString(recordNumber));
                alphaLabelRefItemField.set_ValueLong(alphaLabelRecord, recordNumber - 1);
                // Type 20 is written for every alpha label created here.
                alphaLabelTypeField.set_ValueLong(alphaLabelRecord, 20);

                // Links the new record to the previous one in the same group in both directions;
                // the first record of a group has no previous record yet.
                if (prevAlphaLabelRecord != -1)
                {
                    alphaLabelPreviousItemField.set_ValueLong(alphaLabelRecord, prevAlphaLabelRecord - 1);
                    alphaLabelNextItemField.set_ValueLong(prevAlphaLabelRecord, alphaLabelRecord - 1);
                }

                // On the final record, or below when the network changes, the group is closed into
                // a ring: the first record's prev points to this record and this record's next
                // points to the first. For a single-record group both point to itself.
                if (recordNumber == presetSdmLabelField.RecordCount) // if this is the last record to process
                {
                    alphaLabelPreviousItemField.set_ValueLong(firstAlphaLabelRecord, alphaLabelRecord - 1);
                    alphaLabelNextItemField.set_ValueLong(alphaLabelRecord, firstAlphaLabelRecord - 1);
                }
                else if (mptSdmStringsNetworkIdField.get_ValueLong(recordNumber + 1) != networkId + 1) // the next PresetSDM is on a different network to the current one
                {
                    alphaLabelPreviousItemField.set_ValueLong(firstAlphaLabelRecord, alphaLabelRecord - 1);
                    alphaLabelNextItemField.set_ValueLong(alphaLabelRecord, firstAlphaLabelRecord - 1);

                    // reset the search variables
                    firstAlphaLabelRecord = -1;
                    prevAlphaLabelRecord = -1;
                }
                else
                {
                    prevAlphaLabelRecord = alphaLabelRecord;
                }
            }
        }

        /// <summary>
        /// Reverses OnPreWrite after reading. Each preset's label is taken from its referenced
        /// alpha label, and its network id is made one-based again. The virtual item is then
        /// rebuilt with the presets of the network in the first network record.
        /// </summary>
        public void OnPostRead(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;

            // don't try to get this information if there are no networks (particularly when reading a profile)
            var networksRawItem = provider.Items[DS.idRecordTypes.DSDBM_MPT_NETWORKS];
            if (networksRawItem.RecordCount == 0)
            {
                return;
            }

            // The id-tracker of network record 1 picks which network's presets are shown after a
            // read.
            int currentMptSystemId = networksRawItem.Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(1);

            IDbField alphaLabelField = provider.Items[DS.idRecordTypes.DSDBM_ALPHA_LABEL].Fields["DSDBM_ALPHA_LABEL_LABEL"];

            IDbItem rawItem = provider.Items[DS.idRecordTypes.DSDBM_MPT_PRESET_SDM];
            IDbField presetSdmStringRefField = rawItem.Fields["DSDBM_MPT_PRESET_SDM_STRINGS_LABEL_REF"];
            IDbField presetSdmLabelField = rawItem.Fields["DSDBM_MPT_PRESET_SDM_LABEL"];
            IDbField mptSdmStringsNetworkIdField = rawItem.Fields["DSDBM_MPT_SDM_STRINGS_NETWORK_ID"];

            foreach (var presetSdmRecord in rawItem.RecordNumbers)
            {
                // The stored reference is zero-based, so 1 is added to reach the alpha label
                // record.
                presetSdmLabelField.set_ValueString(presetSdmRecord, alphaLabelField.get_ValueString(presetSdmStringRefField.get_ValueLong(presetSdmRecord) + 1));
                mptSdmStringsNetworkIdField.set_ValueLong(presetSdmRecord, mptSdmStringsNetworkIdField.get_ValueLong(presetSdmRecord) + 1);
            }

            var mptPresetSystemHex = provider.Items[DS.idRecordTypes.DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL];
            var presetSdmRaw = provider.Items[DS.idRecordTypes.DSDBM_MPT_PRESET_SDM];

            // The virtual item is emptied first so the copy replaces its rows instead of adding to
            // them.
            mptPresetSystemHex.EmptyItem(true);
            presetSdmRaw.CopyToItemByFilterLong(mptPresetSystemHex, "DSDBM_MPT_SDM_STRINGS_NETWORK_ID", currentMptSystemId);

        }

        /// <summary>
        /// Shows the stored SYND sequence as uppercase hex without leading zeros, e.g. 4660 becomes
        /// "1234" and 255 becomes "FF".
        /// </summary>
        public void GetSyndSequence(IProvider provider, int recordNumber)
        {
            var raw = provider.Items[DS.idRecordTypes.DSDBM_MPT_DATA_PARAMETERS];
            var sequenceField = raw.Fields["DSDBM_MPT_NETWORK_SYND_SEQUENCE"];
            var sequenceHex = sequenceField.get_ValueLong(recordNumber);
            var sequenceHexString = sequenceHex.ToString("X");
            var hexField = raw.Fields["DSDBM_MPT_NETWORK_SYND_SEQUENCE_HEX"];
            hexField.set_ValueString(recordNumber, sequenceHexString);
        }

        /// <summary>
        /// Reverse of GetSyndSequence: parses the hex text in base 16, so "FF" stores 255; text
        /// that is not hex makes Convert.ToInt32 throw.
        /// </summary>
        public void SetSYNDSequence(IProvider provider, int recordNr)
        {
            var raw = provider.Items[DS.idRecordTypes.DSDBM_MPT_DATA_PARAMETERS];
            var hexField = raw.Fields["DSDBM_MPT_NETWORK_SYND_SEQUENCE_HEX"];
            var hexString = hexField.get_ValueString(recordNr);
            var bitSequence = Convert.ToInt32(hexString, 16);
            var sequenceField = raw.Fields["DSDBM_MPT_NETWORK_SYND_SEQUENCE"];
            sequenceField.set_ValueLong(recordNr, bitSequence);
        }

        /// <summary>
        /// Returns false and notifies the user when the hex text is empty or matches the SYNC
        /// sequence hex at the same record number. The match is plain string equality on the hex
        /// text.
        /// </summary>
        public bool ValidateSYND(ITier tier, string syndSequenceHex, int recordNumber)
        {
            if (syndSequenceHex.Length == 0)
            {
                string message = Resources.TheSyndSequenceMustBeAHexValueWithin0ToFfff;
                tier.Messenger.Notify(message, NotifyStyle.OK);
                return false;
            }

            if (syndSequenceHex == tier.CurrentProvider.Items[DS.idRecordTypes.DSDBM_MPT_NETWORKS_SYNC]
                                        .Fields["DSDBM_MPT_NETWORK_SYNC_SEQUENCE_HEX"].get_ValueString(recordNumber))
            {
                string message = Resources.TheSyndSequenceMustBeDifferentToSyncSequenceOnNetworkIdentityForm;
                tier.Messenger.Notify(message, NotifyStyle.OK);
                return false;
            }

            return true;
        }

        public void IsformValid(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            // Finds the current network's id-tracker value the same way AddMPTPresetSDM does, so
            // the filter matches the network ids written to new rows.
            int CurrentNetworkId = provider.Items[DS.idRecordTypes.DSDBM_CONFIGURED_RECORD_NUMBERS].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(1);
            int mptIdTracker = provider.Items[DS.idRecordTypes.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(CurrentNetworkId);

            IDbItem mptPresetSystemHex = provider.Items[DS.idRecordTypes.DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL];
            IDbItem presetSdmRaw = provider.Items[DS.idRecordTypes.DSDBM_MPT_PRESET_SDM];

            // Commits the virtual item's edits: it first removes the current network's rows from
            // the raw item, then copies in the virtual rows. Without the removal, unchanged
            // presets would appear twice.
            presetSdmRaw.EmptyItemByFilterLong("DSDBM_MPT_SDM_STRINGS_NETWORK_ID", mptIdTracker, true);
            mptPresetSystemHex.CopyToItem(presetSdmRaw);
        }//isformValid   

        public void OnChangeMPTNetwork(ITier tier, int newMptNetworkId)
        {
            // Replaces the virtual item's rows with the raw presets whose network id equals
            // newMptNetworkId.
            IDbItem mptPresetDisApp = tier.CurrentProvider.Items[DS.idRecordTypes.DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL];
            IDbItem presetSdmRaw = tier.CurrentProvider.Items[DS.idRecordTypes.DSDBM_MPT_PRESET_SDM];

            mptPresetDisApp.EmptyItem(true);
            presetSdmRaw.CopyToItemByFilterLong(mptPresetDisApp, "DSDBM_MPT_SDM_STRINGS_NETWORK_ID", newMptNetworkId);

            //This is for drawing the combobox for preset SDM
            string gridUIId = "DSDBM_MPT_PRESET_SDM_LABEL";
            tier.Messenger.RefreshGridByUIID(gridUIId);
        }//OnChangeMPTNetwork

        /// <summary>
        /// Database conversion step. For each network record, when the AVL status value is 0 or 31
        /// and the queue-requests-treated-as-status value is 0, the AVL status is reset to its
        /// default. The same record number indexes the networks, SYND and data parameter items.
        /// </summary>
        public void ConvertDb38To40(IProvider dest)
        {
            foreach (var record in dest.Items[DS.idRecordTypes.DSDBM_MPT_NETWORKS].RecordNumbers)
            {
                var queueReqStatus = dest.Items[DS.idRecordTypes.DSDBM_MPT_NETWORKS_SYND].Fields["DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS"].get_ValueLong(record);
                var availStatus = dest.Items[DS.idRecordTypes.DSDBM_MPT_DATA_PARAMETERS].Fields["DSDBM_MPT_AVL_STATUS_VALUE"].get_ValueLong(record);

                if (availStatus == 0 || availStatus == 31)
                {
                    if (queueReqStatus == 0)
                    {
                        dest.Items[DS.idRecordTypes.DSDBM_MPT_DATA_PARAMETERS].Fields["DSDBM_MPT_AVL_STATUS_VALUE"].ResetToDefault(record);
                    }
                }
            }
        }

        /// <summary>
        /// Swivel networks are always accepted. Other networks accept a length up to the text
        /// format maximum, e.g. with Text_7bitExtra 46 characters pass and 47 fail.
        /// </summary>
        public virtual bool IsPresetSdmLengthValid(
            IProvider provider,
            dsdbm_dmrTextType_t textType,
            dsdbm_dmrNetworkType_t networkType,
            string presetSdm)
        {
            // PresetSDM length displays differently for Swivel
            if (networkType == dsdbm_dmrNetworkType_t.Swivel)
            { return true; }

            // other network types: MotoTRBO
            int MaxLengthForMotoTRBO = MaxLengthForTextType(textType);
            if (presetSdm.Length <= MaxLengthForMotoTRBO)
                return true;

            return false;
        }

        /// <summary>
        /// For Swivel networks it validates as Text_7bit and registers a side effect that writes
        /// Text_7bit into the current network's outgoing text format. That write goes through the
        /// validator, not straight to the data. The result comes from
        /// ValidatePresetSdmOnNetworkOrTextTypeChange.
        /// </summary>
        public virtual bool ValidatePresetSdmOnNetworkChange(
            ITier tier,
            dsdbm_dmrNetworkType_t networkType,
            MptDmrTrunkedNetworks trunkedNetworks)
        {
            int networkRecord = trunkedNetworks.GetCurrentNetworkRecordNumber(tier.CurrentProvider);
            var textType = GetTextType(tier.CurrentProvider, networkRecord);

            if (networkType == dsdbm_dmrNetworkType_t.Swivel)
            {
                // textType is captured by the side effect, so the value assigned here is the one
                // written later.
                textType = dsdbm_dmrTextType_t.Text_7bit;
                tier.Validator.AddSideEffect(() =>  // if the user doesn't confirm the prompt, the textType will not be changed i.e. no side effects
                {
                    tier.CurrentProvider.Torso().DSDBM_MPT_DATA_PARAMETERS[networkRecord].DSDBM_OUTGOING_TEXT_FORMAT = textType;
                });
            }

            return ValidatePresetSdmOnNetworkOrTextTypeChange(tier, textType, networkType);
        }

        public virtual bool ValidatePresetSdmOnNetworkOrTextTypeChange(ITier tier,
            dsdbm_dmrTextType_t textType,
            dsdbm_dmrNetworkType_t networkType)
        {
            // Reads the virtual item only, so just the current network's presets are checked.
            var presetSdms = tier.CurrentProvider.Torso().DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL.Select(r => r.DSDBM_MPT_PRESET_SDM_STRING).ToArray();

            // check for invalid characters
            var validCharacters = GetPresetSdmUIValidationForFormat(textType);
            // An empty allowed set (Text_Ascii) skips the character check entirely.
            if (!string.IsNullOrEmpty(validCharacters))
            {
                var presetSdmsWithInvalidChars = presetSdms.Where(p => p.Any(c => !validCharacters.Contains(c))).ToArray();
                if (presetSdmsWithInvalidChars.Any())
                {
                    tier.Messenger.ShowTodoList(Resources.PresetSdmInvalidCharacters, presetSdmsWithInvalidChars, false);
                    return false;
                }
            }

            // Lazy query; it is evaluated by Any and again when passed to the confirmation.
            var presetSdmsToTruncate = presetSdms.Where(presetSdm => !IsPresetSdmLengthValid(tier.CurrentProvider, textType, networkType, presetSdm));

            // Nothing too long means the change is accepted without asking; otherwise the user's
            // answer to the truncation prompt decides the result.
            if (!presetSdmsToTruncate.Any())
                return true;

            return tier.Messenger.RaiseConfirmDependentChanges(Resources.PresetSdmTruncated, presetSdmsToTruncate);
        }

        /// <summary>
        /// Cuts every preset SDM that is too long for its own network to that network's maximum
        /// length. Each record's network type and text format are looked up from its stored network
        /// id through networkIdUiid. Each chained Select wraps the previous result in a property
        /// named r, so the original record and string are reached as r.r.r.r.
        /// </summary>
        public virtual void TruncatePresetSdms(IProvider provider,
            MptDmrTrunkedNetworks trunkedNetworks,
            IDbItem presetSdmsItem,
            string networkIdUiid)
        {
            var presetSdmField = presetSdmsItem.Fields["DSDBM_MPT_PRESET_SDM_STRING"];
            var presetSdmNetworkIdField = presetSdmsItem.Fields["DSDBM_MPT_SDM_STRINGS_NETWORK_ID"];
            // get all the PresetSDMs and truncate them
            var truncatedPresets = presetSdmsItem.RecordNumbers
                .Select(record => new
                {
                    record,
                    presetSdm = presetSdmField.get_ValueString(record)
                })
                .Select(r => new
                {
                    r,
                    networkId = presetSdmNetworkIdField.get_ValueLong(r.record)
                })
                .Select(r => new
                {
                    r,
                    networkType = trunkedNetworks.GetNetworkType(provider, r.networkId, networkIdUiid),
                })
                .Select(r => new
                {
                    r,
                    textType = GetTextType(provider, trunkedNetworks, r.r.networkId, networkIdUiid)
                })
             .Where(r => !IsPresetSdmLengthValid(provider, r.textType, r.r.networkType, r.r.r.r.presetSdm))
             .Select(r => new
             {
                 r,
                 truncatedSdm = r.r.r.r.presetSdm.Substring(0, MaxLengthForTextType(r.textType))
             });

            // The query is lazy, so the lookups and the length check run during this loop.
            foreach (var presetSdm in truncatedPresets)
            {
                presetSdmField.set_ValueString(presetSdm.r.r.r.r.record, presetSdm.truncatedSdm);
            }
        }

        /// <summary>
        /// Maximum preset SDM lengths per text format; any other format throws.
        /// </summary>
        private int MaxLengthForTextType(dsdbm_dmrTextType_t textType)
        {
            switch (textType)
            {
                case dsdbm_dmrTextType_t.Text_7bit: return 52;
                case dsdbm_dmrTextType_t.Text_7bitExtra: return 46;
                case dsdbm_dmrTextType_t.Text_Ascii: return 23;
                default:
                    throw new ArgumentOutOfRangeException("textType", textType, "textType not recognized.");
            }
        }

        /// <summary>
        /// Maps a network id to its network record through networkIdUiid, then reads that record's
        /// outgoing text format.
        /// </summary>
        public virtual dsdbm_dmrTextType_t GetTextType(IProvider provider, MptDmrTrunkedNetworks trunkedNetworks, int networkId, string networkIdUiid)
        {
            var networkRecord = trunkedNetworks.GetNetworkRecord(provider, networkId, networkIdUiid);
            return GetTextType(provider, networkRecord);
        }

        internal virtual dsdbm_dmrTextType_t GetTextType(IProvider provider, int networkRecordNumber)
        {
            return provider.Torso().DSDBM_MPT_DATA_PARAMETERS[networkRecordNumber].DSDBM_OUTGOING_TEXT_FORMAT;
        }

        /// <summary>
        /// Applies truncation to the raw item, which covers every network and resolves ids with the
        /// networks id UI id.
        /// </summary>
        public void TruncatePresetSdmsInRaw(IProvider provider, MptDmrTrunkedNetworks trunkedNetworks)
        {
            var presetSdmItem = provider.Items[DS.idRecordTypes.DSDBM_MPT_PRESET_SDM];
            TruncatePresetSdms(provider, trunkedNetworks, presetSdmItem, "DSDBM_MPT_NETWORKS_ID");
        }
    }
}
