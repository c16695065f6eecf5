/*
 * Auto quiet countdown type: continuous is 0, reset is 1.
 */
namespace Garteno.DataSchema.Calibration
{
    public enum pscvmo_autoQuietCountdownType_t
    {
        PSCVMO_AUTO_QUIET_CONTINUOUS,
        PSCVMO_AUTO_QUIET_RESET,
    }
}
