/*
 * Modulation choices 0 to 2: C4FM, CQPSK and wide.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_apcoModulationType_t
  {
    DSDBM_C4FM = 0,
    DSDBM_CQPSK = 1,
    DSDBM_WIDE = 2,
  }
}
