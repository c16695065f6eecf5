/*
 * Function volume levels, ordered from low at 0 to very high at 3.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_functionVolumeLevel_t
  {
    DSDBM_FN_VOLUMELEVEL_LOW = 0,
    DSDBM_FN_VOLUMELEVEL_MEDIUM = 1,
    DSDBM_FN_VOLUMELEVEL_HIGH = 2,
    DSDBM_FN_VOLUMELEVEL_VERYHIGH = 3,
  }
}
