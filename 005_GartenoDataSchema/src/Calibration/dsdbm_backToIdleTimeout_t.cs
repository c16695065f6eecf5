/*
 * Timeout choices whose value equals the number in the name, in steps of 10 from 0 to 60; no unit
 * is given here.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_backToIdleTimeout_t
  {
    DSDBM_BACK_TO_IDLE_TIMEOUT_0 = 0,
    DSDBM_BACK_TO_IDLE_TIMEOUT_10 = 10,
    DSDBM_BACK_TO_IDLE_TIMEOUT_20 = 20,
    DSDBM_BACK_TO_IDLE_TIMEOUT_30 = 30,
    DSDBM_BACK_TO_IDLE_TIMEOUT_40 = 40,
    DSDBM_BACK_TO_IDLE_TIMEOUT_50 = 50,
    DSDBM_BACK_TO_IDLE_TIMEOUT_60 = 60,
  }
}
