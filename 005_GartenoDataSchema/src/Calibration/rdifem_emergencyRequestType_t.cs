/*
 * Emergency request type: 0 non-stealth, 1 stealth, 2 deactivate.
 */
namespace Garteno.DataSchema.Calibration
{
    public enum rdifem_emergencyRequestType_t
    {
        RDIFEM_NON_STEALTH_EMERGENCY_REQUEST,
        RDIFEM_STEALTH_EMERGENCY_REQUEST,
        RDIFEM_DEACTIVATE_EMERGENCY_REQUEST,
    }
}
