/*
 * GUI profile: normal 0 or covert 1.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_guiProfileType_t
  {
    DSDBM_GUI_PROFILE_NORMAL = 0,
    DSDBM_GUI_PROFILE_COVERT = 1,
  }
}
