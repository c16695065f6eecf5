using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Types.Vector;
using XpaCore;
using Tiers.Common;

namespace Tiers.T8200
{
    public class DtmfBase : IFeatureModule
    {
        /// <summary>Signalling systems (item 64), channel presets (item 65) and the filtered preset grid (item 1098).</summary>
        protected const int DtmfNetworkItem = 64;
        protected const int ChannelPresetItem = 65;
        protected const int PresetSequenceItem = 1098;

        public virtual void Initialize(ITierHooks tierHooks)
        {
        }

        /// <summary>
        /// Converts a DTMF sequence as shown ("12*#A-") to the tone numbers the radio stores. Star
        /// and hash are the tones F and E.
        /// </summary>
        public VLong SequenceToTones(IProvider provider, string sequence)
        {
            var selcallUtils = TierSupportHelpers.Support(provider).SelcallUtils;
            return selcallUtils.StringToNumarray((sequence ?? string.Empty).Replace("*", "F").Replace("#", "E"));
        }

        /// <summary>
        /// Converts stored tone numbers back to the DTMF sequence as shown.
        /// </summary>
        public string TonesToSequence(IProvider provider, VLong tones)
        {
            if (tones == null)
            {
                return string.Empty;
            }

            var selcallUtils = TierSupportHelpers.Support(provider).SelcallUtils;
            return selcallUtils.NumarrayToString(tones).Replace("F", "*").Replace("E", "#");
        }

        /// <summary>
        /// The shown sequence lives in the field named like the tone field plus "UI"; gives the
        /// pair (tone field, UI field) for either of the two names.
        /// </summary>
        private static void GetSequenceFieldPair(string field, out string tonesField, out string uiField)
        {
            if (field.EndsWith("UI"))
            {
                uiField = field;
                tonesField = field.Substring(0, field.Length - 2);
            }
            else
            {
                tonesField = field;
                uiField = field + "UI";
            }
        }

        /// <summary>
        /// Stores the sequence typed on the screen as tone numbers.
        /// </summary>
        public void ConvertSequenceToTones(ITier tier, string field, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            GetSequenceFieldPair(field, out string tonesField, out string uiField);
            if (provider.DoesFieldExist(tonesField) && provider.DoesFieldExist(uiField))
            {
                provider.get_Field(tonesField).set_ValueNumList(recordNumber, SequenceToTones(provider, provider.get_Field(uiField).get_ValueString(recordNumber)));
            }
        }

        /// <summary>
        /// Shows the stored tone numbers as a sequence on the screen.
        /// </summary>
        public void ConvertTonesToSequence(ITier tier, string field, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            GetSequenceFieldPair(field, out string tonesField, out string uiField);
            if (provider.DoesFieldExist(tonesField) && provider.DoesFieldExist(uiField))
            {
                provider.get_Field(uiField).set_ValueString(recordNumber, TonesToSequence(provider, provider.get_Field(tonesField).get_ValueNumList(recordNumber)));
            }
        }

        /// <summary>
        /// A DTMF sequence holds only the tones 0-9, A-D, * and # and gaps (-), and may not start
        /// or end with a gap. An empty sequence is accepted.
        /// </summary>
        public bool ValidateDTMFSequence(ITier tier, string uiid, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return true;
            }

            if (value.StartsWith("-") || value.EndsWith("-"))
            {
                tier.Messenger.Notify(Resources.TheDtmfSequenceCanNotStartOrEndWithAGap, NotifyStyle.Error);
                return false;
            }

