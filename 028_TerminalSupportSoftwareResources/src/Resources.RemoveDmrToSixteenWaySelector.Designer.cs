namespace TerminalSupportSoftwareResources.Properties {
    public partial class Resources {
        
        public static string RemoveDMRAndDualModeTrunkedNetworks {
            get {
                return ResourceManager.GetString("RemoveDMRAndDualModeTrunkedNetworks", resourceCulture);
            }
        }
        
        public static string RemoveEnabledBands {
            get {
                return ResourceManager.GetString("RemoveEnabledBands", resourceCulture);
            }
        }
        
        public static string RemoveEnableFleetOptions {
            get {
                return ResourceManager.GetString("RemoveEnableFleetOptions", resourceCulture);
            }
        }
        
        public static string RemoveMPTAndDualModeTrunkedNetworks {
            get {
                return ResourceManager.GetString("RemoveMPTAndDualModeTrunkedNetworks", resourceCulture);
            }
        }
        
        public static string RemovingCallerIdCBurstFromTheRxFormatWillDisable_Tk0_InNetworkFeatures_Tk1_DoYouWishToContinue {
            get {
                return ResourceManager.GetString("RemovingCallerIdCBurstFromTheRxFormatWillDisable_Tk0_InNetworkFeatures_Tk1_DoYouWishToContinue", resourceCulture);
            }
        }
        
        public static string RemovingEnableFleetOptionsWillLooseColumnSettingsAreYouSure {
            get {
                return ResourceManager.GetString("RemovingEnableFleetOptionsWillLooseColumnSettingsAreYouSure", resourceCulture);
            }
        }
        
        public static string RemovingTheSBurstWillCauseAllControlStatusValuesForThisSignallingSystemToBeDeletedDoYouWishToContinu {
            get {
                return ResourceManager.GetString("RemovingTheSBurstWillCauseAllControlStatusValuesForThisSignallingSystemToBeDeletedDoYouWishToContinu", resourceCulture);
            }
        }
        
        public static string Repeater {
            get {
                return ResourceManager.GetString("Repeater", resourceCulture);
            }
        }
        
        public static string Repeater_Tk0_ {
            get {
                return ResourceManager.GetString("Repeater_Tk0_", resourceCulture);
            }
        }
        
        public static string RepeaterAccessTone {
            get {
                return ResourceManager.GetString("RepeaterAccessTone", resourceCulture);
            }
        }
        
        public static string RepeaterCannotBeSetAsMenuItemUnlessPermitRepeaterOperationsIsChecked {
            get {
                return ResourceManager.GetString("RepeaterCannotBeSetAsMenuItemUnlessPermitRepeaterOperationsIsChecked", resourceCulture);
            }
        }
        
        public static string RepeaterCannotBeSetBothAsDigitalIoActionAndMenuItem {
            get {
                return ResourceManager.GetString("RepeaterCannotBeSetBothAsDigitalIoActionAndMenuItem", resourceCulture);
            }
        }
        
        public static string RepeaterControlChannelConfigured {
            get {
                return ResourceManager.GetString("RepeaterControlChannelConfigured", resourceCulture);
            }
        }
        
        public static string RepeaterIsNotSupportedAsADigitalIoInputActionForThisDatabaseVersionPleaseRemoveThisDigitalI {
            get {
                return ResourceManager.GetString("RepeaterIsNotSupportedAsADigitalIoInputActionForThisDatabaseVersionPleaseRemoveThisDigitalI", resourceCulture);
            }
        }
        
        public static string RepeaterLANandWANWarning {
            get {
                return ResourceManager.GetString("RepeaterLANandWANWarning", resourceCulture);
            }
        }
        
        public static string RepeatOnNacCannotHaveValueOfF7FOrF7E {
            get {
                return ResourceManager.GetString("RepeatOnNacCannotHaveValueOfF7FOrF7E", resourceCulture);
            }
        }
        
        public static string ReplaceWorkgroupNameIs_Tk0_ {
            get {
                return ResourceManager.GetString("ReplaceWorkgroupNameIs_Tk0_", resourceCulture);
            }
        }
        
        public static string ReportingFormatCannotBeSetTo_ForAnalogProfiles {
            get {
                return ResourceManager.GetString("ReportingFormatCannotBeSetTo_ForAnalogProfiles", resourceCulture);
            }
        }
        
        public static string ReportingFormatCannotBeSetTo_ForTrunkedUnlessBothPacketDataServicesAndSendOverUdpIp_Enabled {
            get {
                return ResourceManager.GetString("ReportingFormatCannotBeSetTo_ForTrunkedUnlessBothPacketDataServicesAndSendOverUdpIp_Enabled", resourceCulture);
            }
        }
        
        public static string ReportingFormatCanOnlyBeSetTo_For_With_Enabled {
            get {
                return ResourceManager.GetString("ReportingFormatCanOnlyBeSetTo_For_With_Enabled", resourceCulture);
            }
        }
        
        public static string ReportingFormatCanOnlyBeSetTo_Tk1_For_Tk2_Profiles {
            get {
                return ResourceManager.GetString("ReportingFormatCanOnlyBeSetTo_Tk1_For_Tk2_Profiles", resourceCulture);
            }
        }
        
        public static string ReportingFormatHasBeenResetToNoneAs_IsNoLongerValid {
            get {
                return ResourceManager.GetString("ReportingFormatHasBeenResetToNoneAs_IsNoLongerValid", resourceCulture);
            }
        }
        
        public static string ReportingFormatHasBeenResetToNoneForTheFollowingProfiles {
            get {
                return ResourceManager.GetString("ReportingFormatHasBeenResetToNoneForTheFollowingProfiles", resourceCulture);
            }
        }
        
        public static string ReportingFormatMustBeP25NmeaForManualResponse {
            get {
                return ResourceManager.GetString("ReportingFormatMustBeP25NmeaForManualResponse", resourceCulture);
            }
        }
        
        public static string ReportingIntervalMustBeGreaterThanReportSuppressionTime {
            get {
                return ResourceManager.GetString("ReportingIntervalMustBeGreaterThanReportSuppressionTime", resourceCulture);
            }
        }
        
        public static string ReportSuppressionTimeMustBeLessThanReportingInterval {
            get {
                return ResourceManager.GetString("ReportSuppressionTimeMustBeLessThanReportingInterval", resourceCulture);
            }
        }
        
        public static string RequiredIoPinsUsedClearPins_ {
            get {
                return ResourceManager.GetString("RequiredIoPinsUsedClearPins_", resourceCulture);
            }
        }
        
        public static string ResetThreeWayVoiceAnnunciationPrompt {
            get {
                return ResourceManager.GetString("ResetThreeWayVoiceAnnunciationPrompt", resourceCulture);
            }
        }
        
        public static string Resize {
            get {
                return ResourceManager.GetString("Resize", resourceCulture);
            }
        }
        
        public static string RestrictCallRangesModified {
            get {
                return ResourceManager.GetString("RestrictCallRangesModified", resourceCulture);
            }
        }
        
        public static string Restrictions_CreatedAndAssigned {
            get {
                return ResourceManager.GetString("Restrictions_CreatedAndAssigned", resourceCulture);
            }
        }
        
        public static string Restrictions_MenuActionDisabled {
            get {
                return ResourceManager.GetString("Restrictions_MenuActionDisabled", resourceCulture);
            }
        }
        
        public static string Restrictions_MenuActionEnabled {
            get {
                return ResourceManager.GetString("Restrictions_MenuActionEnabled", resourceCulture);
            }
        }
        
        public static string Restrictions_MenuItemNotAvailable {
            get {
                return ResourceManager.GetString("Restrictions_MenuItemNotAvailable", resourceCulture);
            }
        }
        
        public static string Restrictions_UpdatedAndAssigned {
            get {
                return ResourceManager.GetString("Restrictions_UpdatedAndAssigned", resourceCulture);
            }
        }
        
        public static string RestrictNacWarning {
            get {
                return ResourceManager.GetString("RestrictNacWarning", resourceCulture);
            }
        }
        
        public static string RetrievingFormList {
            get {
                return ResourceManager.GetString("RetrievingFormList", resourceCulture);
            }
        }
        
        public static string RetrievingSpreadsheetData {
            get {
                return ResourceManager.GetString("RetrievingSpreadsheetData", resourceCulture);
            }
        }
        
        public static string RetryButton {
            get {
                return ResourceManager.GetString("RetryButton", resourceCulture);
            }
        }
        
        public static string Revert {
            get {
                return ResourceManager.GetString("Revert", resourceCulture);
            }
        }
        
        public static string Revive {
            get {
                return ResourceManager.GetString("Revive", resourceCulture);
            }
        }
        
        public static string RfssIdCannotHaveAValueOf_Tk0_ {
            get {
                return ResourceManager.GetString("RfssIdCannotHaveAValueOf_Tk0_", resourceCulture);
            }
        }
        
        public static string Right_Selection_Key {
            get {
                return ResourceManager.GetString("Right_Selection_Key", resourceCulture);
            }
        }
        
        public static string RoamingType {
            get {
                return ResourceManager.GetString("RoamingType", resourceCulture);
            }
        }
        
        public static string Role {
            get {
                return ResourceManager.GetString("Role", resourceCulture);
            }
        }
        
        public static string Role_tk0_ {
            get {
                return ResourceManager.GetString("Role_tk0_", resourceCulture);
            }
        }
        
        public static string Roles {
            get {
                return ResourceManager.GetString("Roles", resourceCulture);
            }
        }
        
        public static string RowsCannotBeAddedOrDeletedOnThis_ {
            get {
                return ResourceManager.GetString("RowsCannotBeAddedOrDeletedOnThis_", resourceCulture);
            }
        }
        
        public static string RtsControlDce {
            get {
                return ResourceManager.GetString("RtsControlDce", resourceCulture);
            }
        }
        
        public static string RtsFlowControlIsAlreadySetTo_Tk0_PleaseSelectAnotherPin {
            get {
                return ResourceManager.GetString("RtsFlowControlIsAlreadySetTo_Tk0_PleaseSelectAnotherPin", resourceCulture);
            }
        }
        
        public static string RxAudioEqualisationAndActiveNoiseCancellationAcrossAllAudioProfilesMustHaveTheSameValuesToSaveToTheTargetedDatabaseVersion {
            get {
                return ResourceManager.GetString("RxAudioEqualisationAndActiveNoiseCancellationAcrossAllAudioProfilesMustHaveTheSameValues" +
                        "ToSaveToTheTargetedDatabaseVersion", resourceCulture);
            }
        }
        
        public static string RxDecodeSeq1Dmr_t9k {
            get {
                return ResourceManager.GetString("RxDecodeSeq1Dmr_t9k", resourceCulture);
            }
        }
        
        public static string RxDecodeSeq2Dmr_t9k {
            get {
                return ResourceManager.GetString("RxDecodeSeq2Dmr_t9k", resourceCulture);
            }
        }
        
        public static string RxMuteOpen {
            get {
                return ResourceManager.GetString("RxMuteOpen", resourceCulture);
            }
        }
        
        public static string s16WaySelectorForZone_HasAHiddenChannelChannelNumber_HiddenChannelsCannotBeSelectedFromSelec {
            get {
                return ResourceManager.GetString("s16WaySelectorForZone_HasAHiddenChannelChannelNumber_HiddenChannelsCannotBeSelectedFromSelec", resourceCulture);
            }
        }
        
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        public static string SaveAs {
            get {
                return ResourceManager.GetString("SaveAs", resourceCulture);
            }
        }
        
        public static string SaveEnableFleetGroupImportProfile {
            get {
                return ResourceManager.GetString("SaveEnableFleetGroupImportProfile", resourceCulture);
            }
        }
        
        public static string SaveQuickReferenceCardAs {
            get {
                return ResourceManager.GetString("SaveQuickReferenceCardAs", resourceCulture);
            }
        }
        
        public static string ScanGroup {
            get {
                return ResourceManager.GetString("ScanGroup", resourceCulture);
            }
        }
        
        public static string ScanGroup_DoesNotSupport {
            get {
                return ResourceManager.GetString("ScanGroup_DoesNotSupport", resourceCulture);
            }
        }
        
        public static string ScanGroupDisplayIndicatorCanNotBeSetToSelectedTxChannelIfTheScanTypeIsSetToStandard {
            get {
                return ResourceManager.GetString("ScanGroupDisplayIndicatorCanNotBeSetToSelectedTxChannelIfTheScanTypeIsSetToStandard", resourceCulture);
            }
        }
        
        public static string ScanGroupDisplayIndicatorCanNotBeSetToTxChannelIfTheInitiateCallChannelIsSetToLastFree {
            get {
                return ResourceManager.GetString("ScanGroupDisplayIndicatorCanNotBeSetToTxChannelIfTheInitiateCallChannelIsSetToLastFree", resourceCulture);
            }
        }
        
        public static string ScanGroupMembers {
            get {
                return ResourceManager.GetString("ScanGroupMembers", resourceCulture);
            }
        }
        
        public static string ScanGroupNumberWillBeTruncatedZone {
            get {
                return ResourceManager.GetString("ScanGroupNumberWillBeTruncatedZone", resourceCulture);
            }
        }
        
        public static string ScanGroups {
            get {
                return ResourceManager.GetString("ScanGroups", resourceCulture);
            }
        }
        
        public static string ScanGroupsDependent {
            get {
                return ResourceManager.GetString("ScanGroupsDependent", resourceCulture);
            }
        }
        
        public static string ScanLabelsHaveBeenResetAsTheyWereInconsistent {
            get {
                return ResourceManager.GetString("ScanLabelsHaveBeenResetAsTheyWereInconsistent", resourceCulture);
            }
        }
        
        public static string ScanningNotSupportedOn3WaySelectorInThisDatabaseVersion {
            get {
                return ResourceManager.GetString("ScanningNotSupportedOn3WaySelectorInThisDatabaseVersion", resourceCulture);
            }
        }
        
        public static string ScrollKeysActionConflictWith16WaySelector {
            get {
                return ResourceManager.GetString("ScrollKeysActionConflictWith16WaySelector", resourceCulture);
            }
        }
        
        public static string ScrollWorkgroupDefaultValue {
            get {
                return ResourceManager.GetString("ScrollWorkgroupDefaultValue", resourceCulture);
            }
        }
        
        public static string ScrollZoneDefaultValue {
            get {
                return ResourceManager.GetString("ScrollZoneDefaultValue", resourceCulture);
            }
        }
        
        public static string SdmFormatCannotBeSetToCcdi2TextWhenLocationReportingIsEnabled {
            get {
                return ResourceManager.GetString("SdmFormatCannotBeSetToCcdi2TextWhenLocationReportingIsEnabled", resourceCulture);
            }
        }
        
        public static string SearchableInClient {
            get {
                return ResourceManager.GetString("SearchableInClient", resourceCulture);
            }
        }
        
        public static string SearchableToolTip {
            get {
                return ResourceManager.GetString("SearchableToolTip", resourceCulture);
            }
        }
        
        public static string SearchAlertNotSupportedOnTpgTph {
            get {
                return ResourceManager.GetString("SearchAlertNotSupportedOnTpgTph", resourceCulture);
            }
        }
        
        public static string SearchAlertVolumeWarning {
            get {
                return ResourceManager.GetString("SearchAlertVolumeWarning", resourceCulture);
            }
        }
        
        public static string SelcallNotSupportedInTargetDatabaseVersion {
            get {
                return ResourceManager.GetString("SelcallNotSupportedInTargetDatabaseVersion", resourceCulture);
            }
        }
        
        public static string SelcallRecordNumberNotSet {
            get {
                return ResourceManager.GetString("SelcallRecordNumberNotSet", resourceCulture);
            }
        }
        
        public static string SelcallSequencesOfAParticularTypeMustBeUniqueWithinTheSelcallSystemPleaseEnterAUniqueSequence {
            get {
                return ResourceManager.GetString("SelcallSequencesOfAParticularTypeMustBeUniqueWithinTheSelcallSystemPleaseEnterAUniqueSe" +
                        "quence", resourceCulture);
            }
        }
        
        public static string SelectAll {
            get {
                return ResourceManager.GetString("SelectAll", resourceCulture);
            }
        }
        
        public static string SelectAnEmptyFolderToSaveFiles {
            get {
                return ResourceManager.GetString("SelectAnEmptyFolderToSaveFiles", resourceCulture);
            }
        }
        
        public static string SelectAudibleSideTonesForAllChannelProfiles {
            get {
                return ResourceManager.GetString("SelectAudibleSideTonesForAllChannelProfiles", resourceCulture);
            }
        }
        
        public static string SelectDatabaseVersion {
            get {
                return ResourceManager.GetString("SelectDatabaseVersion", resourceCulture);
            }
        }
        
        public static string SelectedValueCombinationsAreNotValid {
            get {
                return ResourceManager.GetString("SelectedValueCombinationsAreNotValid", resourceCulture);
            }
        }
        
        public static string SelectedValueIsNotValid {
            get {
                return ResourceManager.GetString("SelectedValueIsNotValid", resourceCulture);
            }
        }
        
        public static string SelectedZoneHasNoTrunkedChannelsOnly_Tk0_ConventionalChannelsAreAllowedInATalkgroupScanGroup {
            get {
                return ResourceManager.GetString("SelectedZoneHasNoTrunkedChannelsOnly_Tk0_ConventionalChannelsAreAllowedInATalkgroupScanGr" +
                        "oup", resourceCulture);
            }
        }
        
        public static string SelectorCorruptionResolved {
            get {
                return ResourceManager.GetString("SelectorCorruptionResolved", resourceCulture);
            }
        }
        
        public static string SelectorModeAssignmentsInvalid {
            get {
                return ResourceManager.GetString("SelectorModeAssignmentsInvalid", resourceCulture);
            }
        }
        
        public static string SelectorModeAssignmentsInvalidNoTrunkedNetworks {
            get {
                return ResourceManager.GetString("SelectorModeAssignmentsInvalidNoTrunkedNetworks", resourceCulture);
            }
        }
        
        public static string SelectorModeAssignmentsInvalidWithContinuous {
            get {
                return ResourceManager.GetString("SelectorModeAssignmentsInvalidWithContinuous", resourceCulture);
            }
        }
        
        public static string SelectorsCombinationIsInvalid {
            get {
                return ResourceManager.GetString("SelectorsCombinationIsInvalid", resourceCulture);
            }
        }
        
        public static string SelectWorkbookLoadFilter {
            get {
                return ResourceManager.GetString("SelectWorkbookLoadFilter", resourceCulture);
            }
        }
        
        public static string SelectWorkbookLoadFilterWithSpecificFile {
            get {
                return ResourceManager.GetString("SelectWorkbookLoadFilterWithSpecificFile", resourceCulture);
            }
        }
        
        public static string SendChannelPresetCall {
            get {
                return ResourceManager.GetString("SendChannelPresetCall", resourceCulture);
            }
        }
        
        public static string SendLocationLogsFunctionKeyActionValidation {
            get {
                return ResourceManager.GetString("SendLocationLogsFunctionKeyActionValidation", resourceCulture);
            }
        }
        
        public static string SendMicAudioToSpkr {
            get {
                return ResourceManager.GetString("SendMicAudioToSpkr", resourceCulture);
            }
        }
        
        public static string SendNetworkPresetCall {
            get {
                return ResourceManager.GetString("SendNetworkPresetCall", resourceCulture);
            }
        }
        
        public static string SendNetworkPresetCall1 {
            get {
                return ResourceManager.GetString("SendNetworkPresetCall1", resourceCulture);
            }
        }
        
        public static string SendNetworkPresetCallExternalCall {
            get {
                return ResourceManager.GetString("SendNetworkPresetCallExternalCall", resourceCulture);
            }
        }
        
        public static string SentRegistrationsMustBeEnabledForPpp {
            get {
                return ResourceManager.GetString("SentRegistrationsMustBeEnabledForPpp", resourceCulture);
            }
        }
        
        public static string Sequence_ {
            get {
                return ResourceManager.GetString("Sequence_", resourceCulture);
            }
        }
        
        public static string Serial {
            get {
                return ResourceManager.GetString("Serial", resourceCulture);
            }
        }
        
        public static string SetTheActivationTypeFieldOnTheLoneWorkerFormToDisabled {
            get {
                return ResourceManager.GetString("SetTheActivationTypeFieldOnTheLoneWorkerFormToDisabled", resourceCulture);
            }
        }
        
        public static string SetTheCallQueuingFieldOnTheConventionalUIFormToDisabled {
            get {
                return ResourceManager.GetString("SetTheCallQueuingFieldOnTheConventionalUIFormToDisabled", resourceCulture);
            }
        }
        
        public static string SettingBoth_Tk0_And_Tk1_ToZeroIsNotAllowedPleaseSetANonzeroValueForEither_Tk0_Or_Tk1_ForThisAlert {
            get {
                return ResourceManager.GetString("SettingBoth_Tk0_And_Tk1_ToZeroIsNotAllowedPleaseSetANonzeroValueForEither_Tk0_Or_Tk1_Fo" +
                        "rThisAlert", resourceCulture);
            }
        }
        
        public static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }
        
        public static string SettingThe16WaySelectorOperationToLimitedWillResetTheStartupConfigurationDoYouWishToContin {
            get {
                return ResourceManager.GetString("SettingThe16WaySelectorOperationToLimitedWillResetTheStartupConfigurationDoYouWishToContin", resourceCulture);
            }
        }
        
        public static string SettingThe3WaySelectorOperationToLimitedMeansYouCanOnlyAccess3Zones {
            get {
                return ResourceManager.GetString("SettingThe3WaySelectorOperationToLimitedMeansYouCanOnlyAccess3Zones", resourceCulture);
            }
        }
        
        public static string SettingThe3WaySelectorOperationToLimitedWillResetTheStartupConfigurationDoYouWishToContinu {
            get {
                return ResourceManager.GetString("SettingThe3WaySelectorOperationToLimitedWillResetTheStartupConfigurationDoYouWishToContinu", resourceCulture);
            }
        }
        
        public static string SettingTheCyclingTypeToContinuousWillResultInAnInfiniteNumberOfTransmissionsIfNoAcknowledgementIsRec {
            get {
                return ResourceManager.GetString("SettingTheCyclingTypeToContinuousWillResultInAnInfiniteNumberOfTransmissionsIfNoAcknowle" +
                        "dgementIsRec", resourceCulture);
            }
        }
        
        public static string SettingThisGroupToBeProgrammableWouldMakeItPossibleToAddMoreThanTheTotalNumberOfScanGroupMembersAllo {
            get {
                return ResourceManager.GetString("SettingThisGroupToBeProgrammableWouldMakeItPossibleToAddMoreThanTheTotalNumberOfScanGro" +
                        "upMembersAllo", resourceCulture);
            }
        }
        
        public static string SettingWorkgroupToHiddenWillDeleteCrossNetworkAssignments {
            get {
                return ResourceManager.GetString("SettingWorkgroupToHiddenWillDeleteCrossNetworkAssignments", resourceCulture);
            }
        }
        
        public static string SFE_Activated {
            get {
                return ResourceManager.GetString("SFE_Activated", resourceCulture);
            }
        }
        
        public static string SFE_ActivateSuccess {
            get {
                return ResourceManager.GetString("SFE_ActivateSuccess", resourceCulture);
            }
        }
        
        public static string SFE_AlreadyActivated {
            get {
                return ResourceManager.GetString("SFE_AlreadyActivated", resourceCulture);
            }
        }
        
        public static string SFE_AuthenticationFailure {
            get {
                return ResourceManager.GetString("SFE_AuthenticationFailure", resourceCulture);
            }
        }
        
        public static string SFE_Deactivated {
            get {
                return ResourceManager.GetString("SFE_Deactivated", resourceCulture);
            }
        }
        
        public static string SFE_FeatureAlreadyDeactivated {
            get {
                return ResourceManager.GetString("SFE_FeatureAlreadyDeactivated", resourceCulture);
            }
        }
        
        public static string SFE_FeatureCodeFailure {
            get {
                return ResourceManager.GetString("SFE_FeatureCodeFailure", resourceCulture);
            }
        }
        
        public static string SFE_FeatureCouldNotBeLoadedFormat {
            get {
                return ResourceManager.GetString("SFE_FeatureCouldNotBeLoadedFormat", resourceCulture);
            }
        }
        
        public static string SFE_FeatureDeactivated {
            get {
                return ResourceManager.GetString("SFE_FeatureDeactivated", resourceCulture);
            }
        }
        
        public static string SFE_FeatureImplied {
            get {
                return ResourceManager.GetString("SFE_FeatureImplied", resourceCulture);
            }
        }
        
        public static string SFE_FeatureInUseCannotDeactivate {
            get {
                return ResourceManager.GetString("SFE_FeatureInUseCannotDeactivate", resourceCulture);
            }
        }
        
        public static string SFE_FeatureNotSupported {
            get {
                return ResourceManager.GetString("SFE_FeatureNotSupported", resourceCulture);
            }
        }
        
        public static string SFE_FeaturesCouldNotBeLoaded {
            get {
                return ResourceManager.GetString("SFE_FeaturesCouldNotBeLoaded", resourceCulture);
            }
        }
        
        public static string SFE_FeaturesLoaded {
            get {
                return ResourceManager.GetString("SFE_FeaturesLoaded", resourceCulture);
            }
        }
        
        public static string SFE_FileFilter {
            get {
                return ResourceManager.GetString("SFE_FileFilter", resourceCulture);
            }
        }
        
        public static string SFE_FileFilterFor {
            get {
                return ResourceManager.GetString("SFE_FileFilterFor", resourceCulture);
            }
        }
        
        public static string SFE_FileFilterRadioSpecific {
            get {
                return ResourceManager.GetString("SFE_FileFilterRadioSpecific", resourceCulture);
            }
        }
        
        public static string SFE_Implied {
            get {
                return ResourceManager.GetString("SFE_Implied", resourceCulture);
            }
        }
        
        public static string SFE_InvalidLicenceKey {
            get {
                return ResourceManager.GetString("SFE_InvalidLicenceKey", resourceCulture);
            }
        }
        
        public static string SFE_LicenseKeyFile {
            get {
                return ResourceManager.GetString("SFE_LicenseKeyFile", resourceCulture);
            }
        }
        
        public static string SFE_MaxSequenceNumberReached {
            get {
                return ResourceManager.GetString("SFE_MaxSequenceNumberReached", resourceCulture);
            }
        }
        
        public static string SFE_RadioErrorTranscation {
            get {
                return ResourceManager.GetString("SFE_RadioErrorTranscation", resourceCulture);
            }
        }
        
        public static string SFE_RadioErrorWrongMode {
            get {
                return ResourceManager.GetString("SFE_RadioErrorWrongMode", resourceCulture);
            }
        }
        
        public static string SFE_SerialNumberFailure {
            get {
                return ResourceManager.GetString("SFE_SerialNumberFailure", resourceCulture);
            }
        }
        
        public static string SFE_Summary {
            get {
                return ResourceManager.GetString("SFE_Summary", resourceCulture);
            }
        }
        
        public static string SFE_UnknownError {
            get {
                return ResourceManager.GetString("SFE_UnknownError", resourceCulture);
            }
        }
        
        public static string SFE_UnknownFeatureCode {
            get {
                return ResourceManager.GetString("SFE_UnknownFeatureCode", resourceCulture);
            }
        }
        
        public static string SFE_WrongLicenseKey {
            get {
                return ResourceManager.GetString("SFE_WrongLicenseKey", resourceCulture);
            }
        }
        
        public static string SfeRequired {
            get {
                return ResourceManager.GetString("SfeRequired", resourceCulture);
            }
        }
        
        public static string SfeRequiredMultiple {
            get {
                return ResourceManager.GetString("SfeRequiredMultiple", resourceCulture);
            }
        }
        
        public static string ShowChannelGroupNumberDependencies {
            get {
                return ResourceManager.GetString("ShowChannelGroupNumberDependencies", resourceCulture);
            }
        }
        
        public static string ShowChannelGroupNumberIsRequiredForDuplicatChannelGroupLabels {
            get {
                return ResourceManager.GetString("ShowChannelGroupNumberIsRequiredForDuplicatChannelGroupLabels", resourceCulture);
            }
        }
        
        public static string ShutdownVoiceAnnunciationNotSupportedInThisDatabase {
            get {
                return ResourceManager.GetString("ShutdownVoiceAnnunciationNotSupportedInThisDatabase", resourceCulture);
            }
        }
        
        public static string SibtIsCurrentlyBeingUsedOnAnAssociatedChannelContinuingWillDisableSibtOnAllChannelsAssociatedWithThi {
            get {
                return ResourceManager.GetString("SibtIsCurrentlyBeingUsedOnAnAssociatedChannelContinuingWillDisableSibtOnAllChannelsAssoc" +
                        "iatedWithThi", resourceCulture);
            }
        }
        
        public static string SibtIsEnabledOnNetwork {
            get {
                return ResourceManager.GetString("SibtIsEnabledOnNetwork", resourceCulture);
            }
        }
        
        public static string SignallingAudioMuteStatus {
            get {
                return ResourceManager.GetString("SignallingAudioMuteStatus", resourceCulture);
            }
        }
        
        public static string SignallingAudioMuteStatusradioOnTrafficChannel {
            get {
                return ResourceManager.GetString("SignallingAudioMuteStatusradioOnTrafficChannel", resourceCulture);
            }
        }
        
        public static string SignallingOnPttPressCannotBeSetToAniSequenceOnNetworksWithASignallingTypeOf2ToneType99 {
            get {
                return ResourceManager.GetString("SignallingOnPttPressCannotBeSetToAniSequenceOnNetworksWithASignallingTypeOf2ToneType99", resourceCulture);
            }
        }
        
        public static string SignallingOnPttReleaseCannotBeSetToAniSequenceOnNetworksWithASignallingTypeOf2ToneType99 {
            get {
                return ResourceManager.GetString("SignallingOnPttReleaseCannotBeSetToAniSequenceOnNetworksWithASignallingTypeOf2ToneType99", resourceCulture);
            }
        }
        
        public static string SimulateF1Key {
            get {
                return ResourceManager.GetString("SimulateF1Key", resourceCulture);
            }
        }
        
        public static string SimulateF2Key {
            get {
                return ResourceManager.GetString("SimulateF2Key", resourceCulture);
            }
        }
        
        public static string SimulateF3Key {
            get {
                return ResourceManager.GetString("SimulateF3Key", resourceCulture);
            }
        }
        
        public static string SimulateF4Key {
            get {
                return ResourceManager.GetString("SimulateF4Key", resourceCulture);
            }
        }
        
        public static string SimulateF5Key {
            get {
                return ResourceManager.GetString("SimulateF5Key", resourceCulture);
            }
        }
        
        public static string SimulateF6Key {
            get {
                return ResourceManager.GetString("SimulateF6Key", resourceCulture);
            }
        }
        
        public static string SinglePrivacyKey {
            get {
                return ResourceManager.GetString("SinglePrivacyKey", resourceCulture);
            }
        }
        
        public static string SinglePrivacyKeyCannotBeUsed {
            get {
                return ResourceManager.GetString("SinglePrivacyKeyCannotBeUsed", resourceCulture);
            }
        }
        
        public static string Site_Tk0_ {
            get {
                return ResourceManager.GetString("Site_Tk0_", resourceCulture);
            }
        }
        
        public static string SiteIdHexExceedsMaxValue {
            get {
                return ResourceManager.GetString("SiteIdHexExceedsMaxValue", resourceCulture);
            }
        }
        
        public static string SiteList {
            get {
                return ResourceManager.GetString("SiteList", resourceCulture);
            }
        }
        
        public static string SiteList_Tk0_ {
            get {
                return ResourceManager.GetString("SiteList_Tk0_", resourceCulture);
            }
        }
        
        public static string SiteList_Tk0_IsBeingUsedByAProtectedTrunkingProfile_Tk1_CannotSelectThisSiteList {
            get {
                return ResourceManager.GetString("SiteList_Tk0_IsBeingUsedByAProtectedTrunkingProfile_Tk1_CannotSelectThisSiteList", resourceCulture);
            }
        }
        
        public static string SiteList_Tk0_IsBeingUsedByOtherProfileCannotSelectThisSiteListForAProtectedTrunkingProfile {
            get {
                return ResourceManager.GetString("SiteList_Tk0_IsBeingUsedByOtherProfileCannotSelectThisSiteListForAProtectedTrunkingProf" +
                        "ile", resourceCulture);
            }
        }
        
        public static string SiteListMembers {
            get {
                return ResourceManager.GetString("SiteListMembers", resourceCulture);
            }
        }
        
        public static string SiteLists {
            get {
                return ResourceManager.GetString("SiteLists", resourceCulture);
            }
        }
        
        public static string SixteenWaySelector {
            get {
                return ResourceManager.GetString("SixteenWaySelector", resourceCulture);
            }
        }
    }
}
