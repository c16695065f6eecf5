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
    public class Mdc1200
    {
        // Item 146 holds one record per MDC1200 signalling system; item 147 its preset sequences,
        // one record per sequence type.
        private const int SigSystemItem = (int)dsdbm_items_main.DSDBM_MDC1200;
        private const int PresetItem = (int)dsdbm_items_main.DSDBM_MDC1200_NETWORK_PRESET_SEQUENCES;

        private const string SigSystemIdField = "DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID";
        private const string PresetSigSystemIdField = "DSDBM_MDC1200_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID";
        private const string PresetTypeField = "DSDBM_MDC1200_NETWORK_PRESET_SEQ_SEQ_TYPE";
        private const string PresetSequenceField = "DSDBM_MDC1200_NETWORK_PRESET_SEQ_SEQUENCE";

        // The hex fields the user edits, in the order of SequenceTypes.
        private static readonly string[] SequenceHexFields =
        {
            "DSDBM_MDC1200_ANI_SEQUENCE_HEX",
            "DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX",
            "DSDBM_MDC1200_STUN_SEQUENCE_HEX",
            "DSDBM_MDC1200_REVIVE_SEQUENCE_HEX",
            "DSDBM_MDC1200_STUN_ACK_SEQUENCE_HEX",
            "DSDBM_MDC1200_REVIVE_ACK_SEQUENCE_HEX"
        };

        private static readonly cpcvnw_callSequenceType_t[] SequenceTypes =
        {
            cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_ANI,
            cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_EMERGENCY,
            cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_STUN,
            cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_REVIVE,
            cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_STUN_RX_ACK,
            cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_REVIVE_RX_ACK
        };

        // Channel sequence fields and the pointers the radio reads for them.
        private static readonly string[] ChannelSequenceFields = { "DSDBM_CHANNEL_ANI_SEQUENCE", "DSDBM_CHANNEL_EMERGENCY_SEQUENCE" };
        private static readonly string[] ChannelPointerFields = { "DSDBM_CHANNEL_ANI_CALL_POINTER", "DSDBM_CHANNEL_EMERGENCY_CALL_POINTER" };

        /// <summary>
        /// After a read, shows the radio id and every preset sequence of each signalling system
        /// as hex.
        /// </summary>
        public void GetSequences(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem sigSystems = provider.Items[SigSystemItem];
            IDbItem presets = provider.Items[PresetItem];

            foreach (int r in sigSystems.RecordNumbers)
            {
                sigSystems.Fields["DSDBM_MDC1200_RADIO_ID_HEX"].set_ValueString(r, sigSystems.Fields["DSDBM_MDC1200_RADIO_ID"].ValueAsHexString(r));

                int sigSystemId = sigSystems.Fields[SigSystemIdField].get_ValueLong(r);
                for (int i = 0; i < SequenceTypes.Length; i++)
                {
                    int presetRecord = FindPreset(presets, sigSystemId, SequenceTypes[i]);
                    sigSystems.Fields[SequenceHexFields[i]].set_ValueString(r,
                        presetRecord > 0 ? presets.Fields[PresetSequenceField].ValueAsHexString(presetRecord) : string.Empty);
                }
            }
        }

        /// <summary>
        /// Before a write, stores the hex radio ids and sequences of each signalling system. A
        /// missing preset record is added; an empty sequence is stored as 0. The hex fields then
        /// show what was stored, as a read shows them.
        /// </summary>
        public void SetSequences(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem sigSystems = provider.Items[SigSystemItem];
            IDbItem presets = provider.Items[PresetItem];

            foreach (int r in sigSystems.RecordNumbers)
            {
                sigSystems.Fields["DSDBM_MDC1200_RADIO_ID"].set_ValueLong(r, HexValue(sigSystems.Fields["DSDBM_MDC1200_RADIO_ID_HEX"].get_ValueString(r)));

                int sigSystemId = sigSystems.Fields[SigSystemIdField].get_ValueLong(r);
                for (int i = 0; i < SequenceTypes.Length; i++)
                {
                    int presetRecord = FindPreset(presets, sigSystemId, SequenceTypes[i]);
                    if (presetRecord < 1)
                    {
                        presetRecord = presets.AddRecord();
                        presets.Fields[PresetSigSystemIdField].set_ValueLong(presetRecord, sigSystemId);
                        presets.Fields[PresetTypeField].set_ValueLong(presetRecord, (int)SequenceTypes[i]);
                    }
                    presets.Fields[PresetSequenceField].set_ValueLong(presetRecord, HexValue(sigSystems.Fields[SequenceHexFields[i]].get_ValueString(r)));
                }
            }
            GetSequences(tier);
        }

        /// <summary>
        /// Points the ANI and emergency pointers of each MDC1200 channel at the preset record
        /// (zero-based) of its network's sequence; 0 when the channel has no sequence.
        /// </summary>
        public void UpdateChannelPresetSequencesPointers(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            if (!provider.Items.Exists(PresetItem))
            {
                return;
            }

            ChannelUtils channelUtils = TierSupportHelpers.Support(tier).ChannelUtils;
            IDbItem presets = provider.Items[PresetItem];

            // The shown zone's channels (item 5) and every zone's (item 1123), which the write
            // gives item 5.
            foreach (int item in new[] { (int)dsdbm_items_main.DSDBM_CHANNEL, (int)dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE })
            {
                IDbItem channels = provider.Items[item];
                foreach (int channelRecord in channels.RecordNumbers)
                {
                    if (channelUtils.GetChannelSignallingType(tier, channelRecord, item) != cpcvnw_networkType_t.cpcvnw_network_mdc1200)
                    {
                        continue;
                    }

                    int sigSystemId = channelUtils.GetChannelSigSysId(tier, channelRecord, item);
                    for (int i = 0; i < ChannelSequenceFields.Length; i++)
                    {
                        int pointer = 0;
                        if (!string.IsNullOrEmpty(channels.Fields[ChannelSequenceFields[i]].get_ValueString(channelRecord)))
                        {
                            int presetRecord = FindPreset(presets, sigSystemId, SequenceTypes[i]);
                            if (presetRecord > 0)
                            {
                                pointer = presetRecord - 1;
                            }
                        }
                        channels.Fields[ChannelPointerFields[i]].set_ValueLong(channelRecord, pointer);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the combo of a channel's ANI or emergency sequence: an empty entry, then the
        /// sequence of that type defined for the channel's network.
        /// </summary>
        public void GetSequencesComboItems(ITier tier, string uiid, int recordNumber, ComboItems comboItems)
        {
            IProvider provider = tier.CurrentProvider;
            comboItems.Add(string.Empty);

            int typeIndex = uiid == "DSDBM_CHANNEL_EMERGENCY_SEQUENCE" ? 1 : 0;
            int sigSystemId = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelSigSysId(tier, recordNumber);
            int sigSystemRecord = FindSigSystem(provider, sigSystemId);
            if (sigSystemRecord < 1)
            {
                return;
            }

            string sequence = provider.Items[SigSystemItem].Fields[SequenceHexFields[typeIndex]].get_ValueString(sigSystemRecord);
            if (!string.IsNullOrEmpty(sequence))
            {
                comboItems.Add(sequence);
            }
        }

        /// <summary>
        /// The radio unit id is four hex digits.
        /// </summary>
        public bool OnChangeMDC1200RadioUnitId(ITier tier, int recordNumber, string value)
        {
            return ValidateHex(tier, "DSDBM_MDC1200_RADIO_ID_HEX", value, tier.CurrentProvider.Items[SigSystemItem].Fields["DSDBM_MDC1200_RADIO_ID"]);
        }

        public bool ValidateMDC1200ANISequence(ITier tier, int recordNumber, string value)
        {
            return ValidateHex(tier, "DSDBM_MDC1200_ANI_SEQUENCE_HEX", value, tier.CurrentProvider.Items[PresetItem].Fields[PresetSequenceField]);
        }

        /// <summary>
        /// The emergency sequence is hex; clearing it clears the emergency sequence of the
        /// network's channels.
        /// </summary>
        public bool ValidateMDC1200EmergencySequence(ITier tier, int recordNumber, string value)
        {
            if (!ValidateHex(tier, "DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX", value, tier.CurrentProvider.Items[PresetItem].Fields[PresetSequenceField]))
            {
                return false;
            }

            if (string.IsNullOrEmpty(value))
            {
                int sigSystemId = tier.CurrentProvider.Items[SigSystemItem].Fields[SigSystemIdField].get_ValueLong(recordNumber);
                ClearChannelSequences(tier, sigSystemId, "DSDBM_CHANNEL_EMERGENCY_SEQUENCE");
            }
            return true;
        }

        /// <summary>
        /// A new signalling system takes the first free id and gets one preset record per sequence
        /// type.
        /// </summary>
        public bool OnPostAddProcessing(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem sigSystems = provider.Items[SigSystemItem];
            IDbItem presets = provider.Items[PresetItem];
            int sigSystemId = sigSystems.Fields[SigSystemIdField].GetNextAvailableId();
            sigSystems.Fields[SigSystemIdField].set_ValueLong(sigSystems.RecordCount, sigSystemId);

            for (int i = 0; i < SequenceTypes.Length; i++)
            {
                if (FindPreset(presets, sigSystemId, SequenceTypes[i]) > 0)
                {
                    continue;
                }
                int presetRecord = presets.AddRecord();
                presets.Fields[PresetSigSystemIdField].set_ValueLong(presetRecord, sigSystemId);
                presets.Fields[PresetTypeField].set_ValueLong(presetRecord, (int)SequenceTypes[i]);
                presets.Fields[PresetSequenceField].set_ValueLong(presetRecord, HexValue(sigSystems.Fields[SequenceHexFields[i]].get_ValueString(sigSystems.RecordCount)));
            }
            return true;
        }

        /// <summary>
        /// Deleting a signalling system deletes its preset sequences.
        /// </summary>
        public bool DeleteMDC1200(ITier tier, int recordNumber)
        {
            int sigSystemId = tier.CurrentProvider.Items[SigSystemItem].Fields[SigSystemIdField].get_ValueLong(recordNumber);
            tier.CurrentProvider.Items[PresetItem].EmptyItemByFilterLong(PresetSigSystemIdField, sigSystemId, false);
            return true;
        }

        /// <summary>
        /// When a network stops using MDC1200, its channels lose their MDC1200 sequences.
        /// </summary>
        public void DeletePresetsForNetwork(ITier tier, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            ChannelUtils channelUtils = TierSupportHelpers.Support(tier).ChannelUtils;

            // The shown zone's channels (item 5) and every zone's (item 1123) alike.
            foreach (int item in new[] { (int)dsdbm_items_main.DSDBM_CHANNEL, (int)dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE })
            {
                IDbItem channels = provider.Items[item];
                foreach (int channelRecord in channels.RecordNumbers)
                {
                    if (channelUtils.GetChannelProfileRecord(tier, channelRecord, item) != recordNumber)
                    {
                        continue;
                    }
                    for (int i = 0; i < ChannelSequenceFields.Length; i++)
                    {
                        channels.Fields[ChannelSequenceFields[i]].set_ValueString(channelRecord, string.Empty);
                        channels.Fields[ChannelPointerFields[i]].set_ValueLong(channelRecord, 0);
                    }
                }
            }
        }

        private void ClearChannelSequences(ITier tier, int sigSystemId, string channelField)
        {
            ChannelUtils channelUtils = TierSupportHelpers.Support(tier).ChannelUtils;
            // The shown zone's channels (item 5) and every zone's (item 1123) alike.
            foreach (int item in new[] { (int)dsdbm_items_main.DSDBM_CHANNEL, (int)dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE })
            {
                IDbItem channels = tier.CurrentProvider.Items[item];
                foreach (int channelRecord in channels.RecordNumbers)
                {
                    if (channelUtils.GetChannelSignallingType(tier, channelRecord, item) == cpcvnw_networkType_t.cpcvnw_network_mdc1200
                        && channelUtils.GetChannelSigSysId(tier, channelRecord, item) == sigSystemId)
                    {
                        channels.Fields[channelField].set_ValueString(channelRecord, string.Empty);
                    }
                }
            }
        }

        private static bool ValidateHex(ITier tier, string uiid, string value, IDbField rawField)
        {
            if (string.IsNullOrEmpty(value))
            {
                return true;
            }

            long number;
            if (!long.TryParse(value, System.Globalization.NumberStyles.HexNumber, null, out number)
                || number < rawField.Min || number > rawField.Max)
            {
                tier.Messenger.Notify(Resources.The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_, NotifyStyle.OK,
                    tier.Messenger.GetFieldLabel(uiid), Convert.ToInt64(rawField.Min).ToString("X"), Convert.ToInt64(rawField.Max).ToString("X"));
                return false;
            }
            return true;
        }

        private static int HexValue(string hex)
        {
            return string.IsNullOrEmpty(hex) ? 0 : CommonGlobals.HexToInteger(hex);
        }

        private static int FindPreset(IDbItem presets, int sigSystemId, cpcvnw_callSequenceType_t type)
        {
            return presets.FindMatch(new[] { PresetSigSystemIdField, PresetTypeField }, new object[] { sigSystemId, (int)type }, MatchType.Exact);
        }

        private static int FindSigSystem(IProvider provider, int sigSystemId)
        {
            return provider.Items[SigSystemItem].FindMatch(SigSystemIdField, sigSystemId, MatchType.Exact);
        }
    }
}
