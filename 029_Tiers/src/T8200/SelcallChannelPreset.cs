using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;
using Tiers.Common;

namespace Tiers.T8200
{
    public class SelcallChannelPreset : IFeatureModule
    {
        // Item 76 holds the fixed-format preset calls of every channel; item 1074 those of the
        // current channel. Item 30 holds the fixed-format bursts of every selcall system, and
        // item 29 the selcall systems.
        private const int PresetItem = (int)dsdbm_items_main.DSDBM_FIXED_FORMAT_PRESET_CALLS;
        private const int CurrentPresetItem = (int)dsdbm_items_main.DSDBM_CURRENT_CHANNEL_PRESETS;
        private const int BurstItem = (int)dsdbm_items_main.DSDBM_SELCALL_FIXED_FORMAT_BURSTS;
        private const int SelcallItem = (int)dsdbm_items_main.DSDBM_SELCALL;
        private const int ChannelItem = (int)dsdbm_items_main.DSDBM_CHANNEL;

        // Preset burst fields, the pointer into item 30 each is stored as, and the Tx format
        // character that allows the burst (B repeater, R Tx call, C caller id, S status).
        private static readonly string[] BurstSeqFields = { "RepeaterBurstSeq", "TXCallBurstSeq", "CallerIDBurstSeq", "StatusBurstSeq" };
        private static readonly string[] BurstPointerFields =
        {
            "DSDBM_CHANNEL_SEL_RPT_BURST_INDEX_POINTER", "DSDBM_CHANNEL_SEL_TXCALL_INDEX_POINTER",
            "DSDBM_CHANNEL_SEL_CALLER_ID_INDEX_POINTER", "DSDBM_CHANNEL_SEL_STATUS_INDEX_POINTER"
        };
        private static readonly char[] BurstFormatChars = { 'B', 'R', 'C', 'S' };

        // Call dialling bursts of a selcall system, in the order they are stored in item 30.
        private static readonly string[] DiallingBurstFields =
        {
            "DSDBM_SELCALL_DIALLING_REPEATER_BURST", "DSDBM_SELCALL_DIALLING_TX_CALL_BURST",
            "DSDBM_SELCALL_DIALLING_CALLER_ID_BURST", "DSDBM_SELCALL_DIALLING_STATUS_BURST"
        };

        // Zone id and channel number whose presets item 1074 holds; -1 when none is shown.
        private int _shownZoneId = -1;
        private int _shownChannelNumber = -1;

        public virtual void Initialize(ITierHooks tierHooks)
        {
        }

        #region Current channel

        /// <summary>
        /// After a read the preset bursts are shown as text and the current channel's presets
        /// are shown.
        /// </summary>
        public void ConstructFilteredFixedFormatCalls(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem presets = provider.Items[PresetItem];
            IDbItem bursts = provider.Items[BurstItem];
            SelcallUtils utils = TierSupportHelpers.Support(tier).SelcallUtils;

            foreach (int r in presets.RecordNumbers)
            {
                for (int b = 0; b < BurstSeqFields.Length; b++)
                {
                    int burstRecord = presets.Fields[BurstPointerFields[b]].get_ValueLong(r) + 1;
                    presets.Fields[BurstSeqFields[b]].set_ValueString(r, burstRecord >= 1 && burstRecord <= bursts.RecordCount
                        ? utils.NumarrayToString(bursts.Fields["FixedFormatBurstSeq"].get_ValueNumList(burstRecord))
                        : string.Empty);
                }
            }
            TierSupportHelpers.Support(tier).AlphaLabelUtil.CopyLabelsFromAlphaLabelItem(provider, presets,
                presets.Fields["DSDBM_PRESET_CALL_LABEL"], presets.Fields["DSDBM_PRESET_CALL_LABEL_REF"]);

            _shownZoneId = -1;
            ShowChannel(provider, provider.get_Field("CurrentChannelNr").get_ValueLong(1));
        }

        /// <summary>
        /// Stores the shown presets and shows those of the channel at channelRecord.
        /// </summary>
        public bool UpdateFilteredFixedFormatCalls(ITier tier, int channelRecord)
        {
            CommitCurrentChannel(tier);
            ShowChannel(tier.CurrentProvider, channelRecord);
            tier.Messenger.RefreshGridByUIID("DSDBM_PRESET_CALL_LABEL");
            return true;
        }

