/*
 * Startup choice: 0 last setting, 1 fixed channel, 2 fixed group, 3 selectors.
 */
namespace Garteno.DataSchema.Calibration
{
	public enum pscvcs_startupOnChannelOrGroup_t
	{
		PSCVCS_STARTUP_ON_LAST_SETTING,
		PSCVCS_STARTUP_ON_FIXED_CHANNEL,
		PSCVCS_STARTUP_ON_FIXED_GROUP,
		PSCVCS_STARTUP_ON_SELECTORS
	}
}
