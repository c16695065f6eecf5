/*
 * Serializable enums for network settings: call sequence numbers and the signalling network type.
 * Call sequence numbers are grouped into named ranges. Values inside a range have no member of
 * their own and are stored as plain numbers.
 */
using System;

namespace Garteno.DataSchema.Calibration
{
    [Serializable]
    public enum cpcvnw_callSequenceType_t
    {
        CPCVNW_UNSPECIFIED_SEQUENCE = 0,
        /// <summary>
        /// Each MIN and MAX pair bounds an inclusive range, and the ranges touch. Preset calls are
        /// 1 to 100, so preset call 3 is stored as 3.
        /// </summary>
        CPCVNW_MIN_PRESET_CALL = 1,
        CPCVNW_MAX_PRESET_CALL = 100,
        CPCVNW_MIN_ANI_SEQUENCE = 101,
        CPCVNW_MAX_ANI_SEQUENCE = 105,
        CPCVNW_MIN_EMERGENCY_SEQUENCE = 106,
        CPCVNW_MAX_EMERGENCY_SEQUENCE = 110,
        CPCVNW_MIN_ACK_SEQUENCE = 111,
        CPCVNW_MAX_ACK_SEQUENCE = 120,
        CPCVNW_MIN_ADDRESS_BOOK_SEQUENCE_PART_1 = 121,
        CPCVNW_MAX_ADDRESS_BOOK_SEQUENCE_PART_1 = 220,
        /// <summary>
        /// The single sequences 221 to 225 lie between the two address book parts.
        /// </summary>
        CPCVNW_DIALLING_SEQUENCE = 221,
        CPCVNW_STUN_SEQUENCE = 222,
        CPCVNW_REVIVE_SEQUENCE = 223,
        CPCVNW_STUN_ACK_SEQUENCE = 224,
        CPCVNW_REVIVE_ACK_SEQUENCE = 225,
        /// <summary>
        /// Address book part 1 holds 100 entries, 121 to 220, and part 2 holds 1100 entries, 226 to
        /// 1325.
        /// </summary>
        CPCVNW_MIN_ADDRESS_BOOK_SEQUENCE_PART_2 = 226,
        CPCVNW_MAX_ADDRESS_BOOK_SEQUENCE_PART_2 = 1325
    }

    [Serializable]
    public enum cpcvnw_networkType_t
    {
        CPCVNW_NO_SIGNALLING_SCHEME_SPECIFIED = 0,
        CPCVNW_SELCALL_NETWORK,
        CPCVNW_DTMF_NETWORK,
        CPCVNW_T99_NETWORK,
        CPCVNW_MDC1200_NETWORK,
        CPCVNW_APCO_NETWORK,
        CPCVNW_DMR_NETWORK,
        /// <summary>
        /// This is 7, after the six schemes and NONE.
        /// </summary>
        CPCVNW_NO_NETWORK_DEFINED_YET
    }
}
