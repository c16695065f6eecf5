/*
 * Serializable enums for busy detection: a level and a detection type. Each ends in a count
 * member, 3, that is not a valid choice.
 */
using System;

namespace Garteno.DataSchema.Calibration
{
    [Serializable]
    public enum cpcmbd_busyDetectLevel_t
    {
        CPCMBD_COUNTRY_LEVEL = 0,
        CPCMBD_CITY_LEVEL,
        CPCMBD_HARD_LEVEL,
        CPCMBD_NUMBER_OF_BUSY_DETECT_LEVELS,
    }

    [Serializable]
    public enum cpcmbd_busyDetectType_t
    {
        CPCMBD_SQUELCH_BUSY_DETECT = 0,
        CPCMBD_RSSI_BUSY_DETECT,
        CPCMBD_SYNC_BUSY_DETECT,
        CPCMBD_NUMBER_OF_BUSY_DETECT_TYPES,
    }
}
