namespace Garteno.DataSchema
{
    /// <summary>
    /// Zero means no action type, so a default-initialised field reads as undefined.
    /// </summary>
    public enum rdclcm_proxyActionType_t: int
    {
        UICMPA_UNDEFINED_ACTION_TYPE = 0,
        UICMPA_TORSO = 1,
        UICMPA_CONTROL_HEAD = 2,
    }
}
