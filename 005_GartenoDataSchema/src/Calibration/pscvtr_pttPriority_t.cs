/*
 * Four PTT priorities, ascending from low as 0 to highest as 3.
 */
namespace Garteno.DataSchema.Calibration
{
	public enum pscvtr_pttPriority_t
	{
		PSCVTR_PTT_PRIORITY_LOW,
		PSCVTR_PTT_PRIORITY_MEDIUM,
		PSCVTR_PTT_PRIORITY_HIGH,
		PSCVTR_PTT_PRIORITY_HIGHEST
	}
}
