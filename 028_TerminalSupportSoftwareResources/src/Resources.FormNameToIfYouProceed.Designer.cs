namespace TerminalSupportSoftwareResources.Properties
{
    public partial class Resources
    {

        public static string FormName_usrctlRadioMenu
        {
            get { return ResourceManager.GetString("FormName_usrctlRadioMenu", resourceCulture); }
        }

        public static string FormName_usrctlRoamableSystems
        {
            get { return ResourceManager.GetString("FormName_usrctlRoamableSystems", resourceCulture); }
        }

        public static string FormName_usrctlRoles
        {
            get { return ResourceManager.GetString("FormName_usrctlRoles", resourceCulture); }
        }

        public static string FormName_usrctlRxMonitor
        {
            get { return ResourceManager.GetString("FormName_usrctlRxMonitor", resourceCulture); }
        }

        public static string FormName_usrctlScanGroups
        {
            get { return ResourceManager.GetString("FormName_usrctlScanGroups", resourceCulture); }
        }

        public static string FormName_usrctlScanGroupsApco
        {
            get { return ResourceManager.GetString("FormName_usrctlScanGroupsApco", resourceCulture); }
        }

        public static string FormName_usrctlScanGroupsApco9400
        {
            get { return ResourceManager.GetString("FormName_usrctlScanGroupsApco9400", resourceCulture); }
        }

        public static string FormName_usrctlScanGroupsDmr
        {
            get { return ResourceManager.GetString("FormName_usrctlScanGroupsDmr", resourceCulture); }
        }

        public static string FormName_usrctlSelcallSetup
        {
            get { return ResourceManager.GetString("FormName_usrctlSelcallSetup", resourceCulture); }
        }

        public static string FormName_usrctlSelcallToneSettings
        {
            get { return ResourceManager.GetString("FormName_usrctlSelcallToneSettings", resourceCulture); }
        }

        public static string FormName_usrctlSerialProtocol
        {
            get { return ResourceManager.GetString("FormName_usrctlSerialProtocol", resourceCulture); }
        }

        public static string FormName_usrctlSiteListsAPCO
        {
            get { return ResourceManager.GetString("FormName_usrctlSiteListsAPCO", resourceCulture); }
        }

        public static string FormName_usrctlSpecifications
        {
            get { return ResourceManager.GetString("FormName_usrctlSpecifications", resourceCulture); }
        }

        public static string FormName_usrctlSpecificationsAPCO
        {
            get { return ResourceManager.GetString("FormName_usrctlSpecificationsAPCO", resourceCulture); }
        }

        public static string FormName_usrctlSpecificationsAPCO9400
        {
            get { return ResourceManager.GetString("FormName_usrctlSpecificationsAPCO9400", resourceCulture); }
        }

        public static string FormName_usrctlSpecificationsDmr
        {
            get { return ResourceManager.GetString("FormName_usrctlSpecificationsDmr", resourceCulture); }
        }

        public static string FormName_usrctlStartupApco9400Mobile
        {
            get { return ResourceManager.GetString("FormName_usrctlStartupApco9400Mobile", resourceCulture); }
        }

        public static string FormName_usrctlStartupApco9400Portable
        {
            get { return ResourceManager.GetString("FormName_usrctlStartupApco9400Portable", resourceCulture); }
        }

        public static string FormName_usrctlStartupApcoMobile
        {
            get { return ResourceManager.GetString("FormName_usrctlStartupApcoMobile", resourceCulture); }
        }

        public static string FormName_usrctlStartupApcoPortable
        {
            get { return ResourceManager.GetString("FormName_usrctlStartupApcoPortable", resourceCulture); }
        }

        public static string FormName_usrctlStartupDmrMobile
        {
            get { return ResourceManager.GetString("FormName_usrctlStartupDmrMobile", resourceCulture); }
        }

        public static string FormName_usrctlStartupDmrPortable
        {
            get { return ResourceManager.GetString("FormName_usrctlStartupDmrPortable", resourceCulture); }
        }

        public static string FormName_usrctlStartupMobile
        {
            get { return ResourceManager.GetString("FormName_usrctlStartupMobile", resourceCulture); }
        }

        public static string FormName_usrctlStatusLabels
        {
            get { return ResourceManager.GetString("FormName_usrctlStatusLabels", resourceCulture); }
        }

        public static string FormName_usrctlStatusLists
        {
            get { return ResourceManager.GetString("FormName_usrctlStatusLists", resourceCulture); }
        }

        public static string FormName_usrctlStatusListsAPCO
        {
            get { return ResourceManager.GetString("FormName_usrctlStatusListsAPCO", resourceCulture); }
        }

        public static string FormName_usrctlSubaudSignalling
        {
            get { return ResourceManager.GetString("FormName_usrctlSubaudSignalling", resourceCulture); }
        }

        public static string FormName_usrctlGartenoRadioAPI
        {
            get { return ResourceManager.GetString("FormName_usrctlGartenoRadioAPI", resourceCulture); }
        }

        public static string FormName_usrctlGartenoRadioAPI9400
        {
            get { return ResourceManager.GetString("FormName_usrctlGartenoRadioAPI9400", resourceCulture); }
        }

        public static string FormName_usrctlGartenoUnifiedVehicle
        {
            get { return ResourceManager.GetString("FormName_usrctlGartenoUnifiedVehicle", resourceCulture); }
        }

        public static string FormName_usrctlTalkgroupDecodeLists
        {
            get { return ResourceManager.GetString("FormName_usrctlTalkgroupDecodeLists", resourceCulture); }
        }

        public static string FormName_usrctlTalkGroups
        {
            get { return ResourceManager.GetString("FormName_usrctlTalkGroups", resourceCulture); }
        }

        public static string FormName_usrctlTalkGroupsAPCO
        {
            get { return ResourceManager.GetString("FormName_usrctlTalkGroupsAPCO", resourceCulture); }
        }

        public static string FormName_usrctlTalkGroupsMulti
        {
            get { return ResourceManager.GetString("FormName_usrctlTalkGroupsMulti", resourceCulture); }
        }

        public static string FormName_usrctlTcpIp
        {
            get { return ResourceManager.GetString("FormName_usrctlTcpIp", resourceCulture); }
        }

        public static string FormName_usrctlTDMAChannels
        {
            get { return ResourceManager.GetString("FormName_usrctlTDMAChannels", resourceCulture); }
        }

        public static string FormName_usrctlTerminalRepeater
        {
            get { return ResourceManager.GetString("FormName_usrctlTerminalRepeater", resourceCulture); }
        }

        public static string FormName_usrctlTrunkedChannelProfiles
        {
            get { return ResourceManager.GetString("FormName_usrctlTrunkedChannelProfiles", resourceCulture); }
        }

        public static string FormName_usrctlTrunkedChannels
        {
            get { return ResourceManager.GetString("FormName_usrctlTrunkedChannels", resourceCulture); }
        }

        public static string FormName_usrctlTrunkedNetworks
        {
            get { return ResourceManager.GetString("FormName_usrctlTrunkedNetworks", resourceCulture); }
        }

        public static string FormName_usrctlTrunkedSelectors
        {
            get { return ResourceManager.GetString("FormName_usrctlTrunkedSelectors", resourceCulture); }
        }

        public static string FormName_usrctlType99
        {
            get { return ResourceManager.GetString("FormName_usrctlType99", resourceCulture); }
        }

        public static string FormName_usrctlUIPreferences
        {
            get { return ResourceManager.GetString("FormName_usrctlUIPreferences", resourceCulture); }
        }

        public static string FormName_usrctlUIPreferencesConv
        {
            get { return ResourceManager.GetString("FormName_usrctlUIPreferencesConv", resourceCulture); }
        }

        public static string FormName_usrctlUIPreferencesConv8200
        {
            get { return ResourceManager.GetString("FormName_usrctlUIPreferencesConv8200", resourceCulture); }
        }

        public static string FormName_usrctlUIPreferencesP25
        {
            get { return ResourceManager.GetString("FormName_usrctlUIPreferencesP25", resourceCulture); }
        }

        public static string FormName_usrctlUIPreferencesP25Phase2
        {
            get { return ResourceManager.GetString("FormName_usrctlUIPreferencesP25Phase2", resourceCulture); }
        }

        public static string FormName_usrctlUtmParams
        {
            get { return ResourceManager.GetString("FormName_usrctlUtmParams", resourceCulture); }
        }

        public static string FormName_usrctlUtmParams_tier_TM8200
        {
            get { return ResourceManager.GetString("FormName_usrctlUtmParams_tier_TM8200", resourceCulture); }
        }

        public static string FormName_usrctlWifi
        {
            get { return ResourceManager.GetString("FormName_usrctlWifi", resourceCulture); }
        }

        public static string FormName_usrctlZones
        {
            get { return ResourceManager.GetString("FormName_usrctlZones", resourceCulture); }
        }

        public static string FormNotAvailableFor_DiallingScheme
        {
            get { return ResourceManager.GetString("FormNotAvailableFor_DiallingScheme", resourceCulture); }
        }

        public static string FormOnlyAvailableWhenTrunkedNetworksExist
        {
            get { return ResourceManager.GetString("FormOnlyAvailableWhenTrunkedNetworksExist", resourceCulture); }
        }

        public static string FormOptionalFeatures_LoadKeysFromFolder
        {
            get { return ResourceManager.GetString("FormOptionalFeatures_LoadKeysFromFolder", resourceCulture); }
        }

        public static string FormValidationAlphaNumeric
        {
            get { return ResourceManager.GetString("FormValidationAlphaNumeric", resourceCulture); }
        }

        public static string FormValidationFailed_tk0_
        {
            get { return ResourceManager.GetString("FormValidationFailed_tk0_", resourceCulture); }
        }

        public static string FormValidations
        {
            get { return ResourceManager.GetString("FormValidations", resourceCulture); }
        }

        public static string FreqCategory_IsOutOfLimitsAndWillBeSetToZero_LimitsAre
        {
            get { return ResourceManager.GetString("FreqCategory_IsOutOfLimitsAndWillBeSetToZero_LimitsAre", resourceCulture); }
        }

        public static string FreqCategory_IsOutOfTolerance_LimitsAre_Reset
        {
            get { return ResourceManager.GetString("FreqCategory_IsOutOfTolerance_LimitsAre_Reset", resourceCulture); }
        }

        public static string Frequency_Tk0_IsTooCloseToFrequency_Tk1_
        {
            get { return ResourceManager.GetString("Frequency_Tk0_IsTooCloseToFrequency_Tk1_", resourceCulture); }
        }

        public static string FrequencyCategory_ConventionalChannels
        {
            get { return ResourceManager.GetString("FrequencyCategory_ConventionalChannels", resourceCulture); }
        }

        public static string FrequencyCategory_MptTrunkedChannelBlocks
        {
            get { return ResourceManager.GetString("FrequencyCategory_MptTrunkedChannelBlocks", resourceCulture); }
        }

        public static string FrequencyCategory_TalkgroupFailsoftChannels
        {
            get { return ResourceManager.GetString("FrequencyCategory_TalkgroupFailsoftChannels", resourceCulture); }
        }

        public static string FrequencyCategory_TerminalRepeaterChannels
        {
            get { return ResourceManager.GetString("FrequencyCategory_TerminalRepeaterChannels", resourceCulture); }
        }

        public static string FrequencyCategory_TM8200TdmaChannels
        {
            get { return ResourceManager.GetString("FrequencyCategory_TM8200TdmaChannels", resourceCulture); }
        }

        public static string FrequencyCategory_TrunkedChannelIDs
        {
            get { return ResourceManager.GetString("FrequencyCategory_TrunkedChannelIDs", resourceCulture); }
        }

        public static string FrequencyCategory_TrunkedControlChannels
        {
            get { return ResourceManager.GetString("FrequencyCategory_TrunkedControlChannels", resourceCulture); }
        }

        public static string FromSelector
        {
            get { return ResourceManager.GetString("FromSelector", resourceCulture); }
        }

        public static string FullStun
        {
            get { return ResourceManager.GetString("FullStun", resourceCulture); }
        }

        public static string FullyQualifiedTrunkedIdsNotSupported
        {
            get { return ResourceManager.GetString("FullyQualifiedTrunkedIdsNotSupported", resourceCulture); }
        }

        public static string FunctionKeyActionCombinationNotSupported
        {
            get { return ResourceManager.GetString("FunctionKeyActionCombinationNotSupported", resourceCulture); }
        }

        public static string FunctionKeyActionCombinationNotSupportedDescription
        {
            get { return ResourceManager.GetString("FunctionKeyActionCombinationNotSupportedDescription", resourceCulture); }
        }

        public static string FunctionKeyActionCombinationNotSupportedLongAction
        {
            get { return ResourceManager.GetString("FunctionKeyActionCombinationNotSupportedLongAction", resourceCulture); }
        }

        public static string FunctionKeyActionCombinationNotSupportedShortLong
        {
            get { return ResourceManager.GetString("FunctionKeyActionCombinationNotSupportedShortLong", resourceCulture); }
        }

        public static string FunctionKeyActionCombinationNotSupportedSingleOnly
        {
            get { return ResourceManager.GetString("FunctionKeyActionCombinationNotSupportedSingleOnly", resourceCulture); }
        }

        public static string FunctionKeyActionNotCurrentlySupported
        {
            get { return ResourceManager.GetString("FunctionKeyActionNotCurrentlySupported", resourceCulture); }
        }

        public static string FunctionKeyActionsBothControlLedState
        {
            get { return ResourceManager.GetString("FunctionKeyActionsBothControlLedState", resourceCulture); }
        }

        public static string FunctionKeyAssignedTo_ParameterMustBe_
        {
            get { return ResourceManager.GetString("FunctionKeyAssignedTo_ParameterMustBe_", resourceCulture); }
        }

        public static string FunctionKeyCannotBeEnabledBecauseFieldNotSet
        {
            get { return ResourceManager.GetString("FunctionKeyCannotBeEnabledBecauseFieldNotSet", resourceCulture); }
        }

        public static string FunctionKeyNotSupported
        {
            get { return ResourceManager.GetString("FunctionKeyNotSupported", resourceCulture); }
        }

        public static string FunctionKeyNotSupportedIn_
        {
            get { return ResourceManager.GetString("FunctionKeyNotSupportedIn_", resourceCulture); }
        }

        public static string FunctionKeys_Tk0_And_Tk1_HaveBothBeenSetToBackgroundinzoneOrTalkgroupScanGroupsOnlyOneFunctionKeyCan
        {
            get { return ResourceManager.GetString("FunctionKeys_Tk0_And_Tk1_HaveBothBeenSetToBackgroundinzoneOrTalkgroupScanGroupsOnlyOneFunctionKeyCan", resourceCulture); }
        }

        public static string FunctionKeys_Tk0_And_Tk1_HaveBothBeenSetToBackgroundScanGroupsOnlyOneFunctionKeyCanBeAssignedToABack
        {
            get { return ResourceManager.GetString("FunctionKeys_Tk0_And_Tk1_HaveBothBeenSetToBackgroundScanGroupsOnlyOneFunctionKeyCanBeAssignedToABack", resourceCulture); }
        }

        public static string FunctionKeys_Tk0_And_Tk1_HaveBothBeenSetToInZoneScanGroupsOnlyOneFunctionKeyCan
        {
            get { return ResourceManager.GetString("FunctionKeys_Tk0_And_Tk1_HaveBothBeenSetToInZoneScanGroupsOnlyOneFunctionKeyCan", resourceCulture); }
        }

        public static string FunctionKeys_WarnUserOfIncorrectBackgroundScanSetup
        {
            get { return ResourceManager.GetString("FunctionKeys_WarnUserOfIncorrectBackgroundScanSetup", resourceCulture); }
        }

        public static string FunctionKeysNotSupported
        {
            get { return ResourceManager.GetString("FunctionKeysNotSupported", resourceCulture); }
        }

        public static string FunctionKeysUpdatedForCustomLongPressDuration
        {
            get { return ResourceManager.GetString("FunctionKeysUpdatedForCustomLongPressDuration", resourceCulture); }
        }

        public static string FunctionOptions
        {
            get { return ResourceManager.GetString("FunctionOptions", resourceCulture); }
        }

        public static string General
        {
            get { return ResourceManager.GetString("General", resourceCulture); }
        }

        public static string GenerateConfiguration
        {
            get { return ResourceManager.GetString("GenerateConfiguration", resourceCulture); }
        }

        public static string GenerateProfile
        {
            get { return ResourceManager.GetString("GenerateProfile", resourceCulture); }
        }

        public static string GeoFencingActionFunctionKeyMustBeDigitalAction
        {
            get { return ResourceManager.GetString("GeoFencingActionFunctionKeyMustBeDigitalAction", resourceCulture); }
        }

        public static string GeoFencingAllPointsMustBeSpecified
        {
            get { return ResourceManager.GetString("GeoFencingAllPointsMustBeSpecified", resourceCulture); }
        }

        public static string GeoFencingAllPointsMustBeSpecifiedRaw
        {
            get { return ResourceManager.GetString("GeoFencingAllPointsMustBeSpecifiedRaw", resourceCulture); }
        }

        public static string GeoFencingAutoModeNoActions
        {
            get { return ResourceManager.GetString("GeoFencingAutoModeNoActions", resourceCulture); }
        }

        public static string GeoFencingExampleLatitudePoints
        {
            get { return ResourceManager.GetString("GeoFencingExampleLatitudePoints", resourceCulture); }
        }

        public static string GeoFencingExampleLongitudePoints
        {
            get { return ResourceManager.GetString("GeoFencingExampleLongitudePoints", resourceCulture); }
        }

        public static string GeoFencingFinalValidationExternal
        {
            get { return ResourceManager.GetString("GeoFencingFinalValidationExternal", resourceCulture); }
        }

        public static string GeoFencingFinalValidationInternalMobile
        {
            get { return ResourceManager.GetString("GeoFencingFinalValidationInternalMobile", resourceCulture); }
        }

        public static string GeoFencingFinalValidationInternalPortable
        {
            get { return ResourceManager.GetString("GeoFencingFinalValidationInternalPortable", resourceCulture); }
        }

        public static string GeoFencingFinalValidationSelectors
        {
            get { return ResourceManager.GetString("GeoFencingFinalValidationSelectors", resourceCulture); }
        }

        public static string GeoFencingGeographicZoneConfigured
        {
            get { return ResourceManager.GetString("GeoFencingGeographicZoneConfigured", resourceCulture); }
        }

        public static string GeoFencingImportFailed
        {
            get { return ResourceManager.GetString("GeoFencingImportFailed", resourceCulture); }
        }

        public static string GeoFencingInvalidFormat
        {
            get { return ResourceManager.GetString("GeoFencingInvalidFormat", resourceCulture); }
        }

        public static string GeoFencingInvalidKmlPolygonNames
        {
            get { return ResourceManager.GetString("GeoFencingInvalidKmlPolygonNames", resourceCulture); }
        }

        public static string GeoFencingInvalidKmlPolygons
        {
            get { return ResourceManager.GetString("GeoFencingInvalidKmlPolygons", resourceCulture); }
        }

        public static string GeoFencingKmlImportFailed
        {
            get { return ResourceManager.GetString("GeoFencingKmlImportFailed", resourceCulture); }
        }

        public static string GeoFencingOnlyFixedSitesAllowed
        {
            get { return ResourceManager.GetString("GeoFencingOnlyFixedSitesAllowed", resourceCulture); }
        }

        public static string GeoFencingOnlySingleEntryActionSupported
        {
            get { return ResourceManager.GetString("GeoFencingOnlySingleEntryActionSupported", resourceCulture); }
        }

        public static string GeoFencingRegionsExceptFixedSitesWillBeRemovedDoYouWishToContinue
        {
            get { return ResourceManager.GetString("GeoFencingRegionsExceptFixedSitesWillBeRemovedDoYouWishToContinue", resourceCulture); }
        }

        public static string GeoFencingRegionsWillBeRemovedDoYouWishToContinue
        {
            get { return ResourceManager.GetString("GeoFencingRegionsWillBeRemovedDoYouWishToContinue", resourceCulture); }
        }

        public static string GeoFencingTrunkedNetworkAndUseWorkgroupUIRequired
        {
            get { return ResourceManager.GetString("GeoFencingTrunkedNetworkAndUseWorkgroupUIRequired", resourceCulture); }
        }

        public static string GoToStep_Tk0_
        {
            get { return ResourceManager.GetString("GoToStep_Tk0_", resourceCulture); }
        }

        public static string Gpio4MayOnlyWorkAsOutput
        {
            get { return ResourceManager.GetString("Gpio4MayOnlyWorkAsOutput", resourceCulture); }
        }

        public static string GpsDisplayIsNotSupported
        {
            get { return ResourceManager.GetString("GpsDisplayIsNotSupported", resourceCulture); }
        }

        public static string GridRowHeader
        {
            get { return ResourceManager.GetString("GridRowHeader", resourceCulture); }
        }

        public static string Group
        {
            get { return ResourceManager.GetString("Group", resourceCulture); }
        }

        public static string Group_InZone_
        {
            get { return ResourceManager.GetString("Group_InZone_", resourceCulture); }
        }

        public static string Group_InZone_IsInUseForScanningOnAFunctionKeyAndCannotBeDeleted
        {
            get { return ResourceManager.GetString("Group_InZone_IsInUseForScanningOnAFunctionKeyAndCannotBeDeleted", resourceCulture); }
        }

        public static string Group_InZone_IsProgrammedToStartOnPowerUpIfYouProceedStartupChannelOrGroupWillBeReset
        {
            get { return ResourceManager.GetString("Group_InZone_IsProgrammedToStartOnPowerUpIfYouProceedStartupChannelOrGroupWillBeReset", resourceCulture); }
        }

        public static string Group_IsUsedInTheAddressBook
        {
            get { return ResourceManager.GetString("Group_IsUsedInTheAddressBook", resourceCulture); }
        }

        public static string Group_IsUsedInTheMptConventionalModePresets_DoYouWantToRemoveTheMptConventionalModePresetEnt
        {
            get { return ResourceManager.GetString("Group_IsUsedInTheMptConventionalModePresets_DoYouWantToRemoveTheMptConventionalModePresetEnt", resourceCulture); }
        }

        public static string Group_Tk0_
        {
            get { return ResourceManager.GetString("Group_Tk0_", resourceCulture); }
        }

        public static string Group_TK0_1
        {
            get { return ResourceManager.GetString("Group_TK0_1", resourceCulture); }
        }

        public static string GroupAssignmentInvaliid
        {
            get { return ResourceManager.GetString("GroupAssignmentInvaliid", resourceCulture); }
        }

        public static string GroupAssignmentsAutomaticallyUpdatedToNewHighGroupNum
        {
            get { return ResourceManager.GetString("GroupAssignmentsAutomaticallyUpdatedToNewHighGroupNum", resourceCulture); }
        }

        public static string GroupId
        {
            get { return ResourceManager.GetString("GroupId", resourceCulture); }
        }

        public static string GroupIdentCannotBeZero
        {
            get { return ResourceManager.GetString("GroupIdentCannotBeZero", resourceCulture); }
        }

        public static string GroupIdentCannotBeZeroForNetwork
        {
            get { return ResourceManager.GetString("GroupIdentCannotBeZeroForNetwork", resourceCulture); }
        }

        public static string GroupList_Tk0_
        {
            get { return ResourceManager.GetString("GroupList_Tk0_", resourceCulture); }
        }

        public static string GroupNameColumnMustBeSelected
        {
            get { return ResourceManager.GetString("GroupNameColumnMustBeSelected", resourceCulture); }
        }

        public static string GroupNameMustBeSet
        {
            get { return ResourceManager.GetString("GroupNameMustBeSet", resourceCulture); }
        }

        public static string GroupNumbersAreNotSupportedAsPrimeEmergencyNumbersInTargetDatabase
        {
            get { return ResourceManager.GetString("GroupNumbersAreNotSupportedAsPrimeEmergencyNumbersInTargetDatabase", resourceCulture); }
        }

        public static string GroupNumNotSupportedAsHighGroupNumNotSet
        {
            get { return ResourceManager.GetString("GroupNumNotSupportedAsHighGroupNumNotSet", resourceCulture); }
        }

        public static string GroupNumNotSupportedAsPrefixFleetOrHighGroupNumNotSet
        {
            get { return ResourceManager.GetString("GroupNumNotSupportedAsPrefixFleetOrHighGroupNumNotSet", resourceCulture); }
        }

        public static string GroupSubscriptions
        {
            get { return ResourceManager.GetString("GroupSubscriptions", resourceCulture); }
        }

        public static string Grp_Tk0_
        {
            get { return ResourceManager.GetString("Grp_Tk0_", resourceCulture); }
        }

        public static string H4BandNotSupportedInThisDatabaseVersion
        {
            get { return ResourceManager.GetString("H4BandNotSupportedInThisDatabaseVersion", resourceCulture); }
        }

        public static string HashOnlyAllowedAtTheStartOfString
        {
            get { return ResourceManager.GetString("HashOnlyAllowedAtTheStartOfString", resourceCulture); }
        }

        public static string HCombine0Db
        {
            get { return ResourceManager.GetString("HCombine0Db", resourceCulture); }
        }

        public static string HelpFile_tm82p
        {
            get { return ResourceManager.GetString("HelpFile_tm82p", resourceCulture); }
        }

        public static string HelpFile_tm8kp
        {
            get { return ResourceManager.GetString("HelpFile_tm8kp", resourceCulture); }
        }

        public static string HelpFile_tm93p
        {
            get { return ResourceManager.GetString("HelpFile_tm93p", resourceCulture); }
        }

        public static string HelpFile_tx9k99p
        {
            get { return ResourceManager.GetString("HelpFile_tx9k99p", resourceCulture); }
        }

        public static string HelpFile_tx9kc
        {
            get { return ResourceManager.GetString("HelpFile_tx9kc", resourceCulture); }
        }

        public static string HelpFile_tx9kp
        {
            get { return ResourceManager.GetString("HelpFile_tx9kp", resourceCulture); }
        }

        public static string HexSuffix
        {
            get { return ResourceManager.GetString("HexSuffix", resourceCulture); }
        }

        public static string High
        {
            get { return ResourceManager.GetString("High", resourceCulture); }
        }

        public static string Home
        {
            get { return ResourceManager.GetString("Home", resourceCulture); }
        }

        public static string HomeChannel
        {
            get { return ResourceManager.GetString("HomeChannel", resourceCulture); }
        }

        public static string HookswitchMonitorOverridesAndMonitorOverridesWillNowBeSetToAllMutesDoYouWishToProceed
        {
            get { return ResourceManager.GetString("HookswitchMonitorOverridesAndMonitorOverridesWillNowBeSetToAllMutesDoYouWishToProceed", resourceCulture); }
        }

        public static string HookswitchMonitorOverridesmonitorOverridesWillBeTreatedAsSetToAllMutesOnAllNetworks
        {
            get { return ResourceManager.GetString("HookswitchMonitorOverridesmonitorOverridesWillBeTreatedAsSetToAllMutesOnAllNetworks", resourceCulture); }
        }

        public static string HookswitchStatus
        {
            get { return ResourceManager.GetString("HookswitchStatus", resourceCulture); }
        }

        public static string IcmpEchoConfigurationNotSupportedInThisDatabaseVersion
        {
            get { return ResourceManager.GetString("IcmpEchoConfigurationNotSupportedInThisDatabaseVersion", resourceCulture); }
        }

        public static string IdValue_Tk0_IsInUseDoYouWishToSwapTheIdsForTheTwoRows
        {
            get { return ResourceManager.GetString("IdValue_Tk0_IsInUseDoYouWishToSwapTheIdsForTheTwoRows", resourceCulture); }
        }

        public static string If_Tk0_IsUncheckedThenOnly_Tk1_StatusMessagesAreAllowed
        {
            get { return ResourceManager.GetString("If_Tk0_IsUncheckedThenOnly_Tk1_StatusMessagesAreAllowed", resourceCulture); }
        }

        public static string IfAllChannelsAreHiddenChannelsThenStopScanOnPttReleaseCannotBeSelected
        {
            get { return ResourceManager.GetString("IfAllChannelsAreHiddenChannelsThenStopScanOnPttReleaseCannotBeSelected", resourceCulture); }
        }

        public static string IfATapTypeIsSetToSpliceThenTheCorrespondingInOrOutTapTypeMustBeSpliceBothTapPointsMustAlsoBeIdentica
        {
            get { return ResourceManager.GetString("IfATapTypeIsSetToSpliceThenTheCorrespondingInOrOutTapTypeMustBeSpliceBothTapPointsMustAlsoBeIdentica", resourceCulture); }
        }

        public static string IfPermitRepeaterOperationsIsCheckedAtLeastOneRepeaterBroadcastChannelMustBeDefined
        {
            get { return ResourceManager.GetString("IfPermitRepeaterOperationsIsCheckedAtLeastOneRepeaterBroadcastChannelMustBeDefined", resourceCulture); }
        }

        public static string IfSpecifyingAValueFor_Tk0_MustAlsoSpecifyValueFor_Tk2
        {
            get { return ResourceManager.GetString("IfSpecifyingAValueFor_Tk0_MustAlsoSpecifyValueFor_Tk2", resourceCulture); }
        }

        public static string IfTheMenuOptionIsUsedItMayCauseTheRadioConfigurationToBecomeOutOfSyncWithEnableFleet
        {
            get { return ResourceManager.GetString("IfTheMenuOptionIsUsedItMayCauseTheRadioConfigurationToBecomeOutOfSyncWithEnableFleet", resourceCulture); }
        }

        public static string IfYouDisableIndicatePttInhibitToUserChannelFreedIndicatorWillAlsoBeDisabledDoYouWishToContinue
        {
            get { return ResourceManager.GetString("IfYouDisableIndicatePttInhibitToUserChannelFreedIndicatorWillAlsoBeDisabledDoYouWishToContinue", resourceCulture); }
        }

        public static string IfYouEnableChannelFreedIndicatorIndicatePttInhibitToUserForAllPttsWillAlsoBeEnabledDoYouWishToContin
        {
            get { return ResourceManager.GetString("IfYouEnableChannelFreedIndicatorIndicatePttInhibitToUserForAllPttsWillAlsoBeEnabledDoYouWishToContin", resourceCulture); }
        }

        public static string IfYouProceedAnyStatusMessagesAbove_Tk0_WillBeDeletedFromTheStatusMessagesGridDoYouWishToProceed
        {
            get { return ResourceManager.GetString("IfYouProceedAnyStatusMessagesAbove_Tk0_WillBeDeletedFromTheStatusMessagesGridDoYouWishToProceed", resourceCulture); }
        }

        public static string IfYouProceedTheStatusValuesTk0And_Tk1_WillBeDeletedFromTheStatusMessagesGridDoYouWishToProceed
        {
            get { return ResourceManager.GetString("IfYouProceedTheStatusValuesTk0And_Tk1_WillBeDeletedFromTheStatusMessagesGridDoYouWishToProceed", resourceCulture); }
        }

        public static string IfYouProceedTheStatusValueTk0_WillBeDeletedFromTheStatusMessagesGridDoYouWishToProceed
        {
            get { return ResourceManager.GetString("IfYouProceedTheStatusValueTk0_WillBeDeletedFromTheStatusMessagesGridDoYouWishToProceed", resourceCulture); }
        }
    }
}
