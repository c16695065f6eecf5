/*
 * Group selection timeout choices whose value equals the name's number, from 500 to 2000 in steps
 * of 500; 0 disables the timeout.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_groupSelectionTimeout_t
  {
    DSDBM_GROUP_SEL_TIMEOUT_DISABLED = 0,
    DSDBM_GROUP_SEL_TIMEOUT_500 = 500,
    DSDBM_GROUP_SEL_TIMEOUT_1000 = 1000,
    DSDBM_GROUP_SEL_TIMEOUT_1500 = 1500,
    DSDBM_GROUP_SEL_TIMEOUT_2000 = 2000,
  }
}
