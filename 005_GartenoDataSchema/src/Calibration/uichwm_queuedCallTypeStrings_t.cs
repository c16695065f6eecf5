/*
 * Names the voice, status and text queued call strings, numbered 0 to 2.
 */
namespace Garteno.DataSchema.Calibration {
	public enum uichwm_queuedCallTypeStrings_t : int {
		UICHWM_VOICE_CALL_QUEUED_STR,
		UICHWM_STATUS_CALL_QUEUED_STR,
		UICHWM_TEXT_CALL_QUEUED_STR
	}
}
