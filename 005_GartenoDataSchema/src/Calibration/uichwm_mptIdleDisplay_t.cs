/*
 * Enumerates what the MPT idle display can show, from network identity through zone and workgroup
 * combinations to blank.
 */
namespace Garteno.DataSchema.Calibration {
	/// <summary>
	/// Backed by int with implicit values 0 to 9 in declaration order.
	/// </summary>
	public enum uichwm_mptIdleDisplay_t : int {
		UICHWM_MPT_IDLE_DISPLAY_NETWORK_IDENTITY,
		UICHWM_MPT_IDLE_DISPLAY_OWN_NUMBER,
		UICHWM_MPT_IDLE_DISPLAY_CALLBACK_NUMBER,
		UICHWM_MPT_IDLE_DISPLAY_BLANK,
		UICHWM_MPT_IDLE_DISPLAY_TALKGROUP,
		UICHWM_MPT_IDLE_DISPLAY_ZONE_AND_WORKGROUP,
		UICHWM_MPT_IDLE_DISPLAY_ZONE,
		UICHWM_MPT_IDLE_DISPLAY_WORKGROUP_AND_ZONE,
		UICHWM_MPT_IDLE_DISPLAY_PRESET,
		UICHWM_MPT_IDLE_DISPLAY_WORKGROUP
	}
}