        /// <summary>
        /// Replaces the stored presets of the shown channel with the grid's.
        /// </summary>
        public void CommitCurrentChannel(ITier tier)
        {
            if (_shownZoneId < 0)
            {
                return;
            }

            IProvider provider = tier.CurrentProvider;
            IDbItem presets = provider.Items[PresetItem];
            IDbItem current = provider.Items[CurrentPresetItem];
            foreach (int r in current.RecordNumbers)
            {
                current.Fields["DSDBM_PRESET_CALL_ZONE_REF"].set_ValueLong(r, _shownZoneId);
                current.Fields["DSDBM_PRESET_CALL_CHANNEL_REF"].set_ValueLong(r, _shownChannelNumber);
            }
            presets.EmptyItemByFilter(new[] { "DSDBM_PRESET_CALL_ZONE_REF", "DSDBM_PRESET_CALL_CHANNEL_REF" },
                new object[] { _shownZoneId, _shownChannelNumber });
            current.CopyToItem(presets);
            presets.SortValuesByField("DSDBM_PRESET_CALL_ZONE_REF", "DSDBM_PRESET_CALL_CHANNEL_REF");
        }

        /// <summary>
        /// A channel that changes profile loses its selcall presets.
        /// </summary>
        public void ClearPresetsForChannel(ITier tier, int channelRecord)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem channels = provider.Items[ChannelItem];
            int zoneId = channels.Fields["ZoneID"].get_ValueLong(channelRecord);
            int channelNumber = channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(channelRecord);
            DeleteChannelPresets(provider, zoneId, channelNumber);
        }

