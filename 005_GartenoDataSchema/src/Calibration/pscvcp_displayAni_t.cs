/*
 * Display ANI setting where explicit values make persistently 1 and temporarily 2.
 */
namespace Garteno.DataSchema.Calibration
{
	public enum pscvcp_displayAni_t
	{
		PSCVCP_DISPLAY_ANI_DISABLED,
		PSCVCP_DISPLAY_ANI_TEMPORARILY = 2,
		PSCVCP_DISPLAY_ANI_PERSISTENTLY = 1
	}
}
