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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        HEAD = UICMPA_CONTROL_HEAD,
        NONE = UICMPA_UNDEFINED_ACTION_TYPE,
        TORSO = UICMPA_TORSO,
        rdclcm_HEAD = UICMPA_CONTROL_HEAD,
        rdclcm_NONE = UICMPA_UNDEFINED_ACTION_TYPE,
        rdclcm_TORSO = UICMPA_TORSO,
    }
}
