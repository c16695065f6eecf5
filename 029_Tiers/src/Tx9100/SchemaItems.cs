using Garteno.DataSchema;

namespace Tiers.Tx9100
{
    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class DSDBM_APCO_INHIBIT
    {
        internal const int PROFILE_ID_NR = (int)dsdbm_items_main.DSDBM_APCO_INHIBIT_LIST;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class DSDBM_APCO_REPEATER_SETUP
    {
        internal const int PROFILE_ID_NR = (int)dsdbm_items_main.DSDBM_APCO_TERMINAL_REPEATER_SETUP;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class DSDBM_APCO_TRUNKED_SETUP
    {
        internal const int PROFILE_ID_NR = (int)dsdbm_items_main.DSDBM_APCO_TRUNKED_SETUP;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class DSDBM_APCO_TRUNKED_SETUP_PHASE2
    {
        internal const int PROFILE_ID_NR = (int)dsdbm_items_main.DSDBM_APCO_TRUNKED_SETUP_PHASE2;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class DSDBM_DTMF_SIGSYSTEM
    {
        internal const int PROFILE_ID_NR = (int)dsdbm_items_main.DSDBM_DTMF_NETWORK;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class DSDBM_TWOTONE_SIGSYSTEM
    {
        // The item Type99 adds its two-tone systems to.
        internal const int PROFILE_ID_NR = (int)dsdbm_items_main.DSDBM_T99DEC;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class DSDBM_MDC1200
    {
        internal const int PROFILE_ID_NR = (int)dsdbm_items_main.DSDBM_MDC1200;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class DSDBM_MESSAGELIST_SET_ID
    {
        internal const int PROFILE_ID_NR = (int)dsdbm_items_main.DSDBM_MESSAGELIST_SET;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class DSDBM_MISCELLANEOUS
    {
        internal const int PROFILE_ID_NR = (int)dsdbm_items_main.DSDBM_EMERGENCY;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class DSDBM_NETWORK
    {
        internal const int PROFILE_ID_NR = (int)dsdbm_items_main.DSDBM_NETWORKS;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class DSDBM_NETWORK_APCO_DYNAMIC_ALIAS
    {
        internal const int PROFILE_ID_NR = (int)dsdbm_items_main.DSDBM_APCO_NETWORK;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class DbIdsNbase
    {
        internal const int DSDB_ALPHA_LABEL_ID = (int)dsdbm_items_main.DSDBM_ALPHA_LABELS;
        internal const int DSDB_DTMF_NETWORK_CFG_ID = (int)dsdbm_items_main.DSDBM_DTMF_NETWORK;
        // The tone set-up record each DTMF network record points at (DTMFNetworkToneSetupRecord).
        internal const int DSDB_NETWORK_SELECT_ID = (int)dsdbm_items_main.DSDBM_DTMF_NETWORK_TONE_SETUP;
        internal const int DSDB_DTMF_NETWORK_PRESET_SEQ_ID = (int)dsdbm_items_main.DSDBM_DTMF_NETWORK_PRESET_SEQUENCES;
        internal const int DSDB_DTMF_ANI_ID = (int)dsdbm_items_main.DSDBM_DTMF_CURRENT_NETWORK_PRESET_ANI;
        internal const int DSDB_DTMF_EMERGENCY_ID = (int)dsdbm_items_main.DSDBM_DTMF_CURRENT_NETWORK_PRESET_EMERGENCY;
        internal const int DSDB_NETWORK_PROFILE_ID = (int)dsdbm_items_main.DSDBM_NETWORKS;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class IPBM_Conv_Items_Enum
    {
        internal const int ICDBM_ApcoTrunkedSetup = (int)dsdbm_items_main.DSDBM_APCO_TRUNKED_SETUP;
        internal const int IPBM_Network = (int)dsdbm_items_main.DSDBM_APCO_NETWORK;
        internal const int IDDBM_ChannelTable = (int)dsdbm_items_main.DSDBM_CHANNEL;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class ResourcesDb2
    {
        internal const int DSDBM_DAC_8_PSK = (int)dsdbm_items_main.DSDBM_APCO_TRUNKED_SETUP;
        internal const int DSDBM_P25PHASE2_MODCONT = (int)dsdbm_items_main.DSDBM_APCO_ADVANCED;
    }
}
