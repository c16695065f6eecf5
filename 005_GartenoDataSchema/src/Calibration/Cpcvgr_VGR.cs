/*
 * Serializable enums for the priority channel and transmit channel options. Both start explicitly
 * at 0, so an unset field means no priority channel, or the captured channel.
 */
using System;

namespace Garteno.DataSchema.Calibration
{
    [Serializable]
    public enum cpcvgr_priorityChannelOption_t
    {
        CPCVGR_NO_PRIORITY_CHANNEL = 0,
        CPCVGR_FIXED_CHANNEL,
        CPCVGR_PRIMARY_CHANNEL,
        CPCVGR_OPERATOR_SELECTABLE_CHANNEL,
    }

    [Serializable]
    public enum cpcvgr_txChannelSelectOption_t
    {
        CPCVGR_CAPTURED_CHANNEL = 0,
        CPCVGR_DEFAULT_TX_CHANNEL,
    }
}
