/*
 * Full off-air call setup: disabled at 0, or one of two modes at 1 and 2.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_fullOffAirCallSetup_t
  {
    DSDBM_FULL_OFF_AIR_CALL_SETUP_DISABLED = 0,
    DSDBM_FULL_OFF_AIR_CALL_SETUP_MPT = 1,
    DSDBM_FULL_OFF_AIR_CALL_SETUP_SPEEDWING = 2,
  }
}
