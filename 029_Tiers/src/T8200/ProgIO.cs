using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Tiers.Common;

namespace Tiers.T8200
{
    public class ProgIO : ProgIOBase
    {
        /// <summary>
        /// Offers the tap-out unmute conditions for an audio tap line.
        /// </summary>
        public void GetTapOutUnmute(ITier tier, int recordNumber, ComboItems comboItems)
        {
            GetProgIOAudioTapOutUnmuteCombo(tier.CurrentProvider, recordNumber, comboItems);
        }

        /// <summary>
        /// Assigning a pin to RTS or CTS flow control uses the same pin rules as the older tier
        /// (the pin must be free; the old flow control pin is cleared), then the delegate's rules.
        /// </summary>
        public bool ValidateCTSRTS(ITier tier, ITier delegateTier, object value, string uiid, int recordNumber)
        {
            return T8100.ProgIOVal.ValidateCTSRTS(tier, uiid, Convert.ToByte(value), recordNumber) &&
                   delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
        }

        /// <summary>The BCD event table.</summary>
        private const int BcdEventItem = 70;

        /// <summary>
        /// A BCD row's channel belongs to its zone, so a new zone clears the channel.
        /// </summary>
        public void OnBcdZoneChanged(ITier tier, int recordNumber)
        {
            tier.CurrentProvider.Items[BcdEventItem].Fields["DSDBM_BCD_CHANNEL"].ResetToDefault(recordNumber);
        }

        /// <summary>
        /// A BCD row points either at a channel (zone and channel) or at a status; after the index
        /// type changes, the settings of the other kind are cleared.
        /// </summary>
        public void BcdIndexValidated(ITier tier, int recordNumber)
        {
            IDbItem bcdItem = tier.CurrentProvider.Items[BcdEventItem];
            if (bcdItem.Fields["DSDBM_BCD_INDEX_TYPE"].get_ValueLong(recordNumber) == (int)uiprio_bcdIndexType_t.BCD_CIB_RECORD)
            {
                bcdItem.Fields["DSDBM_BCD_STATUS"].ResetToDefault(recordNumber);
            }
            else
            {
                bcdItem.Fields["DSDBM_BCD_ZONE"].ResetToDefault(recordNumber);
                bcdItem.Fields["DSDBM_BCD_CHANNEL"].ResetToDefault(recordNumber);
            }
        }

        /// <summary>
        /// Offers the actions a digital IO line (item 1108) can take: "no action" first, then the
        /// input-triggered actions for an input line or the output events for an output line.
        /// </summary>
        public void GetDigitalProgIOAction(ITier tier, int recordNumber, ComboItems comboItems)
        {
            IProvider provider = tier.CurrentProvider;
            ProgrammableIODefinitions pinDefs = provider.ProgIODefinitions;
            string direction = provider.get_Field("1108.Direction").get_ValueString(recordNumber);

            comboItems.Clear();
            comboItems.Add(Resources.NoAction);

            if (direction == Resources.Input)
            {
                for (int i = 0; i < pinDefs.InputCount; i++)
                {
                    comboItems.Add(pinDefs.GetInputName(i));
                }
            }
            else if (direction == Resources.Output)
            {
                for (int i = 0; i < pinDefs.OutputCount; i++)
                {
                    comboItems.Add(pinDefs.GetOutputName(i));
                }
            }
        }

        /// <summary>
        /// A digital IO line can be given only an action the tier's programmable IO definitions
        /// know; a tier adds its own rules and then asks this one.
        /// </summary>
        public virtual bool ValidateAction(ITier tier, ITier delegateTier, int recordNumber, string value)
        {
            var definitions = tier.CurrentProvider.ProgIODefinitions;
            if (string.IsNullOrEmpty(value))
            {
                return true;
            }

            // An unknown name gives id 0 as well, so the name is checked against the id's own.
            byte id = (byte)definitions.GetDigitalIOActionId(value);
            if (value.Trim() == (definitions.GetDigitalIOActionName(id, true) ?? string.Empty).Trim() ||
                value.Trim() == (definitions.GetDigitalIOActionName(id, false) ?? string.Empty).Trim())
            {
                return true;
            }

            tier.Messenger.Notify(Resources._IsNotASupportedValueFor_InTheTargetDatabaseVersion, NotifyStyle.Warning,
                                  value, tier.Messenger.GetFieldLabel("DigitalIOAction"));
            return false;
        }
            /// <summary>The digital IO lines shown (item 1108), the stored input lines (item 55) and the audio taps (item 59).</summary>
        private const int DigitalIOItem = 1108;
        private const int StoredDigitalIOItem = 55;
        private const int AudioTapItem = 59;

