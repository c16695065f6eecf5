/*
 * Lists four tilt-angle settings as int codes 0 to 3.
 */
namespace Garteno.DataSchema
{
    public enum uichlw_tiltAngle_t: int
    {
        UICHLW_TILT_60_45 = 0,
        UICHLW_TILT_60_55 = 1,
        UICHLW_TILT_45_40 = 2,
        UICHLW_TILT_30_25 = 3,
    }
}
