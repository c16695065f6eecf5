/*
 * Serializable enum for single in-band tone signalling: disabled (0), before, or after.
 */
using System;

namespace Garteno.DataSchema.Calibration
{

    [Serializable]
    public enum cpcasi_singleInBandToneSignallingType_t
    {
        CPCASI_SIBT_DISABLED,
        CPCASI_SIBT_PRE_SIGNALLING,
        CPCASI_SIBT_POST_SIGNALLING,
    }

}
