/*
 * Fleet number length: 0 means two digits and 1 means three.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_fleetNumberDigits_t
  {
    DSDBM_FLEET_NUMBER_DIGITS_TWO = 0,
    DSDBM_FLEET_NUMBER_DIGITS_THREE = 1,
  }
}
