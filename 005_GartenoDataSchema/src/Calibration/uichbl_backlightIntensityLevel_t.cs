/*
 * Backlight intensity levels ascending from off as 0 to high as 3.
 */
namespace Garteno.DataSchema.Calibration
{
	public enum uichbl_backlightIntensityLevel_t
	{
		UICHBL_OVERALLBL_INTENSITY_OFF,
		UICHBL_OVERALLBL_INTENSITY_LOW,
		UICHBL_OVERALLBL_INTENSITY_MED,
		UICHBL_OVERALLBL_INTENSITY_HIGH
	}
}
