/*
 * Three enums naming call alert types, a group's default transmit channel choice and power-up
 * behaviour.
 */
namespace Garteno.DataSchema.Calibration {
		public enum uicm_callAlertType_t {
				UICM_SILENCE,
				UICM_BEEP,
				UICM_RINGING
		}
		/// <summary>
		/// Members take 0 to 5 in declaration order, so inserting one renumbers every member after
		/// it.
		/// </summary>
		public enum uicm_groupDefaultTxChannel_t {
				UICM_PRESET_CHANNEL,
				UICM_LAST_CAPTURED_CHANNEL,
				UICM_LAST_FREE_CHANNEL,
				UICM_LAST_SELECTED_CHANNEL,
				UICM_PRIORITY_1_CHANNEL,
				UICM_PRIORITY_2_CHANNEL
		}
		public enum uicm_powerUpOption_t {
				UICM_POWER_UP_IN_ON_STATE_WHEN_POWER_APPLIED,
				UICM_POWER_UP_IN_OFF_STATE_WHEN_POWER_APPLIED,
				UICM_POWER_UP_IN_PREVIOUS_STATE_WHEN_POWER_APPLIED
		}
}
