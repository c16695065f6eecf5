/*
 * Fills a provider's programmable IO definitions with a fixed table of fifteen pins and two action
 * lists, one for input pins and one for output pins. The method checks for existing pins first, so
 * only the first call on a given provider fills the table and later calls return at once. Sizes
 * are set before any pin or action is stored, and each pin and action is then written to a fixed
 * slot by its index.
 */
using System;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Tiers.T8100
{
	/// <summary>
	/// Legacy Programmable IO definitions
	/// Copies definitions from T81 and removes those which do not apply to Optimus
	/// </summary>
	internal static class ProgrammableIODefinitionsLegacy
	{
		/// <summary>
		/// Reads ProgIODefinitions without a null check, so the provider must already have one; the
		/// definitions are changed in place and nothing is returned.
		/// </summary>
		public static void InitialiseProgIOCollections(IProvider provider)
		{
			var p = provider.ProgIODefinitions;

			//already instantiatiated?
			if (p.Pins.Count != 0)
				return;

			// The three sizes equal the entries written below: pins 0 to 14 make 15, input actions
			// 0 to 33 make 34 and output actions 0 to 25 make 26, so keep these numbers in step
			// when adding or removing entries.
			p.ClassConstruct(15, 34, 26);

			// The first argument is the pin slot and runs 0 to 14 without gaps; the three AUX_GPI
			// pins differ from the rest only by a false last argument, while the GPIO pins pass
			// true for both flags.
			p.SetPinData(0, 22, "AUX_GPI1", "AUX", true, false);
			p.SetPinData(1, 23, "AUX_GPI2", "AUX", true, false);
			p.SetPinData(2, 24, "AUX_GPI3", "AUX", true, false);
			p.SetPinData(3, 25, "AUX_GPIO4", "AUX", true, true);
			p.SetPinData(4, 26, "AUX_GPIO5", "AUX", true, true);
			p.SetPinData(5, 27, "AUX_GPIO6", "AUX", true, true);
			p.SetPinData(6, 28, "AUX_GPIO7", "AUX", true, true);
			p.SetPinData(7, 29, "IOP_GPIO1", "IOP", true, true);
			p.SetPinData(8, 30, "IOP_GPIO2", "IOP", true, true);
			p.SetPinData(9, 31, "IOP_GPIO3", "IOP", true, true);
			p.SetPinData(10, 32, "IOP_GPIO4", "IOP", true, true);
			p.SetPinData(11, 33, "IOP_GPIO5", "IOP", true, true);
			p.SetPinData(12, 34, "IOP_GPIO6", "IOP", true, true);
			p.SetPinData(13, 35, "IOP_GPIO7", "IOP", true, true);
			// CH_GPIO1 is the only pin in the CH group and fills the last of the 15 slots.
			p.SetPinData(14, 36, "CH_GPIO1", "CH", true, true);

			//actions linked to input pins
			p.SetActionData(0, true, 0, "NO_ACTION", Resources.NoAction, false);

			//redefine the rest of the actions, just to be sure we know what they are
			p.SetActionData(1, true, 1, "TOGGLE_SLEEP_MODE", Resources.ToggleStandbyMode, true);
			// For actions the first argument is the slot in the list and the second picks the
			// input list (true) or the output list (false); the third is a separate code, so slot
			// and code need not match, e.g. slot 4 carries code 3 and slot 6 carries code 18.
			p.SetActionData(2, true, 2, "IGNITION_STATE", Resources.PowerSenseIgnition, true);
			// Some codes come from the uiprio_inputTriggeredActions_t enum instead of a literal;
			// Convert.ToByte throws OverflowException if that enum value does not fit in 0 to 255.
			p.SetActionData(3, true, Convert.ToByte(uiprio_inputTriggeredActions_t.uiprio_inputTriggeredActions_takeEmergency), "SEND_EMERGENCY_CALL", Resources.EnterEmergencyMode, false);
			p.SetActionData(4, true, 3, "SEND_INDEXED_TX_CALL", Resources.SendChannelPresetCall1, false);
			p.SetActionData(5, true, 5, "SEND_FREE_FORMAT_PRESET", Resources.SendNetworkPresetCall1, false);
			p.SetActionData(6, true, 18, "EXT_PTT_1", Resources.ExternalPtt1, true);
			p.SetActionData(7, true, 19, "EXT_PTT_2", Resources.ExternalPtt2, true);
			p.SetActionData(8, true, 30, "TOGGLE_PTT_INHIBIT", Resources.InhibitPtt, true);
			p.SetActionData(9, true, 20, "TOGGLE_TX_INHIBIT", Resources.ToggleTxRfInhibit, true);
			p.SetActionData(10, true, 21, "DRECREMENT_CHANNEL", Resources.DecrementChannel, false);
			p.SetActionData(11, true, 22, "INCREMENT_CHANNEL", Resources.IncrementChannel, false);
			p.SetActionData(12, true, 24, "GOTO_HOME_CHANNEL", Resources.HomeChannel, false);
			p.SetActionData(13, true, 25, "BCD_INPUT_0", Resources.BcdPin0, true);
			p.SetActionData(14, true, 26, "BCD_INPUT_1", Resources.BcdPin1, true);
			p.SetActionData(15, true, 27, "BCD_INPUT_2", Resources.BcdPin2, true);
			p.SetActionData(16, true, 28, "BCD_INPUT_3", Resources.BcdPin3, true);
			p.SetActionData(17, true, 29, "BCD_INPUT_4", Resources.BcdPin4, true);
			p.SetActionData(18, true, Convert.ToByte(uiprio_inputTriggeredActions_t.uiprio_inputTriggeredActions_chPreset), "PRESET_CHANNEL", Resources.PresetChannel, true);
			// Slots 18 to 21 all take their codes from the enum, so changing those enum values
			// changes what these slots carry without any edit here.
			p.SetActionData(19, true, Convert.ToByte(uiprio_inputTriggeredActions_t.uiprio_inputTriggeredActions_muteInputAudio), "TOGGLE_MUTE_EXTERNAL_AUDIO_INPUT", Resources.MuteExternalAudioInput, true);
			p.SetActionData(20, true, Convert.ToByte(uiprio_inputTriggeredActions_t.uiprio_inputTriggeredActions_muteOutputAudio), "MUTE_AUDIO_OUTPUT_PATH", Resources.MuteAudioOutputPath, true);
			p.SetActionData(21, true, Convert.ToByte(uiprio_inputTriggeredActions_t.uiprio_inputTriggeredActions_unMuteOutputAudio), "UNMUTE_AUDIO_OUTPUT_PATH", Resources.UnmuteAudioOutputPath, true);
			p.SetActionData(22, true, 37, "ROUTE_MIC_AUDIO_TO_SPEAKER", Resources.SendMicAudioToSpkr, true);
			p.SetActionData(23, true, 31, "SWITCH_ON_AUDIO_POWER_AMP", Resources.ForceAudioPaOn, true);
			p.SetActionData(24, true, 32, "SWITCH_OFF_AUDIO_POWER_AMP", Resources.ForceAudioPaOff, true);
			// The four key actions take consecutive codes 9 to 12, while only the FN1 and FN4 LED
			// toggles are listed, with codes 13 and 16.
			p.SetActionData(25, true, 9, "FN1_KEY", Resources.SimulateF1Key, true);
			p.SetActionData(26, true, 10, "FN2_KEY", Resources.SimulateF2Key, true);
			p.SetActionData(27, true, 11, "FN3_KEY", Resources.SimulateF3Key, true);
			p.SetActionData(28, true, 12, "FN4_KEY", Resources.SimulateF4Key, true);
			p.SetActionData(29, true, 13, "TOGGLE_FN1_KEY_LED", Resources.ToggleF1KeyLed, true);
			p.SetActionData(30, true, 16, "TOGGLE_FN4_KEY_LED", Resources.ToggleF4KeyLed, true);
			p.SetActionData(31, true, 34, "ACTIVATE_ALARM_MODE", Resources.ToggleAlarmMode, true);
			p.SetActionData(32, true, 36, "THSD_MODEM", Resources.ActivateThsdModem, true);
			// Slot 33 is the last input action, matching the size of 34 given to ClassConstruct.
			p.SetActionData(33, true, 33, "RTS_CONTROL", Resources.RtsControlDce, true);

			//actions linked to output pins
			p.SetActionData(0, false, 0, "NO_ACTION", Resources.NoAction, false);

			//redefine the rest of the actions, just to be sure we know what they are
			p.SetActionData(1, false, 1, "BUSY_STATUS", Resources.BusyStatus, false);
			// Output slots start again from 0 and are kept apart from input slots by the false
			// second argument; every output action passes false as its last argument.
			p.SetActionData(2, false, 24, "RADIO_TRANSMISSION_STATUS", Resources.RadioTransmissionStatus, false);
			p.SetActionData(3, false, 6, "LOCK_DETECT_STATUS", Resources.ChannelLockStatus, false);
			p.SetActionData(4, false, 12, "PTT_STATUS", Resources.ReflectPttStatus, false);
			p.SetActionData(5, false, 25, "EXTERNAL_ALERT_1", Resources.ExternalAlert1, false);
			p.SetActionData(6, false, 29, "EXTERNAL_ALERT_2", Resources.ExternalAlert2, false);
			p.SetActionData(7, false, 23, "PUBLIC_ADDRESS_STATUS", Resources.PublicAddressStatus, false);
			p.SetActionData(8, false, 33, "SERIAL_DATA_TX_IN_PROGRESS", Resources.SerialDataTxInProgress, false);
			p.SetActionData(9, false, 30, "REFLECT_PTT_INHIBIT_STATUS", Resources.ReflectPttInhibitStatus, false);
			p.SetActionData(10, false, 31, "REFLECT_THSD_MODEM_STATUS", Resources.ReflectThsdModemStatus, false);
			p.SetActionData(11, false, 5, "SIGNALLING_AUDIO_MUTE_STATUS", Resources.SignallingAudioMuteStatus, false);
			p.SetActionData(12, false, 8, "INBAND_TONE_RECEIVING", Resources.SibtReceived, false);
			p.SetActionData(13, false, 9, "MONITOR_STATUS", Resources.MonitorStatus, false);
			p.SetActionData(14, false, 11, "MIC_HOOKSWITCH_STATUS", Resources.HookswitchStatus, false);
			p.SetActionData(15, false, 21, "CALL_SETUP_STATUS", Resources.CallSetupStatus, false);
			p.SetActionData(16, false, 26, "OTA_INCOMING_STATUS_CONTROL_1", Resources.ControlStatusRxLine1, false);
			p.SetActionData(17, false, 27, "OTA_INCOMING_STATUS_CONTROL_2", Resources.ControlStatusRxLine2, false);
			p.SetActionData(18, false, 28, "OTA_INCOMING_STATUS_CONTROL_3", Resources.ControlStatusRxLine3, false);
			// Codes in the output list are not ordered by slot, for instance slot 19 has code 3
			// while slot 2 has code 24.
			p.SetActionData(19, false, 3, "RADIO_STUNNED", Resources.RadioStunned, false);
			p.SetActionData(20, false, 13, "FN1_KEY_STATUS", Resources.F1KeyStatus, false);
			p.SetActionData(21, false, 14, "FN2_KEY_STATUS", Resources.F2KeyStatus, false);
			p.SetActionData(22, false, 15, "FN3_KEY_STATUS", Resources.F3KeyStatus, false);
			p.SetActionData(23, false, 16, "FN4_KEY_STATUS", Resources.F4KeyStatus, false);
			p.SetActionData(24, false, 10, "FFSK_DATA_RECEIVING", Resources.FfskDataReceivedStatus, false);
			// Slot 25 is the last output action, matching the size of 26 given to ClassConstruct.
			p.SetActionData(25, false, 22, "CTS_CONTROL", Resources.CtsControlDce, false);
		}
	}
}
