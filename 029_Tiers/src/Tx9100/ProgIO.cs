/*
 * Extends the T8200 programmable I/O logic for this tier. It builds the provider's pin and action
 * catalogue once, then fills the digital I/O action combo for each pin, filtered by the pin's
 * direction, its name and its interface. It also checks edits to digital and audio I/O records.
 * The 110 W booster feature ties four GPIO lines to four dedicated actions: enabling the feature
 * assigns them, and disabling it clears them. A validator also asks the user before an edit to a
 * booster row turns the feature off. Validators return false to reject a change, and they pass the
 * value on to the delegate tier or the base class only when their own checks succeed.
 */
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common;
using Tiers.T8100;
using Types;
using XpaCore;

namespace Tiers.Tx9100
{
    /// <summary>
    /// Most of its methods read provider records by 1-based record number, mainly from items 1108,
    /// 55, 59 and 212.
    /// </summary>
    public class ProgIO : Tiers.T8200.ProgIO
    {
        /// <summary>
        /// Tap type id. ProgIOBase.GetAudioIOTapTypeName turns it into a display name, and
        /// ValidateProgIOForm compares that name with the TapInType and TapOutType fields. The
        /// comparison is on display text, not on the id.
        /// </summary>
        private const int SpliceTapType = 4;

        /// <summary>
        /// Returns true only when the text equals one of four resource strings. These are the
        /// display names that InitialiseProgIOCollections registers for the booster temperature
        /// alarm, booster alarm, RX/TX control and TX key actions. A null or unlisted string
        /// returns false.
        /// </summary>
        private bool IsExtRefAmpAction(string action)
        {
            // Plain string equality on localised display text, so the stored Action value must be
            // the exact resource string for a match.
            if (action == TerminalSupportSoftwareResources.Properties.Resources.ExtRfAmpTempAlarm
                || action == TerminalSupportSoftwareResources.Properties.Resources.ExtRfAmpAlarm
                || action == TerminalSupportSoftwareResources.Properties.Resources.ExtRfAmpModeControl
                || action == TerminalSupportSoftwareResources.Properties.Resources.ExtRfAmpTxKeyControl)
            {
                // Any one of the four matches marks the action as belonging to the booster
                // feature.
                return true;
            }
            return false;
        }
        /// <summary>
        /// Resets every item 1108 record whose Action is a booster action, except the record at
        /// recordNumber. The default of -1 matches no record because records start at 1, so every
        /// booster row is cleared. Validate110WBoosterSettings passes the row being edited, so that
        /// row keeps the change that is about to be written.
        /// </summary>
        public void On110WBoosterDisabled(ITier tier, int recordNumber = -1)
        {
            // Clear all programmed I/O related to 110-Watt booster
            IProvider provider = tier.CurrentProvider;

            // The prior flag is saved so that the finally block can put it back, even if a field
            // write throws.
            var updateUI = provider.UpdateUIOnFieldChange;
            // The try/finally guarantees the UI-update flag is restored whatever happens inside
            // the loop.
            try
            {
                // Per-field UI updates are off while up to six fields per row are rewritten. The
                // grid is refreshed once afterwards instead.
                provider.UpdateUIOnFieldChange = false;
                // Item 1108 holds the digital I/O rows with the Label, Direction, ActiveState,
                // Action, DebounceTime and MirroredTo fields.
                IDbItem progIODigData = provider.Items[1108];
                // Records are 1-based, so the loop runs from 1 to RecordCount inclusive. An empty
                // item skips the loop but still refreshes the grid.
                for (int rowNo = 1; rowNo <= progIODigData.RecordCount; rowNo++)
                {
                    // Action is read before any field of the row is reset. The row is matched on
                    // its current value, and the same check is never applied twice.
                    if (IsExtRefAmpAction(progIODigData.Fields["Action"].ValueString(rowNo)) && rowNo != recordNumber)
                    {
                        // Label goes back to the record's default. Direction, ActiveState,
                        // DebounceTime and MirroredTo become empty. Action becomes NoAction.
                        // DisableInputActionIfPresent uses the same six-field reset.
                        progIODigData.Fields["Label"].ValueString(rowNo, progIODigData.Fields["Label"].DefaultRecordValue(rowNo));
                        progIODigData.Fields["Direction"].ValueString(rowNo, string.Empty);
                        progIODigData.Fields["ActiveState"].ValueString(rowNo, string.Empty);
                        // After this write the row no longer matches IsExtRefAmpAction, so a
                        // second call leaves it alone.
                        progIODigData.Fields["Action"].ValueString(rowNo, TerminalSupportSoftwareResources.Properties.Resources.NoAction);
                        progIODigData.Fields["DebounceTime"].ValueString(rowNo, string.Empty);
                        progIODigData.Fields["MirroredTo"].ValueString(rowNo, string.Empty);
                    }
                }

                // UI updates are turned on before the grid refresh. The finally block then
                // restores the saved value, so the flag ends as it was on entry, which may be
                // false.
                provider.UpdateUIOnFieldChange = true;
                // Only the grid with UIID "DigitalIOAction" is refreshed.
                tier.Messenger.RefreshGridByUIID("DigitalIOAction");
            }
            finally
            {
                // This runs on success and on exception, so a failure part-way through does not
                // leave UI updates switched off.
                provider.UpdateUIOnFieldChange = updateUI;
            }
        }

