/*
 * Fleet type: individual at 0 or group at 1.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_fleetType_t
  {
    DSDBM_FLEET_INDIVIDUAL = 0,
    DSDBM_FLEET_GROUP = 1,
  }
}
