namespace Garteno.DataSchema
{
    /// <summary>
    /// Members are listed by name, not value; values run 0 to 13 with none missing, so sort by
    /// value to get page order.
    /// </summary>
    public enum uichwm_gpsScroll_t: int
    {
        GPS_SCROLL_AGE = 11,
        GPS_SCROLL_ALTITUDE = 5,
        GPS_SCROLL_COURSE_SPEED = 4,
        GPS_SCROLL_DECIMAL_POSITION = 3,
        GPS_SCROLL_POSITION = 2,
        GPS_SCROLL_POSITION_WITH_DECIMAL_MINUTES = 10,
        GPS_SCROLL_LOCAL_TIME = 12,
        GPS_SCROLL_MGA = 6,
        GPS_SCROLL_MGA_EXPANDED = 9,
        GPS_SCROLL_MGRS = 7,
        /// <summary>
        /// Zero is the radio identity page, so an unset value shows that page.
        /// </summary>
        GPS_SCROLL_RADIO_ID = 0,
        GPS_SCROLL_RELATIVE_POSITION = 13,
        GPS_SCROLL_TIME = 8,
        GPS_SCROLL_UTM_COORDS = 1,
        
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        SHOW_TIME = GPS_SCROLL_TIME,
        uichwm_gps_UTM_coords = GPS_SCROLL_UTM_COORDS,
        uichwm_gps_UTM_zone_grid_ref = 14,
        uichwm_gps_WGS84_latitude = 15,
        uichwm_gps_local_UTM_offset_coords = 16,
        uichwm_gps_local_UTM_offset_with_grid_ref = 17,
    }
}
