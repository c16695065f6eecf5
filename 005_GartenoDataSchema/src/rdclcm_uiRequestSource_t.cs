namespace Garteno.DataSchema
{
    /// <summary>
    /// Function keys take 0 to 5 and digit keys 6 to 15, so a digit's value is the digit plus 6.
    /// </summary>
    public enum rdclcm_uiRequestSource_t: int
    {
        RDCLCM_FN_KEY_1 = 0,
        RDCLCM_FN_KEY_2 = 1,
        RDCLCM_FN_KEY_3 = 2,
        RDCLCM_FN_KEY_4 = 3,
        RDCLCM_FN_KEY_5 = 4,
        RDCLCM_FN_KEY_6 = 5,
        RDCLCM_KEY_0 = 6,
        RDCLCM_KEY_1 = 7,
        RDCLCM_KEY_2 = 8,
        RDCLCM_KEY_3 = 9,
        RDCLCM_KEY_4 = 10,
        RDCLCM_KEY_5 = 11,
        RDCLCM_KEY_6 = 12,
        RDCLCM_KEY_7 = 13,
        RDCLCM_KEY_8 = 14,
        RDCLCM_KEY_9 = 15,
        /// <summary>
        /// Shares the value 16 with the maximum, so converting 16 back to a name may yield either
        /// member.
        /// </summary>
        RDCLCM_NON_FN_KEY = 16,
        RDCLCM_MAX_NUM_FN_KEY = 16,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        TERM_F1KEY_INDEXID = 17,
        TERM_F2KEY_INDEXID = 18,
        TERM_F3KEY_INDEXID = 19,
        TERM_F4KEY_INDEXID = 20,
        TERM_F5KEY_INDEXID = 21,
        TERM_F6KEY_INDEXID = 22,
    }
}
