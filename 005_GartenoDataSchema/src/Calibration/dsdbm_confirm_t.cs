/*
 * Confirmation flag: unconfirmed 0, confirmed 1.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_confirm_t
  {
    DSDBM_UNCONFIRMED = 0,
    DSDBM_CONFIRMED = 1,
  }
}
