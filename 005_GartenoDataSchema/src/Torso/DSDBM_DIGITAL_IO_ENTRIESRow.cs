/*
 * Gives typed access to one record of the digital I/O entries table, with every property
 * forwarding to the same-named field handle on Parent at this row's RecordNumber. The first eight
 * properties, from pin to mirrored-to, are strings, and this class returns and stores them without
 * parsing, so callers must interpret their text. The remaining properties are integers, some cast
 * to enum types on read and back to int on write.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Values are not cached in the row: each get and set calls the parent's handle with
	/// RecordNumber. Two row objects with the same Parent and RecordNumber therefore read and write
	/// the same field entries.
	/// </summary>
	public class DSDBM_DIGITAL_IO_ENTRIESRow : Row<DSDBM_DIGITAL_IO_ENTRIES>
	{
		public string DSDBM_PIN { get => Parent.DSDBM_PIN.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_PIN.set_ValueStringUnsafe(RecordNumber, value); }
		public string DSDBM_DIRECTION { get => Parent.DSDBM_DIRECTION.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_DIRECTION.set_ValueStringUnsafe(RecordNumber, value); }
		public string DSDBM_LABEL { get => Parent.DSDBM_LABEL.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
		public string DSDBM_ACTION { get => Parent.DSDBM_ACTION.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_ACTION.set_ValueStringUnsafe(RecordNumber, value); }
		public string DSDBM_ACTIVE_STATE { get => Parent.DSDBM_ACTIVE_STATE.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_ACTIVE_STATE.set_ValueStringUnsafe(RecordNumber, value); }
		/// <summary>
		/// Debounce time is a string, unlike the integer timers and delays further down, so any
		/// numeric check or arithmetic on it needs a parse first.
		/// </summary>
		public string DSDBM_DEBOUNCE_TIME { get => Parent.DSDBM_DEBOUNCE_TIME.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_DEBOUNCE_TIME.set_ValueStringUnsafe(RecordNumber, value); }
		public string DSDBM_SIGNAL_TYPE { get => Parent.DSDBM_SIGNAL_TYPE.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_SIGNAL_TYPE.set_ValueStringUnsafe(RecordNumber, value); }
		public string DSDBM_MIRRORED_TO { get => Parent.DSDBM_MIRRORED_TO.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_MIRRORED_TO.set_ValueStringUnsafe(RecordNumber, value); }
		/// <summary>
		/// An operating mode number outside the named values of rdclcm_uiOpMode_t still casts
		/// without error, because C# enum casts do not validate.
		/// </summary>
		public rdclcm_uiOpMode_t DSDBM_DIGIO_OP_MODE { get => (rdclcm_uiOpMode_t)Parent.DSDBM_DIGIO_OP_MODE.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_DIGIO_OP_MODE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		/// <summary>
		/// Home, manual-mode and preset locations each come as a triple of plain ints: zone ID,
		/// channel number and channel ID. Nothing in this class checks that the three agree, so
		/// whoever writes one member of a triple is responsible for keeping the others consistent.
		/// </summary>
		public int DSDBM_HOME_ZONE_ID { get => Parent.DSDBM_HOME_ZONE_ID.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_HOME_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value); }
		public int DSDBM_HOME_CHANNEL_NR { get => Parent.DSDBM_HOME_CHANNEL_NR.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_HOME_CHANNEL_NR.set_ValueLongUnsafe(RecordNumber, value); }
		public int DSDBM_HOME_CHANNEL_ID { get => Parent.DSDBM_HOME_CHANNEL_ID.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_HOME_CHANNEL_ID.set_ValueLongUnsafe(RecordNumber, value); }
		public int DSDBM_MANUAL_MODE_ZONE_ID { get => Parent.DSDBM_MANUAL_MODE_ZONE_ID.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_MANUAL_MODE_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value); }
		public int DSDBM_MANUAL_MODE_CHANNEL_NR { get => Parent.DSDBM_MANUAL_MODE_CHANNEL_NR.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_MANUAL_MODE_CHANNEL_NR.set_ValueLongUnsafe(RecordNumber, value); }
		public int DSDBM_MANUAL_MODE_CHANNEL_ID { get => Parent.DSDBM_MANUAL_MODE_CHANNEL_ID.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_MANUAL_MODE_CHANNEL_ID.set_ValueLongUnsafe(RecordNumber, value); }
		/// <summary>
		/// The two external PTT inputs each have a TX timer and a deactivation delay. These four
		/// values, and the receive digital voice deactivation delay, are raw ints with no unit
		/// conversion or range applied in this code.
		/// </summary>
		public int DSDBM_EXTERNAL_PTT_1_TX_TIMER { get => Parent.DSDBM_EXTERNAL_PTT_1_TX_TIMER.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_EXTERNAL_PTT_1_TX_TIMER.set_ValueLongUnsafe(RecordNumber, value); }
		public int DSDBM_EXTERNAL_PTT_2_TX_TIMER { get => Parent.DSDBM_EXTERNAL_PTT_2_TX_TIMER.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_EXTERNAL_PTT_2_TX_TIMER.set_ValueLongUnsafe(RecordNumber, value); }
		public int DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY { get => Parent.DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY.set_ValueLongUnsafe(RecordNumber, value); }
		public int DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY { get => Parent.DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY.set_ValueLongUnsafe(RecordNumber, value); }
		public int DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY { get => Parent.DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY.set_ValueLongUnsafe(RecordNumber, value); }
		/// <summary>
		/// The un-mute and mute targets share the enum pscmpa_audioSinkTypes_t, so the same sink
		/// value can be assigned to either. Each is still stored in its own column.
		/// </summary>
		public pscmpa_audioSinkTypes_t DSDBM_UN_MUTE_AUDIO_OUTPUT { get => (pscmpa_audioSinkTypes_t)Parent.DSDBM_UN_MUTE_AUDIO_OUTPUT.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_UN_MUTE_AUDIO_OUTPUT.set_ValueLongUnsafe(RecordNumber, (int)value); }
		public pscmpa_audioSinkTypes_t DSDBM_MUTE_AUDIO_OUTPUT { get => (pscmpa_audioSinkTypes_t)Parent.DSDBM_MUTE_AUDIO_OUTPUT.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_MUTE_AUDIO_OUTPUT.set_ValueLongUnsafe(RecordNumber, (int)value); }
		public pcapps_toggleMuteExternalAudio_t DSDBM_TOGGLE_MUTE_EXTERNAL_AUDIO { get => (pcapps_toggleMuteExternalAudio_t)Parent.DSDBM_TOGGLE_MUTE_EXTERNAL_AUDIO.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_TOGGLE_MUTE_EXTERNAL_AUDIO.set_ValueLongUnsafe(RecordNumber, (int)value); }
		/// <summary>
		/// The emergency mode enum and the toggle flag are separate columns. Setting one does not
		/// change the other, so code that enables the toggle must set the mode itself if both
		/// matter.
		/// </summary>
		public rdifem_emergencyRequestType_t DSDBM_EMERGENCY_MODE { get => (rdifem_emergencyRequestType_t)Parent.DSDBM_EMERGENCY_MODE.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_EMERGENCY_MODE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		public dsdbm_enable_t DSDBM_EMERGENCY_MODE_TOGGLE { get => (dsdbm_enable_t)Parent.DSDBM_EMERGENCY_MODE_TOGGLE.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_EMERGENCY_MODE_TOGGLE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		public int DSDBM_PRESET_ZONE_ID { get => Parent.DSDBM_PRESET_ZONE_ID.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_PRESET_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value); }
		public int DSDBM_PRESET_CHANNEL_NR { get => Parent.DSDBM_PRESET_CHANNEL_NR.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_PRESET_CHANNEL_NR.set_ValueLongUnsafe(RecordNumber, value); }
		public int DSDBM_PRESET_CHANNEL_ID { get => Parent.DSDBM_PRESET_CHANNEL_ID.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_PRESET_CHANNEL_ID.set_ValueLongUnsafe(RecordNumber, value); }
		/// <summary>
		/// Channel and network preset calls each pair an activation number with a deactivation
		/// number. These are stored in separate int columns, and each setter writes only its own
		/// column.
		/// </summary>
		public int DSDBM_CHANNEL_PRESET_CALL_NR { get => Parent.DSDBM_CHANNEL_PRESET_CALL_NR.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_CHANNEL_PRESET_CALL_NR.set_ValueLongUnsafe(RecordNumber, value); }
		public int DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION { get => Parent.DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION.set_ValueLongUnsafe(RecordNumber, value); }
		public int DSDBM_NETWORK_PRESET_CALL_NR { get => Parent.DSDBM_NETWORK_PRESET_CALL_NR.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_NETWORK_PRESET_CALL_NR.set_ValueLongUnsafe(RecordNumber, value); }
		public int DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION { get => Parent.DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION.set_ValueLongUnsafe(RecordNumber, value); }
	}
}
