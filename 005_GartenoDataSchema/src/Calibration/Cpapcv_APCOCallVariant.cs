/*
 * Serializable enums for APCO call variant settings: receive squelch mode, trunking roaming, call
 * continuation, registration style, network modulation and trunked channel access. Members take
 * implicit values from 0 unless one is set, so reordering members changes stored values.
 */
using System;

namespace Garteno.DataSchema.Calibration
{
    [Serializable]
    public enum cpapcv_apcoRxSquelchSetting_t
    {
        /// <summary>
        /// Selective squelch is 0, so an unset field of this type reads as selective squelch.
        /// </summary>
        DSDBM_SELECTIVE_SQUELCH,
        DSDBM_NORMAL_SQUELCH,
        DSDBM_MONITOR,
    }

    [Serializable]
    public enum cpapcv_apcoTrunkingRoaming_t
    {
        CPAPCV_APCO_ROAMING_NONE,
        CPAPCV_APCO_ROAMING_CONSTRAINED,
        CPAPCV_APCO_ROAMING_UNCONSTRAINED
    }

    [Serializable]
    public enum cpapcv_callContinuation_t
    {
        CPAPCV_CALL_CONTINUATION_NETWORK,
        CPAPCV_CALL_CONTINUATION_CONTROL_CHANNEL,
        CPAPCV_CALL_CONTINUATION_TRAFFIC_CHANNEL
    }
    [Serializable]
    public enum cpapcv_lraRegistration_t
    {
        CPAPCV_REGISTRATION_FULL,
        CPAPCV_REGISTRATION_EXTENDED,
        CPAPCV_REGISTRATION_EXTENDED_2_BLOCK
    }

    [Serializable]
    public enum cpapcv_networkModulationType_t
    {
        DSDBM_APCO_P25_CONV_NETWORK,
        DSDBM_ANALOG_NETWORK,
        DSDBM_DUALMODE_NETWORK,
        DSDBM_APCO_P25_TRUNKED_NETWORK,
        /// <summary>
        /// The explicit 6 leaves 4 and 5 unnamed, because the four members above are 0 to 3. A
        /// stored 4 or 5 casts to an unnamed value.
        /// </summary>
        DSDBM_APCO_REPEATER_NETWORK = 6,
    }

    [Serializable]
    public enum cpapcv_trunkedChannelType_t
    {
        CPAPCV_TRUNKED_CHANNEL_TYPE_FDMA,
        CPAPCV_TRUNKED_CHANNEL_TYPE_TDMA_2SLOT,
    }
}