        /// <summary>The settings of item 1108 that belong to one action or another.</summary>
        private static readonly string[] ActionParameterFields =
        {
            "DSDBM_HOME_ZONE_ID", "DSDBM_HOME_CHANNEL_NR", "HomeChannel",
            "DSDBM_MANUAL_MODE_ZONE_ID", "DSDBM_MANUAL_MODE_CHANNEL_NR", "DSDBM_MANUAL_MODE_CHANNEL_ID",
            "DSDBM_PRESET_ZONE_ID", "DSDBM_PRESET_CHANNEL_NR", "PresetChannel",
            "DSDBM_CHANNEL_PRESET_CALL_NR", "DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION",
            "DSDBM_NETWORK_PRESET_CALL_NR", "DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION",
        };

        /// <summary>
        /// Once a line is given another action, the settings of its old action are cleared.
        /// </summary>
        public void ActionValidated(IProvider provider, int recordNumber, string oldValue)
        {
            IDbItem lines = provider.Items[DigitalIOItem];
            if (lines.Fields["Action"].get_ValueString(recordNumber) == oldValue)
            {
                return;
            }

            foreach (string field in ActionParameterFields.Where(lines.Fields.Exists))
            {
                lines.Fields[field].ResetToDefault(recordNumber);
            }
        }

        /// <summary>
        /// Makes sure the digital IO lines shown (item 1108) hold one line for each pin the
        /// programmable IO definitions know, named after its pin, and shows each line's mode.
        /// </summary>
        public void GenerateProgIOData(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem lines = provider.Items[DigitalIOItem];
            var pins = provider.ProgIODefinitions.Pins;

            while (lines.RecordCount > pins.Count)
            {
                lines.DeleteRecord(lines.RecordCount);
            }

            while (lines.RecordCount < pins.Count)
            {
                lines.AddRecord();
            }

            for (int record = 1; record <= pins.Count; record++)
            {
                lines.Fields["Pin"].set_ValueString(record, pins[record - 1].Name);
                MapPinModeToUI(tier, record);
            }
        }

        /// <summary>
        /// Shows the stored audio tap types and unmute conditions (item 59) by their names.
        /// </summary>
        public void GetAudioIO(IProvider provider)
        {
            IDbItem taps = provider.Items[AudioTapItem];
            foreach (int rec in taps.RecordNumbers)
            {
                taps.Fields["TapInType"].set_ValueString(rec, GetAudioIOTapTypeName(taps.Fields["AudioIOTapInType"].get_ValueLong(rec)));
                taps.Fields["TapOutType"].set_ValueString(rec, GetAudioIOTapTypeName(taps.Fields["AudioIOTapOutType"].get_ValueLong(rec)));
                taps.Fields["TapInUnmuteCondition"].set_ValueString(rec, GetUnmuteConditionName(taps.Fields["AudioIOTapInUnmuteCondition"].get_ValueLong(rec)));
                taps.Fields["TapOutUnmuteCondition"].set_ValueString(rec, GetUnmuteConditionName(taps.Fields["AudioIOTapOutUnmuteCondition"].get_ValueLong(rec)));
            }
        }

        /// <summary>
        /// Stores the audio tap types and unmute conditions chosen by name (item 59) as their ids.
        /// </summary>
        public void SetAudioIO(IProvider provider)
        {
            IDbItem taps = provider.Items[AudioTapItem];
            foreach (int rec in taps.RecordNumbers)
            {
                taps.Fields["AudioIOTapInType"].set_ValueLong(rec, GetAudioIOTapTypeId(taps.Fields["TapInType"].get_ValueString(rec)));
                taps.Fields["AudioIOTapOutType"].set_ValueLong(rec, GetAudioIOTapTypeId(taps.Fields["TapOutType"].get_ValueString(rec)));
                taps.Fields["AudioIOTapInUnmuteCondition"].set_ValueLong(rec, GetUnmuteConditionId(taps.Fields["TapInUnmuteCondition"].get_ValueString(rec)));
                taps.Fields["AudioIOTapOutUnmuteCondition"].set_ValueLong(rec, GetUnmuteConditionId(taps.Fields["TapOutUnmuteCondition"].get_ValueString(rec)));
            }
        }