            if (value.Any(c => "0123456789ABCD*#-".IndexOf(c) < 0))
            {
                tier.Messenger.Notify(Resources._IsNotASupportedValueFor_InTheTargetDatabaseVersion, NotifyStyle.Error,
                                      value, tier.Messenger.GetFieldLabel(uiid));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Called while a shown DTMF sequence (uiid, in recordNumber) is being changed to value.
        /// The channels of the sequence's signalling system that chose the old sequence, and the
        /// channel presets of that system holding it, follow it to the new one. The system is the
        /// one of the sequence's own record, else the one shown on the DTMF form.
        /// </summary>
        public virtual bool UpdateChangedSequence(ITier tier, string uiid, int recordNumber, object value)
        {
            IProvider provider = tier.CurrentProvider;
            IDbField sequenceField = provider.get_Field(uiid);
            string oldSequence = sequenceField.get_ValueString(recordNumber);
            string newSequence = Convert.ToString(value);
            if (string.IsNullOrEmpty(oldSequence) || oldSequence == newSequence)
            {
                return true;
            }

            IDbItem sequenceItem = provider.Items[sequenceField.ItemId];
            int sigSysId;
            if (sequenceItem.Fields.Exists("DTMFNetworkPresetSeqSigSysID"))
            {
                sigSysId = sequenceItem.Fields["DTMFNetworkPresetSeqSigSysID"].get_ValueLong(recordNumber);
            }
            else
            {
                IDbItem systems = provider.Items[DtmfNetworkItem];
                int dtmfNr = provider.get_Field("CURRENTDTMFNR").get_ValueLong(1);
                if (dtmfNr < 1 || dtmfNr > systems.RecordCount)
                {
                    return true;
                }
                sigSysId = systems.Fields["DTMFNetworkSigSystemID"].get_ValueLong(dtmfNr);
            }

            var channelUtils = TierSupportHelpers.Support(tier).ChannelUtils;
            string[] channelSequenceFields = { "DSDBM_CHANNEL_ANI_SEQUENCE", "DSDBM_CHANNEL_AUTO_ACK_SEQUENCE", "DSDBM_CHANNEL_EMERGENCY_SEQUENCE" };
            // The shown zone's channels (item 5) and every zone's (item 1123) alike.
            foreach (int item in new[] { (int)dsdbm_items_main.DSDBM_CHANNEL, (int)dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE })
            {
                IDbItem channels = provider.Items[item];
                for (int channel = 1; channel <= channels.RecordCount; channel++)
                {
                    if (channelUtils.GetChannelSignallingType(tier, channel, item) != cpcvnw_networkType_t.Dtmf ||
                        channelUtils.GetChannelSigSysId(tier, channel, item) != sigSysId)
                    {
                        continue;
                    }

                    foreach (string field in channelSequenceFields.Where(f => channels.Fields.Exists(f)))
                    {
                        if (channels.Fields[field].get_ValueString(channel) == oldSequence)
                        {
                            channels.Fields[field].set_ValueString(channel, newSequence);
                        }
                    }
                }
            }

            IDbItem channelPresets = provider.Items[ChannelPresetItem];
            for (int rec = 2; rec <= channelPresets.RecordCount; rec++)
            {
                if (channelPresets.Fields["DTMFChannelPresetSeqSigSysID"].get_ValueLong(rec) == sigSysId &&
                    channelPresets.Fields["DTMFChannelPresetSequenceUI"].get_ValueString(rec) == oldSequence)
                {
                    channelPresets.Fields["DTMFChannelPresetSequenceUI"].set_ValueString(rec, newSequence);
                }
            }

            return true;
        }

        /// <summary>
        /// Counts the channels whose sequence field (uiid) is set while their profile uses the
        /// given DTMF signalling system.
        /// </summary>
        public int CountSequencesBySigSys(ITier tier, string uiid, int sigSysId)
        {
            IProvider provider = tier.CurrentProvider;
            var channelUtils = TierSupportHelpers.Support(tier).ChannelUtils;
            IDbField sequenceField = provider.get_Field(uiid);
            int count = 0;

            for (int rec = 1; rec <= sequenceField.RecordCount; rec++)
            {
                if (!string.IsNullOrEmpty(sequenceField.get_ValueString(rec)) &&
                    channelUtils.GetChannelSignallingType(tier, rec) == cpcvnw_networkType_t.Dtmf &&
                    channelUtils.GetChannelSigSysId(tier, rec) == sigSysId)
                {
                    count++;
                }
            }

            return count;
        }

        /// <summary>
        /// Fills the combo of a channel's sequence field with the preset sequences of the channel's
        /// DTMF signalling system.
        /// </summary>
        public void GetSequencesComboItems(ITier tier, string uiid, int recordNumber, ComboItems comboItems)
        {
            IProvider provider = tier.CurrentProvider;
            int sigSysId = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelSigSysId(tier, recordNumber);
            IDbItem presets = provider.Items[ChannelPresetItem];

            comboItems.Add(string.Empty);
            for (int rec = 1; rec <= presets.RecordCount; rec++)
            {
                string sequence = presets.Fields["DTMFChannelPresetSequenceUI"].get_ValueString(rec);
                if (presets.Fields["DTMFChannelPresetSeqSigSysID"].get_ValueLong(rec) == sigSysId &&
                    !string.IsNullOrEmpty(sequence) && !comboItems.Keys.Contains(sequence))
                {
                    comboItems.Add(sequence);
                }
            }
        }

        /// <summary>
        /// Shows in the preset grid (item 1098) the channel presets of the given signalling system.
        /// Record 1 of the channel presets is never shown.
        /// </summary>
        public bool UpdateFilteredDtmfSequences(ITier tier, int sigSysId)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem channelPresets = provider.Items[ChannelPresetItem];
            IDbItem presetSequences = provider.Items[PresetSequenceItem];
            bool saveFieldChange = provider.UpdateUIOnFieldChange;

            try
            {
                provider.UpdateUIOnFieldChange = false;
                presetSequences.EmptyItem(true);

                for (int rec = 2; rec <= channelPresets.RecordCount; rec++)
                {
                    if (channelPresets.Fields["DTMFChannelPresetSeqSigSysID"].get_ValueLong(rec) == sigSysId)
                    {
                        int newRec = presetSequences.AddRecord();
                        presetSequences.Fields["DTMFPresetSequence"].set_ValueString(newRec,
                            channelPresets.Fields["DTMFChannelPresetSequenceUI"].get_ValueString(rec));
                    }
                }
            }
            finally
            {
                provider.UpdateUIOnFieldChange = saveFieldChange;
            }

            tier.Messenger.RefreshGridByUIID("DTMFPresetSequence");
            return true;
        }

