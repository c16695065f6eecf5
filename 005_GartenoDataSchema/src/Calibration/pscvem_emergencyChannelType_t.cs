/*
 * Emergency channel choice: current channel is 0, dedicated channel is 1.
 */
namespace Garteno.DataSchema.Calibration
{
	public enum pscvem_emergencyChannelType_t
	{
		PSCVEM_CURRENT_CHANNEL,
		PSCVEM_DEDICATED_CHANNEL
	}
}
