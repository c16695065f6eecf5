using Garteno.DataSchema;

namespace Tiers.Tx9400
{
    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class AddFieldUIID
    {
        internal const string CallMute = "CallMute";
        internal const string CurrentNetworkNr = "CurrentNetworkNr";
        internal const string SignallingType = "SignallingType";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_APCO_NETWORK_sName
    {
        internal const string DSDBM_NETWORK_APCO_PHONE_CALL = "DSDBM_NETWORK_APCO_PHONE_CALL";
        internal const string DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE = "DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE";
        internal const string DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION = "DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION";
        internal const string DSDBM_NETWORK_MODULATION_TYPE = "DSDBM_NETWORK_MODULATION_TYPE";
        internal const string DSDBM_NETWORK_TRU_PROFILE_ID = "DSDBM_NETWORK_TRU_PROFILE_ID";
        internal const string DSDBM_TRU_ENABLED = "DSDBM_TRU_ENABLED";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_APCO_TRUNKED_SETUP_sName
    {
        internal const string DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK = "DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK";
        internal const string DSDBM_APCO_TRUNKED_MIN_TX_TIME = "DSDBM_APCO_TRUNKED_MIN_TX_TIME";
        internal const string DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODE = "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODE";
        internal const string DSDBM_APCO_TRUNKED_PHASE2_OPERATION = "DSDBM_APCO_TRUNKED_PHASE2_OPERATION";
        internal const string DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK = "DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK";
        internal const string DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING = "DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_CHANNEL_PROFILES_sName
    {
        internal const string DSDBM_NETWORK_PACKET_DATA_SERVICES = "DSDBM_NETWORK_PACKET_DATA_SERVICES";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_UI_sName
    {
        internal const string DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL = "DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class FieldUIIDs
    {
        internal const string DSDBM_NETWORK_CALL_MUTE_RESET_TIME = "DSDBM_NETWORK_CALL_MUTE_RESET_TIME";
        internal const string DSDBM_NETWORK_MODULATION_TYPE = "DSDBM_NETWORK_MODULATION_TYPE";
        internal const string DSDBM_T99_DECODE_DEFINITION_1 = "DSDBM_T99_DECODE_DEFINITION_1";
        internal const string DSDBM_T99_DECODE_DEFINITION_2 = "DSDBM_T99_DECODE_DEFINITION_2";
        internal const string DSDBM_T99_DECODE_DEFINITION_3 = "DSDBM_T99_DECODE_DEFINITION_3";
        internal const string DSDBM_T99_DECODE_DEFINITION_4 = "DSDBM_T99_DECODE_DEFINITION_4";
        internal const string DSDBM_T99_ENCODE_LABEL = "DSDBM_T99_ENCODE_LABEL";
        internal const string DSDBM_T99_ENCODE_SECOND_TONE = "DSDBM_T99_ENCODE_SECOND_TONE";
        internal const string DSDBM_T99_ENCODE_TONE_TYPE = "DSDBM_T99_ENCODE_TONE_TYPE";
    }
}
