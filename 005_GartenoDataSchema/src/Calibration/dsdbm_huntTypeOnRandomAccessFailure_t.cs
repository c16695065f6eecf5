/*
 * Hunt on random access failure: disabled 0 or preferential 1.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_huntTypeOnRandomAccessFailure_t
  {
    DSDBM_HUNT_TYPE_ON_RANDOM_ACCESS_FAILURE_DISABLED = 0,
    DSDBM_HUNT_TYPE_ON_RANDOM_ACCESS_FAILURE_PREFERENTIAL = 1,
  }
}
