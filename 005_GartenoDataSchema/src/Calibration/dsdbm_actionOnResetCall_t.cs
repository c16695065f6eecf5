/*
 * What a reset call does: exit the mode (0) or toggle it (1).
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_actionOnResetCall_t
  {
    DSDBM_ACTION_EXIT_MODE = 0,
    DSDBM_ACTION_TOGGLE_MODE = 1,
  }
}
