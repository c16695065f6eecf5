/*
 * Function keys 1 to 6 map to 0 to 5, and digit keys 0 to 9 to 6 to 15.
 */
namespace Garteno.DataSchema.Calibration
{
	public enum rdclcm_uiRequestSource_t
	{
		RDCLCM_FN_KEY_1,
		RDCLCM_FN_KEY_2,
		RDCLCM_FN_KEY_3,
		RDCLCM_FN_KEY_4,
		RDCLCM_FN_KEY_5,
		RDCLCM_FN_KEY_6,
		RDCLCM_KEY_0,
		RDCLCM_KEY_1,
		RDCLCM_KEY_2,
		RDCLCM_KEY_3,
		RDCLCM_KEY_4,
		RDCLCM_KEY_5,
		RDCLCM_KEY_6,
		RDCLCM_KEY_7,
		RDCLCM_KEY_8,
		RDCLCM_KEY_9,
		RDCLCM_NON_FN_KEY,
		/// <summary>
		/// Set to 16, the same value as the non-function-key member, so both names share one value.
		/// </summary>
		RDCLCM_MAX_NUM_FN_KEY = 16
	}
}
