/*
 * Function state at startup: off, on, or the previous state.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_functionStartupMode_t
  {
    DSDBM_FN_STARTUP_OFF = 0,
    DSDBM_FN_STARTUP_ON = 1,
    DSDBM_FN_STARTUP_PREVIOUS = 2,
  }
}
