using Garteno.DataSchema;

namespace Tiers.TxDmr
{
    // Numbers the TxDmr tier dispatches on. Item ids are the schema's (dsdbm_items_main and
    // dsdbm_items_head); mapping ids are this tier's own, in its range 1000 to 1499 (the
    // numeric fields 1013 to 1015 are used directly), and a field is handled here only when the
    // data file gives it that mapping id.

    /// <summary>
    /// Mapping ids of the fields whose choice lists this tier builds (TxDmrComboItems).
    /// </summary>
    internal enum TxLabel
    {
        FieldWgaAssignmentName = 1100,
        FieldTalkgroupPrefix = 1101,
        FieldCrossNetworkWorkgroup = 1102,
        FieldCrossNetworkZone = 1103,
        FieldCrossStepNetwork = 1104,
        FieldDialString = 1105,
        FieldScanGroup = 1106,
        FieldSelector16Channel = 1107,
        FieldSelector3Channel = 1108,
        FieldTalkgroupIdentifier = 1109,
        FieldWorkgroup = 1110,
        FieldZone = 1111,
        FieldAudioFilterEnable = 1112,
    }

    /// <summary>
    /// Mapping ids of the DMR encryption key generator fields, whose values their own actions
    /// produce.
    /// </summary>
    internal static class DmrEncryptionMappingIds
    {
        public const int GenerateApplicationKey = 1120;
        public const int GenerateEffectiveEncryptionKey = 1121;
        public const int GenerateRandomNumberSeed = 1122;
    }

    /// <summary>
    /// Mapping ids of the transmission tagging (TSSI tap) generator fields.
    /// </summary>
    internal static class Tap
    {
        public const int GenerateTssiTapCode = 1130;
        public const int GenerateTssiTapName = 1131;
        public const int GenerateTssiTapCategory = 1132;
        public const int GenerateTssiTapInterval = 1133;
        public const int GenerateTssiTapRnd = 1134;
        public const int GenerateTssiTapTableType = 1135;
        public const int GenerateTssiTapTone_1 = 1136;
        public const int GenerateTssiTapTone_2 = 1137;
        public const int GenerateTssiTapTone_3 = 1138;
        public const int GenerateTssiTapTone_4 = 1139;
    }

    /// <summary>
    /// Mapping id of the lone worker's "mobile radio initiated notification of location" field,
    /// which the lone worker support converts by its UIID.
    /// </summary>
    internal static class Sagps
    {
        public const int MobileRadioInitiatedNotificationOfLocationUi = 1140;
    }

    /// <summary>
    /// Items whose record counts ProcessInvalidRecordCount mends after a transfer.
    /// </summary>
    internal static class ItemId
    {
        /// <summary>The raw PTT table, which holds at most three records.</summary>
        public const int SubscriberRawPttList = (int)dsdbm_items_main.DSDBM_PTTOPERATION;

        /// <summary>Its record count follows the audible indicators, which are regenerated.</summary>
        public const int SubscriberId = (int)dsdbm_items_main.DSDBM_AUDIBLE_INDICS;

        /// <summary>The control head's info strings.</summary>
        public const int TokenStringDeferredEvent = (int)dsdbm_items_head.DSDBM_INFO_STRINGS;
    }

    /// <summary>
    /// Items the post-add and post-transfer steps reach by number.
    /// </summary>
    internal enum iohp_TxEngCodeplugDbRecordType
    {
        /// <summary>The MDC ANI list sets.</summary>
        k_RecordType_AniLists_e = (int)dsdbm_items_main.DSDBM_MDC_ANI_LIST_SET,

        /// <summary>Holds DSDBM_MPT_USE_ZONE_WORKGROUP_UI.</summary>
        k_RecordType_DmrMotorolaGroupSet_e = (int)dsdbm_items_main.DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR,

        /// <summary>Holds DSDBM_MPT_DIAGNOSTICS_PAI.</summary>
        k_RecordType_SecondaryBaseten_e = (int)dsdbm_items_main.DSDBM_MPT_DIAGNOSTICS,

        /// <summary>The trunked channel block, whose channels a DMR product cannot take over.</summary>
        k_RecordType_DmrMotorolaTrunking_e = (int)dsdbm_items_main.DSDBM_TRKED_CHAN_BLOCK,

        /// <summary>Control head menu of the conventional mode.</summary>
        k_RecordType_ParameterNames_e = (int)dsdbm_items_head.DSDBM_MENU_STRUCTURE_CONVENTIONAL,

        /// <summary>Control head menu of the trunked mode.</summary>
        k_RecordType_ParameterLabelNames_e = (int)dsdbm_items_head.DSDBM_MENU_STRUCTURE_TRUNKED,
    }
}
