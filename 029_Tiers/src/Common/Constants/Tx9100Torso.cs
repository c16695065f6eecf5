namespace Tiers.Tx9100
{
    /// <summary>
    /// Field names of the torso tables the control channel lists and data settings use, grouped
    /// under the table names the callers use; each value is the schema field name.
    /// </summary>
    internal static class Torso
    {
        internal static class DSDBM_ALPHA_LABEL
        {
            internal const string DSDBM_ALPHA_LABEL_LABEL = "DSDBM_ALPHA_LABEL_LABEL";
            internal const string DSDBM_ALPHA_LABEL_NEXT_ITEM = "DSDBM_ALPHA_LABEL_NEXT_ITEM";
            internal const string DSDBM_ALPHA_LABEL_PREV_ITEM = "DSDBM_ALPHA_LABEL_PREV_ITEM";
            internal const string DSDBM_ALPHA_LABEL_REF_ITEM_ID = "DSDBM_ALPHA_LABEL_REF_ITEM_ID";
            internal const string DSDBM_ALPHA_LABEL_TYPE = "DSDBM_ALPHA_LABEL_TYPE";
        }

        internal static class DSDBM_APCO_CONTROL_CHANNEL_LIST
        {
            internal const string DSDBM_APCO_CONTROL_CHANNEL_LIST_ID = "DSDBM_APCO_CONTROL_CHANNEL_LIST_ID";
            internal const string DSDBM_APCO_CONTROL_CHANNEL_LIST_LABEL_POINTER = "DSDBM_APCO_CONTROL_CHANNEL_LIST_LABEL_POINTER";
            internal const string DSDBM_CONTROL_CHANNEL_LIST_VFIELD_LABEL = "DSDBM_CONTROL_CHANNEL_LIST_VFIELD_LABEL";
        }

        internal static class DSDBM_APCO_CONTROL_CHANNEL_LIST_VIRTUAL
        {
            internal const string DSDBM_CURRENT_CONTROL_CHANNEL_LIST_RECORD = "DSDBM_CURRENT_CONTROL_CHANNEL_LIST_RECORD";
        }

        internal static class DSDBM_APCO_PROFILE
        {
            internal const string DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID = "DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID";
            internal const string DSDBM_APCO_TRUNKED_FIRST_CC_LABEL_POINTER = "DSDBM_APCO_TRUNKED_FIRST_CC_LABEL_POINTER";
            internal const string DSDBM_APCO_TRUNKED_FIRST_CONTROL_CHANNEL = "DSDBM_APCO_TRUNKED_FIRST_CONTROL_CHANNEL";
            internal const string DSDBM_APCO_TRUNKED_LAST_CONTROL_CHANNEL = "DSDBM_APCO_TRUNKED_LAST_CONTROL_CHANNEL";
        }

        internal static class DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF
        {
            internal const string DSDBM_APCO_CC_CHANNEL_TYPE_UI = "DSDBM_APCO_CC_CHANNEL_TYPE_UI";
            internal const string DSDBM_APCO_CC_RX_FREQ_UI = "DSDBM_APCO_CC_RX_FREQ_UI";
            internal const string DSDBM_APCO_CC_TX_FREQ_UI = "DSDBM_APCO_CC_TX_FREQ_UI";
            internal const string DSDBM_APCO_CC_VFIELD_LABEL = "DSDBM_APCO_CC_VFIELD_LABEL";
            internal const string DSDBM_APCO_TRUNKED_CC_CHANNEL_TYPE = "DSDBM_APCO_TRUNKED_CC_CHANNEL_TYPE";
            internal const string DSDBM_APCO_TRUNKED_CC_LABEL_POINTER = "DSDBM_APCO_TRUNKED_CC_LABEL_POINTER";
            internal const string DSDBM_APCO_TRUNKED_CC_RX_FREQUENCY = "DSDBM_APCO_TRUNKED_CC_RX_FREQUENCY";
            internal const string DSDBM_APCO_TRUNKED_CC_TX_FREQUENCY = "DSDBM_APCO_TRUNKED_CC_TX_FREQUENCY";
            internal const string DSDBM_CC_CHANNEL_LIST_ID = "DSDBM_CC_CHANNEL_LIST_ID";
            internal const string DSDBM_CC_CHANNEL_PROFILE_ID = "DSDBM_CC_CHANNEL_PROFILE_ID";
        }

        internal static class DSDBM_DATA_APCO
        {
            internal const string DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR = "DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR";
            internal const string DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING = "DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING";
        }

        internal static class DSDBM_NETWORK
        {
            internal const string DSDBM_NETWORK_ALLOW_REMOTE_ICMP_ECHO = "DSDBM_NETWORK_ALLOW_REMOTE_ICMP_ECHO";
            internal const string DSDBM_NETWORK_MODULATION_TYPE = "DSDBM_NETWORK_MODULATION_TYPE";
        }

        internal static class DSDBM_NETWORK_GLOBAL_SETUP
        {
            internal const string DSDBM_NETWORK_ALLOW_GLOBAL_ICMP_ECHO = "DSDBM_NETWORK_ALLOW_GLOBAL_ICMP_ECHO";
        }
    }
}
