/*
 * Lone worker startup: 0 off, 1 on, 2 selectable.
 */
namespace Garteno.DataSchema.Calibration
{
	public enum uichlw_loneworkerStartup_t
	{
		UICHLW_LONEWORKER_OFF,
		UICHLW_LONEWORKER_ON,
		UICHLW_LONEWORKER_SELECTABLE
	}
}
