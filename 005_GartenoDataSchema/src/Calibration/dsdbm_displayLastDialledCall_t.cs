/*
 * When the last dialled call is shown: never, immediately, or on PTT.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_displayLastDialledCall_t
  {
    DSDBM_DISPLAY_NEVER = 0,
    DSDBM_DISPLAY_IMMEDIATELY = 1,
    DSDBM_DISPLAY_ON_PTT = 2,
  }
}
