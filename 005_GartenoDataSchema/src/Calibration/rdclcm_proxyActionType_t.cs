/*
 * Proxy action type: 0 undefined, 1 torso, 2 control head.
 */
namespace Garteno.DataSchema.Calibration
{
    public enum rdclcm_proxyActionType_t
    {
        UICMPA_UNDEFINED_ACTION_TYPE,
        UICMPA_TORSO,
        UICMPA_CONTROL_HEAD,
    }
}
