/*
 * DMR network model sizes, from tiny at 0 to huge at 3.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_dmrNetworkModel_t
  {
    DSDBM_TINY = 0,
    DSDBM_SMALL = 1,
    DSDBM_LARGE = 2,
    DSDBM_HUGE = 3,
  }
}
