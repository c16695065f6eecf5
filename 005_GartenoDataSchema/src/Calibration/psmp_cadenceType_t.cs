/*
 * Cadence types numbered 0 steady, 1 pulsing, 2 ringing.
 */
namespace Garteno.DataSchema.Calibration
{
	public enum psmp_cadenceType_t
	{
		PSMP_STEADY,
		PSMP_PULSING,
		PSMP_RINGING
	}
}
