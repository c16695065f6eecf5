/*
 * Lone worker sensor types, where values 3 and 4 combine keypress with tilt or motion.
 */
namespace Garteno.DataSchema.Calibration
{
	public enum uichlw_loneworkerSensorType_t
	{
		UICHLW_LONEWORKER_TILT_MONITOR,
		UICHLW_LONEWORKER_MOTION_MONITOR,
		UICHLW_LONEWORKER_KEYPRESS_MONITOR,
		UICHLW_LONEWORKER_KEYPRESS_TILT_MONITOR,
		UICHLW_LONEWORKER_KEYPRESS_MOTION_MONITOR
	}
}
