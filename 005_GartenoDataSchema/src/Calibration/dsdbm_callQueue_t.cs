/*
 * Call queue modes; DISABLED is listed first but holds 4, so the zero default is
 * SINGLE_UNANSWERED.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_callQueue_t
  {
    DSDBM_CALL_QUEUE_DISABLED = 4,
    DSDBM_CALL_QUEUE_SINGLE_UNANSWERED = 0,
    DSDBM_CALL_QUEUE_UNANSWERED = 1,
    DSDBM_CALL_QUEUE_FULL = 2,
    DSDBM_CALL_QUEUE_DESPATCHER = 3,
  }
}
