namespace Garteno.DataSchema
{
    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum CalloutType_t
    {
        CalloutType_Zone = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum FFSKBaudRate_t
    {
        FFSKBaudRate_2400 = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum FunctionKeyOpMode_t
    {
        FunctionKeyOpMode_LongOrShortPress = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum Ota_t
    {
        Ota_OtarEnabled = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum ScanType_t
    {
        ScanType_InzoneFollow = 0,
        ScanType_TgFollow = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum T8200GroupType_t
    {
        GroupVoting = 0,
        Group = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum T92PttPressCallSetup_t
    {
        Trunked = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum T92ScanDefaultChannel_t
    {
        SelectedChannel = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum alphaNumericLabelType_t
    {
        DSDBM_LABEL_TYPE_ENCRYPT_KEY_LIST = 0,
        DSDBM_LABEL_TYPE_ENCRYPT_KEY = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum apcoTx_dualTxMode_t
    {
        dual = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum cpapcv_channelModulationType_t
    {
        cpapcv_channelModulationType_Trunking = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum cpapcv_talkPartyIDDisplay_t
    {
        CPCVC_TALK_PARTY_ID_DISPLAY_ENABLED_DISABLED = 0,
        CPCVC_TALK_PARTY_ID_DISPLAY_DISABLED_DISABLED = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum cpaptxdm_modeType_t
    {
        cpaptxdmPHASE1 = 0,
        cpaptxdmCAPACITY_PLUS = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum cpceat_labelType_t
    {
        PatchPresets = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum cpcmch_useANR_t
    {
        cpcmch_UseANRCompanding_No = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum cpcmch_useCompandor_t
    {
        cpcmch_UseCompandorANR_No = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum cpcrp_ringPattern_t
    {
        Repeat = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum cpcvnw_networkAutoAcknowledgementMode_t
    {
        AutoAckBySequence = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum cpcvt_txPower_t
    {
        Off = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum cpczon_scanType_t
    {
        cpczon_scanType_inZones = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum cpdpeEnable_t
    {
        eEnabled = 0,
        eDisabled = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum datacomsC8_apcoAcknowledgeGroup_t
    {
        Off = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbi_t
    {
        dsdbi_HEAD_MENU_LEVEL_1 = 0,
        dsdbi_MPT_LINKED_FUNCTIONS___STATUS_ICONS = 1,
        dsdbi_MPT_USE_ZONE_WORKGROUP___UI = 2,
        dsdbi_UI = 3,
        dsdbi_MDC1200_NETWORK_SIG_SYSTEM = (int)dsdbm_items_main.DSDBM_MDC1200,
        dsdbi_MDC_ANI_LIST = (int)dsdbm_items_main.DSDBM_MDC_ANI_LIST_SET,
        dsdbi_MDC_ANI_MEMBER_LIST = (int)dsdbm_items_main.DSDBM_MDC_ANI_MEMBERS,
        dsdbi_NETWORK = (int)dsdbm_items_main.DSDBM_NETWORKS,
        dsdbi_CURRENT_MDC_ANILIST_SET = (int)dsdbm_items_main.DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_16WaySelectorOperation_t
    {
        PIPSTOUCH_MENU = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_2To1ToneMode_t
    {
        dsdbml_2To1ToneMode_1ToneOrGoTone = 0,
        dsdbml_2To1ToneMode_2Tone = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_DualPriority_t
    {
        dsdbm_DualPriority_off = 0,
        dsdbm_DualPriority_ChannelLabel = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_Item_ListLabel_t
    {
        dsdbm_Item_ListLabel_DSDBM_SUB_AUD = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_UTM_elipsoid_t
    {
        dsdbm_UTM_elipsoid_user = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_adv_encryption_mode_t
    {
        DSDBM_ADV_ENCRYPTION_MODE_CLEAR = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_apcoEmergImpolite_t
    {
        Disabled = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_apcoEmergencyCalloutType_t
    {
        Off = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_apcoEmergencySetting_t
    {
        Off = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_apcoGroupType_t
    {
        Scan = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_apcoTrunkedPatchEncryptMode_t
    {
        dsdbm_apcoTrunkedPatchEncryptMode_off = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_apocnw_activityMaskV2_t
    {
        Preamble1 = 0,
        Preamble2 = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_audibleIndicatorsLevel_t
    {
        dlm_or_high = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_audioIOMicSource_t
    {
        Bluetooth = 0,
        Internal = 1,
        AUTOMATIC = 2,
        MIC1 = 3,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_backlight_t
    {
        TOGGLE_LED_INTENSITY = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_continuous_t
    {
        DSDBM_CONTINUOUS_IGNORE = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_conventionalModScheme_t
    {
        dsdbm_conventionalModScheme_fdma = 0,
        dsdbm_conventionalModScheme_tdma_dual_1_0Mhz = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_cyclingCancelOnPtt_t
    {
        dsdbm_cyclingCancelOnPtt_disabled = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_deferredCalling_t
    {
        FlatCarrier = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_digitalIoFunction_t
    {
        config_digitalIoInputPttPressed = 0,
        config_digitalIoInputPttReady = 1,
        config_digitalIoInputPttMicHotPressed = 2,
        config_digitalIoInputPttMicHotReady = 3,
        config_digitalIoInput1PressedChannelDown = 4,
        config_digitalIoInput2PressedChannelUp = 5,
        config_digitalIoInput3PressedVolumeDown = 6,
        config_digitalIoInput4PressedVolumeUp = 7,
        config_digitalIoInput5Pressed1 = 8,
        config_digitalIoInput6Pressed2 = 9,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_displayIdle_t
    {
        LAST_OUTGOING_CALL = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_displayTimer_t
    {
        // A display time in seconds.
        FIVE_SECONDS = 5,
        TEN_SECONDS = 10,
        TWENTY_SECONDS = 20,
        THIRTY_SECONDS = 30,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_dmrInlcudePstnPhonePrefixInUdt_t
    {
        DSDBM_DMRINCLUDEUDTPREFX_ENABLE = 0,
        DSDBM_DMRINCLUDEUDTPREFX_DISABLE = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_dsdbm_linkedFunctionIds_t
    {
        dsdbm_linkedFunctions_switchCh = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_enableDisabled_t
    {
        _ENABLED = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_encrypt_t
    {
        Normal = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_geoFencingServiceToSelect_t
    {
        DSDBM_GEO_FENCING_SERVICE_NO_PREFERENCE = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_groupIsSubscribed_t
    {
        DSDBM_GROUP_SUBSCRIBED_OFF = 0,
        DSDBM_GROUP_SUBSCRIBED_ON = 1,
        DSDBM_GROUP_SUBSCRIBED_AUTO = 2,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_grouptype_t
    {
        DSDBM_GT_ALLGROUPSONLY = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_inconvFeature_t
    {
        dsdbm_inconvFeature_enabled = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_key_reference_t
    {
        Key1 = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_listSortOptions_t
    {
        dsdbm_SortByLabel = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_masterspecial_t
    {
        fcsamespectrumadvisoryband = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_mptDiallingScheme_t
    {
        DialToFleet = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_mptSendToCurrentWorkgroup_t
    {
        ui_trunked_SEND_WORKGROUP_EMERGENCY_CALLS_TALK_GROUP_ALLIAS = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_mptTalkGroupWorkgroupPrefix_t
    {
        ui_mpt_prefix_TG = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_mptVoteMode_t
    {
        Fastest = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_netwodkModulationType_t
    {
        // The repeater network of cpapcv_networkModulationType_t (DSDBM_APCO_REPEATER_NETWORK).
        femrte_NETWORK_MODULATION_TYPE_REPEATER = 6,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_networkModulationType_t
    {
        P25Direct = 0,
        Analog = 1,
        OptimisedTdma = 2,
        Digital = 3,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_no_yes_t
    {
        No = 0,
        Yes = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_partition_t
    {
        _MAIN_STRUCTURE_PARTITION = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_postEmergAction_t
    {
        pscvem59_postEmergAction_none = 0,
        pscvem59_postEmergAction_enableCyclingAni = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_priority_encryption_mode_t
    {
        DSDBM_DEFAULT_ENCRYPTION_MODE_CLEAR = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_profile_id_t
    {
        None = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_scanType_t
    {
        // The scan type field holds pscvcs_scanType_t (0 standard to 3 talkgroup); strapped is
        // none of those and takes the value after the last.
        dsdbm_scanType_strapped = 4,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_softKeyAssignment_t
    {
        dsdbm_softKeyAssignment_t_PRIORITY_1_CHANNEL = 0,
        dsdbm_softKeyAssignment_t_PRIORITY_2_CHANNEL = 1,
        dsdbm_softKeyAssignment_t_LAST_FREE = 2,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_sortOrder_t
    {
        dsdbm_sortOrder_t_Ascending = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_startUpOnChannelGroup_t
    {
        dsdbm_startUpOnChannelGroup_previous = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_tru_enabled_t
    {
        Disabled = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_trunkedKeyType_t
    {
        DSDBM_TK_USE_NORMAL = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_txPower_t
    {
        Off = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_wifiDhcp_t
    {
        dsdbm_wifiDhcp_no = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum ebslmBasedChannelType_t
    {
        ProfileToneB = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum enable_t
    {
        ENABLED = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum entryPointMode_t
    {
        Conventional = 0,
        Trunked = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum enum_cpgps_gpsPollResponseType_t
    {
        CPGPS_EITHER = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum enum_cpgps_gpsSendOnEmergencyCalloutType_t
    {
        CPGPS_SEND_ON_EMERGENCY_CALL_NO = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum ioap_tapOutputType_t
    {
        PROGRAMMABLE_PTT_AUDIO = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum iohfkm_uiFunctionKey_t
    {
        FUNCTION_KEY_TOGGLE_DIGITAL_OUTPUT_N_ON_YM_OFF = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum iohp_enabled_t
    {
        iohp_disabled = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum iohp_portableSelectorType_t
    {
        Continuous = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum labelDefined_t
    {
        notDefined = 0,
        defined = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum lock_provisionKeyType_t
    {
        lock_provisionKeyType_namedKey = 0,
        lock_provisionKeyType_firstKey = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; enabled is 1, as the data's choices (0 disabled, 1
    /// enabled) give it.
    /// </summary>
    public enum mptBackgroundHunt_t
    {
        DSDBM_MPT_BH_ENABLED = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum pcapps_scanType_t
    {
        pcapps_scanType_conventional = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum pcbool_t
    {
        PCBOOL_TRUE = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum pccustom_LoneWorkerEmergencyType_t
    {
        NotApplicable = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum pccustom_YesNoOption_t
    {
        No = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum pcmchm_txOnHighPower_t
    {
        disable = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum preo_repeaterAccessTone_t
    {
        Disabled = 0,
        Prerouter = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum profile_trunked_kidType_t
    {
        KIDTYPE_UNPROTECTED = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum progioFunction_t
    {
        PROGIO_FUNCTION_EXTENSIBLE_IO_GEO_FENCING = 0,
        PROGIO_FUNCTION_PIN_UNUSED = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum psapcv_apcoIndCallEncryptionSettingUseProfile_t
    {
        DSDBM_APCO_IND_CALL_ENCRYPTION_USE_SAME_AS_PROFILE = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum psapcv_apcoProperKeyDetectEnable_t
    {
        DSDBM_APCO_PROPER_KEY_DETECTION_ENABLED = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum pscch_signallingDuringBte_t
    {
        Disabled = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum pscch_signallingSupressOnPttPress_t
    {
        Disabled = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum pscmod_modulationType_t
    {
        PSCMOD_PHASE_II_P25_TDMA_TRUNKING = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum pscmpa_rxDeclareConditions_t
    {
        RXDECL_OP_ON_PTT = 0,
        RXDECL_IP_BUSY_DETECT = 1,
        RXDECL_IP_BUSY_DETECT_SUBAUDIO = 2,
        RXDECL_IP_RX_MUTE_OPEN = 3,
        RXDECL_IP_EXCEPT_ON_PTT = 4,
        RXDECL_IP_CONTINUOUS_INV = 5,
        RXDECL_IP_ALWAYS = 6,
        RXDECL_OP_STREAM_FILTER_ON = 7,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum pscpro_audioPathProgId_t
    {
        CPCMAC_A_SITE_MIC_PATH = 0,
        CPCMAC_MIC_GAIN_AUDIO = 1,
        CPCMAC_MIC_INPUT_SPLIT = 2,
        CPCMAC_AUDIO_PRE_MUTE = 3,
        CPCMAC_PA_AUDIO_IP_LEVEL_ADJUST_PROG = 4,
        CPCMAC_AUDIO_PATH_B = 5,
        CPCMAC_D_SITE_SPEAKER_PATH = 6,
        CPCMAC_REMOTE_AUDIO_PATH = 7,
        CPCMAC_TX_AUD_SELECTOR = 8,
        CPCMAC_AUDIO_TX_PRE_MUTE = 9,
        CPCMAC_SPARE2 = 10,
        CPCMAC_SPARE3 = 11,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum pscvcs_displayZoneLabel_t
    {
        pscvcs_displayZoneLabel_t_off = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum pscvcs_hiddenChannel_t
    {
        Visible = 0,
        Hidden = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum pscvcs_radioMode_t
    {
        Conventional = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum pscvcs_scanTxChanSet_t
    {
        PSCVCS_PRIORITY_1 = 0,
        PSCVCS_PRIORITY_2 = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum pscvem_cyclingType_t
    {
        pscvem_cyclingType_continuous = 0,
        pscvem_cyclingType_validation = 1,
        pscvem_cyclingType_non = 2,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum psr_pttPressMode_t
    {
        RATPrerouter = 0,
        Disabled = 1,
        ANI = 2,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum pttMicSelect_t
    {
        Copilot_Palm_Mic = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum rdclcm_digitalIOOpMode_t
    {
        MPT_TRUNKED = 0,
        NONE = 1,
        CONVENTIONAL_P25 = 2,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum rdsys_signallingType_t
    {
        OPERATING_MODE_CONVENTIONAL = 0,
        OPERATING_MODE_MDC = 1,
        Auto = 2,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum rffxpm_functionKeyId_t
    {
        kNumKey0 = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum sibt_toneBitPosition_t
    {
        Disabled = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum signallingFormat_t
    {
        signallingFormat_APCO_P25 = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum signallingType_t
    {
        signallingType_apcoStation = 0,
        SIGNALLINGTYPE_T_TWOTONE = 3,
    }

    /// <summary>
    /// On is 1, as in the enabled fields (menu items, GPS options) it is compared with.
    /// </summary>
    public enum switch_t
    {
        switch_ON = 1,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum uichsm_peripheralPort_t
    {
        uichsm_PERIPHERAL_PORT_AUX = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum uicm_groupDisplayIndicator_t
    {
        ugdigroupChannelWithAssignedAlphaLabel = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum uicm_groupScanType_t
    {
        ugstListScan = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum uicmau_geoFencingStatus_t
    {
        DSDBM_EXCEPTION_ZONE = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum uicsw_3WaySelectorConfig_t
    {
        SCANNING = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum uidp_backlight_t
    {
        TOGGLE_LED_INTENSITY = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum uistr_softkeyStrings_t
    {
        MENU = 0,
    }

    /// <summary>
    /// Values the tiers give this setting; numbered in the order the tiers name them.
    /// </summary>
    public enum yesNoType_t
    {
        yesNoType_no = 0,
    }

    /// <summary>
    /// Label ids of the location menus and actions; numbered in the order the tiers name them.
    /// </summary>
    public enum dsdbm_LocationIds
    {
        DSDBM_LOCATIONID_LOCATION = 0,
        DSDBM_LOCATIONID_LOCATION_LOGS_MENU = 1,
        DSDBM_LOCATIONID_LOCATION_LOGS_ADVANCED_SETTINGS_MENU = 2,
        DSDBM_LOCATIONID_LOCATION_SERVICE = 3,
        DSDBM_LOCATIONID_REPORTING = 4,
    }

    /// <summary>
    /// Soft key 3 assignments the tiers name (record 1 of the 3-way selector trunked assignment);
    /// 0 is no assignment.
    /// </summary>
    public enum iohp_softKey3Assignment_t
    {
        dsdbm_ADHOC_TRUNKED = 1,
    }

    /// <summary>
    /// Digital IO actions of the THSD input and output action items; 0 is disabled.
    /// </summary>
    public static class DsTypes
    {
        public enum TxMmi011InputAction
        {
            Disabled = 0,
            PlayMessageBank = 1,
        }

        public enum TxMmi011OutputAction
        {
            Disabled = 0,
            PlayMessageBank = 1,
        }
    }
}
