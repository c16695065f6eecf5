namespace TerminalSupportSoftwareResources.Properties {
    public partial class Resources {

        public static string APresetCallHasBeenAddedForTheNewNetwork {
            get {
                return ResourceManager.GetString("APresetCallHasBeenAddedForTheNewNetwork", resourceCulture);
            }
        }
        
        public static string ATotalOf_Tk0_StatusesMayBeDefinedForThisSignallingSystemBasedOnTheNumberOfSCharactersInTheTxFormat_T {
            get {
                return ResourceManager.GetString("ATotalOf_Tk0_StatusesMayBeDefinedForThisSignallingSystemBasedOnTheNumberOfSCharactersInTheTxFormat_T", resourceCulture);
            }
        }
        
        public static string AUnitDataIdentityMustBeDefinedForSdmCallerIdToBeEnabledSpecifyAUnitDataIdentityOrUncheckSdmCallerId {
            get {
                return ResourceManager.GetString("AUnitDataIdentityMustBeDefinedForSdmCallerIdToBeEnabledSpecifyAUnitDataIdentityOrUncheckSdmCallerId", resourceCulture);
            }
        }
        
        public static string AValidTrunkingKeyMustBeConnectedToCreateATrunkingProfile {
            get {
                return ResourceManager.GetString("AValidTrunkingKeyMustBeConnectedToCreateATrunkingProfile", resourceCulture);
            }
        }
        
        public static string ActivateDigitalOutputKeyHigh {
            get {
                return ResourceManager.GetString("ActivateDigitalOutputKeyHigh", resourceCulture);
            }
        }
        
        public static string ActivateDigitalOutputKeyLow {
            get {
                return ResourceManager.GetString("ActivateDigitalOutputKeyLow", resourceCulture);
            }
        }
        
        public static string ActivateDigitalOutputPinHigh {
            get {
                return ResourceManager.GetString("ActivateDigitalOutputPinHigh", resourceCulture);
            }
        }
        
        public static string ActivateDigitalOutputPinLow {
            get {
                return ResourceManager.GetString("ActivateDigitalOutputPinLow", resourceCulture);
            }
        }
        
        public static string AntiTamperInformationIsInvalidCannotOpenFile {
            get {
                return ResourceManager.GetString("AntiTamperInformationIsInvalidCannotOpenFile", resourceCulture);
            }
        }
        
        public static string AnticloningInformationIsNotValidOrCorrupttheLoadedDataShallNotBehaveAsExpected {
            get {
                return ResourceManager.GetString("AnticloningInformationIsNotValidOrCorrupttheLoadedDataShallNotBehaveAsExpected", resourceCulture);
            }
        }
        
        public static string AnticloningIsEnabledForAtLeastOneTrunkingProfileYouCannotUseTheCopyToAllProfilesOptionIfAnticloningI {
            get {
                return ResourceManager.GetString("AnticloningIsEnabledForAtLeastOneTrunkingProfileYouCannotUseTheCopyToAllProfilesOptionIfAnticloningI", resourceCulture);
            }
        }
        
        public static string AnticloningIsEnabledForThisDataTheDataCanOnlyBeProgrammedToARadioWithMatchingSerialNumber {
            get {
                return ResourceManager.GetString("AnticloningIsEnabledForThisDataTheDataCanOnlyBeProgrammedToARadioWithMatchingSerialNumber", resourceCulture);
            }
        }
        
        public static string AnticloningIsEnabledForThisDataYouCannotSaveOrProgramTheDataToAPreviousDatabaseVersion {
            get {
                return ResourceManager.GetString("AnticloningIsEnabledForThisDataYouCannotSaveOrProgramTheDataToAPreviousDatabaseVersion", resourceCulture);
            }
        }
        
        public static string AssignedByRadio {
            get {
                return ResourceManager.GetString("AssignedByRadio", resourceCulture);
            }
        }
        
        public static string AssigningAction_ToKey_WillForceTheKeyInOtherModeToSameAction {
            get {
                return ResourceManager.GetString("AssigningAction_ToKey_WillForceTheKeyInOtherModeToSameAction", resourceCulture);
            }
        }
        
        public static string AssigningLowPowerTransmitToAFunctionKeyWillBeIneffectiveWhileTheRadioIsSetFor110WMobileOperation {
            get {
                return ResourceManager.GetString("AssigningLowPowerTransmitToAFunctionKeyWillBeIneffectiveWhileTheRadioIsSetFor110WMobileOperation", resourceCulture);
            }
        }
        
        public static string AssignmentForZone_Tk0_AndWorkgroup_Tk1_ {
            get {
                return ResourceManager.GetString("AssignmentForZone_Tk0_AndWorkgroup_Tk1_", resourceCulture);
            }
        }
        
        public static string AssignmentFromAnotherNetowkrNoLongerExists {
            get {
                return ResourceManager.GetString("AssignmentFromAnotherNetowkrNoLongerExists", resourceCulture);
            }
        }
        
        public static string AssignmentType_Change_Not_Allowed_Workgroup_Referenced_by_Startup_Workgroup {
            get {
                return ResourceManager.GetString("AssignmentType_Change_Not_Allowed_Workgroup_Referenced_by_Startup_Workgroup", resourceCulture);
            }
        }
        
        public static string AssignmentType_Change_Not_Allowed_Zone_Referenced_by_Startup_Zone {
            get {
                return ResourceManager.GetString("AssignmentType_Change_Not_Allowed_Zone_Referenced_by_Startup_Zone", resourceCulture);
            }
        }
        
        public static string AtLeastOneAddressBookPresetInvalid {
            get {
                return ResourceManager.GetString("AtLeastOneAddressBookPresetInvalid", resourceCulture);
            }
        }
        
        public static string AtLeastOneChannelMustBeAMemberOfTheInzoneScanGroup {
            get {
                return ResourceManager.GetString("AtLeastOneChannelMustBeAMemberOfTheInzoneScanGroup", resourceCulture);
            }
        }
        
        public static string AtLeastOne_Invalid {
            get {
                return ResourceManager.GetString("AtLeastOne_Invalid", resourceCulture);
            }
        }
        
        public static string AttemptToMoveRecord_Tk0_TheCursorForTheTableIsOnRow_Tk1 {
            get {
                return ResourceManager.GetString("AttemptToMoveRecord_Tk0_TheCursorForTheTableIsOnRow_Tk1", resourceCulture);
            }
        }
        
        public static string AudibleNotificationAssignedButNotConfigured {
            get {
                return ResourceManager.GetString("AudibleNotificationAssignedButNotConfigured", resourceCulture);
            }
        }
        
        public static string AudibleNotificationCannotBeStopped_DoYouWishToContinue {
            get {
                return ResourceManager.GetString("AudibleNotificationCannotBeStopped_DoYouWishToContinue", resourceCulture);
            }
        }
        
        public static string AudibleNotificationConfigurationInvalid {
            get {
                return ResourceManager.GetString("AudibleNotificationConfigurationInvalid", resourceCulture);
            }
        }
        
        public static string AudioBoostAccessoryWarning {
            get {
                return ResourceManager.GetString("AudioBoostAccessoryWarning", resourceCulture);
            }
        }
        
        public static string AudioBoostWarning {
            get {
                return ResourceManager.GetString("AudioBoostWarning", resourceCulture);
            }
        }
        
        public static string AudioCompatibilityDisableWarning {
            get {
                return ResourceManager.GetString("AudioCompatibilityDisableWarning", resourceCulture);
            }
        }
        
        public static string AudioIOTapInTypeNotSupportedInTargetDB {
            get {
                return ResourceManager.GetString("AudioIOTapInTypeNotSupportedInTargetDB", resourceCulture);
            }
        }
        
        public static string AudioProfileCompatibilityCustomGainProfileNameAlphaLabel {
            get {
                return ResourceManager.GetString("AudioProfileCompatibilityCustomGainProfileNameAlphaLabel", resourceCulture);
            }
        }
        
        public static string AudioProfileCompatibilityZeroGainProfileNameAlphaLabel {
            get {
                return ResourceManager.GetString("AudioProfileCompatibilityZeroGainProfileNameAlphaLabel", resourceCulture);
            }
        }
        
        public static string AudioProfileLegacyProfileLabel {
            get {
                return ResourceManager.GetString("AudioProfileLegacyProfileLabel", resourceCulture);
            }
        }
        
        public static string AudioProfileStandardProfileLabel {
            get {
                return ResourceManager.GetString("AudioProfileStandardProfileLabel", resourceCulture);
            }
        }
        
        public static string Audio_Profile_Tk0_ {
            get {
                return ResourceManager.GetString("Audio_Profile_Tk0_", resourceCulture);
            }
        }
        
        public static string AustralianComplianceStandardsAreNotAvailableForK5BandDataNotSupported {
            get {
                return ResourceManager.GetString("AustralianComplianceStandardsAreNotAvailableForK5BandDataNotSupported", resourceCulture);
            }
        }
        
        public static string AustralianComplianceStandardsAreNotAvailableFor_Band {
            get {
                return ResourceManager.GetString("AustralianComplianceStandardsAreNotAvailableFor_Band", resourceCulture);
            }
        }
        
        public static string AuthenticationKey {
            get {
                return ResourceManager.GetString("AuthenticationKey", resourceCulture);
            }
        }
        
        public static string AutoMode {
            get {
                return ResourceManager.GetString("AutoMode", resourceCulture);
            }
        }
        
        public static string AutoModePresetTrunkedInvalid {
            get {
                return ResourceManager.GetString("AutoModePresetTrunkedInvalid", resourceCulture);
            }
        }
        
        public static string BCombine {
            get {
                return ResourceManager.GetString("BCombine", resourceCulture);
            }
        }
        
        public static string BackgroundScanGroupsOnlyOnPortableEntryLevelFunctionKeys {
            get {
                return ResourceManager.GetString("BackgroundScanGroupsOnlyOnPortableEntryLevelFunctionKeys", resourceCulture);
            }
        }
        
        public static string BacklightingLevelOnFunctionKeyIsNotSupportedInThisDatabaseVersionRecheckTheFunctionKeysBeforeContinu {
            get {
                return ResourceManager.GetString("BacklightingLevelOnFunctionKeyIsNotSupportedInThisDatabaseVersionRecheckTheFunctionKeysBeforeContinu", resourceCulture);
            }
        }
        
        public static string BackwardsCompatibilityAudioProfs_AutoSelectedTwoOnSave {
            get {
                return ResourceManager.GetString("BackwardsCompatibilityAudioProfs_AutoSelectedTwoOnSave", resourceCulture);
            }
        }
        
        public static string BackwardsCompatibilityAudioProfs_OneMustBeCompatible {
            get {
                return ResourceManager.GetString("BackwardsCompatibilityAudioProfs_OneMustBeCompatible", resourceCulture);
            }
        }
        
        public static string BackwardsCompatibilityCheckProgIOPresetParameters {
            get {
                return ResourceManager.GetString("BackwardsCompatibilityCheckProgIOPresetParameters", resourceCulture);
            }
        }
        
        public static string BackwardsCompatibilityDetectedAndRepairedInvalidDtmfSequences {
            get {
                return ResourceManager.GetString("BackwardsCompatibilityDetectedAndRepairedInvalidDtmfSequences", resourceCulture);
            }
        }
        
        public static string BackwardsCompatibilityListMemberLabelTooLongPrompt {
            get {
                return ResourceManager.GetString("BackwardsCompatibilityListMemberLabelTooLongPrompt", resourceCulture);
            }
        }
        
        public static string BackwardsCompatibilityMultipleDistanceSpeedThresholdsNotSupportForMptDmr {
            get {
                return ResourceManager.GetString("BackwardsCompatibilityMultipleDistanceSpeedThresholdsNotSupportForMptDmr", resourceCulture);
            }
        }
        
        public static string BackwardsCompatibilityMultipleTriggerProfilesNotSupported {
            get {
                return ResourceManager.GetString("BackwardsCompatibilityMultipleTriggerProfilesNotSupported", resourceCulture);
            }
        }
        
        public static string BackwardsCompatibilityMultipleTriggerProfilesNotSupportedDmr {
            get {
                return ResourceManager.GetString("BackwardsCompatibilityMultipleTriggerProfilesNotSupportedDmr", resourceCulture);
            }
        }
        
        public static string BackwardsCompatibilityNotImplementedBetween_Tk0_And_Tk1_ {
            get {
                return ResourceManager.GetString("BackwardsCompatibilityNotImplementedBetween_Tk0_And_Tk1_", resourceCulture);
            }
        }
        
        public static string BackwardsCompatibilityPhoneCallNotSupported {
            get {
                return ResourceManager.GetString("BackwardsCompatibilityPhoneCallNotSupported", resourceCulture);
            }
        }
        
        public static string BackwardsCompatibilityTooManyHuntChannelsForDB {
            get {
                return ResourceManager.GetString("BackwardsCompatibilityTooManyHuntChannelsForDB", resourceCulture);
            }
        }
        
        public static string BandLimitFormat {
            get {
                return ResourceManager.GetString("BandLimitFormat", resourceCulture);
            }
        }
        
        public static string BandRangePreProgramValidation {
            get {
                return ResourceManager.GetString("BandRangePreProgramValidation", resourceCulture);
            }
        }
        
        public static string Battery {
            get {
                return ResourceManager.GetString("Battery", resourceCulture);
            }
        }
        
        public static string BatteryLevelFlat {
            get {
                return ResourceManager.GetString("BatteryLevelFlat", resourceCulture);
            }
        }
        
        public static string BatteryLevelFull {
            get {
                return ResourceManager.GetString("BatteryLevelFull", resourceCulture);
            }
        }
        
        public static string BatteryLevelGood {
            get {
                return ResourceManager.GetString("BatteryLevelGood", resourceCulture);
            }
        }
        
        public static string BatteryLevelLow {
            get {
                return ResourceManager.GetString("BatteryLevelLow", resourceCulture);
            }
        }
        
        public static string BcdPin0 {
            get {
                return ResourceManager.GetString("BcdPin0", resourceCulture);
            }
        }
        
        public static string BcdPin1 {
            get {
                return ResourceManager.GetString("BcdPin1", resourceCulture);
            }
        }
        
        public static string BcdPin2 {
            get {
                return ResourceManager.GetString("BcdPin2", resourceCulture);
            }
        }
        
        public static string BcdPin3 {
            get {
                return ResourceManager.GetString("BcdPin3", resourceCulture);
            }
        }
        
        public static string BcdPin4 {
            get {
                return ResourceManager.GetString("BcdPin4", resourceCulture);
            }
        }
        
        public static string BleBeaconAndScanningMutuallyExclusive {
            get {
                return ResourceManager.GetString("BleBeaconAndScanningMutuallyExclusive", resourceCulture);
            }
        }
        
        public static string BleNotSupported {
            get {
                return ResourceManager.GetString("BleNotSupported", resourceCulture);
            }
        }
        
        public static string BleOnlyOnTpd2 {
            get {
                return ResourceManager.GetString("BleOnlyOnTpd2", resourceCulture);
            }
        }
        
        public static string BleScanInterval_MustBeGreaterThanOrEqualTo_ScanWindow {
            get {
                return ResourceManager.GetString("BleScanInterval_MustBeGreaterThanOrEqualTo_ScanWindow", resourceCulture);
            }
        }
        
        public static string BlueToothPttSettingsWillBeDefaulted {
            get {
                return ResourceManager.GetString("BlueToothPttSettingsWillBeDefaulted", resourceCulture);
            }
        }
        
        public static string BluetoothButtonProfile {
            get {
                return ResourceManager.GetString("BluetoothButtonProfile", resourceCulture);
            }
        }
        
        public static string BluetoothPowerOnActionCantBe_IfConnectableNotTicked {
            get {
                return ResourceManager.GetString("BluetoothPowerOnActionCantBe_IfConnectableNotTicked", resourceCulture);
            }
        }
        
        public static string BluetoothPowerOnActionCantBe_IfMultiDeviceUINotTicked {
            get {
                return ResourceManager.GetString("BluetoothPowerOnActionCantBe_IfMultiDeviceUINotTicked", resourceCulture);
            }
        }
        
        public static string BothSelectorsCannotBeSetToWorkgroups {
            get {
                return ResourceManager.GetString("BothSelectorsCannotBeSetToWorkgroups", resourceCulture);
            }
        }
        
        public static string BothSelectorsCannotBeSetToZones {
            get {
                return ResourceManager.GetString("BothSelectorsCannotBeSetToZones", resourceCulture);
            }
        }
        
        public static string Both_Tk0_And_Tk1_MustBe0 {
            get {
                return ResourceManager.GetString("Both_Tk0_And_Tk1_MustBe0", resourceCulture);
            }
        }
        
        public static string BrazilCompliancePreProgramValidation {
            get {
                return ResourceManager.GetString("BrazilCompliancePreProgramValidation", resourceCulture);
            }
        }
        
        public static string BrazilCompliancePreProgramValidation110w {
            get {
                return ResourceManager.GetString("BrazilCompliancePreProgramValidation110w", resourceCulture);
            }
        }
        
        public static string BrazilianComplianceStandardsAreOnlyAvailableOnB1AndK5AndK8Bands {
            get {
                return ResourceManager.GetString("BrazilianComplianceStandardsAreOnlyAvailableOnB1AndK5AndK8Bands", resourceCulture);
            }
        }
        
        public static string BrazilianComplianceStandardsAreOnlyAvailableOnB1AndK5Bands {
            get {
                return ResourceManager.GetString("BrazilianComplianceStandardsAreOnlyAvailableOnB1AndK5Bands", resourceCulture);
            }
        }
        
        public static string BrazilianComplianceStandardsEmergencyTxOnHighPower {
            get {
                return ResourceManager.GetString("BrazilianComplianceStandardsEmergencyTxOnHighPower", resourceCulture);
            }
        }
        
        public static string BrazilianComplianceStandardsTxPowerLimitB1 {
            get {
                return ResourceManager.GetString("BrazilianComplianceStandardsTxPowerLimitB1", resourceCulture);
            }
        }
        
        public static string BrazilianComplianceStandardsTxPowerLimitKx {
            get {
                return ResourceManager.GetString("BrazilianComplianceStandardsTxPowerLimitKx", resourceCulture);
            }
        }
        
        public static string BusyDetect {
            get {
                return ResourceManager.GetString("BusyDetect", resourceCulture);
            }
        }
        
        public static string BusyDetectSubaud {
            get {
                return ResourceManager.GetString("BusyDetectSubaud", resourceCulture);
            }
        }
        
        public static string BusyStatus {
            get {
                return ResourceManager.GetString("BusyStatus", resourceCulture);
            }
        }
        
        public static string DSDBM_ADDRESS_BOOK_P25_AND_CONV_FIELD {
            get {
                return ResourceManager.GetString("DSDBM_ADDRESS_BOOK_P25_AND_CONV_FIELD", resourceCulture);
            }
        }
        
        public static string DSplit {
            get {
                return ResourceManager.GetString("DSplit", resourceCulture);
            }
        }
        
        public static string DisableTheRepeaterConventionalMenuItemAndRemoveAnyConventionalFunctionKeySettingsOfDualBody {
            get {
                return ResourceManager.GetString("DisableTheRepeaterConventionalMenuItemAndRemoveAnyConventionalFunctionKeySettingsOfDualBody", resourceCulture);
            }
        }
        
        public static string DisablingAllPTTPressCallSetupFieldsWillAlsoClearTheSettingsForPTTLastDialedCallAndPTTLastIncomingCall {
            get {
                return ResourceManager.GetString("DisablingAllPTTPressCallSetupFieldsWillAlsoClearTheSettingsForPTTLastDialedCallAndPTTLastIncomingCall", resourceCulture);
            }
        }
        
        public static string DisablingTheClockWillDeactiveClockFunctionKeysAndMenus {
            get {
                return ResourceManager.GetString("DisablingTheClockWillDeactiveClockFunctionKeysAndMenus", resourceCulture);
            }
        }
        
        public static string DisablingUseWorkgoupUiWillClearAllWorkgroupAssigmentData {
            get {
                return ResourceManager.GetString("DisablingUseWorkgoupUiWillClearAllWorkgroupAssigmentData", resourceCulture);
            }
        }
        
        public static string DisplayingACallerIdIsValidOnlyIfYouHaveACallerIdCBurstInTheRxFormat_Tk0_TheRxFormatForSystem_Tk1_Is_ {
            get {
                return ResourceManager.GetString("DisplayingACallerIdIsValidOnlyIfYouHaveACallerIdCBurstInTheRxFormat_Tk0_TheRxFormatForSystem_Tk1_Is_", resourceCulture);
            }
        }
        
        public static string DistanceSpeedThresholdValuesAreDuplicate {
            get {
                return ResourceManager.GetString("DistanceSpeedThresholdValuesAreDuplicate", resourceCulture);
            }
        }
        
        public static string DistressAndSafetyFrequencies {
            get {
                return ResourceManager.GetString("DistressAndSafetyFrequencies", resourceCulture);
            }
        }
        
        public static string DmrAcquisitionAuthorisationCode {
            get {
                return ResourceManager.GetString("DmrAcquisitionAuthorisationCode", resourceCulture);
            }
        }
        
        public static string DmrAcquisitionAuthorisationType {
            get {
                return ResourceManager.GetString("DmrAcquisitionAuthorisationType", resourceCulture);
            }
        }
        
        public static string DmrAcquisitionAuthorisationTypedmrModeldmrLa {
            get {
                return ResourceManager.GetString("DmrAcquisitionAuthorisationTypedmrModeldmrLa", resourceCulture);
            }
        }
        
        public static string DmrIpAddressForDllDerivedUpdated {
            get {
                return ResourceManager.GetString("DmrIpAddressForDllDerivedUpdated", resourceCulture);
            }
        }
        
        public static string DmrLa {
            get {
                return ResourceManager.GetString("DmrLa", resourceCulture);
            }
        }
        
        public static string DmrNetworkCode {
            get {
                return ResourceManager.GetString("DmrNetworkCode", resourceCulture);
            }
        }
        
        public static string DmrOnlyChannelsInUseOnDualModeNetworkWarning {
            get {
                return ResourceManager.GetString("DmrOnlyChannelsInUseOnDualModeNetworkWarning", resourceCulture);
            }
        }
        
        public static string DmrSitePreferenceFieldLength {
            get {
                return ResourceManager.GetString("DmrSitePreferenceFieldLength", resourceCulture);
            }
        }
        
        public static string DmrSitePreferenceValue {
            get {
                return ResourceManager.GetString("DmrSitePreferenceValue", resourceCulture);
            }
        }
        
        public static string Dmr_EncryptionSfeHint {
            get {
                return ResourceManager.GetString("Dmr_EncryptionSfeHint", resourceCulture);
            }
        }
        
        public static string DoYouWantToContinue {
            get {
                return ResourceManager.GetString("DoYouWantToContinue", resourceCulture);
            }
        }
        
        public static string DoYouWantToRemoveTheAddressBookEntriesThatUseThisGroup {
            get {
                return ResourceManager.GetString("DoYouWantToRemoveTheAddressBookEntriesThatUseThisGroup", resourceCulture);
            }
        }
        
        public static string DoYouWishToUseThisSequenceByDefaultForAllChannelsOnNetworksUsingThisSignallingSystem {
            get {
                return ResourceManager.GetString("DoYouWishToUseThisSequenceByDefaultForAllChannelsOnNetworksUsingThisSignallingSystem", resourceCulture);
            }
        }
        
        public static string DontUseThisItsForBackwardsCompatibilityOnlyCurrentZone {
            get {
                return ResourceManager.GetString("DontUseThisItsForBackwardsCompatibilityOnlyCurrentZone", resourceCulture);
            }
        }
        
        public static string DontUseThisItsForBackwardsCompatibilityOnlyNotAssigned {
            get {
                return ResourceManager.GetString("DontUseThisItsForBackwardsCompatibilityOnlyNotAssigned", resourceCulture);
            }
        }
        
        public static string Dsb {
            get {
                return ResourceManager.GetString("Dsb", resourceCulture);
            }
        }
        
        public static string DualBandBandRange {
            get {
                return ResourceManager.GetString("DualBandBandRange", resourceCulture);
            }
        }
        
        public static string DynamicAliasCanNotBeAllSpaces {
            get {
                return ResourceManager.GetString("DynamicAliasCanNotBeAllSpaces", resourceCulture);
            }
        }
        
        public static string DynamicAliasCanNotBeSetForTrunkedOrAnalogProfiles {
            get {
                return ResourceManager.GetString("DynamicAliasCanNotBeSetForTrunkedOrAnalogProfiles", resourceCulture);
            }
        }
        
        public static string DynamicAliasMustBeSetIfDynamicAliasIsEnabled {
            get {
                return ResourceManager.GetString("DynamicAliasMustBeSetIfDynamicAliasIsEnabled", resourceCulture);
            }
        }
        
        public static string DynamicRegrouping {
            get {
                return ResourceManager.GetString("DynamicRegrouping", resourceCulture);
            }
        }
        
        public static string DynamicRegroupingChannelAssignmentsHaveChanged {
            get {
                return ResourceManager.GetString("DynamicRegroupingChannelAssignmentsHaveChanged", resourceCulture);
            }
        }
        
        public static string ESplice {
            get {
                return ResourceManager.GetString("ESplice", resourceCulture);
            }
        }
        
        public static string EitherMptPartialOrFullNumberOrPrefixIdentMustBeSpecified {
            get {
                return ResourceManager.GetString("EitherMptPartialOrFullNumberOrPrefixIdentMustBeSpecified", resourceCulture);
            }
        }
        
        public static string Emergency {
            get {
                return ResourceManager.GetString("Emergency", resourceCulture);
            }
        }
        
        public static string EmergencyCalloutIsCurrentlyEnabledButTheSignallingSystemAssociatedWithThisNetworkDoesNotHaveAnyEmerg {
            get {
                return ResourceManager.GetString("EmergencyCalloutIsCurrentlyEnabledButTheSignallingSystemAssociatedWithThisNetworkDoesNotHaveAnyEmerg", resourceCulture);
            }
        }
        
        public static string EmergencyCalloutIsCurrentlyEnabledOnTheNetworkThatTheDedicatedChannelIsOnButTheChannelDoesNotHaveAnE {
            get {
                return ResourceManager.GetString("EmergencyCalloutIsCurrentlyEnabledOnTheNetworkThatTheDedicatedChannelIsOnButTheChannelDoesNotHaveAnE", resourceCulture);
            }
        }
        
        public static string EmergencyDuressDialStringsCanOnlyContainSpecificModifiers {
            get {
                return ResourceManager.GetString("EmergencyDuressDialStringsCanOnlyContainSpecificModifiers", resourceCulture);
            }
        }
        
        public static string EmergencyDuressDialStringsCannotContainHash {
            get {
                return ResourceManager.GetString("EmergencyDuressDialStringsCannotContainHash", resourceCulture);
            }
        }
        
        public static string EmergencyIsEnabledForThisChannelProfileAndHasCalloutSpecifiedYouMustSetTheCalloutTypeToDisabledOnThe {
            get {
                return ResourceManager.GetString("EmergencyIsEnabledForThisChannelProfileAndHasCalloutSpecifiedYouMustSetTheCalloutTypeToDisabledOnThe", resourceCulture);
            }
        }
        
        public static string EmergencyIsEnabledForThisNetworkAndHasCalloutSpecifiedYouMustSetTheCalloutTypeToDisabledOnTheEmergen {
            get {
                return ResourceManager.GetString("EmergencyIsEnabledForThisNetworkAndHasCalloutSpecifiedYouMustSetTheCalloutTypeToDisabledOnTheEmergen", resourceCulture);
            }
        }
        
        public static string EmergencyManualResponseIsSelectedAndIsOnlySupportedOnP25ConvOrDualWithDigitalTxsPressYesToDisable {
            get {
                return ResourceManager.GetString("EmergencyManualResponseIsSelectedAndIsOnlySupportedOnP25ConvOrDualWithDigitalTxsPressYesToDisable", resourceCulture);
            }
        }
        
        public static string EmergencyMode {
            get {
                return ResourceManager.GetString("EmergencyMode", resourceCulture);
            }
        }
        
        public static string EmergencyModeWillNotOperateCorrectlyOnAllTrunkedNetworksAsEmergencyIsNotConfiguredOnAllTrunkedNetworks {
            get {
                return ResourceManager.GetString("EmergencyModeWillNotOperateCorrectlyOnAllTrunkedNetworksAsEmergencyIsNotConfiguredOnAllTrunkedNetworks", resourceCulture);
            }
        }
        
        public static string EmergencyWorkgroupDoesNotHaveValidAssignmentInAllGeographicZones {
            get {
                return ResourceManager.GetString("EmergencyWorkgroupDoesNotHaveValidAssignmentInAllGeographicZones", resourceCulture);
            }
        }
        
        public static string EmergencyWorkgroupDoesNotHaveValidAssignmentInAllZones {
            get {
                return ResourceManager.GetString("EmergencyWorkgroupDoesNotHaveValidAssignmentInAllZones", resourceCulture);
            }
        }
        
        public static string EmergencyWorkgroupsCannotBeBroadcast {
            get {
                return ResourceManager.GetString("EmergencyWorkgroupsCannotBeBroadcast", resourceCulture);
            }
        }
        
        public static string EmergencyWorkgroupsCannotBeReceiveOnly {
            get {
                return ResourceManager.GetString("EmergencyWorkgroupsCannotBeReceiveOnly", resourceCulture);
            }
        }
        
        public static string EmptyAddressBookSelectedForFunctionKeys {
            get {
                return ResourceManager.GetString("EmptyAddressBookSelectedForFunctionKeys", resourceCulture);
            }
        }
        
        public static string EmptyControlChannelList {
            get {
                return ResourceManager.GetString("EmptyControlChannelList", resourceCulture);
            }
        }
        
        public static string EmptyWorkgroupFormat {
            get {
                return ResourceManager.GetString("EmptyWorkgroupFormat", resourceCulture);
            }
        }
        
        public static string EmptyZoneFormat {
            get {
                return ResourceManager.GetString("EmptyZoneFormat", resourceCulture);
            }
        }
        
        public static string EnablePASpeakerToUseThisMenuItem {
            get {
                return ResourceManager.GetString("EnablePASpeakerToUseThisMenuItem", resourceCulture);
            }
        }
        
        public static string EnabledBandsCannotBeDuplicated {
            get {
                return ResourceManager.GetString("EnabledBandsCannotBeDuplicated", resourceCulture);
            }
        }
        
        public static string EnablingReportingWillEnableSdms {
            get {
                return ResourceManager.GetString("EnablingReportingWillEnableSdms", resourceCulture);
            }
        }
        
        public static string EnablingUseWorkgroupUiWillClearAllGroupAssignmentData {
            get {
                return ResourceManager.GetString("EnablingUseWorkgroupUiWillClearAllGroupAssignmentData", resourceCulture);
            }
        }
        
        public static string Enabling_WillSet_To_DoYouWishToContine {
            get {
                return ResourceManager.GetString("Enabling_WillSet_To_DoYouWishToContine", resourceCulture);
            }
        }
        
        public static string EncryptionCannotBeEnabledAsNoEncryptionKeysExist {
            get {
                return ResourceManager.GetString("EncryptionCannotBeEnabledAsNoEncryptionKeysExist", resourceCulture);
            }
        }
        
        public static string EncryptionKeyDataMustBeEmptyOrExactly {
            get {
                return ResourceManager.GetString("EncryptionKeyDataMustBeEmptyOrExactly", resourceCulture);
            }
        }
        
        public static string EncryptionKeyDataMustMatchKeyType {
            get {
                return ResourceManager.GetString("EncryptionKeyDataMustMatchKeyType", resourceCulture);
            }
        }
        
        public static string EncryptionKeyIdMustBeUnique {
            get {
                return ResourceManager.GetString("EncryptionKeyIdMustBeUnique", resourceCulture);
            }
        }
        
        public static string EncryptionKeyNotSetForPatchKey {
            get {
                return ResourceManager.GetString("EncryptionKeyNotSetForPatchKey", resourceCulture);
            }
        }
        
        public static string EncryptionMenuAndFunctionKeyNeedsEncryption {
            get {
                return ResourceManager.GetString("EncryptionMenuAndFunctionKeyNeedsEncryption", resourceCulture);
            }
        }
        
        public static string EncryptionSettingsWillBeReset {
            get {
                return ResourceManager.GetString("EncryptionSettingsWillBeReset", resourceCulture);
            }
        }
        
        public static string EncryptionSuperRegrouping {
            get {
                return ResourceManager.GetString("EncryptionSuperRegrouping", resourceCulture);
            }
        }
        
        public static string EnsureChannelsMeetFccNarrowbandingRestrictionsConventionalAndTrunkedBlocks {
            get {
                return ResourceManager.GetString("EnsureChannelsMeetFccNarrowbandingRestrictionsConventionalAndTrunkedBlocks", resourceCulture);
            }
        }
        
        public static string Entries {
            get {
                return ResourceManager.GetString("Entries", resourceCulture);
            }
        }
        
        public static string EntryLevelRestrictions_AllExcept_RecordsRemoved {
            get {
                return ResourceManager.GetString("EntryLevelRestrictions_AllExcept_RecordsRemoved", resourceCulture);
            }
        }
        
        public static string EntryLevelRestrictions_AllRecordsRemoved {
            get {
                return ResourceManager.GetString("EntryLevelRestrictions_AllRecordsRemoved", resourceCulture);
            }
        }
        
        public static string EntryLevelRestrictions_CouldNotRemoveRecords {
            get {
                return ResourceManager.GetString("EntryLevelRestrictions_CouldNotRemoveRecords", resourceCulture);
            }
        }
        
        public static string EntryLevelRestrictions_CouldNotSetNavigator {
            get {
                return ResourceManager.GetString("EntryLevelRestrictions_CouldNotSetNavigator", resourceCulture);
            }
        }
        
        public static string EntryLevelRestrictions_FormValidationFailed {
            get {
                return ResourceManager.GetString("EntryLevelRestrictions_FormValidationFailed", resourceCulture);
            }
        }
        
        public static string EntryLevelRestrictions_FunctionKeysFormat {
            get {
                return ResourceManager.GetString("EntryLevelRestrictions_FunctionKeysFormat", resourceCulture);
            }
        }
        
        public static string EntryLevelRestrictions_FunctionKeysReset {
            get {
                return ResourceManager.GetString("EntryLevelRestrictions_FunctionKeysReset", resourceCulture);
            }
        }
        
        public static string EntryLevelRestrictions_ValueCouldNotBeUpdated {
            get {
                return ResourceManager.GetString("EntryLevelRestrictions_ValueCouldNotBeUpdated", resourceCulture);
            }
        }
        
        public static string EntryLevelRestrictions_ValueUpdated {
            get {
                return ResourceManager.GetString("EntryLevelRestrictions_ValueUpdated", resourceCulture);
            }
        }
        
        public static string EntryLevelRestrictions_ValueUpdatedToDefault {
            get {
                return ResourceManager.GetString("EntryLevelRestrictions_ValueUpdatedToDefault", resourceCulture);
            }
        }
        
        public static string Eptt1 {
            get {
                return ResourceManager.GetString("Eptt1", resourceCulture);
            }
        }
        
        public static string Eptt2 {
            get {
                return ResourceManager.GetString("Eptt2", resourceCulture);
            }
        }
        
        public static string ExceptOnPtt {
            get {
                return ResourceManager.GetString("ExceptOnPtt", resourceCulture);
            }
        }
        
        public static string ExtRfAmpAlarm {
            get {
                return ResourceManager.GetString("ExtRfAmpAlarm", resourceCulture);
            }
        }
        
        public static string ExtRfAmpModeControl {
            get {
                return ResourceManager.GetString("ExtRfAmpModeControl", resourceCulture);
            }
        }
        
        public static string ExtRfAmpTempAlarm {
            get {
                return ResourceManager.GetString("ExtRfAmpTempAlarm", resourceCulture);
            }
        }
        
        public static string ExtRfAmpTxKeyControl {
            get {
                return ResourceManager.GetString("ExtRfAmpTxKeyControl", resourceCulture);
            }
        }
        
        public static string ExternalAlert1 {
            get {
                return ResourceManager.GetString("ExternalAlert1", resourceCulture);
            }
        }
        
        public static string ExternalAlert2 {
            get {
                return ResourceManager.GetString("ExternalAlert2", resourceCulture);
            }
        }
        
        public static string ExternalPtt {
            get {
                return ResourceManager.GetString("ExternalPtt", resourceCulture);
            }
        }
        
        public static string ExternalPtt1 {
            get {
                return ResourceManager.GetString("ExternalPtt1", resourceCulture);
            }
        }
        
        public static string ExternalPtt2 {
            get {
                return ResourceManager.GetString("ExternalPtt2", resourceCulture);
            }
        }
        
        public static string ExtraItems {
            get {
                return ResourceManager.GetString("ExtraItems", resourceCulture);
            }
        }
        
        public static string F1KeyStatus {
            get {
                return ResourceManager.GetString("F1KeyStatus", resourceCulture);
            }
        }
        
        public static string F2KeyStatus {
            get {
                return ResourceManager.GetString("F2KeyStatus", resourceCulture);
            }
        }
        
        public static string F3KeyStatus {
            get {
                return ResourceManager.GetString("F3KeyStatus", resourceCulture);
            }
        }
        
        public static string F4KeyStatus {
            get {
                return ResourceManager.GetString("F4KeyStatus", resourceCulture);
            }
        }
        
        public static string F5KeyStatus {
            get {
                return ResourceManager.GetString("F5KeyStatus", resourceCulture);
            }
        }
        
        public static string F6KeyStatus {
            get {
                return ResourceManager.GetString("F6KeyStatus", resourceCulture);
            }
        }
        
        public static string FeatureNotCurrentlySupported {
            get {
                return ResourceManager.GetString("FeatureNotCurrentlySupported", resourceCulture);
            }
        }
        
        public static string Ffsk2400BaudNotSupportedInThisDatabaseVersion {
            get {
                return ResourceManager.GetString("Ffsk2400BaudNotSupportedInThisDatabaseVersion", resourceCulture);
            }
        }
        
        public static string FieldCannotBeUncheckedBecauseOfOtherField {
            get {
                return ResourceManager.GetString("FieldCannotBeUncheckedBecauseOfOtherField", resourceCulture);
            }
        }
        
        public static string FieldCannotBeUnsetBecauseOfFunctionKey {
            get {
                return ResourceManager.GetString("FieldCannotBeUnsetBecauseOfFunctionKey", resourceCulture);
            }
        }
        
        public static string FieldEnabledAsRequiredBy_ {
            get {
                return ResourceManager.GetString("FieldEnabledAsRequiredBy_", resourceCulture);
            }
        }
        
        public static string FieldEnabledBeacuseOfOtherField {
            get {
                return ResourceManager.GetString("FieldEnabledBeacuseOfOtherField", resourceCulture);
            }
        }
        
        public static string FieldRequiresSfe {
            get {
                return ResourceManager.GetString("FieldRequiresSfe", resourceCulture);
            }
        }
        
        public static string FieldValueNotSupportedOn_Networks_PleaseUpdate {
            get {
                return ResourceManager.GetString("FieldValueNotSupportedOn_Networks_PleaseUpdate", resourceCulture);
            }
        }
        
        public static string FieldValueNotSupported_WillBeReset {
            get {
                return ResourceManager.GetString("FieldValueNotSupported_WillBeReset", resourceCulture);
            }
        }
        
        public static string Field_Tk0_HasBeenChanged {
            get {
                return ResourceManager.GetString("Field_Tk0_HasBeenChanged", resourceCulture);
            }
        }
        
        public static string Field_Tk0_HasBeenChangedForChannelId_Tk1_ {
            get {
                return ResourceManager.GetString("Field_Tk0_HasBeenChangedForChannelId_Tk1_", resourceCulture);
            }
        }
        
        public static string Field_Tk0_HasBeenChangedForControlChannelNumber_Tk1_ {
            get {
                return ResourceManager.GetString("Field_Tk0_HasBeenChangedForControlChannelNumber_Tk1_", resourceCulture);
            }
        }
        
        public static string Field_Tk0_SupportedInFirmwareVersion_Tk1_AndLower {
            get {
                return ResourceManager.GetString("Field_Tk0_SupportedInFirmwareVersion_Tk1_AndLower", resourceCulture);
            }
        }
        
        public static string FormName_usrctlRadioSpecifications {
            get {
                return ResourceManager.GetString("FormName_usrctlRadioSpecifications", resourceCulture);
            }
        }
        
        public static string Info_ProfileTypeOverflowsControlChannels {
            get {
                return ResourceManager.GetString("Info_ProfileTypeOverflowsControlChannels", resourceCulture);
            }
        }
        
        public static string Label_Tk0_ {
            get {
                return ResourceManager.GetString("Label_Tk0_", resourceCulture);
            }
        }
        
        public static string Label__Tk0_ {
            get {
                return ResourceManager.GetString("Label__Tk0_", resourceCulture);
            }
        }
        
        public static string MultibandBandRange {
            get {
                return ResourceManager.GetString("MultibandBandRange", resourceCulture);
            }
        }
        
        public static string MultibandToSingleband_BandHasBeenAutomaticallyChosenExplain {
            get {
                return ResourceManager.GetString("MultibandToSingleband_BandHasBeenAutomaticallyChosenExplain", resourceCulture);
            }
        }
        
        public static string MultipleBcdEventsAreSetToSelectTheSameStatusOrZoneAndChannelDoYouWishToContinue {
            get {
                return ResourceManager.GetString("MultipleBcdEventsAreSetToSelectTheSameStatusOrZoneAndChannelDoYouWishToContinue", resourceCulture);
            }
        }
        
        public static string MultipleReportingFormatsNotSupportedInTheTargetDatabaseVersion {
            get {
                return ResourceManager.GetString("MultipleReportingFormatsNotSupportedInTheTargetDatabaseVersion", resourceCulture);
            }
        }
        
        public static string MultipleTimeZoneConfigurationNotValid {
            get {
                return ResourceManager.GetString("MultipleTimeZoneConfigurationNotValid", resourceCulture);
            }
        }
        
        public static string MuteAudioOutputPath {
            get {
                return ResourceManager.GetString("MuteAudioOutputPath", resourceCulture);
            }
        }
        
        public static string MuteExternalAudioInput {
            get {
                return ResourceManager.GetString("MuteExternalAudioInput", resourceCulture);
            }
        }
        
        public static string MyWorkgroups {
            get {
                return ResourceManager.GetString("MyWorkgroups", resourceCulture);
            }
        }
        
        public static string NatListUsedInDmrTrunked {
            get {
                return ResourceManager.GetString("NatListUsedInDmrTrunked", resourceCulture);
            }
        }
        
        public static string NatList_Tk0_ {
            get {
                return ResourceManager.GetString("NatList_Tk0_", resourceCulture);
            }
        }
        
        public static string Net_Tk0_ {
            get {
                return ResourceManager.GetString("Net_Tk0_", resourceCulture);
            }
        }
        
        public static string Network {
            get {
                return ResourceManager.GetString("Network", resourceCulture);
            }
        }
        
        public static string NetworkDependencies {
            get {
                return ResourceManager.GetString("NetworkDependencies", resourceCulture);
            }
        }
        
        public static string NetworkRepeaterModeLockNotSupportedByThisDatabaseVersion {
            get {
                return ResourceManager.GetString("NetworkRepeaterModeLockNotSupportedByThisDatabaseVersion", resourceCulture);
            }
        }
        
        public static string Network_Tk0_ {
            get {
                return ResourceManager.GetString("Network_Tk0_", resourceCulture);
            }
        }
        
        public static string NoAction {
            get {
                return ResourceManager.GetString("NoAction", resourceCulture);
            }
        }
        
        public static string NoApplicableAddressBookEntriesForGeoFencing {
            get {
                return ResourceManager.GetString("NoApplicableAddressBookEntriesForGeoFencing", resourceCulture);
            }
        }
        
        public static string NoApplicableScanGroupsCurrentlyExistPleaseCreateAtLeastOne {
            get {
                return ResourceManager.GetString("NoApplicableScanGroupsCurrentlyExistPleaseCreateAtLeastOne", resourceCulture);
            }
        }
        
        public static string NoArc4InTargetDatabase {
            get {
                return ResourceManager.GetString("NoArc4InTargetDatabase", resourceCulture);
            }
        }
        
        public static string NoArc4TrunkedInTargetDatabase {
            get {
                return ResourceManager.GetString("NoArc4TrunkedInTargetDatabase", resourceCulture);
            }
        }
        
        public static string NoAssignmentsFor_ {
            get {
                return ResourceManager.GetString("NoAssignmentsFor_", resourceCulture);
            }
        }
        
        public static string NoDisplayLocationOptionsWhenUtmIsDisabled {
            get {
                return ResourceManager.GetString("NoDisplayLocationOptionsWhenUtmIsDisabled", resourceCulture);
            }
        }
        
        public static string NoDmrSystemsExistYouCanCreateThemFromThe_Form {
            get {
                return ResourceManager.GetString("NoDmrSystemsExistYouCanCreateThemFromThe_Form", resourceCulture);
            }
        }
        
        public static string NoDmrTalkgroupListsExistYouCanCreateThemFromThe_Tk1_Form {
            get {
                return ResourceManager.GetString("NoDmrTalkgroupListsExistYouCanCreateThemFromThe_Tk1_Form", resourceCulture);
            }
        }
        
        public static string NoDtmfSignallingSystemsExistYouCanCreateThemFromTheDtmfSignallingForm {
            get {
                return ResourceManager.GetString("NoDtmfSignallingSystemsExistYouCanCreateThemFromTheDtmfSignallingForm", resourceCulture);
            }
        }
        
        public static string NoMdc1200SignallingSystemsExistYouCanCreateThemFromTheMdc1200SignallingForm {
            get {
                return ResourceManager.GetString("NoMdc1200SignallingSystemsExistYouCanCreateThemFromTheMdc1200SignallingForm", resourceCulture);
            }
        }
        
        public static string NoMoreChannelsAvailableToAdd {
            get {
                return ResourceManager.GetString("NoMoreChannelsAvailableToAdd", resourceCulture);
            }
        }
        
        public static string NoNonInzoneScanGroupsCurrentlyExistPleaseCreateAtLeastOneNonInzoneScanGroupBeforeAssigningThisFunctio {
            get {
                return ResourceManager.GetString("NoNonInzoneScanGroupsCurrentlyExistPleaseCreateAtLeastOneNonInzoneScanGroupBeforeAssigningThisFunctio", resourceCulture);
            }
        }
        
        public static string NoRelevantAddressBookItemsExist {
            get {
                return ResourceManager.GetString("NoRelevantAddressBookItemsExist", resourceCulture);
            }
        }
        
        public static string NoSelcallSignallingSystemsExistYouCanCreateThemFromTheSelcallIdentityForm {
            get {
                return ResourceManager.GetString("NoSelcallSignallingSystemsExistYouCanCreateThemFromTheSelcallIdentityForm", resourceCulture);
            }
        }
        
        public static string NoStandardScanGroupsOrVotingGroupsExistAndBackgroundInzoneOrTalkgroupScanningHasAlreadyBeenAssignedT {
            get {
                return ResourceManager.GetString("NoStandardScanGroupsOrVotingGroupsExistAndBackgroundInzoneOrTalkgroupScanningHasAlreadyBeenAssignedT", resourceCulture);
            }
        }
        
        public static string NoTwoToneSignallingSystemsExistYouCanCreateThemFromTheTwoToneSignallingForm {
            get {
                return ResourceManager.GetString("NoTwoToneSignallingSystemsExistYouCanCreateThemFromTheTwoToneSignallingForm", resourceCulture);
            }
        }
        
        public static string NoVisibleWorkgroupsInNetwork_ {
            get {
                return ResourceManager.GetString("NoVisibleWorkgroupsInNetwork_", resourceCulture);
            }
        }
        
        public static string No_SignallingTypeSelectedYouCanSelectOneFromtheBasicNetworkSettingsForm {
            get {
                return ResourceManager.GetString("No_SignallingTypeSelectedYouCanSelectOneFromtheBasicNetworkSettingsForm", resourceCulture);
            }
        }
        
        public static string NonDefaultToneNotSupported__ {
            get {
                return ResourceManager.GetString("NonDefaultToneNotSupported__", resourceCulture);
            }
        }
        
        public static string NonStealth {
            get {
                return ResourceManager.GetString("NonStealth", resourceCulture);
            }
        }
        
        public static string NotAllP25RadioIdsAreTheSame {
            get {
                return ResourceManager.GetString("NotAllP25RadioIdsAreTheSame", resourceCulture);
            }
        }
        
        public static string OffsetCanHaveAValueBetween_Tk0_And_Tk1_Mhz {
            get {
                return ResourceManager.GetString("OffsetCanHaveAValueBetween_Tk0_And_Tk1_Mhz", resourceCulture);
            }
        }
        
        public static string OffsetMustBeANumericValue {
            get {
                return ResourceManager.GetString("OffsetMustBeANumericValue", resourceCulture);
            }
        }
        
        public static string OnCustomAcc {
            get {
                return ResourceManager.GetString("OnCustomAcc", resourceCulture);
            }
        }
        
        public static string OnPtt {
            get {
                return ResourceManager.GetString("OnPtt", resourceCulture);
            }
        }
        
        public static string OneOfTheChannelOfThisProfileIsBeingUsedAsAFailsoftChannelHenceCannotChangeThisProfileType {
            get {
                return ResourceManager.GetString("OneOfTheChannelOfThisProfileIsBeingUsedAsAFailsoftChannelHenceCannotChangeThisProfileType", resourceCulture);
            }
        }
        
        public static string OneOfTheChannelOfThisProfileIsBeingUsedAsAScanGroupMemberHenceCannotChangeThisProfileType {
            get {
                return ResourceManager.GetString("OneOfTheChannelOfThisProfileIsBeingUsedAsAScanGroupMemberHenceCannotChangeThisProfileType", resourceCulture);
            }
        }
        
        public static string OneOfTheProtectedP25TrunkingProfilesIsAssignedASharedCallList {
            get {
                return ResourceManager.GetString("OneOfTheProtectedP25TrunkingProfilesIsAssignedASharedCallList", resourceCulture);
            }
        }
        
        public static string OneOfTheProtectedP25TrunkingProfilesIsAssignedASharedSiteList {
            get {
                return ResourceManager.GetString("OneOfTheProtectedP25TrunkingProfilesIsAssignedASharedSiteList", resourceCulture);
            }
        }
        
        public static string OneOfTheProtectedP25TrunkingProfilesIsAssignedASharedTalkgroupList {
            get {
                return ResourceManager.GetString("OneOfTheProtectedP25TrunkingProfilesIsAssignedASharedTalkgroupList", resourceCulture);
            }
        }
        
        public static string OneOrMore16WaySelectorAssignmentsHaveNoValueInTheMatrix {
            get {
                return ResourceManager.GetString("OneOrMore16WaySelectorAssignmentsHaveNoValueInTheMatrix", resourceCulture);
            }
        }
        
        public static string OneOrMoreAddressBookEntriesHaveASignallingTypeSetButNoNewStatusOrAnIncorrectSequence_Tk0_DoYouWantTo {
            get {
                return ResourceManager.GetString("OneOrMoreAddressBookEntriesHaveASignallingTypeSetButNoNewStatusOrAnIncorrectSequence_Tk0_DoYouWantTo", resourceCulture);
            }
        }
        
        public static string OneOrMoreAddressBookEntriesHaveTheChannelTypeSetToCurrentButNoNewStatusOrSequencePleaseFix {
            get {
                return ResourceManager.GetString("OneOrMoreAddressBookEntriesHaveTheChannelTypeSetToCurrentButNoNewStatusOrSequencePleaseFix", resourceCulture);
            }
        }
        
        public static string OneOrMoreAddressBookEntriesHaveTheChannelTypeSetToCurrentButNoNewStatusOrSequence_Tk0_DoYouWantToDel {
            get {
                return ResourceManager.GetString("OneOrMoreAddressBookEntriesHaveTheChannelTypeSetToCurrentButNoNewStatusOrSequence_Tk0_DoYouWantToDel", resourceCulture);
            }
        }
        
        public static string OneOrMoreAddressBookEntriesHaveTheSignallingTypeSetToPatchButNoSequence {
            get {
                return ResourceManager.GetString("OneOrMoreAddressBookEntriesHaveTheSignallingTypeSetToPatchButNoSequence", resourceCulture);
            }
        }
        
        public static string OneOrMoreAddressBookEntriesUseChannel_YouCannotHideChannel_WhenItIsUsedByAnAddressBookEntry {
            get {
                return ResourceManager.GetString("OneOrMoreAddressBookEntriesUseChannel_YouCannotHideChannel_WhenItIsUsedByAnAddressBookEntry", resourceCulture);
            }
        }
        
        public static string OneOrMoreAddressBookEntriesUseTheFirstChannelInThisGroupWhenTheInitiateCallChannelOptionIs_Tk0_IfYou {
            get {
                return ResourceManager.GetString("OneOrMoreAddressBookEntriesUseTheFirstChannelInThisGroupWhenTheInitiateCallChannelOptionIs_Tk0_IfYou", resourceCulture);
            }
        }
        
        public static string OneOrMoreAddressBookEntriesUseThePresetChannelOfThisGroupIfYouContinueSignallingForThoseEntriesWillB {
            get {
                return ResourceManager.GetString("OneOrMoreAddressBookEntriesUseThePresetChannelOfThisGroupIfYouContinueSignallingForThoseEntriesWillB", resourceCulture);
            }
        }
        
        public static string OneOrMoreAddressBookEntriesUseThisPresetChannelIfYouContinueSignallingForThoseEntriesWillBeResetToNo {
            get {
                return ResourceManager.GetString("OneOrMoreAddressBookEntriesUseThisPresetChannelIfYouContinueSignallingForThoseEntriesWillBeResetToNo", resourceCulture);
            }
        }
        
        public static string OneOrMoreControlStatusValuesForSelcallSystem_Tk0_AreOutsideOfTheAllowedRangeTheseMustBeUpdatedBefore {
            get {
                return ResourceManager.GetString("OneOrMoreControlStatusValuesForSelcallSystem_Tk0_AreOutsideOfTheAllowedRangeTheseMustBeUpdatedBefore", resourceCulture);
            }
        }
        
        public static string OneOrMoreFunctionKeysUseThisAddressBookEntryYouCannotDeleteThisEntryUntilThereAreNoFunctionKeysUsing {
            get {
                return ResourceManager.GetString("OneOrMoreFunctionKeysUseThisAddressBookEntryYouCannotDeleteThisEntryUntilThereAreNoFunctionKeysUsing", resourceCulture);
            }
        }
        
        public static string OneOrMoreGroupsHasTheScanGroupDisplayIndicatorSetToAlwaysGroupInfoThisIsNotSupportedInThisDatabaseVe {
            get {
                return ResourceManager.GetString("OneOrMoreGroupsHasTheScanGroupDisplayIndicatorSetToAlwaysGroupInfoThisIsNotSupportedInThisDatabaseVe", resourceCulture);
            }
        }
        
        public static string OneOrMoreHuntingChannelsAreNoLongerValidAndHaveBeenRemovedOrModified {
            get {
                return ResourceManager.GetString("OneOrMoreHuntingChannelsAreNoLongerValidAndHaveBeenRemovedOrModified", resourceCulture);
            }
        }
        
        public static string OneOrMoreNetworksDoNotHavePriorityCallEnabled {
            get {
                return ResourceManager.GetString("OneOrMoreNetworksDoNotHavePriorityCallEnabled", resourceCulture);
            }
        }
        
        public static string OneOrMoreNetworksHaveInvalidHuntThreshold {
            get {
                return ResourceManager.GetString("OneOrMoreNetworksHaveInvalidHuntThreshold", resourceCulture);
            }
        }
        
        public static string OneOrMorePresetCallsHaveNoCallStringDefined {
            get {
                return ResourceManager.GetString("OneOrMorePresetCallsHaveNoCallStringDefined", resourceCulture);
            }
        }
        
        public static string OneOrMoreStatusValuesForStatusLabelsAreOutsideOfTheAllowedRangeTheseMustBeUpdatedBeforeSavingToFileO {
            get {
                return ResourceManager.GetString("OneOrMoreStatusValuesForStatusLabelsAreOutsideOfTheAllowedRangeTheseMustBeUpdatedBeforeSavingToFileO", resourceCulture);
            }
        }
        
        public static string OneOrMoreTrunkedChannelBlocksHasTxPowerSettingsThatAreNotFccItinerantChannelCompliantYouMustSetTheTx {
            get {
                return ResourceManager.GetString("OneOrMoreTrunkedChannelBlocksHasTxPowerSettingsThatAreNotFccItinerantChannelCompliantYouMustSetTheTx", resourceCulture);
            }
        }
        
        public static string OneOrMoreTrunkedChannelsHaveVeryHighPowerLevelEnabled_DisableToContinue {
            get {
                return ResourceManager.GetString("OneOrMoreTrunkedChannelsHaveVeryHighPowerLevelEnabled_DisableToContinue", resourceCulture);
            }
        }
        
        public static string OneOrMoreTrunkedNetworksHaveVeryHighPowerLevelEnabled_DisableToContinue {
            get {
                return ResourceManager.GetString("OneOrMoreTrunkedNetworksHaveVeryHighPowerLevelEnabled_DisableToContinue", resourceCulture);
            }
        }
        
        public static string OneOrMoreTrunkedNetworksWillNotWorkWithLoneworkerAsTheyDoNotHaveEmergencyDoYouWishToContinue {
            get {
                return ResourceManager.GetString("OneOrMoreTrunkedNetworksWillNotWorkWithLoneworkerAsTheyDoNotHaveEmergencyDoYouWishToContinue", resourceCulture);
            }
        }
        
        public static string OneOrMore_Tk0_ChannelsHasTxPowerSettingsThatViolateFccItinerantChannelRestrictions {
            get {
                return ResourceManager.GetString("OneOrMore_Tk0_ChannelsHasTxPowerSettingsThatViolateFccItinerantChannelRestrictions", resourceCulture);
            }
        }
        
        public static string OnlyInZoneGroupsAndInzoneAlreadyBeenAssigned {
            get {
                return ResourceManager.GetString("OnlyInZoneGroupsAndInzoneAlreadyBeenAssigned", resourceCulture);
            }
        }
        
        public static string OnlyOneAccessPointProfileCanBeCreated {
            get {
                return ResourceManager.GetString("OnlyOneAccessPointProfileCanBeCreated", resourceCulture);
            }
        }
        
        public static string OnlyOneOTAPChoiceForUVEBasedSystemsChooseLmrOrUVE {
            get {
                return ResourceManager.GetString("OnlyOneOTAPChoiceForUVEBasedSystemsChooseLmrOrUVE", resourceCulture);
            }
        }
        
        public static string OnlyOneOTAPChoiceForUVEBasedSystemsResetLMR {
            get {
                return ResourceManager.GetString("OnlyOneOTAPChoiceForUVEBasedSystemsResetLMR", resourceCulture);
            }
        }
        
        public static string OnlyOnePriorityGroupOrUserGroupPriorityAllowed {
            get {
                return ResourceManager.GetString("OnlyOnePriorityGroupOrUserGroupPriorityAllowed", resourceCulture);
            }
        }
        
        public static string OnlySupportsTheValueOf_Tk1_FromThe_Tk2_DatabaseVersionPleaseConsiderChangingTheValueOf_Tk0_ {
            get {
                return ResourceManager.GetString("OnlySupportsTheValueOf_Tk1_FromThe_Tk2_DatabaseVersionPleaseConsiderChangingTheValueOf_Tk0_", resourceCulture);
            }
        }
        
        public static string OnlyTheFirst4IdsInTheInhibitUninhibitRxIdListCanBeSavedForThisVersionDoYouWishToContinue {
            get {
                return ResourceManager.GetString("OnlyTheFirst4IdsInTheInhibitUninhibitRxIdListCanBeSavedForThisVersionDoYouWishToContinue", resourceCulture);
            }
        }
        
        public static string OnlyTheMicPortIsCapableOf1152KBaud_Tk0_ChangingThePortWillChangeOneOrMoreBaudRatesToTheirDefaultValu {
            get {
                return ResourceManager.GetString("OnlyTheMicPortIsCapableOf1152KBaud_Tk0_ChangingThePortWillChangeOneOrMoreBaudRatesToTheirDefaultValu", resourceCulture);
            }
        }
        
        public static string OnlyTheSignallingSystemThatHasUseLabelsEnabledMayDefineStatusLabelsStatusLabelsCannotBeAddedToThisSi {
            get {
                return ResourceManager.GetString("OnlyTheSignallingSystemThatHasUseLabelsEnabledMayDefineStatusLabelsStatusLabelsCannotBeAddedToThisSi", resourceCulture);
            }
        }
        
        public static string OnlyThe_Tk0_PortIsCapableOf1152KBaud {
            get {
                return ResourceManager.GetString("OnlyThe_Tk0_PortIsCapableOf1152KBaud", resourceCulture);
            }
        }
        
        public static string OnlyUserProfilesCanBeDeleted {
            get {
                return ResourceManager.GetString("OnlyUserProfilesCanBeDeleted", resourceCulture);
            }
        }
        
        public static string Only_Tk0_ConventionalChannelsAreAllowedInATalkgroupScanGroup {
            get {
                return ResourceManager.GetString("Only_Tk0_ConventionalChannelsAreAllowedInATalkgroupScanGroup", resourceCulture);
            }
        }
        
        public static string Only_Tk0_StatusMessagesAreAllowed {
            get {
                return ResourceManager.GetString("Only_Tk0_StatusMessagesAreAllowed", resourceCulture);
            }
        }
        
        public static string OptionCannotBeSelectedEnableVoiceAnnunciationsTryAgain {
            get {
                return ResourceManager.GetString("OptionCannotBeSelectedEnableVoiceAnnunciationsTryAgain", resourceCulture);
            }
        }
        
        public static string OtapUncontrolledProgramWarning {
            get {
                return ResourceManager.GetString("OtapUncontrolledProgramWarning", resourceCulture);
            }
        }
        
        public static string OtherDependencies {
            get {
                return ResourceManager.GetString("OtherDependencies", resourceCulture);
            }
        }
        
        public static string Output {
            get {
                return ResourceManager.GetString("Output", resourceCulture);
            }
        }
        
        public static string RecallManuallySelectedChannel {
            get {
                return ResourceManager.GetString("RecallManuallySelectedChannel", resourceCulture);
            }
        }
        
        public static string SendTalkgroupIdOrUnitId {
            get {
                return ResourceManager.GetString("SendTalkgroupIdOrUnitId", resourceCulture);
            }
        }
        
        public static string ThePrefixRange_Tk0_To_Tk1_OverlapsTheRange_Tk2_To_Tk3_OfAnotherFleetStructure {
            get {
                return ResourceManager.GetString("ThePrefixRange_Tk0_To_Tk1_OverlapsTheRange_Tk2_To_Tk3_OfAnotherFleetStructure", resourceCulture);
            }
        }
        
        public static string ThePrefixStartMustNotBeGreaterThanThePrefixStop {
            get {
                return ResourceManager.GetString("ThePrefixStartMustNotBeGreaterThanThePrefixStop", resourceCulture);
            }
        }
        
        public static string ThisValueAlreadyExistsInTheList {
            get {
                return ResourceManager.GetString("ThisValueAlreadyExistsInTheList", resourceCulture);
            }
        }
        
        public static string YouHaveSetThePowerupStateDataFormToThsdAndSelectedToStartTheRadioInScanningModeNoteThatGroupActivity {
            get {
                return ResourceManager.GetString("YouHaveSetThePowerupStateDataFormToThsdAndSelectedToStartTheRadioInScanningModeNoteThatGroupActivity", resourceCulture);
            }
        }
        
        public static string YouMustDisableUseWorkGroupUIBeforeSelectingIdleDisplayOption {
            get {
                return ResourceManager.GetString("YouMustDisableUseWorkGroupUIBeforeSelectingIdleDisplayOption", resourceCulture);
            }
        }
        
        public static string YouMustEnablePTTPressCallSetupToSet_To_ {
            get {
                return ResourceManager.GetString("YouMustEnablePTTPressCallSetupToSet_To_", resourceCulture);
            }
        }
        
        public static string YouMustEnablePttPressCallSetupForMicPttOrExternalPtt {
            get {
                return ResourceManager.GetString("YouMustEnablePttPressCallSetupForMicPttOrExternalPtt", resourceCulture);
            }
        }
        
        public static string YouMustEnterAValueBetween_Tk0_And_Tk1_ForThisTypeOfNetwork {
            get {
                return ResourceManager.GetString("YouMustEnterAValueBetween_Tk0_And_Tk1_ForThisTypeOfNetwork", resourceCulture);
            }
        }
        
        public static string YouMustHaveAtLeastOneNontrunkingChannelToChangeToThisScanType {
            get {
                return ResourceManager.GetString("YouMustHaveAtLeastOneNontrunkingChannelToChangeToThisScanType", resourceCulture);
            }
        }
        
        public static string YouMustHaveAtLeastOneTrunkingChannelToSelectTalkgroupForTheScanType {
            get {
                return ResourceManager.GetString("YouMustHaveAtLeastOneTrunkingChannelToSelectTalkgroupForTheScanType", resourceCulture);
            }
        }
        
        public static string YouMustNotUseTheRepeatTone_Tk0_InThisSequence {
            get {
                return ResourceManager.GetString("YouMustNotUseTheRepeatTone_Tk0_InThisSequence", resourceCulture);
            }
        }
        
        public static string YouMustSetLoneWorkerDialStringsForAllTrunkedNetworks {
            get {
                return ResourceManager.GetString("YouMustSetLoneWorkerDialStringsForAllTrunkedNetworks", resourceCulture);
            }
        }
        
        public static string YouMustSpecifyAChannelWhenTheChannelTypeIsSetToDedicated {
            get {
                return ResourceManager.GetString("YouMustSpecifyAChannelWhenTheChannelTypeIsSetToDedicated", resourceCulture);
            }
        }
        
        public static string YouNeedTheEnhancedTerminalSFEOnTheTerminalToUseThisFeature {
            get {
                return ResourceManager.GetString("YouNeedTheEnhancedTerminalSFEOnTheTerminalToUseThisFeature", resourceCulture);
            }
        }
        
        public static string Zn_Tk0_ {
            get {
                return ResourceManager.GetString("Zn_Tk0_", resourceCulture);
            }
        }
        
        public static string Zone {
            get {
                return ResourceManager.GetString("Zone", resourceCulture);
            }
        }
        
        public static string ZoneCannotBeAddedAsDoingSoWillAddAnInzoneScanGroupAndExceedTheMaximumAllowedScanGroups_Tk0_AcrossAll {
            get {
                return ResourceManager.GetString("ZoneCannotBeAddedAsDoingSoWillAddAnInzoneScanGroupAndExceedTheMaximumAllowedScanGroups_Tk0_AcrossAll", resourceCulture);
            }
        }
        
        public static string ZoneDoesNotHaveAConventionalChannel {
            get {
                return ResourceManager.GetString("ZoneDoesNotHaveAConventionalChannel", resourceCulture);
            }
        }
        
        public static string ZoneMenuDefaultValue {
            get {
                return ResourceManager.GetString("ZoneMenuDefaultValue", resourceCulture);
            }
        }
        
        public static string ZoneWorkgroupReferenceFormat {
            get {
                return ResourceManager.GetString("ZoneWorkgroupReferenceFormat", resourceCulture);
            }
        }
        
        public static string ZoneWorkgroupReferenceWillBeResetToDefault {
            get {
                return ResourceManager.GetString("ZoneWorkgroupReferenceWillBeResetToDefault", resourceCulture);
            }
        }
        
        public static string Zone_Tk0_ {
            get {
                return ResourceManager.GetString("Zone_Tk0_", resourceCulture);
            }
        }
        
        public static string Zones {
            get {
                return ResourceManager.GetString("Zones", resourceCulture);
            }
        }
        
        public static string _Tk0_CanBeAssignedToOnlyOneKey {
            get {
                return ResourceManager.GetString("_Tk0_CanBeAssignedToOnlyOneKey", resourceCulture);
            }
        }
        
        public static string _Tk0_IsNotAValidIpAddressForTk1 {
            get {
                return ResourceManager.GetString("_Tk0_IsNotAValidIpAddressForTk1", resourceCulture);
            }
        }
    }
}
