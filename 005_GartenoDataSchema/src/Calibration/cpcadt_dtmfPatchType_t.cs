/*
 * Serializable enum for four DTMF preset patch slots, 0 to 3, with a count member of 4.
 */
using System;

namespace Garteno.DataSchema.Calibration
{
    [Serializable]
    public enum cpcadt_dtmfPatchType_t
    {
        CPCADT_DTMF_PRESET_PATCH_1,
        CPCADT_DTMF_PRESET_PATCH_2,
        CPCADT_DTMF_PRESET_PATCH_3,
        CPCADT_DTMF_PRESET_PATCH_4,
        CPCADT_DTMF_NUMBER_OF_PRESET_PATCHES
    }
}
