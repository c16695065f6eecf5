/*
 * Battery levels: flat 0, low 1, good 2, full 3.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_batteryLevel_t
  {
    DSDBM_BATTERY_LEVEL_FLAT = 0,
    DSDBM_BATTERY_LEVEL_LOW = 1,
    DSDBM_BATTERY_LEVEL_GOOD = 2,
    DSDBM_BATTERY_LEVEL_FULL = 3,
  }
}