        /// <summary>
        /// The preset call numbers of a line are plain numbers, not rows of another table: no
        /// relationship, so the list comes from ModifyPresetComboItems.
        /// </summary>
        public IForeignKeyRelationship GetPresetComboItems(IProvider provider)
        {
            return null;
        }

        /// <summary>
        /// Offers the preset numbers the function key action has (channel or network presets).
        /// </summary>
        public void ModifyPresetComboItems(IProvider provider, string uiid, ComboItems comboItems, pcapps_functionKey_t action)
        {
            comboItems.Clear();
            TierSupportHelpers.Support(provider).KeySettings.UpdateComboItemsForPreset(provider, comboItems, action, null);
        }

        /// <summary>
        /// Shows a line's stored mode (item 55) in its mode field (item 1108).
        /// </summary>
        public void MapPinModeToUI(ITier tier, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem stored = provider.Items[StoredDigitalIOItem];
            if (recordNumber < 1 || recordNumber > stored.RecordCount || recordNumber > provider.Items[DigitalIOItem].RecordCount)
            {
                return;
            }

            provider.Items[DigitalIOItem].Fields["DSDBM_DIGIO_OP_MODE"].set_ValueLong(recordNumber, stored.Fields["DSDBM_MPT_GPIO_OP_MODE"].get_ValueLong(recordNumber));
        }

        /// <summary>
        /// Stores the mode of every line shown (item 1108) with its stored line (item 55).
        /// </summary>
        public void MapPinModeFromUI(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem lines = provider.Items[DigitalIOItem];
            IDbItem stored = provider.Items[StoredDigitalIOItem];
            for (int rec = 1; rec <= Math.Min(lines.RecordCount, stored.RecordCount); rec++)
            {
                stored.Fields["DSDBM_MPT_GPIO_OP_MODE"].set_ValueLong(rec, lines.Fields["DSDBM_DIGIO_OP_MODE"].get_ValueLong(rec));
            }
        }

        /// <summary>
        /// The tap-out unmute condition "data unmuted" exists in trunked mode only: leaving that
        /// mode clears it, once the user agrees.
        /// </summary>
        public bool OnChangeAudioMode(ITier tier, int value, int recordNumber)
        {
            if (value == (int)rdclcm_uiOpMode_t.DSDBM_UIOM_MPT)
            {
                return true;
            }

            IDbItem taps = tier.CurrentProvider.Items[AudioTapItem];
            var dataUnmuted = taps.RecordNumbers.Where(rec =>
                taps.Fields["AudioIOTapOutUnmuteCondition"].get_ValueLong(rec) == (int)pscmpa_rxDeclareConditions_t.RXDECL_IP_ALWAYS).ToList();
            if (!dataUnmuted.Any())
            {
                return true;
            }

            if (tier.Messenger.Notify(Resources.TheTapOutUnmuteConditionDataUnmutedIsNotValidForAnyModeOtherThanTrunkedIfYouContinueAnyTapOutUnmuteC,
                                      NotifyStyle.Warn | NotifyStyle.YesNo) != NotifyResult.Yes)
            {
                return false;
            }

            foreach (int rec in dataUnmuted)
            {
                taps.Fields["AudioIOTapOutUnmuteCondition"].ResetToDefault(rec);
                taps.Fields["TapOutUnmuteCondition"].set_ValueString(rec, GetUnmuteConditionName(taps.Fields["AudioIOTapOutUnmuteCondition"].get_ValueLong(rec)));
            }

            return true;
        }