        /// <summary>
        /// Writes the four booster pin settings through SetPinParameters: inputs on GPIO1 and
        /// GPIO7, outputs on GPIO5 and GPIO6. Each pin gets the action name that
        /// GetDigitalIOActionName returns for its booster enum value. CanEnable110WBooster checks
        /// these same four lines for existing actions, so that check should come first or earlier
        /// assignments are overwritten.
        /// </summary>
        public void On110WBoosterEnabled(ITier tier)
        {
            // Configure PIO
            SetPinParameters(tier.CurrentProvider, iogpio_sysLineId_t.IOGPIO_GPIO1, rdclcm_uiOpMode_t.RDCLCCM_UIOPMODE_STANDARD,
                TerminalSupportSoftwareResources.Properties.Resources.Input, TerminalSupportSoftwareResources.Properties.Resources.Low, 
                string.Empty, string.Empty, GetDigitalIOActionName(tier.CurrentProvider, uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_110W_BOOSTER_TEMP_ALARM), 
                "25");

            // GPIO7 is an input like GPIO1, but its active state is High where GPIO1's is Low.
            // Both inputs pass "25" as the last argument.
            SetPinParameters(tier.CurrentProvider, iogpio_sysLineId_t.IOGPIO_GPIO7, rdclcm_uiOpMode_t.RDCLCCM_UIOPMODE_STANDARD,
                TerminalSupportSoftwareResources.Properties.Resources.Input, TerminalSupportSoftwareResources.Properties.Resources.High,
                string.Empty, string.Empty, GetDigitalIOActionName(tier.CurrentProvider, uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_110W_BOOSTER_ALARM), 
                "25");

            // The output pins pass an empty string as the last argument, where the inputs pass
            // "25".
            SetPinParameters(tier.CurrentProvider, iogpio_sysLineId_t.IOGPIO_GPIO5, rdclcm_uiOpMode_t.RDCLCCM_UIOPMODE_STANDARD,
                TerminalSupportSoftwareResources.Properties.Resources.Output, TerminalSupportSoftwareResources.Properties.Resources.Low,
                string.Empty, string.Empty, GetDigitalIOActionName(tier.CurrentProvider, uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_110W_BOOSTER_RX_TX_ACTION), 
                string.Empty);

            // GPIO6 gets the TX key action. It is the last of the four lines that
            // CanEnable110WBooster checks.
            SetPinParameters(tier.CurrentProvider, iogpio_sysLineId_t.IOGPIO_GPIO6, rdclcm_uiOpMode_t.RDCLCCM_UIOPMODE_STANDARD,
                TerminalSupportSoftwareResources.Properties.Resources.Output, TerminalSupportSoftwareResources.Properties.Resources.Low,
                string.Empty, string.Empty, GetDigitalIOActionName(tier.CurrentProvider, uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_110W_BOOSTER_TX_KEY_ACTION), 
                string.Empty);
        }

        /// <summary>
        /// If 110-Watt Booster is enabled we must check IO action and confirm change that will disable the feature. Note this must be called before setting field value.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recordNumber"></param>
        /// <returns>False to reject change</returns>
        public bool Validate110WBoosterSettings(ITier tier, int recordNumber)
        {
            // The caller has not yet stored the new value. The DigitalIOAction read below is
            // therefore the value being replaced, not the incoming one.
            IProvider provider = tier.CurrentProvider;

            // The booster flag is read from record 1. The prompt can only appear when the value is
            // exactly 1; any other value accepts the edit without a check.
            if (provider.get_Field("DSDBM_ENABLE_110W_BOOSTER").get_ValueLong(1) == 1)
            {
                // Only edits that replace an existing booster action need confirming. Changing a
                // row that holds another action never prompts.
                if (IsExtRefAmpAction(provider.Field("DigitalIOAction").get_ValueString(recordNumber)))
                {
                    string msg = TerminalSupportSoftwareResources.Properties.Resources.ChangingThisSettingIsIncompatibleWith110WMobileOperationDoYouWishToKeepTheNewSettingAndDisable110WMo;
                    // Yes keeps the change and turns the feature off. No and Cancel both reject
                    // it.
                    if (tier.Messenger.Notify(msg, NotifyStyle.YesNoCancel) == NotifyResult.Yes)
                    {
                        // The flag is cleared before the rows are reset. After this, later calls
                        // stop prompting because the check at the top fails.
                        provider.get_Field("DSDBM_ENABLE_110W_BOOSTER").set_ValueLong(1, 0);
                        // Passing recordNumber leaves the edited row for the caller to overwrite,
                        // while every other booster row is reset to NoAction.
                        On110WBoosterDisabled(tier, recordNumber);
                    }
                    else
                    {
                        // Returning false tells the caller to drop the pending value. Nothing has
                        // been changed at this point.
                        return false;   // Reject change
                    }
                }
            }

            // This is reached when the feature is off, the old action is not a booster action, or
            // the user answered Yes.
            return true;    // OK
        }

        /// <summary>
        /// True when any digital I/O entry has the emergency-mode action from
        /// ProgIOBase.GetEmergencyModeAction and the stealth emergency type. With no entries, Any
        /// returns false.
        /// </summary>
        public bool IsStealthEmergencyIOActionSelected(IProvider provider)
        {
            var emergencyAction = ProgIOBase.GetEmergencyModeAction(provider);
            // Both conditions must hold on the same entry. One row with the action and another row
            // set to stealth does not count.
            return provider.Torso().DSDBM_DIGITAL_IO_ENTRIES.Any(r => r.DSDBM_ACTION == emergencyAction && r.DSDBM_EMERGENCY_MODE == rdifem_emergencyRequestType_t.rdifem_emergency_stealth);
        }


