/*
 * Gives int codes 0 to 11 to frequency settings, plus a count; the codes are ordinals, not hertz.
 */
namespace Garteno.DataSchema
{
    public enum rdclcm_frequency_t: int
    {
        RDCLCM_ZERO_HZ = 0,
        RDCLCM_THREE_HUNDRED_HZ = 1,
        RDCLCM_FIVE_HUNDRED_HZ = 2,
        RDCLCM_EIGHT_HUNDRED_HZ = 3,
        RDCLCM_ONE_THOUSAND_HZ = 4,
        RDCLCM_ONE_THOUSAND_FIVE_HUNDRED_HZ = 5,
        RDCLCM_TWO_THOUSAND_HZ = 6,
        RDCLCM_SIX_HUNDRED_HZ = 7,
        RDCLCM_EIGHT_HUNDRED_AND_TWENTY_HZ = 8,
        RDCLCM_NINE_HUNDRED_HZ = 9,
        RDCLCM_ONE_THOUSAND_ONE_HUNDRED_HZ = 10,
        RDCLCM_ONE_THOUSAND_TWO_HUNDRED_HZ = 11,
        /// <summary>
        /// Equals the number of members above it, so it bounds the codes rather than naming a
        /// setting.
        /// </summary>
        RDCLCM_MAX_NUMBER_OF_FREQUENCIES = 12,
    }
}