        /// <summary>
        /// A network that stops using selcall takes the presets of all its channels with it.
        /// </summary>
        public void DeletePresetsForNetwork(ITier tier, int networkRecord)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem channels = TierSupportHelpers.Support(tier).ZoneChannels.AllChannels(provider);
            ChannelUtils channelUtils = TierSupportHelpers.Support(tier).ChannelUtils;
            foreach (int r in channels.RecordNumbers.Where(r => channelUtils.GetChannelProfileRecord(tier, r, channels.ItemId) == networkRecord).ToList())
            {
                DeleteChannelPresets(provider, channels.Fields["ZoneID"].get_ValueLong(r), channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(r));
            }
        }

        /// <summary>
        /// Bursts the new Tx format no longer has are cleared in the presets of the current
        /// selcall system's channels.
        /// </summary>
        public bool DeleteBurstType(ITier tier, string origFormat, object newFormat)
        {
            string format = Convert.ToString(newFormat) ?? string.Empty;
            origFormat = origFormat ?? string.Empty;
            IProvider provider = tier.CurrentProvider;

            for (int b = 0; b < BurstSeqFields.Length; b++)
            {
                if (origFormat.IndexOf(BurstFormatChars[b]) < 0 || format.IndexOf(BurstFormatChars[b]) >= 0)
                {
                    continue;
                }
                foreach (int item in new[] { PresetItem, CurrentPresetItem })
                {
                    IDbItem presets = provider.Items[item];
                    foreach (int r in presets.RecordNumbers)
                    {
                        presets.Fields[BurstSeqFields[b]].set_ValueString(r, string.Empty);
                    }
                }
            }
            return true;
        }

        #endregion Current channel

        #region Pointers and labels

        /// <summary>
        /// Before a write each preset burst points at the item 30 record (zero-based) holding
        /// it; a burst not yet there is added.
        /// </summary>
        public void UpdateChannelToneSettingsPointers(ITier tier)
        {
            CommitCurrentChannel(tier);
            IProvider provider = tier.CurrentProvider;
            IDbItem presets = provider.Items[PresetItem];
            ChannelUtils channelUtils = TierSupportHelpers.Support(tier).ChannelUtils;

            foreach (int r in presets.RecordNumbers)
            {
                int channelRecord = channelUtils.GetChannelRecord(provider, presets.Fields["DSDBM_PRESET_CALL_ZONE_REF"].get_ValueLong(r),
                    presets.Fields["DSDBM_PRESET_CALL_CHANNEL_REF"].get_ValueLong(r), dsdbm_items_main.DSDBM_CHANNEL);
                int sigSysId = channelRecord > 0 ? channelUtils.GetChannelSigSysId(tier, channelRecord) : -1;
                for (int b = 0; b < BurstSeqFields.Length; b++)
                {
                    string sequence = presets.Fields[BurstSeqFields[b]].get_ValueString(r);
                    presets.Fields[BurstPointerFields[b]].set_ValueLong(r,
                        string.IsNullOrEmpty(sequence) ? 0 : BurstRecord(tier, sigSysId, b, sequence) - 1);
                }
            }
        }

        /// <summary>
        /// Before a write each selcall system points at the first of its call dialling bursts
        /// in item 30.
        /// </summary>
        public void UpdateCallDiallingPointers(ITier tier)
        {
            MapCallDiallingSequencesFromUI(tier);
            IProvider provider = tier.CurrentProvider;
            IDbItem selcall = provider.Items[SelcallItem];
            IDbItem bursts = provider.Items[BurstItem];
            foreach (int r in selcall.RecordNumbers)
            {
                int burstRecord = bursts.FindMatch(new[] { "FixedFormatSigSystemID", "FixedFormatBurstType" },
                    new object[] { selcall.Fields["SignalSystemId"].get_ValueLong(r), (int)cpcvnw_callSequenceType_t.CPCVNW_DIALLING_SEQUENCE }, MatchType.First);
                selcall.Fields["DSDBM_SELCALL_DIAL_SEQUENCE_POINTER"].set_ValueLong(r, Math.Max(burstRecord - 1, 0));
            }
        }

        /// <summary>
        /// Shows the call dialling bursts of each selcall system.
        /// </summary>
        public void MapCallDiallingSequencesToUI(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem selcall = provider.Items[SelcallItem];
            IDbItem bursts = provider.Items[BurstItem];
            SelcallUtils utils = TierSupportHelpers.Support(tier).SelcallUtils;
            foreach (int r in selcall.RecordNumbers)
            {
                int[] records = DiallingBurstRecords(bursts, selcall.Fields["SignalSystemId"].get_ValueLong(r));
                for (int b = 0; b < DiallingBurstFields.Length; b++)
                {
                    selcall.Fields[DiallingBurstFields[b]].set_ValueString(r, b < records.Length
                        ? utils.NumarrayToString(bursts.Fields["FixedFormatBurstSeq"].get_ValueNumList(records[b]))
                        : string.Empty);
                }
            }
        }

        /// <summary>
        /// Stores the call dialling bursts of each selcall system in item 30.
        /// </summary>
        public void MapCallDiallingSequencesFromUI(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem selcall = provider.Items[SelcallItem];
            IDbItem bursts = provider.Items[BurstItem];
            SelcallUtils utils = TierSupportHelpers.Support(tier).SelcallUtils;
            foreach (int r in selcall.RecordNumbers)
            {
                int sigSysId = selcall.Fields["SignalSystemId"].get_ValueLong(r);
                int[] records = DiallingBurstRecords(bursts, sigSysId);
                for (int b = 0; b < DiallingBurstFields.Length; b++)
                {
                    int burstRecord;
                    if (b < records.Length)
                    {
                        burstRecord = records[b];
                    }
                    else
                    {
                        burstRecord = bursts.AddRecord();
                        bursts.Fields["FixedFormatSigSystemID"].set_ValueLong(burstRecord, sigSysId);
                        bursts.Fields["FixedFormatBurstType"].set_ValueLong(burstRecord, (int)cpcvnw_callSequenceType_t.CPCVNW_DIALLING_SEQUENCE);
                        bursts.Fields["DSDBM_SELCALL_FIXED_FORMAT_BURST_ID"].set_ValueLong(burstRecord, b);
                    }
                    string sequence = selcall.Fields[DiallingBurstFields[b]].get_ValueString(r);
                    bursts.Fields["UGBurstSeq"].set_ValueString(burstRecord, sequence);
                    bursts.Fields["FixedFormatBurstSeq"].set_ValueNumList(burstRecord, utils.StringToNumarray(sequence));
                }
            }
            bursts.SortValuesByField("FixedFormatSigSystemID", "FixedFormatBurstType", "DSDBM_SELCALL_FIXED_FORMAT_BURST_ID");
        }

        /// <summary>
        /// Writes the preset labels to the alpha label store before a write.
        /// </summary>
        public void PopulateFixedFormatLabels(ITier tier)
        {
            CommitCurrentChannel(tier);
            IProvider provider = tier.CurrentProvider;
            IDbItem presets = provider.Items[PresetItem];
            TierSupportHelpers.Support(tier).AlphaLabelUtil.CopyLabelsToAlphaLabelItem(provider, presets,
                presets.Fields["DSDBM_PRESET_CALL_LABEL"], presets.Fields["DSDBM_PRESET_CALL_LABEL_REF"],
                dsdbm_alphaLabelType_t.DSDBM_ALT_SELCALL_CHANNEL_PRESET);
        }

        #endregion Pointers and labels

        #region Enabled state

        /// <summary>
        /// Preset calls can be edited on a channel using selcall signalling.
        /// </summary>
        public bool GetEnabled(ITier tier)
        {
            int channelRecord = tier.CurrentProvider.get_Field("CurrentChannelNr").get_ValueLong(1);
            return channelRecord >= 1
                   && TierSupportHelpers.Support(tier).ChannelUtils.GetChannelSignallingType(tier, channelRecord) == cpcvnw_networkType_t.SelCall;
        }

        public bool IsSelcallCallDialingEnabled(IProvider provider, int recordNumber)
        {
            return provider.Items[SelcallItem].Fields["DSDBM_SELCALL_CALL_DIALLING_ENABLED"].get_ValueLong(recordNumber) == (int)dsdbm_enable_t.dsdbm_enable_true;
        }

        #endregion Enabled state

        #region Validation

        public bool ValidatePresetLabel(ITier tier, string value, int recordNumber)
        {
            return TierSupportHelpers.Support(tier).AlphaLabelUtil.ValidateLabelUnique(tier, (dsdbm_items_main)CurrentPresetItem,
                "DSDBM_PRESET_CALL_LABEL", value, recordNumber);
        }

        /// <summary>
        /// Fixed-format and call dialling bursts hold selcall tones only, and not the repeat tone.
        /// </summary>
        public bool ValidateFixedFormBurst(ITier tier, string uiid, string value, int recordNumber)
        {
            return ValidateBurst(tier, value, recordNumber);
        }

        public bool ValidateCallDiallingBurst(ITier tier, string uiid, string value, int recordNumber)
        {
            return ValidateBurst(tier, value, recordNumber);
        }

        /// <summary>
        /// Call dialling needs a Tx call (R) burst in the system's Tx format.
        /// </summary>
        public bool ValidateCallDiallingEnabled(ITier tier, dsdbm_enable_t value, int recordNumber)
        {
            if (value != dsdbm_enable_t.dsdbm_enable_true)
            {
                return true;
            }
            string txFormat = tier.CurrentProvider.Items[SelcallItem].Fields["DerivedTxFormat"].get_ValueString(recordNumber);
            if (txFormat.IndexOf('R') < 0)
            {
                tier.Messenger.Notify(Resources.ValueNotValidForField);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fails, with the message to show, when a preset has a caller id burst the new Tx
        /// format no longer allows.
        /// </summary>
        public ValidationResult ValidateChangedTxFormat(ITier tier, string value, int recordNumber)
        {
            if ((value ?? string.Empty).IndexOf('C') >= 0)
            {
                return Result.Success();
            }
            IDbItem presets = tier.CurrentProvider.Items[PresetItem];
            int record = presets.RecordNumbers.FirstOrDefault(r => !string.IsNullOrEmpty(presets.Fields["CallerIDBurstSeq"].get_ValueString(r)));
            return record > 0
                ? Result.Failure(Resources.YouHaveDefinedACallerIdBurstSequenceForPresetCall_Tk0_ACallerIdBurstIsNotAllowedUnlessACBurstIsDefin,
                    presets.Fields["DSDBM_PRESET_CALL_LABEL"].get_ValueString(record))
                : Result.Success();
        }

        /// <summary>
        /// Every shown preset needs a Tx call burst.
        /// </summary>
        public bool FormValidation(ITier tier)
        {
            IDbItem current = tier.CurrentProvider.Items[CurrentPresetItem];
            foreach (int r in current.RecordNumbers)
            {
                if (string.IsNullOrEmpty(current.Fields["TXCallBurstSeq"].get_ValueString(r)))
                {
                    tier.Messenger.Notify(Resources.The_Tk0_MustHaveAValue, NotifyStyle.OK, tier.Messenger.GetFieldLabel("TXCallBurstSeq"));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The wildcard tones (X) of a system's decode sequences stand for caller id tones, so a
        /// sequence may hold no more of them than the Rx format has C tones.
        /// </summary>
        public bool ValidateTotalXChar(ITier tier)
        {
            IDbItem selcall = tier.CurrentProvider.Items[SelcallItem];
            foreach (int r in selcall.RecordNumbers)
            {
                int callerIdTones = selcall.Fields["DerivedRxFormat"].get_ValueString(r).Count(c => c == 'C');
                foreach (string field in new[] { "DerivedRxDecode1", "DerivedRxDecode2" })
                {
                    string sequence = selcall.Fields[field].get_ValueString(r);
                    if (sequence.Count(c => c == 'X') > callerIdTones)
                    {
                        tier.Messenger.Notify(Resources._Tk0_ContainsTooManyComplexChars, NotifyStyle.OK, tier.Messenger.GetFieldLabel(field));
                        return false;
                    }
                }
            }
            return true;
        }

        public IEnumerable<ValidationResult> FinalValidateCallDialSequences(ITier tier)
        {
            var results = new List<ValidationResult>();
            IDbItem selcall = tier.CurrentProvider.Items[SelcallItem];
            foreach (int r in selcall.RecordNumbers.Where(r => IsSelcallCallDialingEnabled(tier.CurrentProvider, r)))
            {
                if (string.IsNullOrEmpty(selcall.Fields["DSDBM_SELCALL_DIALLING_TX_CALL_BURST"].get_ValueString(r)))
                {
                    results.Add(Result.Failure(Resources.The_Tk0_MustHaveAValue, tier.Messenger.GetFieldLabel("DSDBM_SELCALL_DIALLING_TX_CALL_BURST")));
                }
            }
            return results;
        }

        /// <summary>
        /// Every stored preset call must be valid for its channel.
        /// </summary>
        public IEnumerable<ValidationResult> FinalValidationPresetCalls(ITier tier)
        {
            CommitCurrentChannel(tier);
            var results = new List<ValidationResult>();
            IProvider provider = tier.CurrentProvider;
            IDbItem presets = provider.Items[PresetItem];
            ChannelUtils channelUtils = TierSupportHelpers.Support(tier).ChannelUtils;
            SelcallUtils utils = TierSupportHelpers.Support(tier).SelcallUtils;

            foreach (int r in presets.RecordNumbers)
            {
                int channelRecord = channelUtils.GetChannelRecord(provider, presets.Fields["DSDBM_PRESET_CALL_ZONE_REF"].get_ValueLong(r),
                    presets.Fields["DSDBM_PRESET_CALL_CHANNEL_REF"].get_ValueLong(r), dsdbm_items_main.DSDBM_CHANNEL);
                string msg = string.Empty;
                string[] parameters = new string[0];
                if (channelRecord > 0
                    && utils.ChannelPresetCallIsValid(tier, presets, channelRecord, r, ref msg, ref parameters) != ChannelPresetCallState.Valid
                    && !string.IsNullOrEmpty(msg))
                {
                    results.Add(Result.Failure(msg, parameters.Cast<object>().ToArray()));
                }
            }
            return results;
        }

        /// <summary>
        /// Fixed-format bursts hold selcall tones only.
        /// </summary>
        public IEnumerable<ValidationResult> FinalValidateFixedFormat(ITier tier)
        {
            var results = new List<ValidationResult>();
            IDbItem bursts = tier.CurrentProvider.Items[BurstItem];
            foreach (int r in bursts.RecordNumbers)
            {
                string sequence = bursts.Fields["UGBurstSeq"].get_ValueString(r);
                if (!string.IsNullOrEmpty(sequence) && !sequence.All(IsToneChar))
                {
                    results.Add(Result.Failure(Resources.ValueNotValidForField_ChangeToValidValue));
                }
            }
            return results;
        }

        /// <summary>
        /// Once a group tone (G) is used in a burst, the remaining tones of that burst must be
        /// group tones too.
        /// </summary>
        public IEnumerable<ValidationResult> ValidateGroupFormatFinal(ITier tier)
        {
            var results = new List<ValidationResult>();
            IDbItem presets = tier.CurrentProvider.Items[PresetItem];
            foreach (int r in presets.RecordNumbers)
            {
                foreach (string field in BurstSeqFields)
                {
                    string sequence = presets.Fields[field].get_ValueString(r);
                    int g = sequence.IndexOf('G');
                    if (g >= 0 && sequence.Substring(g).Any(c => c != 'G'))
                    {
                        results.Add(Result.Failure(Resources.PleaseBeAwareForTheSigtecGroupFormatWhenAGroupToneGIsUsedInASequenceAllRemainingTonesOfTheBurstMustA));
                    }
                }
            }
            return results;
        }

        #endregion Validation

        #region Helpers

        private static bool IsToneChar(char c)
        {
            return char.IsDigit(c) || "ABCDEF-GVQX".IndexOf(c) >= 0;
        }

        private static bool ValidateBurst(ITier tier, string value, int recordNumber)
        {
            if (string.IsNullOrEmpty(value))
            {
                return true;
            }
            if (!value.All(IsToneChar))
            {
                tier.Messenger.Notify(Resources.ValueNotValidForField_ChangeToValidValue);
                return false;
            }
            return TierSupportHelpers.Support(tier).SelcallUtils.ValidateRepeatTone(tier, value, recordNumber);
        }

        // The item 30 record (one-based) of a burst of the system, added when missing.
        private static int BurstRecord(ITier tier, int sigSysId, int burstType, string sequence)
        {
            IDbItem bursts = tier.CurrentProvider.Items[BurstItem];
            int record = bursts.FindMatch(new[] { "FixedFormatSigSystemID", "FixedFormatBurstType", "UGBurstSeq" },
                new object[] { sigSysId, burstType, sequence }, MatchType.Exact);
            if (record > 0)
            {
                return record;
            }

            record = bursts.AddRecord();
            bursts.Fields["FixedFormatSigSystemID"].set_ValueLong(record, sigSysId);
            bursts.Fields["FixedFormatBurstType"].set_ValueLong(record, burstType);
            bursts.Fields["UGBurstSeq"].set_ValueString(record, sequence);
            bursts.Fields["FixedFormatBurstSeq"].set_ValueNumList(record, TierSupportHelpers.Support(tier).SelcallUtils.StringToNumarray(sequence));
            return record;
        }

        private static int[] DiallingBurstRecords(IDbItem bursts, int sigSysId)
        {
            return bursts.RecordNumbers
                .Where(r => bursts.Fields["FixedFormatSigSystemID"].get_ValueLong(r) == sigSysId
                            && bursts.Fields["FixedFormatBurstType"].get_ValueLong(r) == (int)cpcvnw_callSequenceType_t.CPCVNW_DIALLING_SEQUENCE)
                .OrderBy(r => bursts.Fields["DSDBM_SELCALL_FIXED_FORMAT_BURST_ID"].get_ValueLong(r))
                .ToArray();
        }

        private void DeleteChannelPresets(IProvider provider, int zoneId, int channelNumber)
        {
            provider.Items[PresetItem].EmptyItemByFilter(new[] { "DSDBM_PRESET_CALL_ZONE_REF", "DSDBM_PRESET_CALL_CHANNEL_REF" },
                new object[] { zoneId, channelNumber });
            if (zoneId == _shownZoneId && channelNumber == _shownChannelNumber)
            {
                provider.Items[CurrentPresetItem].EmptyItem(true);
            }
        }

        private void ShowChannel(IProvider provider, int channelRecord)
        {
            IDbItem channels = provider.Items[ChannelItem];
            IDbItem current = provider.Items[CurrentPresetItem];
            current.EmptyItem(true);
            if (channelRecord < 1 || channelRecord > channels.RecordCount)
            {
                _shownZoneId = -1;
                _shownChannelNumber = -1;
                return;
            }

            _shownZoneId = channels.Fields["ZoneID"].get_ValueLong(channelRecord);
            _shownChannelNumber = channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(channelRecord);
            provider.Items[PresetItem].CopyToItemByFilter(current, new[] { "DSDBM_PRESET_CALL_ZONE_REF", "DSDBM_PRESET_CALL_CHANNEL_REF" },
                new object[] { _shownZoneId, _shownChannelNumber });
        }

        #endregion Helpers
    }
}
