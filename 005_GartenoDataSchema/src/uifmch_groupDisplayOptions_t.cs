using System.ComponentModel;

namespace Garteno.DataSchema
{
    /// <summary>
    /// Zero selects the SC group display.
    /// </summary>
    public enum uifmch_groupDisplayOptions_t
    {
        [Description("SC Group Display")]
        UIFMCH_GROUP_DISPLAY_SC = 0,
        [Description("Group Alias Display")]
        UIFMCH_GROUP_DISPLAY_GROUP_ALIAS,
        [Description("Tx Channel Display")]
        UIFMCH_GROUP_DISPLAY_TX_CHANNEL,
        [Description("FLD Label Display")]
        UIFMCH_GROUP_DISPLAY_FIXED_GROUP_LABEL,
		[Description("Captured Tx Display")]
        UIFMCH_GROUP_DISPLAY_SELECTED_TX_CAPTURED_CHANNEL,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        ugdigroupChannelWithAssignedAlphaLabel = 5,
        uifmch_grpLabelRSK = 6,
    }
}
