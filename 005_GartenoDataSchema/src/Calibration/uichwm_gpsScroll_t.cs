/*
 * GPS scroll items whose explicit values reorder them: radio ID is 0, UTM coordinates 1, position
 * 2.
 */
namespace Garteno.DataSchema.Calibration
{
    public enum uichwm_gpsScroll_t
    {
        GPS_SCROLL_UTM_COORDS = 1,
        GPS_SCROLL_RADIO_ID = 0,
        GPS_SCROLL_POSITION = 2,
        GPS_SCROLL_DECIMAL_POSITION,
        GPS_SCROLL_COURSE_SPEED,
        GPS_SCROLL_ALTITUDE,
        GPS_SCROLL_MGA,
        GPS_SCROLL_MGRS,
        /// <summary>
        /// Explicit 9 and 8 put these two out of declaration order, and implicit numbering resumes
        /// at 11 after the explicit 10.
        /// </summary>
        GPS_SCROLL_MGA_EXPANDED = 9,
        GPS_SCROLL_TIME = 8,
        GPS_SCROLL_POSITION_WITH_DECIMAL_MINUTES = 10,
        GPS_SCROLL_AGE,
        GPS_SCROLL_LOCAL_TIME,
        GPS_SCROLL_RELATIVE_POSITION
    }
}
