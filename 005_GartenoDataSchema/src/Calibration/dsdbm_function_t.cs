/*
 * Six functions numbered 0 to 5 in listed order, with lone worker first and accessory volume
 * high/low last.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_function_t
  {
    DSDBM_FN_LONE_WORKER = 0,
    DSDBM_FN_ACTIVE_NOISE_CANCELLATION = 1,
    DSDBM_FN_QUIET_OPERATION = 2,
    DSDBM_FN_SILENT_OPERATION = 3,
    DSDBM_FN_ROTATE_DISPLAY = 4,
    DSDBM_FN_ACCESSORY_VOLUME_HI_LO = 5,
  }
}
