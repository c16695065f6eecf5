/*
 * Names the queue option strings call, delete, delete all, view and reply, numbered 0 to 4 in
 * order.
 */
namespace Garteno.DataSchema.Calibration {
	public enum uichwm_queueOptionsValueStrings_t : int {
		UICHWM_QUEUE_OPTIONS_VALUE_CALL_STR,
		UICHWM_QUEUE_OPTIONS_VALUE_DELETE_STR,
		UICHWM_QUEUE_OPTIONS_VALUE_DELETE_ALL_STR,
		UICHWM_QUEUE_OPTIONS_VALUE_VIEW_STR,
		UICHWM_QUEUE_OPTIONS_VALUE_REPLY_STR
	}
}
