namespace Garteno.DataSchema.Calibration
{
    // Enum type for the different display options available for a group.
    public enum uifmch_groupDisplayOptions_t
    {
        /// <summary>
        /// Zero is the default display option for a zeroed group setting.
        /// </summary>
        UIFMCH_GROUP_DISPLAY_SC = 0,
        UIFMCH_GROUP_DISPLAY_GROUP_ALIAS,
        UIFMCH_GROUP_DISPLAY_TX_CHANNEL,
        UIFMCH_GROUP_DISPLAY_FIXED_GROUP_LABEL,
        UIFMCH_GROUP_DISPLAY_SELECTED_TX_CAPTURED_CHANNEL
    }
}
