/*
 * Serializable enum for automatic acknowledgement: none (0), a beep, or a sequence.
 */
using System;

namespace Garteno.DataSchema.Calibration
{
    [Serializable]
    public enum cpcvsl_autoAckType_t
    {
        CPCVSL_AUTO_ACK_NONE = 0,
        CPCVSL_AUTO_ACK_BEEP,
        CPCVSL_AUTO_ACK_SEQUENCE,
    }
}
