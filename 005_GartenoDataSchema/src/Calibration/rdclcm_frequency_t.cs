/*
 * Frequency codes follow declaration order, not pitch order: two thousand hertz is 6, six hundred
 * hertz is 7.
 */
namespace Garteno.DataSchema.Calibration
{
	public enum rdclcm_frequency_t
	{
		RDCLCM_ZERO_HZ,
		RDCLCM_THREE_HUNDRED_HZ,
		RDCLCM_FIVE_HUNDRED_HZ,
		RDCLCM_EIGHT_HUNDRED_HZ,
		RDCLCM_ONE_THOUSAND_HZ,
		RDCLCM_ONE_THOUSAND_FIVE_HUNDRED_HZ,
		RDCLCM_TWO_THOUSAND_HZ,
		RDCLCM_SIX_HUNDRED_HZ,
		RDCLCM_EIGHT_HUNDRED_AND_TWENTY_HZ,
		RDCLCM_NINE_HUNDRED_HZ,
		RDCLCM_ONE_THOUSAND_ONE_HUNDRED_HZ,
		RDCLCM_ONE_THOUSAND_TWO_HUNDRED_HZ,
		/// <summary>
		/// Equals 12, the count of the frequency members above.
		/// </summary>
		RDCLCM_MAX_NUMBER_OF_FREQUENCIES,
	}
}