        /// <summary>
        /// Shows the presets of the DTMF system of the channel navigated to. A channel that is not
        /// on a DTMF profile leaves the grid as it is.
        /// </summary>
        public bool UpdateFilteredChannelPresets(ITier tier, int channelRecordNumber)
        {
            var channelUtils = TierSupportHelpers.Support(tier).ChannelUtils;
            if (channelUtils.GetChannelSignallingType(tier, channelRecordNumber) != cpcvnw_networkType_t.Dtmf)
            {
                return true;
            }

            return UpdateFilteredDtmfSequences(tier, channelUtils.GetChannelSigSysId(tier, channelRecordNumber));
        }

        /// <summary>
        /// Writes the preset grid (item 1098) back into the channel presets of one DTMF signalling
        /// system. Blank rows are deleted once the user agrees; a No stops the save.
        /// </summary>
        private bool WritePresetGridBack(ITier tier, int sigSysId)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem channelPresets = provider.Items[ChannelPresetItem];
            IDbItem presetSequences = provider.Items[PresetSequenceItem];

            ClearPresetsOfSystem(provider, sigSysId);

            bool answered = false;
            for (int i = 1; i <= presetSequences.RecordCount; i++)
            {
                string sequence = presetSequences.Fields["DTMFPresetSequence"].get_ValueString(i);
                if (!CommonGlobals.IsNullOrEmptyOrUndefined(sequence))
                {
                    int rec = channelPresets.AddRecord();
                    channelPresets.Fields["DTMFChannelPresetSequenceUI"].set_ValueString(rec, sequence);
                    channelPresets.Fields["DTMFChannelPresetSeqSigSysID"].set_ValueLong(rec, sigSysId);
                    continue;
                }

                if (!answered)
                {
                    answered = tier.Messenger.Notify(Resources.ThereIsAtLeastOneBlankOrUndefinedPresetSequenceContinuingWillDeleteAnyBlankOrUndefinedSequencesDoYou,
                                                     NotifyStyle.YesNo) == NotifyResult.Yes;
                    if (!answered)
                    {
                        return false;
                    }
                }

                presetSequences.DeleteRecord(i);
                i--;
            }

