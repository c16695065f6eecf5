/*
 * Geofence region shapes: polygon, rectangle and circle, plus fixed site at 3.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_geoFencingRegion_t
  {
    DSDBM_GEO_FENCING_REGION_POLYGON = 0,
    DSDBM_GEO_FENCING_REGION_RECTANGLE = 1,
    DSDBM_GEO_FENCING_REGION_CIRCLE = 2,
    DSDBM_GEO_FENCING_REGION_FIXED_SITE = 3,
  }
}
