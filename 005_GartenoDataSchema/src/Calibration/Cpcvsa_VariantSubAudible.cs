/*
 * Serializable enums for sub-audible settings: which filter set is enabled, the signal polarity
 * and the phase shift, each starting at 0.
 */
using System;

namespace Garteno.DataSchema.Calibration
{

    [Serializable]
    public enum cpcvsa_subAudibleFilterEnable_t
    {
        CPCVSA_SUBAUD_FILTER_ENABLED_CTCSS_DCS = 0,
        CPCVSA_SUBAUD_FILTER_ENABLED_ALL,
    }

    [Serializable]
    public enum cpcvsa_subAudiblePolarity_t
    {
        CPCVSA_NORMAL_POLARITY = 0,
        CPCVSA_INVERTED_POLARITY,
    }

    [Serializable]
    public enum cpcvsa_subAudibleRTBPhase_t
    {
        /// <summary>
        /// 180 degrees is 0, so it is the default for an unset field.
        /// </summary>
        CPCVSA_PHASESHIFT_180 = 0,
        CPCVSA_PHASESHIFT_120
    }
}
