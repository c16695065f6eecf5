using Garteno.DataSchema;

namespace Tiers.Tx9100
{
    /// <summary>
    /// Items and fields of the network, MDC1200 and KMF profile tables that Networks uses
    /// (item numbers and field names as in the programming schema).
    /// </summary>
    internal enum KmfprofileItem
    {
        Kmfprofile = dsdbm_items_main.DSDBM_APCO_KMF_PROFILES
    }

    internal enum NetworkPreMdc1200SequencesItem
    {
        MDC1200Preset = dsdbm_items_main.DSDBM_MDC1200_NETWORK_PRESET_SEQUENCES
    }

    internal enum NetworkMdc1200SigSystemsItem
    {
        MDC1200SigSystems = dsdbm_items_main.DSDBM_MDC1200
    }

    /// <summary>Fields of DSDBM_APCO_KMF_PROFILES.</summary>
    internal static class KmfprofileFields
    {
        internal const string KMFProfileID = "DSDBM_APCO_KMF_PROFILE_ID";
        internal const string ApcoOtarKmfIpAddress = "DSDBM_APCO_OTAR_KMF_IP_ADDRESS";
        internal const string VirtualApcoOtarKmfIpAddressNum1 = "DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM1";
        internal const string VirtualApcoOtarKmfIpAddressNum2 = "DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM2";
        internal const string VirtualApcoOtarKmfIpAddressNum3 = "DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM3";
        internal const string VirtualApcoOtarKmfIpAddressNum4 = "DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM4";
    }

    /// <summary>Fields of DSDBM_MDC1200_NETWORK_PRESET_SEQUENCES.</summary>
    internal static class ExportableFields
    {
        internal const string SigSystemId = "DSDBM_MDC1200_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID";
        internal const string SequenceType = "DSDBM_MDC1200_NETWORK_PRESET_SEQ_SEQ_TYPE";
        internal const string Sequence = "DSDBM_MDC1200_NETWORK_PRESET_SEQ_SEQUENCE";
    }

    /// <summary>Fields of DSDBM_MDC1200 (signalling systems).</summary>
    internal static class MdcSigSysFields
    {
        internal const string SigSystemId = "DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID";
        internal const string RadioId = "DSDBM_MDC1200_RADIO_ID";
    }

    /// <summary>Hex (UI) fields of DSDBM_MDC1200.</summary>
    internal static class FocusFields
    {
        internal const string MDC1200RadioIdHex = "DSDBM_MDC1200_RADIO_ID_HEX";
        internal const string MDC1200AniSequenceHex = "DSDBM_MDC1200_ANI_SEQUENCE_HEX";
        internal const string MDC1200EmergencySequenceHex = "DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX";
        internal const string MDC1200StunSequenceHex = "DSDBM_MDC1200_STUN_SEQUENCE_HEX";
        internal const string MDC1200ReviveSequenceHex = "DSDBM_MDC1200_REVIVE_SEQUENCE_HEX";
        internal const string MDC1200StunAckSequenceHex = "DSDBM_MDC1200_STUN_ACK_SEQUENCE_HEX";
        internal const string MDC1200ReviveAckSequenceHex = "DSDBM_MDC1200_REVIVE_ACK_SEQUENCE_HEX";
    }

    /// <summary>Fields of DSDBM_NETWORKS.</summary>
    internal static class NetexportglFields
    {
        internal const string NetID = "DSDBM_NETWORK_ID";
    }
}
