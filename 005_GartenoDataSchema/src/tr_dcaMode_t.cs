namespace Garteno.DataSchema
{
    /// <summary>
    /// Zero is disabled, so a default value leaves the mode off.
    /// </summary>
    public enum tr_dcaMode_t: int
    {
        TR_DCA_DISABLED_MODE = 0,
        TR_DCA_AUTOMATIC_MODE = 1,
        TR_DCA_MANUAL_MODE = 2,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DCA_1P_REPEATER = 3,
        DCA_NONE = 4,
        LTR_EXTERNAL = 5,
    }
}
