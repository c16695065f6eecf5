/*
 * Selects between dialling a unit ID and incremental list search; values 0 and 1.
 */
namespace Garteno.DataSchema.Calibration {
	public enum uichwm_unitIdListDialOperation_t : int {
		UICHWM_LIST_DIAL_UNIT_ID,
		UICHWM_LIST_INCREMENTAL_SEARCH
	}
}
