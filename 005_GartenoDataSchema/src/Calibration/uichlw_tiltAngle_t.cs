/*
 * Four tilt angle settings, numbered 0 to 3 in declaration order.
 */
namespace Garteno.DataSchema.Calibration
{
    public enum uichlw_tiltAngle_t
    {
        UICHLW_TILT_60_45,
        UICHLW_TILT_60_55,
        UICHLW_TILT_45_40,
        UICHLW_TILT_30_25
    }
}
