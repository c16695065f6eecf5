/*
 * Bar access setting: none, lower or higher, stored as 0 to 2.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_barAccess_t
  {
    DSDBM_BAR_ACCESS_NONE = 0,
    DSDBM_BAR_ACCESS_LOWER = 1,
    DSDBM_BAR_ACCESS_HIGHER = 2,
  }
}
