/*
 * Serializable enum for sub-audible type: none (0), CTCSS, DCS, or invalid (3).
 */
using System;

namespace Garteno.DataSchema.Calibration
{
    [Serializable]
    public enum cpcmsa_subAudibleType_t
    {
        CPCMSA_NONE,
        CPCMSA_CTCSS,
        CPCMSA_DCS,
        CPCMSA_INVALID,
    }
}
