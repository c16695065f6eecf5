/*
 * Group affiliation scheme: the first member at 0, or DMR at 1.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_groupAffiliation_t
  {
    DSDBM_GROUP_AFFILIATION_GARTENO = 0,
    DSDBM_GROUP_AFFILIATION_DMR = 1,
  }
}
