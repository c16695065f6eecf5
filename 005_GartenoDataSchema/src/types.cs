/*
 * Declares two int-coded choices: when a trunked startup group applies, 0 to 2, and a steady,
 * pulsing or ringing cadence.
 */
namespace Garteno.DataSchema
{
  public enum psmp_trunkedStartupGroupUseCase_t
  {
    DSDBM_TRUNKED_STARTUP_GROUP_FIRST_VISIT_AFTER_PROGRAMMING = 0,
    DSDBM_TRUNKED_STARTUP_GROUP_FIRST_VISIT_AFTER_STARTUP = 1,
    DSDBM_TRUNKED_STARTUP_GROUP_AFTER_EVERY_VISIT = 2,
  }

  public enum psmp_cadenceType_t
  {
    PSMP_STEADY = 0,
    PSMP_PULSING = 1,
    PSMP_RINGING = 2,
  }
}
