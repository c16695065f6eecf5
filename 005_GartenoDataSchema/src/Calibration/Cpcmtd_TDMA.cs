/*
 * Serializable enums for TDMA settings: the modulation scheme and the over-air protocol, with
 * implicit values from 0.
 */
using System;

namespace Garteno.DataSchema.Calibration
{

    [Serializable]
    public enum cpcmtd_tdmaModulationScheme_t
    {
        CPCMTD_FFSK_1200,
        CPCMTD_FFSK_2400,
        CPCMTD_THSD_12K,
        CPCMTD_THSD_19K2,
    }

    [Serializable]
    public enum cpcmtd_tdmaOverAirProtocol_t
    {
        CPCMTD_GPIO_MAC,
        CPCMTD_ROADRUNNER,
        /// <summary>
        /// The count member has value 2.
        /// </summary>
        CPCMTD_NUM_OVER_AIR_PROTOCOLS,
    }
}
