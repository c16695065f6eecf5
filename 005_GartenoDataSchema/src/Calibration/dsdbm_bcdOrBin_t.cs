/*
 * Number encoding choice: binary is 0 and BCD is 1.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_bcdOrBin_t
  {
    DSDBM_BINARY = 0,
    DSDBM_BCD = 1,
  }
}
