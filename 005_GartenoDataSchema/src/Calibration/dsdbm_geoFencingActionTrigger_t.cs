/*
 * Geofence trigger: act on entry (0) or on exit (1).
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_geoFencingActionTrigger_t
  {
    DSDBM_GEO_FENCING_ACTION_TRIGGER_ENTRY = 0,
    DSDBM_GEO_FENCING_ACTION_TRIGGER_EXIT = 1,
  }
}
