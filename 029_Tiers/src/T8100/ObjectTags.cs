using Garteno.DataSchema;

namespace Tiers.T8100
{
    /// <summary>
    /// The item groups the T8100 network conversions read, by the names the tier gives them; each
    /// is the item number of the data schema item holding those fields.
    /// </summary>
    internal static class ObjectTags
    {
        /// <summary>Network settings: auto over beep frequency.</summary>
        public const int Cpcbus_MCI = (int)dsdbm_items_main.DSDBM_NETWORKS;
        /// <summary>Emergency transmit cycling: begin and end tone frequencies.</summary>
        public const int Cpcp_TxCycling = (int)dsdbm_items_main.DSDBM_EMERGENCY;
        public const int Cpcd_DSDBM_NETWORK = (int)dsdbm_items_main.DSDBM_NETWORKS;
        public const int Cpcsl_SELCALL = (int)dsdbm_items_main.DSDBM_SELCALL;
        public const int Cpcm_DTMFNetworkSigSys = (int)dsdbm_items_main.DSDBM_DTMF_NETWORK;
        public const int Cpcb_NETWORKCONFIGT99 = (int)dsdbm_items_main.DSDBM_T99DEC;
        public const int Cpcb_DSDBM_MDC1200_NETWORK = (int)dsdbm_items_main.DSDBM_MDC1200;
        public const int Cpspt_DSDBM_NETWORK_DMR_T2 = (int)dsdbm_items_main.DSDBM_DMR_T2_NETWORK;
    }

    /// <summary>Field names of the network item (DSDBM_NETWORKS).</summary>
    internal static class DSDBM_NETWORKDbItem
    {
        public const string SignallingPointer_FieldName = "SignallingPointer";
        public const string SignallingType_FieldName = "SignallingType";
        public const string EmergencyPointer_FieldName = "EmergencyPointer";
        public const string TrailingANI_FieldName = "TrailingANI";
        public const string AutoOverBeep_FieldName = "AutoOverBeep";
    }

    /// <summary>Field names of the network list (DSDBM_NETWORKS) the key settings check.</summary>
    internal static class DSDBM_NETWORKSDbItem
    {
        public const string DSDBM_NETWORK_ID_FieldName = "DSDBM_NETWORK_ID";
        public const string EmergencyEnabled_FieldName = "EmergencyEnabled";
    }

    /// <summary>Field names of the network settings the auto over beep is read from.</summary>
    internal static class CpcbusMciDbItem
    {
        public const string AutoOverBeepFrequency_FieldName = "AutoOverBeepFrequency";
    }

    /// <summary>Field names of the emergency transmit cycling tones.</summary>
    internal static class SDBM_CpcpTxcyclingDbItem
    {
        public const string TxBeginToneFreq_FieldName = "TxBeginToneFreq";
        public const string TxEndToneFreq_FieldName = "TxEndToneFreq";
    }

    /// <summary>
    /// What a network sends when PTT is released; the values are those of
    /// pcapps_signallingOnPTTRelease_t.
    /// </summary>
    internal enum KeydownSignallingType
    {
        None = 0,
        Ani = 1,
        AutoOverBeep = 2
    }
}
