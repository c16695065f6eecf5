/*
 * Trunked startup group use cases, numbered 0 to 2 from first visit after programming to every
 * visit.
 */
namespace Garteno.DataSchema.Calibration
{
	public enum psmp_trunkedStartupGroupUseCase_t
	{
		DSDBM_TRUNKED_STARTUP_GROUP_FIRST_VISIT_AFTER_PROGRAMMING,
		DSDBM_TRUNKED_STARTUP_GROUP_FIRST_VISIT_AFTER_STARTUP,
		DSDBM_TRUNKED_STARTUP_GROUP_AFTER_EVERY_VISIT
	}
}
