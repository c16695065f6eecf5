using Garteno.DataSchema;

namespace Tiers.T8200
{
    /// <summary>
    /// Items this tier refers to under its own names; each gives its item number as
    /// <c>ReferenceNumber</c>.
    /// </summary>
    internal static class DB
    {
        internal static class DSDBM_MPT_FLEET_IDENTITY
        {
            internal const int ReferenceNumber = (int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY;
        }

        internal static class DSDBM_CURRENT_MPT_NETWORK
        {
            internal const int ReferenceNumber = (int)dsdbm_items_main.DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS;
        }

        internal static class DSDBM_MPT_SECURE_IDENTITY
        {
            internal const int ReferenceNumber = (int)dsdbm_items_main.DSDBM_MPT_EXTERNAL_CALLS;
        }
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class DSDBM_ITEMS_MAIN
    {
        internal const int DSDBM_ITEMS_CHANNEL_PROFILE = (int)dsdbm_items_main.DSDBM_APCO_NETWORK;
        internal const int DSDBM_ITEMS_CONTROLLER_INFO = (int)dsdbm_items_main.DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS;
        internal const int DSDBM_ITEMS_NAT_LIST = (int)dsdbm_items_main.DSDBM_NAT_LISTS;
        internal const int DSDBM_ITEMS_RAW_NAT_ENTRIES = (int)dsdbm_items_main.DSDBM_NAT_ENTRIES;
        internal const int DSDBM_ITEMS_NAT_ENTRY_WITH_DELETED_FLAG = (int)dsdbm_items_main.DSDBM_VIRTUAL_NAT_ENTRIES;
        internal const int DSDBM_ITEMS_SYSTEM_CONFIG_HW_MON = (int)dsdbm_items_main.DSDBM_PPP;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class DbItem
    {
        internal const int DSDBM_ALPHA_LABEL_EXTENDED = (int)dsdbm_items_main.DSDBM_ALPHA_LABELS;
        internal const int HSSL_DTMFPATCHSEQUENCE = (int)dsdbm_items_main.DSDBM_DTMF_PATCH_SEQUENCES;
        internal const int DSDBM_DTMF_PATCH_SEQUENCE = (int)dsdbm_items_main.DSDBM_UNFILTERED_PATCH_CALLS;
        internal const int DSDBM_PATCH_CALL = (int)dsdbm_items_main.DSDBM_FILTERED_PATCH_CALLS;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class DbItemId
    {
        internal const int DSDBM_MPT_D_RU_GROUP_ADDRESSES = (int)dsdbm_items_main.DSDBM_MPT_D_RU_GROUP_ADDRESSES;
        internal const int DSDBM_MPT_D_RU_RADIO_UNIT = (int)dsdbm_items_main.DSDBM_MPT_D_RU_RADIO_UNIT;
        internal const int DSDBM_MPT_FLEET_IDENTITY = (int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY;
        internal const int DSDBM_MPT_NETWORKS = (int)dsdbm_items_main.DSDBM_MPT_NETWORKS;
        internal const int DSDBM_CURRENT_MPT_INDEX = (int)dsdbm_items_main.DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS;
        internal const int DSDBM_MPT_GROUP_ADDRESSES_GS = (int)dsdbm_items_main.DSDBM_MPT_D_RU_GROUP_ADDRESSES_VIRTUAL;
        internal const int DSDBM_MPT_LABELS_GS = (int)dsdbm_items_main.DSDBM_MPT_GROUP_SCAN_LABELS_VIRTUAL;
        internal const int DSDBM_MPT_D_RU_SCAN_LABELS = (int)dsdbm_items_main.DSDBM_MPT_GROUP_SCAN_LABELS;
        internal const int DeviceFunctionalityGroupAddressesList = (int)dsdbm_items_main.DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class IDs
    {
        internal const int I1108_DSDBM_DIGIO_CONFIG = (int)dsdbm_items_main.DSDBM_DIGITAL_IO_ENTRIES;
        internal const int I148_DSDBM_ZONE_WORKGROUP_UI = (int)dsdbm_items_main.DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR;
        internal const int I15_DSDBM_FUNCTION_KEY_ACTIONS = (int)dsdbm_items_main.DSDBM_FN_KEY;
        internal const int I220_DSDBS_OPTIONS_SET = (int)dsdbm_items_main.DSDBM_PORTABLE;
        internal const int I80_DSDBM_GLOBAL_PRESETS_UI_PRESENTION = (int)dsdbm_items_main.DSDBM_GLOBAL_PRESETS;
        internal const int I8_DSDBM_ZONE_UI = (int)dsdbm_items_main.DSDBM_ZONES;
        internal const int I12_DSDBM_UI_STATUS_INDICATOR = (int)dsdbm_items_main.DSDBM_TORSO_PROXY_ACTION;
        internal const int I14_DSDBM_FUNCTION_KEYS_UI = (int)dsdbm_items_main.DSDBM_UI_FK_PROXY_ASSOCIATION;
        internal const int I24_DSDBM_PROG_ACTION = (int)dsdbm_items_main.DSDBM_PROGRAMMABLE_ACTION;
        internal const int I1016_DSDBM_GROUP_UI = (int)dsdbm_items_main.DSDBM_SCAN_GROUPS_ALL;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class Item
    {
        internal const int DSDBM_CHANNELS = (int)dsdbm_items_main.DSDBM_CHANNELS;
        internal const int DSDBM_NETWORKS = (int)dsdbm_items_main.DSDBM_NETWORKS;
        internal const int MDC = (int)dsdbm_items_main.DSDBM_MDC1200;
        internal const int DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK = (int)dsdbm_items_main.DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK;
        internal const int DSDBM_ANI_SEQUENCES = (int)dsdbm_items_main.DSDBM_ANI_SEQUENCE;
        internal const int CHANNELS = (int)dsdbm_items_main.DSDBM_CHANNEL;
        internal const int DSDBM_53_CHANNELS = (int)dsdbm_items_main.DSDBM_EMERGENCY;
        internal const int DTMF_NETWORK_SIG_SYSTEM = (int)dsdbm_items_main.DSDBM_DTMF_NETWORK_PRESET_SEQUENCES;
        internal const int DSDBM_DTMF_ANI_SEQUENCES = (int)dsdbm_items_main.DSDBM_DTMF_CURRENT_NETWORK_PRESET_ANI;
        internal const int DSDBM_DTMF_EM_SEQUENCES = (int)dsdbm_items_main.DSDBM_DTMF_CURRENT_NETWORK_PRESET_EMERGENCY;
        internal const int DSDBM_SELCALL_BUILD = (int)dsdbm_items_main.DSDBM_SELCALL;
        // The free-form SelCall items come in pairs (all bursts, then the current network's), so
        // callers step through them by 2.
        internal const int DSDBM_SELCALL_FF_ANI = (int)dsdbm_items_main.DSDBM_SELCALL_ANI_BURSTS;
        internal const int DSDBM_SELCALL_FF = (int)dsdbm_items_main.DSDBM_SELCALL_ANI_BURSTS_CURRENT;
        internal const int DSDBM_SELCALL_FF_AUTO_ACK = (int)dsdbm_items_main.DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS;
        internal const int DSDBM_SELCALL_FF_AUTO_ACK_SEQ = (int)dsdbm_items_main.DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS_CURRENT;
        internal const int DSDBM_SELCALL_FF_EM = (int)dsdbm_items_main.DSDBM_SELCALL_EMERGENCY_BURSTS;
        internal const int DSDBM_SELCALL_FF_EM_SEQ = (int)dsdbm_items_main.DSDBM_SELCALL_EMERGENCY_BURSTS_CURRENT;
        internal const int SIBTCHANNELPROFILE = (int)dsdbm_items_main.DSDBM_SINGLE_IN_BAND_TONE;
        internal const int DSDBM_MPT_PRESET_CALLS = (int)dsdbm_items_main.DSDBM_MPT_PRESET_CALLS;
        internal const int DSDBM_MPT_NETWORK = (int)dsdbm_items_main.DSDBM_MPT_NETWORKS;
        internal const int DSDBM_ALPHA_LABEL = (int)dsdbm_items_main.DSDBM_ALPHA_LABELS;
        internal const int DSDBM_CURRENT_MOTOROLA_NETWORKS = (int)dsdbm_items_main.DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS;
        internal const int DSDBM_16WAY_DMR = (int)dsdbm_items_main.DSDBM_PORTABLE;
        internal const int DSDBM_16WAY_DMR_ASSIGNMENTS = (int)dsdbm_items_main.DSDBM_16_WAY_SELECTOR;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class ItemId
    {
        internal const int AlphaLabels = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_ALPHA_LABELS;
        internal const int CIB = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_CHANNEL_IN_ZONE;
        internal const int CallerIdLookupTable = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_CONV_CALLER_ID_LOOKUP;
        internal const int FixedFormatAddressBookRawData = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_SELCALL_FIXED_FORMAT_BURSTS;
        internal const int GlobalListPointers = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_GLOBAL_LIST_POINTERS;
        internal const int GlobalPresets = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_GLOBAL_PRESETS;
        internal const int NetworkSignalling = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_SELCALL;
        internal const int DTMFPatchSequence = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_DTMF_PATCH_SEQUENCES;
        internal const int GroupMembers = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_GROUP_MEMBER;
        internal const int AvailableChannels = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE;
        internal const int UniversalChannelProfile = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_CHANNEL;
        internal const int DedicatedGroups = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_GROUP;
        internal const int UnassignedGroups = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_SCAN_GROUPS_ALL;
        internal const int AllGroupMembers = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_GROUP_MEMBER;
        internal const int PresetCallSequence = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_FIXED_FORMAT_PRESET_CALLS;
        internal const int ChannelPresets = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_CURRENT_CHANNEL_PRESETS;
        internal const int ChannelPresetCallSequence = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_DTMF_ALL_CHANNEL_PRESETS;
        internal const int DtmfPreset = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_DTMF_NETWORK_TX_CALL_SEQUENCES;
        internal const int SelcallStatuses = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_SELCALL_CONTROL_STATUS;
        internal const int GlobalPresetListManifest = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_GLOBAL_LIST_POINTERS;
        internal const int DmrGlobalPresets = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_GLOBAL_PRESETS;
        internal const int RemoteControl = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_REMOTE_CONTROL;
        internal const int MicronSquelchSequence = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_MICRON_SQUELCH_SEQUENCES;
        internal const int MicronPilotToneSequence = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_MICRON_PILOT_TONE_SEQUENCES;

        /// <summary>
        /// Item numbers the shared ProgIO module uses under its own names.
        /// </summary>
        internal static class dsdbm_items_main
        {
            internal const int PROG_IO = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_DIGITAL_IO_ENTRIES;
            internal const int PROG_IO_MISC = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_AUDIO_SRC_TAP_CONFIG;
            internal const int AVC = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_PTT;
            internal const int TX_ACTIVATION = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_PTTOPERATION;
            internal const int BCD_EVENT_TABLE = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_BCD_EVENT_TABLE;
            internal const int CIB = (int)Garteno.DataSchema.dsdbm_items_main.CIB;
            internal const int ZONE = (int)Garteno.DataSchema.dsdbm_items_main.DSDBM_ZONES;
        }
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class OptionsdbId
    {
        internal const int optionsdbm_mode_menu = (int)dsdbm_items_main.DSDBM_CHANNEL;
        internal const int optionsdbm_menu1 = (int)dsdbm_items_head.DSDBM_MENU_ENTRY_POINTS;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class Season5ItemNumbers
    {
        internal const int THE_16_WAY_ITEM = (int)dsdbm_items_main.DSDBM_VIRTUAL_16_WAY_SELECTOR;
        internal const int THE_16_WAY_SELECTOR_ITEM = (int)dsdbm_items_main.DSDBM_16_WAY_SELECTOR;
        internal const int THE_ZONE_ITEM = (int)dsdbm_items_main.DSDBM_ZONES;
        internal const int THE_CHANNEL_ITEM = (int)dsdbm_items_main.DSDBM_CHANNEL;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class TierItem
    {
        internal const int AlphaLabels = (int)dsdbm_items_main.DSDBM_ALPHA_LABELS;
        internal const int MPTNetworkParams = (int)dsdbm_items_main.DSDBM_MPT_NETWORK_PARAMS;
        internal const int MPTNetworks = (int)dsdbm_items_main.DSDBM_MPT_NETWORKS;
        internal const int MPTParams = (int)dsdbm_items_main.DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR;
        internal const int TierParams = (int)dsdbm_items_main.DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS;
        internal const int MPTScanLabels = (int)dsdbm_items_main.DSDBM_MPT_SCAN_LABELS;
        internal const int MPTGroups = (int)dsdbm_items_main.DSDBM_MPT_GROUPS;
        internal const int MPTScanLabelsUI = (int)dsdbm_items_main.DSDBM_MPT_SCAN_LABELS_DISPLAY;
        internal const int MPTGroupsUI = (int)dsdbm_items_main.DSDBM_MPT_GROUPS_DISPLAY;
        internal const int MPTNonApplicableChansUI = (int)dsdbm_items_main.DSDBM_MPT_NON_APPLICABLE_CHANS_DISPLAY;
        internal const int MPTNonApplicableChans = (int)dsdbm_items_main.DSDBM_MPT_NON_APPLICABLE_CHANS;
        internal const int MPTNetworkIdentities = (int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDENTITY_CODES;
        internal const int MPTNetworksUI = (int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDENTITY_CODES_VIRTUAL;
        internal const int MPTNetworkAcq = (int)dsdbm_items_main.DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA;
        internal const int MPTNetworkAcqUI = (int)dsdbm_items_main.DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA_VIRTUAL;
        internal const int MPTNetworkDef = (int)dsdbm_items_main.DSDBM_MPT_PREFERRED_NDD;
        internal const int MPTNetworkDefUI = (int)dsdbm_items_main.DSDBM_MPT_PREFERRED_NDD_VIRTUAL;
        internal const int DMRNetworks = (int)dsdbm_items_main.DSDBM_DMR_NETWORK_IDENTITY_CODES;
        internal const int DMRNetworksUI = (int)dsdbm_items_main.DSDBM_VIRTUAL_DMR_NETWORK_IDENTITY_CODES;
        internal const int MPTHuntingChannels = (int)dsdbm_items_main.DSDBM_MPT_NORMAL_HUNT_CHANNELS;
        internal const int MPTHuntingChannelsUI = (int)dsdbm_items_main.DSDBM_MPT_NORMAL_HUNT_CHANNELS_VIRTUAL;
        internal const int MPTTrunkedRoaming = (int)dsdbm_items_main.DSDBM_MPT_TRUNKED_CHANNELS;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class dbIndex
    {
        internal const int DSDBM_GROUPS = (int)dsdbm_items_main.DSDBM_GROUPS;
        internal const int DSDBM_PORTABLE = (int)dsdbm_items_main.DSDBM_PORTABLE;
        internal const int DSDBM_ZONES = (int)dsdbm_items_main.DSDBM_ZONES;
        internal const int DSDBM_NETWORK_APCO = (int)dsdbm_items_main.DsdbmNetworkApco;
        internal const int DSDBM_TALKGROUP_APCO = (int)dsdbm_items_main.DSDBM_TALKGROUP;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class np_GPSIF_sub
    {
        internal const int n_PPP = (int)dsdbm_items_main.DSDBM_PPP;
        internal const int n_DATA = (int)dsdbm_items_main.DSDBM_DATA;
    }
}