        /// <summary>
        /// Enumerate the action definitions used by programmable I/O
        /// </summary>
        /// <param name="provider"></param>
        public void InitialiseProgIOCollections(IProvider provider)
        {
            // The definitions object belongs to the provider, so the catalogue is built once per
            // provider and is shared by every caller.
            ProgrammableIODefinitions pinDefs = provider.ProgIODefinitions;

            // Only Pins is checked. If pins exist, the actions are assumed to exist too and
            // nothing is added, which keeps repeated calls from adding duplicate entries.
            if (pinDefs.Pins.Any())
            {
                // Already initialised!
                return;
            }

            // Pins
            pinDefs.AddPinData(22, "AUX_GPI1", "AUX", true, false);
            // Fifteen pins with ids 22 to 36. Only AUX_GPI1 to AUX_GPI3 pass false as the last
            // argument; all the others pass true. GetProgIODigital looks up Pins[recordNumber -
            // 1], so a pin's position in Pins ties it to a record.
            pinDefs.AddPinData(23, "AUX_GPI2", "AUX", true, false);
            pinDefs.AddPinData(24, "AUX_GPI3", "AUX", true, false);
            pinDefs.AddPinData(25, "AUX_GPIO4", "AUX", true, true);
            pinDefs.AddPinData(26, "AUX_GPIO5", "AUX", true, true);
            pinDefs.AddPinData(27, "AUX_GPIO6", "AUX", true, true);
            pinDefs.AddPinData(28, "AUX_GPIO7", "AUX", true, true);
            pinDefs.AddPinData(29, "IOP_GPIO1", "IOP", true, true);
            pinDefs.AddPinData(30, "IOP_GPIO2", "IOP", true, true);
            pinDefs.AddPinData(31, "IOP_GPIO3", "IOP", true, true);
            pinDefs.AddPinData(32, "IOP_GPIO4", "IOP", true, true);
            pinDefs.AddPinData(33, "IOP_GPIO5", "IOP", true, true);
            pinDefs.AddPinData(34, "IOP_GPIO6", "IOP", true, true);
            pinDefs.AddPinData(35, "IOP_GPIO7", "IOP", true, true);
            pinDefs.AddPinData(36, "CH_GPIO1", "CH", true, true);

            // Actions
            // Input triggered
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_NO_ACTION, "NO_ACTION", TerminalSupportSoftwareResources.Properties.Resources.NoAction);
            // Input actions. Entries that pass the trailing true differ in that flag from those
            // that leave it out. The resource strings given here are the display names stored in
            // the Action fields and compared elsewhere.
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_TOGGLE_SLEEP_MODE, "TOGGLE_SLEEP_MODE", TerminalSupportSoftwareResources.Properties.Resources.ToggleStandbyMode, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_IGNITION_STATE, "IGNITION_STATE", TerminalSupportSoftwareResources.Properties.Resources.PowerSenseIgnition, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_SEND_EMERGENCY_CALL, "SEND_EMERGENCY_CALL", TerminalSupportSoftwareResources.Properties.Resources.EmergencyMode, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_EXTERNAL_PTT_1, "EXT_PTT_1", TerminalSupportSoftwareResources.Properties.Resources.ExternalPtt1, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_EXTERNAL_PTT_2, "EXT_PTT_2", TerminalSupportSoftwareResources.Properties.Resources.ExternalPtt2, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_TOGGLE_PTT_INHIBIT, "TOGGLE_PTT_INHIBIT", TerminalSupportSoftwareResources.Properties.Resources.InhibitPtt, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_TOGGLE_TX_INHIBIT, "TOGGLE_TX_INHIBIT", TerminalSupportSoftwareResources.Properties.Resources.ToggleTxRfInhibit, true);
            // The second argument is the identifier string for the action, separate from the
            // display name that the combo shows.
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_DECREMENT_CHANNEL, "DRECREMENT_CHANNEL", TerminalSupportSoftwareResources.Properties.Resources.DecrementChannel);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_INCREMENT_CHANNEL, "INCREMENT_CHANNEL", TerminalSupportSoftwareResources.Properties.Resources.IncrementChannel);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_HOME_CHANNEL, "GOTO_HOME_CHANNEL", TerminalSupportSoftwareResources.Properties.Resources.HomeChannel);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_BCD_PIN0, "BCD_INPUT_0", TerminalSupportSoftwareResources.Properties.Resources.BcdPin0, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_BCD_PIN1, "BCD_INPUT_1", TerminalSupportSoftwareResources.Properties.Resources.BcdPin1, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_BCD_PIN2, "BCD_INPUT_2", TerminalSupportSoftwareResources.Properties.Resources.BcdPin2, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_BCD_PIN3, "BCD_INPUT_3", TerminalSupportSoftwareResources.Properties.Resources.BcdPin3, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_BCD_PIN4, "BCD_INPUT_4", TerminalSupportSoftwareResources.Properties.Resources.BcdPin4, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_PRESET_CHANNEL, "PRESET_CHANNEL", TerminalSupportSoftwareResources.Properties.Resources.PresetChannel, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_MUTE_EXT_AUDIO_INPUT, "TOGGLE_MUTE_EXTERNAL_AUDIO_INPUT", TerminalSupportSoftwareResources.Properties.Resources.MuteExternalAudioInput, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_MUTE_AUDIO_OUTPUT_PATH, "MUTE_AUDIO_OUTPUT_PATH", TerminalSupportSoftwareResources.Properties.Resources.MuteAudioOutputPath, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_UNMUTE_AUDIO_OUTPUT_PATH, "UNMUTE_AUDIO_OUTPUT_PATH", TerminalSupportSoftwareResources.Properties.Resources.UnmuteAudioOutputPath, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_ROUTE_MIC_AUDIO_TO_SPKR, "ROUTE_MIC_AUDIO_TO_SPEAKER", TerminalSupportSoftwareResources.Properties.Resources.SendMicAudioToSpkr, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_AUDIO_PA_POWER_ON, "SWITCH_ON_AUDIO_POWER_AMP", TerminalSupportSoftwareResources.Properties.Resources.ForceAudioPaOn, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_AUDIO_PA_POWER_OFF, "SWITCH_OFF_AUDIO_POWER_AMP", TerminalSupportSoftwareResources.Properties.Resources.ForceAudioPaOff, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_FN1_KEY, "FN1_KEY", TerminalSupportSoftwareResources.Properties.Resources.SimulateF1Key, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_FN2_KEY, "FN2_KEY", TerminalSupportSoftwareResources.Properties.Resources.SimulateF2Key, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_FN3_KEY, "FN3_KEY", TerminalSupportSoftwareResources.Properties.Resources.SimulateF3Key, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_FN4_KEY, "FN4_KEY", TerminalSupportSoftwareResources.Properties.Resources.SimulateF4Key, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_TOGGLE_FN1_KEY_LED, "TOGGLE_FN1_KEY_LED", TerminalSupportSoftwareResources.Properties.Resources.ToggleF1KeyLed, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_TOGGLE_FN2_KEY_LED, "TOGGLE_FN2_KEY_LED", TerminalSupportSoftwareResources.Properties.Resources.ToggleF2KeyLed, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_TOGGLE_FN3_KEY_LED, "TOGGLE_FN3_KEY_LED", TerminalSupportSoftwareResources.Properties.Resources.ToggleF3KeyLed, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_TOGGLE_FN4_KEY_LED, "TOGGLE_FN4_KEY_LED", TerminalSupportSoftwareResources.Properties.Resources.ToggleF4KeyLed, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_RTS_CONTROL, "RTS_CONTROL", TerminalSupportSoftwareResources.Properties.Resources.RtsControlDce, true);
            // Crossband repeater is registered for every pin here. GetProgIODigital offers it only
            // on AUX_GPI1.
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_CROSSBAND_REPEATER, "CROSSBAND_REPEATER", TerminalSupportSoftwareResources.Properties.Resources.CrossbandRepeater);
            // The booster input actions are registered whether or not the feature is on.
            // GetProgIODigital hides them unless the flag in item 212 is 1 and the pin is the
            // right one.
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_110W_BOOSTER_TEMP_ALARM, "110W_BOOSTER_TEMP_ALARM", TerminalSupportSoftwareResources.Properties.Resources.ExtRfAmpTempAlarm);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_FN5_KEY, "FN5_KEY", TerminalSupportSoftwareResources.Properties.Resources.SimulateF5Key, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_FN6_KEY, "FN6_KEY", TerminalSupportSoftwareResources.Properties.Resources.SimulateF6Key, true);
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_110W_BOOSTER_ALARM, "110W_BOOSTER_ALARM", TerminalSupportSoftwareResources.Properties.Resources.ExtRfAmpAlarm);
            // ValidateDigitalIOAction checks this action's display name against the repeater
            // permission and the key and menu assignments.
            pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_ACTIVATE_REPEATER, "ACTIVATE_REPEATER", TerminalSupportSoftwareResources.Properties.Resources.ActivateRepeater);
            // P25 Phase 2 adds three more input actions. Otherwise they are absent from the
            // catalogue and never reach the combo.
            if (TierTypeProperties.IsP25Phase2(provider))
            {
                pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_SEND_CHANNEL_PRESET_CALL, "SEND_INDEXED_TX_CALL", TerminalSupportSoftwareResources.Properties.Resources.SendChannelPresetCall);
                pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_SEND_NETWORK_PRESET_CALL, "SEND_FREE_FORMAT_PRESET", TerminalSupportSoftwareResources.Properties.Resources.SendNetworkPresetCall);
                // This overload takes the provider instead of a display name.
                pinDefs.AddActionData(uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_AUTO_MANUAL_MODE, "AUTO_MANUAL_MODE", provider);
            }

            // Output triggered
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_NO_ACTION, "NO_ACTION", TerminalSupportSoftwareResources.Properties.Resources.NoAction);
            // Output-triggered events use the same catalogue, under the output enum.
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_BUSY_STATUS, "BUSY_STATUS", TerminalSupportSoftwareResources.Properties.Resources.BusyStatus);
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_RADIO_TX_STATUS, "RADIO_TRANSMISSION_STATUS", TerminalSupportSoftwareResources.Properties.Resources.RadioTransmissionStatus);
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_LOCK_DETECT_STATUS, "LOCK_DETECT_STATUS", TerminalSupportSoftwareResources.Properties.Resources.ChannelLockStatus);
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_PTT_STATUS, "PTT_STATUS", TerminalSupportSoftwareResources.Properties.Resources.ReflectPttStatus);
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_EXTERNAL_ALERT_1, "EXTERNAL_ALERT_1", TerminalSupportSoftwareResources.Properties.Resources.ExternalAlert1);
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_EXTERNAL_ALERT_2, "EXTERNAL_ALERT_2", TerminalSupportSoftwareResources.Properties.Resources.ExternalAlert2);
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_PTT_INHIBIT_STATUS, "REFLECT_PTT_INHIBIT_STATUS", TerminalSupportSoftwareResources.Properties.Resources.ReflectPttInhibitStatus);
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_AUDIO_MUTE_STATUS, "SIGNALLING_AUDIO_MUTE_STATUS", TerminalSupportSoftwareResources.Properties.Resources.SignallingAudioMuteStatus);
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_MONITOR_STATUS, "MONITOR_STATUS", TerminalSupportSoftwareResources.Properties.Resources.MonitorStatus);
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_HOOKSWITCH_STATUS, "MIC_HOOKSWITCH_STATUS", TerminalSupportSoftwareResources.Properties.Resources.HookswitchStatus);
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_RADIO_STUNNED, "RADIO_STUNNED", TerminalSupportSoftwareResources.Properties.Resources.RadioStunned);
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_FN1_KEY_STATUS, "FN1_KEY_STATUS", TerminalSupportSoftwareResources.Properties.Resources.F1KeyStatus);
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_FN2_KEY_STATUS, "FN2_KEY_STATUS", TerminalSupportSoftwareResources.Properties.Resources.F2KeyStatus);
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_FN3_KEY_STATUS, "FN3_KEY_STATUS", TerminalSupportSoftwareResources.Properties.Resources.F3KeyStatus);
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_FN4_KEY_STATUS, "FN4_KEY_STATUS", TerminalSupportSoftwareResources.Properties.Resources.F4KeyStatus);
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_CTS_CONTROL, "CTS_CONTROL", TerminalSupportSoftwareResources.Properties.Resources.CtsControlDce);
            // These two booster outputs are the actions that On110WBoosterEnabled writes to GPIO5
            // and GPIO6, and that GetProgIODigital limits to AUX_GPIO5 and AUX_GPIO6.
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_110W_BOOSTER_RX_TX_ACTION, "110W_BOOSTER_RX_TX_CONTROL", TerminalSupportSoftwareResources.Properties.Resources.ExtRfAmpModeControl);
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_110W_BOOSTER_TX_KEY_ACTION, "110W_BOOSTER_TX_KEY", TerminalSupportSoftwareResources.Properties.Resources.ExtRfAmpTxKeyControl);
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_FN5_KEY_STATUS, "FN5_KEY_STATUS", TerminalSupportSoftwareResources.Properties.Resources.F5KeyStatus);
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_FN6_KEY_STATUS, "FN6_KEY_STATUS", TerminalSupportSoftwareResources.Properties.Resources.F6KeyStatus);
            pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_SPEAKER_UNMUTE_STATUS, "SPEAKER_UNMUTE_STATUS", TerminalSupportSoftwareResources.Properties.Resources.SpeakerUnmuteStatus);
            // The Phase 2 output extras mirror the input block above.
            if (TierTypeProperties.IsP25Phase2(provider))
            {
                pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_OTA_INCMNG_STATUS_CONTROL_1, "OTA_INCOMING_STATUS_CONTROL_1", TerminalSupportSoftwareResources.Properties.Resources.ControlStatusRxLine1);
                pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_OTA_INCMNG_STATUS_CONTROL_2, "OTA_INCOMING_STATUS_CONTROL_2", TerminalSupportSoftwareResources.Properties.Resources.ControlStatusRxLine2);
                pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_OTA_INCMNG_STATUS_CONTROL_3, "OTA_INCOMING_STATUS_CONTROL_3", TerminalSupportSoftwareResources.Properties.Resources.ControlStatusRxLine3);
                pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_AUTO_MANUAL_MODE_STATUS, "AUTO_MANUAL_MODE_STATUS", provider);
                // GEO_FENCING is in the catalogue, but GetProgIODigital never adds it to the
                // output combo.
                pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_GEO_FENCING, "GEO_FENCING", provider);
                pinDefs.AddActionData(uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_RADIO_READY, "RADIO_READY", provider);
            }
        }

        /// <summary>
        /// Forces item 59 to hold exactly four records, one step per pass. Each pass deletes record
        /// 1 when there are too many and appends a record when there are too few. For example, 6
        /// records take two deletions, and 1 record takes three additions. ValidateProgIOForm
        /// relies on records 1 to 4 existing.
        /// </summary>
        public void GetAudioIOMicSources(IProvider provider)
        {
            // Counts the passes, so a count that never settles at 4 cannot loop forever.
            var numIterations = 0;
            while (provider.Items[59].RecordCount != 4)
            {
                if (provider.Items[59].RecordCount > 4)
                {
                    // Record 1 is deleted each time, so the excess is trimmed from the start of
                    // the list.
                    provider.Items[59].DeleteRecord(1);
                }
                else
                {
                    provider.Items[59].AddRecord();
                }

                numIterations++;
                // On the 256th pass the method throws instead of spinning. Reaching this point
                // means AddRecord or DeleteRecord did not move the count towards 4.
                if (numIterations > 255)
                {
                    // The exception leaves the records in whatever state the last pass left them.
                    throw new System.IndexOutOfRangeException("Preventing application freeze...");
                }
            }
        }

        /// <summary>
        /// The checks run in order: pin clear, booster, then the delegate tier's validator. Each
        /// one short-circuits on failure. Pin clear comes first, so a change it rejects never
        /// reaches the booster prompt, and the booster flag is not changed for a change that fails
        /// anyway.
        /// </summary>
        public virtual bool ValidateDigitalIODirection(ITier tier, ITier delegateTier, string uiid, object value, int recordNumber)
        {
            // ValidatePinClear is inherited, and its result alone decides whether to continue.
            if (!ValidatePinClear(tier.CurrentProvider, recordNumber))
            {
                return false;
            }
            // This may prompt the user and, on Yes, disable the feature and clear the other
            // booster rows before the delegate validator runs.
            if (!Validate110WBoosterSettings(tier, recordNumber))
            {
                return false;
            }

            // The delegate tier has the final say, and its result is returned as it is.
            return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
        }

        /// <summary>
        /// The same chain as ValidateDigitalIODirection, without the pin clear check. It serves
        /// fields where only the booster prompt and the delegate validation apply.
        /// </summary>
        public bool Validate110WBoosterSettingsAndDelegate(ITier tier, ITier delegateTier, string uiid, object value, int recordNumber)
        {
            if (!Validate110WBoosterSettings(tier, recordNumber))
            {
                return false;
            }

            return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
        }

        /// <summary>
        /// Only the Activate Repeater display name is checked; every other value is accepted.
        /// Activate Repeater needs the permit flag set to 1 in item 34, record 1. It is rejected if
        /// the function is already on function key 6, on the conventional/P25 repeater LSK menu, or
        /// on the terminal repeater menu item. Each rejection shows its own message, and only the
        /// first conflict found is reported.
        /// </summary>
        public bool ValidateDigitalIOAction(ITier tier, string value)
        {
            string msg;
            IProvider provider = tier.CurrentProvider;

            if (value == TerminalSupportSoftwareResources.Properties.Resources.ActivateRepeater)
            {
                // When the permit flag is not 1, the else branch rejects the action before any
                // conflict check runs.
                if (tier.CurrentProvider.Items[34].Fields["DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS"].get_ValueLong(1) == 1)
                {
                    // Check to see if 'Activate Repeater' is set to a Function Key button temporarily assigned or allow assigned in function keys page
                    if (TierSupportHelpers.Support(tier).KeySettings.IsFunctionAssignedToKey(tier.CurrentProvider, pcapps_functionKey_t.pcapps_lsk_key_6))
                    {
                        msg = TerminalSupportSoftwareResources.Properties.Resources.ActivateRepeaterCannotBeSetBothAsDigitalIoActionAndFunctionKeyAction;
                        tier.Messenger.Notify(msg, NotifyStyle.Ok);
                        return false;
                    }

                    // The second conflict check covers the CHWM_MENU_CR_RPT_SETTING entry on a
                    // conventional or P25 LSK.
                    if (TierSupportHelpers.Support(tier).KeySettings.IsFunctionAssignedToConventionalOrP25Lsk(provider, uichwm_convLskAccessMenu_t.CHWM_MENU_CR_RPT_SETTING))
                    {
                        msg = TerminalSupportSoftwareResources.Properties.Resources.TerminalRepeaterCannotBeSetBothAsDigitalIoActionAndLSKAction;
                        tier.Messenger.Notify(msg, NotifyStyle.Ok);
                        return false;
                    }

                    // The third conflict check covers an enabled terminal repeater menu item.
                    if (TierSupportHelpers.Support(tier).Menu.IsTerminalRepeaterItemEnabled(tier.CurrentProvider))
                    {
                        msg = TerminalSupportSoftwareResources.Properties.Resources.RepeaterCannotBeSetBothAsDigitalIoActionAndMenuItem;
                        tier.Messenger.Notify(msg, NotifyStyle.Ok);
                        return false;
                    }
                }
                else
                {
                    // The permit flag is off here, so the action is refused no matter what key or
                    // menu assignments exist.
                    msg = TerminalSupportSoftwareResources.Properties.Resources.ActivateRepeaterCannotBeSetAsDigitalIoActionUnlessPermitRepeaterOperationsIsChecked;
                    tier.Messenger.Notify(msg, NotifyStyle.Ok);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks the four item 59 audio records against the splice rules. If either tap type is
        /// splice, both must be splice and AudioIOTapIn must equal AudioIOTapOut. A splice
        /// TapInType also requires equal in and out unmute conditions. For example, both types
        /// splice with tap values 3 and 5 fails. Values 3 and 3 pass the pairing check, but still
        /// fail if the unmute conditions differ. Every failure shows one shared message, once.
        /// </summary>
        public bool ValidateProgIOForm(ITier tier)
        {
            // Starts valid and only ever changes to false, so one failing record decides the
            // result.
            var isProgIOFormValid = true;
            var progIOAudioInOutData = tier.CurrentProvider.Items[59];

            // Exactly records 1 to 4 are checked, the count that GetAudioIOMicSources enforces.
            for (var recordNumber = 1; recordNumber <= 4; recordNumber++)
            {
                // The pairing check stops once a failure is found. The unmute check below still
                // runs, but it can only set the same false value.
                if (isProgIOFormValid)
                {
                    // This branch covers a splice TapInType, where TapOutType must also be splice
                    // and the two tap values must match.
                    if (progIOAudioInOutData.Fields["TapInType"].get_ValueString(recordNumber) == ProgIOBase.GetAudioIOTapTypeName(SpliceTapType))
                    {
                        if (progIOAudioInOutData.Fields["TapOutType"].get_ValueString(recordNumber) != ProgIOBase.GetAudioIOTapTypeName(SpliceTapType)
                            || progIOAudioInOutData.Fields["AudioIOTapIn"].get_ValueLong(recordNumber) != progIOAudioInOutData.Fields["AudioIOTapOut"].get_ValueLong(recordNumber))
                        {
                            isProgIOFormValid = false;
                        }
                    }
                    else if (progIOAudioInOutData.Fields["TapOutType"].get_ValueString(recordNumber) == ProgIOBase.GetAudioIOTapTypeName(SpliceTapType))
                    {
                        if (progIOAudioInOutData.Fields["TapInType"].get_ValueString(recordNumber) != ProgIOBase.GetAudioIOTapTypeName(SpliceTapType)
                            || progIOAudioInOutData.Fields["AudioIOTapIn"].get_ValueLong(recordNumber) != progIOAudioInOutData.Fields["AudioIOTapOut"].get_ValueLong(recordNumber))
                        {
                            isProgIOFormValid = false;
                        }
                    }
                }

                // The unmute check keys on TapInType only. With matching splice types, this is the
                // only check on the unmute conditions.
                if (progIOAudioInOutData.Fields["TapInType"].get_ValueString(recordNumber) == ProgIOBase.GetAudioIOTapTypeName(SpliceTapType) 
                    && (progIOAudioInOutData.Fields["TapInUnmuteCondition"].get_ValueString(recordNumber) != progIOAudioInOutData.Fields["TapOutUnmuteCondition"].get_ValueString(recordNumber)))
                {
                    isProgIOFormValid = false;
                }
            }

            //If any validation error found
            if (!isProgIOFormValid)
            {
                // One message covers both the pairing and unmute failures, so it does not say
                // which record failed.
                var message = TerminalSupportSoftwareResources.Properties.Resources.IfATapTypeIsSetToSpliceThenTheCorrespondingInOrOutTapTypeMustBeSpliceBothTapPointsMustAlsoBeIdentica;
                tier.Messenger.Notify(message, NotifyStyle.Ok);
            }

            return isProgIOFormValid;
        }

        /// <summary>
        /// Overrides the base ValidateAction. The booster check runs first, and the || operator
        /// skips the repeater check when it rejects. If the user answers Yes, the feature is
        /// already disabled before ValidateDigitalIOAction can reject. The base validation runs
        /// only when both checks pass.
        /// </summary>
        public override bool ValidateAction(ITier tier, ITier delegateTier, int recordNumber,string value)
        {
            if ((!Validate110WBoosterSettings(tier, recordNumber)) || !(ValidateDigitalIOAction(tier,value)))
            {
                return false;
            }

            // The base class applies its own action rules last, after this tier's checks.
            return base.ValidateAction(tier, delegateTier, recordNumber, value);
        }

        /// <summary>
        /// Forces the active state of power sense ignition actions to high
        /// </summary>
        public void FinalValidateActiveState(ITier tier)
        {
            // Forces a Low active state to High on rows whose action is Power Sense Ignition. Rows
            // that are already High, empty, or have other actions are left alone.
            IProvider provider = tier.CurrentProvider;
            // Item 55's RecordCount only bounds the loop. The values themselves are read and
            // written through the provider's DigitalIOAction and DigitalIOActiveState fields by
            // record number.
            IDbItem progIODigData = provider.Items[55];
            for (var rowNo = 1; rowNo <= progIODigData.RecordCount; rowNo++)
            {
                // Both conditions compare display strings, so a value stored in another form is
                // not matched.
                if (provider.get_Field("DigitalIOAction").get_ValueString(rowNo) == TerminalSupportSoftwareResources.Properties.Resources.PowerSenseIgnition &&
                    provider.get_Field("DigitalIOActiveState").get_ValueString(rowNo) == TerminalSupportSoftwareResources.Properties.Resources.Low)
                {
                    // Only the active state changes; the action and every other field stay as they
                    // were.
                    provider.get_Field("DigitalIOActiveState").set_ValueString(rowNo, TerminalSupportSoftwareResources.Properties.Resources.High);
                }
                
            }            
        }

        /// <summary>
        /// Fills comboItems for a digital I/O field. A null list does nothing. A non-null list is
        /// always cleared first. For DigitalIOAction, NoAction is added, then either the input or
        /// the output catalogue, depending on the record's 1108.Direction, filtered by pin rules
        /// and sorted. A direction that is neither Input nor Output leaves only NoAction. Other
        /// uiids go to T8100ComboItems.
        /// </summary>
        public void GetProgIODigital(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            if (comboItems != null)
            {
                comboItems.Clear();
                if (uiid == "DigitalIOAction")
                {
                    ProgrammableIODefinitions pinDefs = provider.ProgIODefinitions;
                    comboItems.Add(TerminalSupportSoftwareResources.Properties.Resources.NoAction);
                    // recordNumber is 1-based and Pins is 0-based, so record 1 maps to Pins[0].
                    ProgrammableIODefinitions.PinDef pinDef = pinDefs.Pins[recordNumber - 1];
                    var pinName = pinDef.Name;
                    var interfaceName = pinDef.InterfaceName;
                    bool bAddToList;
                    // The direction is read from item 1108, the same item that
                    // On110WBoosterDisabled resets.
                    if (provider.get_Field("1108.Direction").get_ValueString(recordNumber) == TerminalSupportSoftwareResources.Properties.Resources.Input)
                    {
                        // Walks every input action in catalogue order. An action is kept unless a
                        // case below sets bAddToList to false.
                        for (var i = 0; i < pinDefs.InputCount; i++)
                        {
                            bAddToList = true;
                            // Restrict these actions to certain input pins
                            switch ((uiprio_inputTriggeredActions_t)pinDefs.GetInputActionId(i))
                            {
                                // Ignition state is offered only on AUX_GPI3 and IOP_GPIO7.
                                case uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_IGNITION_STATE:
                                    if (pinName != "AUX_GPI3" && pinName != "IOP_GPIO7")
                                    {
                                        bAddToList = false;
                                    }
                                    break;

                                // Emergency call is excluded on every CH pin and on every AUX pin
                                // except AUX_GPI2. IOP pins always get it. For example, AUX_GPI2
                                // gets it, AUX_GPI1 does not, and IOP_GPIO3 does.
                                case uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_SEND_EMERGENCY_CALL:
                                    if ((interfaceName == "CH") ||
                                        ((interfaceName == "AUX") &&
                                        (pinName != "AUX_GPI2")))
                                    {
                                        bAddToList = false;
                                    }
                                    break;

                                // TX inhibit toggling is withheld from CH pins only.
                                case uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_TOGGLE_TX_INHIBIT:
                                    if (interfaceName == "CH")
                                    {
                                        bAddToList = false;
                                    }
                                    break;

                                // Both external PTT actions share this rule: they are excluded on
                                // CH pins.
                                case uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_EXTERNAL_PTT_1:
                                case uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_EXTERNAL_PTT_2:
                                    if (interfaceName == "CH")
                                    {
                                        bAddToList = false;
                                    }
                                    break;

                                // The booster temperature alarm needs both the pin AUX_GPI1 and
                                // the item 212 booster flag equal to 1. Either one alone excludes
                                // it.
                                case uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_110W_BOOSTER_TEMP_ALARM:
                                    if (pinName == "AUX_GPI1" && provider.Items[212].Fields["DSDBM_ENABLE_110W_BOOSTER"].get_ValueLong(1) == 1)
                                    {
                                        bAddToList = true;
                                    }
                                    else
                                    {
                                        bAddToList = false;
                                    }
                                    break;

                                // The booster alarm follows the same rule on AUX_GPIO7.
                                case uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_110W_BOOSTER_ALARM:
                                    if (pinName == "AUX_GPIO7" && provider.Items[212].Fields["DSDBM_ENABLE_110W_BOOSTER"].get_ValueLong(1) == 1)
                                    {
                                        bAddToList = true;
                                    }
                                    else
                                    {
                                        bAddToList = false;
                                    }
                                    break;

                                // The four function-key LED toggles each drop out for a portable
                                // provider, whatever the pin.
                                case uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_TOGGLE_FN1_KEY_LED:
                                    if (TierTypeProperties.IsPortable(provider))
                                    {
                                        bAddToList = false;
                                    }
                                    break;
                                
                                case uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_TOGGLE_FN2_KEY_LED:
                                    if (TierTypeProperties.IsPortable(provider))
                                    {
                                        bAddToList = false;
                                    }
                                    break;

                                case uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_TOGGLE_FN3_KEY_LED:
                                    if (TierTypeProperties.IsPortable(provider))
                                    {
                                        bAddToList = false;
                                    }
                                    break;

                                case uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_TOGGLE_FN4_KEY_LED:
                                    if (TierTypeProperties.IsPortable(provider))
                                    {
                                        bAddToList = false;
                                    }
                                    break;

                                // Crossband repeater is offered only on AUX_GPI1, with no
                                // dependence on a feature flag.
                                case uiprio_inputTriggeredActions_t.UIPRIO_INP_TRIG_ACTION_CROSSBAND_REPEATER:
                                    if (pinName == "AUX_GPI1")
                                    {
                                        bAddToList = true;
                                    }
                                    else
                                    {
                                        bAddToList = false;
                                    }
                                    break;
                            }
                            // Actions that no case touches keep the default of true and are added.
                            if (bAddToList)
                            {
                                comboItems.Add(pinDefs.GetInputName(i));
                            }
                        }
                        // Sorting covers the whole list, including the NoAction entry added first.
                        comboItems.Sort();
                    }
                    // This is a separate if, not an else. Only one branch can match, because the
                    // direction holds a single value.
                    if (provider.get_Field("1108.Direction").get_ValueString(recordNumber) == TerminalSupportSoftwareResources.Properties.Resources.Output)
                    {
                        for (var i = 0; i < pinDefs.OutputCount; i++)
                        {
                            bAddToList = true;
                            // Restrict these actions to certain output pins
                            switch ((uiprio_outputTriggerEvents_t)pinDefs.GetOutputActionId(i))
                            {
                                // The booster RX/TX control is offered only on AUX_GPIO5, and only
                                // when the booster flag is 1.
                                case uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_110W_BOOSTER_RX_TX_ACTION:
                                    if (pinName == "AUX_GPIO5" && provider.Items[212].Fields["DSDBM_ENABLE_110W_BOOSTER"].get_ValueLong(1) == 1)
                                    {
                                        bAddToList = true;
                                    }
                                    else
                                    {
                                        bAddToList = false;
                                    }
                                    break;

                                // The booster TX key is offered only on AUX_GPIO6, and only when
                                // the booster flag is 1.
                                case uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_110W_BOOSTER_TX_KEY_ACTION:
                                    if (pinName == "AUX_GPIO6" && provider.Items[212].Fields["DSDBM_ENABLE_110W_BOOSTER"].get_ValueLong(1) == 1)
                                    {
                                        bAddToList = true;
                                    }
                                    else
                                    {
                                        bAddToList = false;
                                    }
                                    break;
                                
                                // Geo fencing is never offered in this combo, even though the
                                // Phase 2 catalogue includes it.
                                case uiprio_outputTriggerEvents_t.UIPRIO_OUT_TRIG_EVT_GEO_FENCING:
                                    bAddToList = false;
                                    break;
                            }
                            if (bAddToList)
                            {
                                comboItems.Add(pinDefs.GetOutputName(i));
                            }
                        }
                        comboItems.Sort();
                    }
                }
                else
                {
                    // Any uiid other than DigitalIOAction is handed to T8100ComboItems with the
                    // same arguments, after the clear above.
                    T8100ComboItems.GetProgIODigital(provider, uiid, recordNumber, comboItems);
                }
            }
        }

        /// <summary>
        /// Routes each of the four tap uiids to its ProgIOBase builder. This method does not clear
        /// the list. An unknown uiid leaves comboItems as it was, and a null list does nothing.
        /// </summary>
        public void GetProgIOAudioCombo(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            if (comboItems != null)
            {                
                switch(uiid)
                {
                    case "TapInType":
                        ProgIOBase.GetProgIOAudioTapInTypeCombo(provider, recordNumber, comboItems);
                        break;

                    case "TapOutType":
                        ProgIOBase.GetProgIOAudioTapOutTypeCombo(provider, recordNumber, comboItems);
                        break;

                    case "TapInUnmuteCondition":
                        ProgIOBase.GetProgIOAudioTapInUnmuteCombo(provider, recordNumber, comboItems);
                        break;

                    case "TapOutUnmuteCondition":
                        ProgIOBase.GetProgIOAudioTapOutUnmuteCombo(provider, recordNumber, comboItems);
                        break;
                }
            }
        }

        /// <summary>
        /// Checks the same four GPIO lines that On110WBoosterEnabled assigns, in the same order.
        /// The first line where the inherited PinHasAction reports an existing action is named in a
        /// message, and the method returns false. Only that pin is reported. True means none of the
        /// four has an action.
        /// </summary>
        public bool CanEnable110WBooster(ITier tier)
        {
            // The entries are indexed by GPIO line, so the message can read the pin name for the
            // conflicting line.
            var digitalIOActions = tier.CurrentProvider.Torso().DSDBM_DIGITAL_IO_ENTRIES;
            var pins = new[]
            {
                iogpio_sysLineId_t.IOGPIO_GPIO1,
                iogpio_sysLineId_t.IOGPIO_GPIO7,
                iogpio_sysLineId_t.IOGPIO_GPIO5,
                iogpio_sysLineId_t.IOGPIO_GPIO6,
            };

            foreach (var pin in pins)
            {
                if (PinHasAction(digitalIOActions, pin))
                {
                    var msg = TerminalSupportSoftwareResources.Properties.Resources.TheProgrammableIoPin_Tk0_IsAlreadyConfiguredForUseToEnableThe110WattBoosterFirstSetThisPinsActionToN;
                    // DSDBM_PIN fills the placeholder in the message. After the user acknowledges,
                    // the method returns false.
                    tier.Messenger.Notify(msg, NotifyStyle.Ok, digitalIOActions[pin].DSDBM_PIN);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Clears the first row whose Action equals the display name of the given input action,
        /// using the six-field reset from On110WBoosterDisabled. Later matching rows are left
        /// unchanged. Unlike On110WBoosterDisabled, UI updates stay on and no grid refresh is
        /// triggered.
        /// </summary>
        public void DisableInputActionIfPresent(ITier tier, uiprio_inputTriggeredActions_t action)
        {
            // FindMatchesString fills this array through ref. Only element 0 is used, and only
            // when the call returns true.
            int[] matches = null;
            // The enum value is turned into the same display name that the Action fields store, so
            // the match is on that text.
            var actionName = GetDigitalIOActionName(tier.CurrentProvider, action);
            IDbItem progIODigData = tier.CurrentProvider.Items[1108];
            
            // When there is no match, nothing is written.
            if (progIODigData.FindMatchesString("Action", actionName, ref matches))
            {
                
                // Every write uses matches[0], so only the first matching record is reset.
                progIODigData.Fields["Label"].ValueString(matches[0], progIODigData.Fields["Label"].DefaultRecordValue(matches[0]));
                progIODigData.Fields["Direction"].ValueString(matches[0], string.Empty);
                progIODigData.Fields["ActiveState"].ValueString(matches[0], string.Empty);
                // Action is set to the NoAction display name, the same value that the action combo
                // lists first.
                progIODigData.Fields["Action"].ValueString(matches[0], TerminalSupportSoftwareResources.Properties.Resources.NoAction);
                progIODigData.Fields["DebounceTime"].ValueString(matches[0], string.Empty);
                progIODigData.Fields["MirroredTo"].ValueString(matches[0], string.Empty);                              
            }
        }
    }
}
