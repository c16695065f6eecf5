/*
 * Serializable enums for channel settings: bandwidth, transmit power level and the transmit
 * inhibit rule. The power enum marks its calibrated range with alias members.
 */
using System;

namespace Garteno.DataSchema.Calibration
{
    [Serializable]
    public enum cpcmch_channelBandwidth_t
    {
        CPCMCH_NARROWBAND = 0,
        CPCMCH_MEDIUMBAND,
        CPCMCH_WIDEBAND,
        CPCMCH_NUMBER_OF_CHANNEL_BANDWIDTHS,
    }

    [Serializable]
    public enum cpcmch_powerLevel_t
    {
        CPCMCH_POWER_ZERO = 0,
        CPCMCH_POWER_VERY_LOW,
        /// <summary>
        /// This alias is 1, the same as VERY_LOW. POWER_LOW continues from it as 2.
        /// </summary>
        CPCMCH_FIRST_CALIBRATED_POWER_LEVEL = CPCMCH_POWER_VERY_LOW,
        CPCMCH_POWER_LOW,
        CPCMCH_POWER_MEDIUM,
        CPCMCH_POWER_HIGH,
        CPCMCH_POWER_VERY_HIGH,
        /// <summary>
        /// The calibrated levels run from 1 to 5. POWER_MAX is 6 and the count is 7, so ZERO and
        /// MAX lie outside the calibrated range.
        /// </summary>
        CPCMCH_LAST_CALIBRATED_POWER_LEVEL = CPCMCH_POWER_VERY_HIGH,
        CPCMCH_POWER_MAX,
        CPCMCH_NUMBER_OF_POWER_LEVELS,
    }

    /* Valid only for NBFM, HPD & LD */
    [Serializable]
    public enum cpcmch_txInhibit_t
    {
        CPCMCH_NO_INHIBIT,
        CPCMCH_INHIBIT_ON_BUSY,
        CPCMCH_INHIBIT_ON_BUSY_AND_MUTE,
        CPCMCH_INHIBIT_ON_BUSY_AND_OWN_NAC,
        CPCMCH_INHIBIT_ON_CONTROL_CHANNEL_SLOT,
        CPCMCH_INHIBIT_ON_DMR_COLOUR_CODE,
    }
}
