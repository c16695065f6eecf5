/*
 * Ranks overall backlight intensity from off at 0 to high at 3.
 */
namespace Garteno.DataSchema
{
    public enum uichbl_backlightIntensityLevel_t: int
    {
        UICHBL_OVERALLBL_INTENSITY_OFF = 0,
        UICHBL_OVERALLBL_INTENSITY_LOW = 1,
        UICHBL_OVERALLBL_INTENSITY_MED = 2,
        UICHBL_OVERALLBL_INTENSITY_HIGH = 3,
    }
}
