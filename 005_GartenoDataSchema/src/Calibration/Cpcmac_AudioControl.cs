/*
 * Serializable enums for audio routing settings: tap types, the condition that unmutes a tap, the
 * tap nodes themselves and microphone sources. Receive and transmit taps share one numbering, with
 * count and null members between the two blocks, so a tap's value also tells which block it lies
 * in.
 */
using System;

namespace Garteno.DataSchema.Calibration
{
    [Serializable]
    public enum cpcmac_audioTapType_t
    {
        CPCMAC_AUDIO_TAP_TYPE_A = 0,
        CPCMAC_AUDIO_TAP_TYPE_B,
        CPCMAC_AUDIO_TAP_TYPE_C,
        CPCMAC_AUDIO_TAP_TYPE_D,
        CPCMAC_AUDIO_TAP_TYPE_E,
        /// <summary>
        /// H follows E with value 5. There is no F or G member.
        /// </summary>
        CPCMAC_AUDIO_TAP_TYPE_H,
        /// <summary>
        /// The count of tap types is 6, and CPCMAC_INVALID_TAP_TYPE after it is 7.
        /// </summary>
        CPCMAC_MAX_NUMBER_OF_TAP_TYPES,
        CPCMAC_INVALID_TAP_TYPE,
    }


    [Serializable]
    public enum cpcmac_audioTapUnmuteCondition_t
    {
        CPCMAC_PTT_XMT_GRANTED = 0,
        CPCMAC_BUSY_DETECTED,
        CPCMAC_BUSY_DETECTED_AND_SUBAUD_DECODED,
        CPCMAC_RADIO_AUDIO_UNMUTED,
        CPCMAC_EXCEPT_ON_PTT,
        CPCMAC_EXT_TAP_MUTE_INACTIVE,
        CPCMAC_DATA_UNMUTED,
        CPCMAC_USE_SPKR_AUDIO_MUTE,
    }

    [Serializable]
    public enum cpcmac_audioTap_t
    {
        /* NULL taps */
        CPCMAC_AUDIO_TAP_NONE = 0,

        /* Rx Taps */
        CPCMAC_AUDIO_TAP_R1,
        CPCMAC_AUDIO_TAP_R2,
        CPCMAC_AUDIO_TAP_R3,
        CPCMAC_AUDIO_TAP_R4,
        CPCMAC_AUDIO_TAP_R5,
        CPCMAC_AUDIO_TAP_R6,
        CPCMAC_AUDIO_TAP_R7,
        CPCMAC_AUDIO_TAP_R8,
        CPCMAC_AUDIO_TAP_R9,
        CPCMAC_AUDIO_TAP_R10,
        CPCMAC_AUDIO_TAP_R11,
        CPCMAC_AUDIO_TAP_R12,
        CPCMAC_AUDIO_TAP_R13,

        /// <summary>
        /// This is 14, the number of values 0 to 13, which means R1 to R13 plus NONE.
        /// </summary>
        CPCMAC_NUMBER_RX_AUDIO_NODES,

        CPCMAC_NOT_APPLICABLE_2,

        /* NULL taps */
        CPCMAC_TX_NODE_NULL,

        /* Tx Taps */
        CPCMAC_AUDIO_TAP_T1,
        CPCMAC_AUDIO_TAP_T2,
        CPCMAC_AUDIO_TAP_T3,
        CPCMAC_AUDIO_TAP_T4,
        CPCMAC_AUDIO_TAP_T5,
        CPCMAC_AUDIO_TAP_T6,
        CPCMAC_AUDIO_TAP_T7,
        CPCMAC_AUDIO_TAP_T8,
        CPCMAC_AUDIO_TAP_T9,
        CPCMAC_AUDIO_TAP_T10,
        CPCMAC_AUDIO_TAP_T11,
        CPCMAC_AUDIO_TAP_T12,
        CPCMAC_AUDIO_TAP_T13,
        /// <summary>
        /// This is 30, one past T13.
        /// </summary>
        CPCMAC_MAX_AUDIO_TAPS
    }

    [Serializable]
    public enum cpcmac_micIdentity_t
    {
        /// <summary>
        /// The values are explicit, so reordering the list does not change them.
        /// </summary>
        CPCMAC_AUDIO_TAP_IN = 0,
        CPCMAC_CH_MIC = 1,
        CPCMAC_AUX_MIC = 2,
        CPCMAC_ALL_MICS = 3,
        CPCMAC_ALL_IN = 4,
        CPCMAC_BT_MIC = 5,
        CPCMAC_INTERNAL_OPTIONS_MIC = 6,
        CPCMAC_REAR_MIC = 7,
        CPCMAC_REMOTE_MIC = 8,
        CPCMAC_AUTOMATIC_MIC = 9,
    }
}
