/*
 * Geofencing source: internal 0 or external 1.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_geoFencingSource_t
  {
    DSDBM_GEO_FENCING_INTERNAL = 0,
    DSDBM_GEO_FENCING_EXTERNAL = 1,
  }
}
