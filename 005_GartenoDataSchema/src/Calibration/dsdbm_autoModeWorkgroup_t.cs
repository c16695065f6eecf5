/*
 * Which workgroup auto mode uses: current, home or a specific one.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_autoModeWorkgroup_t
  {
    DSDBM_CURRENT_WORKGROUP = 0,
    DSDBM_HOME_WORKGROUP = 1,
    DSDBM_SPECIFIC_WORKGROUP = 2,
  }
}
