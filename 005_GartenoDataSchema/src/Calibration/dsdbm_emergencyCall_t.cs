/*
 * Emergency handling: call only, alarm only, or alarm with call.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_emergencyCall_t
  {
    DSDBM_CALL_ONLY = 0,
    DSDBM_ALARM_ONLY = 1,
    DSDBM_ALARM_WITH_CALL = 2,
  }
}
