/*
 * Control categories A to D, stored as 0 to 3.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_controlCategory_t
  {
    DSDBM_CONTROL_CATEGORY_A = 0,
    DSDBM_CONTROL_CATEGORY_B = 1,
    DSDBM_CONTROL_CATEGORY_C = 2,
    DSDBM_CONTROL_CATEGORY_D = 3,
  }
}