        /// <summary>
        /// A channel being deleted: with onlyCheck, true when no line (item 1108) names it; else
        /// the lines naming it as their home, manual mode or preset channel have those cleared.
        /// </summary>
        public bool OnDeleteChannel(ITier tier, int zoneId, int channelNumber, bool onlyCheck)
        {
            IDbItem lines = tier.CurrentProvider.Items[DigitalIOItem];
            var references = new[]
            {
                new { Zone = "DSDBM_HOME_ZONE_ID", Channel = "DSDBM_HOME_CHANNEL_NR" },
                new { Zone = "DSDBM_MANUAL_MODE_ZONE_ID", Channel = "DSDBM_MANUAL_MODE_CHANNEL_NR" },
                new { Zone = "DSDBM_PRESET_ZONE_ID", Channel = "DSDBM_PRESET_CHANNEL_NR" },
            };

            foreach (int rec in lines.RecordNumbers.ToList())
            {
                foreach (var reference in references)
                {
                    if (lines.Fields[reference.Zone].get_ValueLong(rec) == zoneId &&
                        lines.Fields[reference.Channel].get_ValueLong(rec) == channelNumber)
                    {
                        if (onlyCheck)
                        {
                            return false;
                        }

                        lines.Fields[reference.Zone].ResetToDefault(rec);
                        lines.Fields[reference.Channel].ResetToDefault(rec);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// After reading, the line modes and the audio taps are shown.
        /// </summary>
        public void OnPostRead(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            for (int rec = 1; rec <= provider.Items[DigitalIOItem].RecordCount; rec++)
            {
                MapPinModeToUI(tier, rec);
            }

            GetAudioIO(provider);
        }

        /// <summary>
        /// Older databases have no "speaker unmuted" tap-out unmute condition: taps using it go
        /// back to the default.
        /// </summary>
        public void RemoveSpeakerUnmuteTapOut(IProvider provider)
        {
            IDbItem taps = provider.Items[AudioTapItem];
            foreach (int rec in taps.RecordNumbers)
            {
                if (taps.Fields["AudioIOTapOutUnmuteCondition"].get_ValueLong(rec) == (int)pscmpa_rxDeclareConditions_t.RXDECL_OP_STREAM_FILTER_ON)
                {
                    taps.Fields["AudioIOTapOutUnmuteCondition"].ResetToDefault(rec);
                }
            }
        }

        /// <summary>
        /// A line's mode is checked by the delegate tier's rules.
        /// </summary>
        public bool ValidDigitalMode(ITier tier, ITier delegateTier, int value, int recordNumber)
        {
            return delegateTier.Validator.ValidatingByUIID("DSDBM_DIGIO_OP_MODE", value, recordNumber);
        }

        /// <summary>
        /// "Inhibit PTT when external PTT active" cannot be switched off while a line is set to
        /// that external PTT (1 or 2, from the field's number).
        /// </summary>
        public bool ValidatePttInhibitExternal(ITier tier, string uiid, dsdbm_enable_t value)
        {
            if (value != dsdbm_enable_t.DSDBM_DISABLED)
            {
                return true;
            }

            // The PTT number follows "PTTINHIBITEDBYEXTERNALCONTROL" in the field's UIID.
            char pttNumber = uiid.ToUpperInvariant().Replace("PTTINHIBITEDBYEXTERNALCONTROL", string.Empty).FirstOrDefault();
            uiprio_inputTriggeredActions_t externalPtt;
            if (pttNumber == '1')
            {
                externalPtt = uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_EXTERNAL_PTT_1;
            }
            else if (pttNumber == '2')
            {
                externalPtt = uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_EXTERNAL_PTT_2;
            }
            else
            {
                return true;
            }

            IProvider provider = tier.CurrentProvider;
            string actionName = GetDigitalIOActionName(provider, externalPtt);
            IDbItem lines = provider.Items[DigitalIOItem];
            int line = lines.RecordNumbers.FirstOrDefault(rec => lines.Fields["Action"].get_ValueString(rec) == actionName);
            if (line == 0 || string.IsNullOrEmpty(actionName))
            {
                return true;
            }

            tier.Messenger.Notify(Resources.ProgrammableIoPin_Tk0_IsSetTo_Tk1_ThisSettingRequiresThatInhibitPttWhenExternalPttActiveBeEnabledOnT,
                                  NotifyStyle.Error, lines.Fields["Pin"].get_ValueString(line), actionName);
            return false;
        }
    }
}