            return true;
        }

        /// <summary>
        /// On leaving the DTMF form, writes the preset grid back to the signalling system shown
        /// (CURRENTDTMFNR) and sorts the systems.
        /// </summary>
        public bool SetFilteredSequences(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbField sigSysField = provider.Items[DtmfNetworkItem].Fields["DTMFNetworkSigSystemID"];
            int dtmfNr = provider.get_Field("CURRENTDTMFNR").get_ValueLong(1);
            bool ok = true;

            if (dtmfNr > 0 && dtmfNr <= sigSysField.RecordCount)
            {
                ok = WritePresetGridBack(tier, sigSysField.get_ValueLong(dtmfNr));
                if (ok)
                {
                    provider.Items[DtmfNetworkItem].SortValuesByField(new string[] { "DTMFNetworkSigSystemID" });
                }
            }

            tier.Messenger.RefreshGridByUIID("DTMFPresetSequence");
            tier.Messenger.RefreshGridByUIID("DTMFNetworkSigSystemID");
            tier.Messenger.UpdateNavigatorByGridId("DTMF");
            return ok;
        }

        /// <summary>
        /// On the channel form, writes the preset grid back to the DTMF signalling system of the
        /// current channel. A channel not on a DTMF profile has no presets to write.
        /// </summary>
        public bool SetFilteredChannelSequences(ITier tier)
        {
            int channel = tier.CurrentProvider.get_Field("CurrentChannelNr").get_ValueLong(1);
            var channelUtils = TierSupportHelpers.Support(tier).ChannelUtils;
            if (channel < 1 || channelUtils.GetChannelSignallingType(tier, channel) != cpcvnw_networkType_t.Dtmf)
            {
                return true;
            }

            return WritePresetGridBack(tier, channelUtils.GetChannelSigSysId(tier, channel));
        }

