/*
 * Group selection: permanent, selectable, scan, or selectable and scan at 3.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_groupSelect_t
  {
    DSDBM_GROUP_SELECT_PERMANENT = 0,
    DSDBM_GROUP_SELECT_SELECTABLE = 1,
    DSDBM_GROUP_SELECT_SCAN = 2,
    DSDBM_GROUP_SELECT_SELECTABLE_AND_SCAN = 3,
  }
}