        /// <summary>
        /// The channel form's preset sequences must be valid DTMF sequences before they are kept.
        /// </summary>
        public bool FormValidateChannelSequences(ITier tier)
        {
            IDbItem presetSequences = tier.CurrentProvider.Items[PresetSequenceItem];
            for (int rec = 1; rec <= presetSequences.RecordCount; rec++)
            {
                if (!ValidateDTMFSequence(tier, "DTMFPresetSequence", presetSequences.Fields["DTMFPresetSequence"].get_ValueString(rec)))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Deletes the channel presets of a DTMF system being deleted, unless a network still uses
        /// the system.
        /// </summary>
        public bool DeleteDtmfSystem(ITier tier, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            int sigSysId = provider.Items[DtmfNetworkItem].Fields["DTMFNetworkSigSystemID"].get_ValueLong(recordNumber);
            IDbItem networks = provider.Items[21];

            for (int i = 1; i <= networks.RecordCount; i++)
            {
                if (networks.Fields["SignallingType"].get_ValueLong(i) == (int)cpcvnw_networkType_t.Dtmf &&
                    networks.Fields["NetworkSignallingID"].get_ValueLong(i) == sigSysId)
                {
                    tier.Messenger.Notify(Resources.ThisDtmfSystemIsBeingUsedOnOneOrMoreNetworksAndCanNotBeDeleted, NotifyStyle.OnceOnly);
                    return false;
                }
            }

            ClearPresetsOfSystem(provider, sigSysId);
            return true;
        }

        /// <summary>
        /// Deletes the channel presets (item 65, from record 2) of one DTMF signalling system.
        /// </summary>
        protected void ClearPresetsOfSystem(IProvider provider, int sigSysId)
        {
            IDbItem channelPresets = provider.Items[ChannelPresetItem];
            for (int rec = channelPresets.RecordCount; rec >= 2; rec--)
            {
                if (channelPresets.Fields["DTMFChannelPresetSeqSigSysID"].get_ValueLong(rec) == sigSysId)
                {
                    channelPresets.DeleteRecord(rec);
                }
            }
        }

        /// <summary>
        /// Converts the shown channel preset sequences to tones before writing, and numbers their
        /// sort order.
        /// </summary>
        public void SetDTMF(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem channelPresets = provider.Items[ChannelPresetItem];
            for (int rec = 1; rec <= channelPresets.RecordCount; rec++)
            {
                channelPresets.Fields["DTMFChannelPresetSequence"].set_ValueNumList(rec,
                    SequenceToTones(provider, channelPresets.Fields["DTMFChannelPresetSequenceUI"].get_ValueString(rec)));
            }

            SetChanPresetSortOrder(channelPresets);
        }

        /// <summary>
        /// Shows the channel preset tones read from the radio as sequences.
        /// </summary>
        public void GetDTMF(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem channelPresets = provider.Items[ChannelPresetItem];
            for (int rec = 1; rec <= channelPresets.RecordCount; rec++)
            {
                channelPresets.Fields["DTMFChannelPresetSequenceUI"].set_ValueString(rec,
                    TonesToSequence(provider, channelPresets.Fields["DTMFChannelPresetSequence"].get_ValueNumList(rec)));
            }

            SetChanPresetSortOrder(channelPresets);
        }

        /// <summary>
        /// Numbers the sort order of the channel presets after their current order.
        /// </summary>
        public void SetChanPresetSortOrder(IDbItem channelPresets)
        {
            for (int rec = 1; rec <= channelPresets.RecordCount; rec++)
            {
                channelPresets.Fields["SortOrder"].set_ValueLong(rec, rec);
            }
        }

        /// <summary>
        /// A channel preset sequence needs a DTMF signalling system to belong to.
        /// </summary>
        public bool CanAddChannelPresetSequence(ITier tier)
        {
            if (tier.CurrentProvider.Items[DtmfNetworkItem].RecordCount == 0)
            {
                tier.Messenger.Notify(Resources.NoDtmfSignallingSystemsExistYouCanCreateThemFromTheDtmfSignallingForm, NotifyStyle.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears the DTMF sequences (ANI, auto acknowledge, emergency) chosen for one channel of the
        /// given channel item.
        /// </summary>
        public void ClearSingleChannelPresets(ITier tier, int channelRecordNumber, int channelItem)
        {
            IDbItem channels = tier.CurrentProvider.Items[channelItem];
            foreach (string field in new[] { "DSDBM_CHANNEL_ANI_SEQUENCE", "DSDBM_CHANNEL_AUTO_ACK_SEQUENCE", "DSDBM_CHANNEL_EMERGENCY_SEQUENCE" })
            {
                if (channels.Fields.Exists(field))
                {
                    channels.Fields[field].set_ValueString(channelRecordNumber, string.Empty);
                }
            }
        }

        /// <summary>
        /// Clears the DTMF sequences of every channel on the channel profile (network record) that
        /// stops using DTMF signalling.
        /// </summary>
        public void ClearChannelPresets(ITier tier, int networkRecordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            int networkId = provider.Items[21].Fields["DSDBM_NETWORK_ID"].get_ValueLong(networkRecordNumber);
            // The shown zone's channels (item 5) and every zone's (item 1123) alike.
            foreach (int item in new[] { (int)dsdbm_items_main.DSDBM_CHANNEL, (int)dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE })
            {
                IDbItem channels = provider.Items[item];
                for (int rec = 1; rec <= channels.RecordCount; rec++)
                {
                    if (channels.Fields["ChannelNetworkIdUI"].get_ValueLong(rec) == networkId)
                    {
                        ClearSingleChannelPresets(tier, rec, item);
                    }
                }
            }
        }

        /// <summary>
        /// Before writing, points each DTMF channel's ANI, auto acknowledge and emergency call
        /// pointers at the channel preset (item 65) holding the chosen sequence of the channel's
        /// signalling system. Record 1 of the presets is the empty preset, so pointers count from
        /// it as 0, and an unset or unknown sequence points at it.
        /// </summary>
        public void UpdateChannelPresetSequencesPointers(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem presets = provider.Items[ChannelPresetItem];
            var channelUtils = TierSupportHelpers.Support(tier).ChannelUtils;
            var pairs = new[]
            {
                new { Sequence = "DSDBM_CHANNEL_ANI_SEQUENCE", Pointer = "DSDBM_CHANNEL_ANI_CALL_POINTER" },
                new { Sequence = "DSDBM_CHANNEL_AUTO_ACK_SEQUENCE", Pointer = "DSDBM_CHANNEL_AUTO_ACK_CALL_POINTER" },
                new { Sequence = "DSDBM_CHANNEL_EMERGENCY_SEQUENCE", Pointer = "DSDBM_CHANNEL_EMERGENCY_CALL_POINTER" },
            };

            // The shown zone's channels (item 5) and every zone's (item 1123), which the write
            // gives item 5.
            foreach (int item in new[] { (int)dsdbm_items_main.DSDBM_CHANNEL, (int)dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE })
            {
                IDbItem channels = provider.Items[item];
                for (int channel = 1; channel <= channels.RecordCount; channel++)
                {
                    if (channelUtils.GetChannelSignallingType(tier, channel, item) != cpcvnw_networkType_t.Dtmf)
                    {
                        continue;
                    }

                    int sigSysId = channelUtils.GetChannelSigSysId(tier, channel, item);
                    foreach (var pair in pairs)
                    {
                        string sequence = channels.Fields[pair.Sequence].get_ValueString(channel);
                        int presetRecord = string.IsNullOrEmpty(sequence) ? 0 :
                            presets.RecordNumbers.FirstOrDefault(rec => rec > 1 &&
                                presets.Fields["DTMFChannelPresetSeqSigSysID"].get_ValueLong(rec) == sigSysId &&
                                presets.Fields["DTMFChannelPresetSequenceUI"].get_ValueString(rec) == sequence);
                        channels.Fields[pair.Pointer].set_ValueLong(channel, presetRecord == 0 ? 0 : presetRecord - 1);
                    }
                }
            }
        }

        /// <summary>
        /// Switching call dialling off on a DTMF signalling system puts its dialling type and most
        /// dialled digits back to their defaults.
        /// </summary>
        public bool ValidateCallDiallingEnabled(ITier tier, dsdbm_enable_t value, int recordNumber)
        {
            if (value == dsdbm_enable_t.DSDBM_DISABLED)
            {
                IDbItem dtmfNetworks = tier.CurrentProvider.Items[DtmfNetworkItem];
                dtmfNetworks.Fields["DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE"].ResetToDefault(recordNumber);
                dtmfNetworks.Fields["DSDBM_DTMF_NETWORK_MAX_DIALLING_LENGTH"].ResetToDefault(recordNumber);
            }

            return true;
        }

        /// <summary>
        /// The intertone transmit hold time must be greater than the gap period held in gapField.
        /// </summary>
        public bool ValidateIntertoneTxHoldTime(ITier tier, int value, int recordNumber, string gapField)
        {
            if (value <= tier.CurrentProvider.get_Field(gapField).get_ValueLong(recordNumber))
            {
                tier.Messenger.Notify(Resources.TheIntertoneTxHoldTimeMustBeGreaterThanTheIntertoneGapPeriod, NotifyStyle.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The intertone gap period must be less than the transmit hold time held in holdTimeField.
        /// </summary>
        public bool ValidateIntertoneGapPeriod(ITier tier, int value, int recordNumber, string holdTimeField)
        {
            if (value >= tier.CurrentProvider.get_Field(holdTimeField).get_ValueLong(recordNumber))
            {
                tier.Messenger.Notify(Resources.TheIntertoneGapPeriodMustBeLessThanTheIntertoneTxHoldTime, NotifyStyle.Error);
                return false;
            }

            return true;
        }
    }
}
