namespace TerminalSupportSoftwareResources.Properties {
    using System;
    
    
    public partial class Resources {
        
        public static string Output2On {
            get {
                return ResourceManager.GetString("Output2On", resourceCulture);
            }
        }
        
        public static string Output3Off {
            get {
                return ResourceManager.GetString("Output3Off", resourceCulture);
            }
        }
        
        public static string Output3On {
            get {
                return ResourceManager.GetString("Output3On", resourceCulture);
            }
        }
        
        public static string OverwriteButton {
            get {
                return ResourceManager.GetString("OverwriteButton", resourceCulture);
            }
        }
        
        public static string P25 {
            get {
                return ResourceManager.GetString("P25", resourceCulture);
            }
        }
        
        public static string P25NmeaOnTrunkedNetworkNotSupportedInTheTargetDatabaseVersion {
            get {
                return ResourceManager.GetString("P25NmeaOnTrunkedNetworkNotSupportedInTheTargetDatabaseVersion", resourceCulture);
            }
        }
        
        public static string P25PagingSingleValidation {
            get {
                return ResourceManager.GetString("P25PagingSingleValidation", resourceCulture);
            }
        }
        
        public static string P25PagingValidation {
            get {
                return ResourceManager.GetString("P25PagingValidation", resourceCulture);
            }
        }
        
        public static string P25Phase2OperationInvalidBecauseThereAreChannelsOfType_ {
            get {
                return ResourceManager.GetString("P25Phase2OperationInvalidBecauseThereAreChannelsOfType_", resourceCulture);
            }
        }
        
        public static string P25RadioIdCallUnitIdOrInhibitUninhibitRxIdCannotHaveValueGreaterThan9999999ForThisDatabaseVersion {
            get {
                return ResourceManager.GetString("P25RadioIdCallUnitIdOrInhibitUninhibitRxIdCannotHaveValueGreaterThan9999999ForThisDatabaseVersion", resourceCulture);
            }
        }
        
        public static string PacketSizeCannotBeMoreThan_Tk0_IfModulationSchemeIsFfsk {
            get {
                return ResourceManager.GetString("PacketSizeCannotBeMoreThan_Tk0_IfModulationSchemeIsFfsk", resourceCulture);
            }
        }
        
        public static string PacketSizeCannotBeMoreThan_Tk0_IfModulationSchemeIsThsd {
            get {
                return ResourceManager.GetString("PacketSizeCannotBeMoreThan_Tk0_IfModulationSchemeIsThsd", resourceCulture);
            }
        }
        
        public static string Pai {
            get {
                return ResourceManager.GetString("Pai", resourceCulture);
            }
        }
        
        public static string ParametersVersion {
            get {
                return ResourceManager.GetString("ParametersVersion", resourceCulture);
            }
        }
        
        public static string PaSpeaker {
            get {
                return ResourceManager.GetString("PaSpeaker", resourceCulture);
            }
        }
        
        public static string PASpeakerGeoFencingActionRequiresPASpeakerEnabled {
            get {
                return ResourceManager.GetString("PASpeakerGeoFencingActionRequiresPASpeakerEnabled", resourceCulture);
            }
        }
        
        public static string PaSpeakerRequiresAnOptionsBoardToBeInstalledInTheRadio {
            get {
                return ResourceManager.GetString("PaSpeakerRequiresAnOptionsBoardToBeInstalledInTheRadio", resourceCulture);
            }
        }
        
        public static string PaSpeakerToggleIsntASupportedFunctionKeyActionInThisDatabaseVersionChangeTheFunctionKeyAssignedThisA {
            get {
                return ResourceManager.GetString("PaSpeakerToggleIsntASupportedFunctionKeyActionInThisDatabaseVersionChangeTheFunctionKeyAssignedThisA", resourceCulture);
            }
        }
        
        public static string PasswordConfirmationDoesNotMatchTheFirstTypedPassword {
            get {
                return ResourceManager.GetString("PasswordConfirmationDoesNotMatchTheFirstTypedPassword", resourceCulture);
            }
        }
        
        public static string Paste {
            get {
                return ResourceManager.GetString("Paste", resourceCulture);
            }
        }
        
        public static string PasteFailed__ {
            get {
                return ResourceManager.GetString("PasteFailed__", resourceCulture);
            }
        }
        
        public static string Pasting_Tk0__Tk1_Of_Tk2_ {
            get {
                return ResourceManager.GetString("Pasting_Tk0__Tk1_Of_Tk2_", resourceCulture);
            }
        }
        
        public static string PastingData {
            get {
                return ResourceManager.GetString("PastingData", resourceCulture);
            }
        }
        
        public static string Pat_Tk0_ {
            get {
                return ResourceManager.GetString("Pat_Tk0_", resourceCulture);
            }
        }
        
        public static string PatchCall_Tk0_ {
            get {
                return ResourceManager.GetString("PatchCall_Tk0_", resourceCulture);
            }
        }
        
        public static string PatchCallLabelsMustBeUniqueWithinTheListOfPatchCallsForTheCurrentNetworkPleaseEnterAUniqueLabel {
            get {
                return ResourceManager.GetString("PatchCallLabelsMustBeUniqueWithinTheListOfPatchCallsForTheCurrentNetworkPleaseEnterAUniqueLabel", resourceCulture);
            }
        }
        
        public static string PatchCallUiElementsOnUnsupportedDatabase {
            get {
                return ResourceManager.GetString("PatchCallUiElementsOnUnsupportedDatabase", resourceCulture);
            }
        }
        
        public static string PathTooLong {
            get {
                return ResourceManager.GetString("PathTooLong", resourceCulture);
            }
        }
        
        public static string PerformingAnImportWillClearAllExistingAddressBookDataQuery {
            get {
                return ResourceManager.GetString("PerformingAnImportWillClearAllExistingAddressBookDataQuery", resourceCulture);
            }
        }
        
        public static string PermanentWorkgroupSubscriptionsRequireAGroupAssignment {
            get {
                return ResourceManager.GetString("PermanentWorkgroupSubscriptionsRequireAGroupAssignment", resourceCulture);
            }
        }
        
        public static string PersonalAddressBookProgramConfirm {
            get {
                return ResourceManager.GetString("PersonalAddressBookProgramConfirm", resourceCulture);
            }
        }
        
        public static string PersonalAddressBookProgramMismatch {
            get {
                return ResourceManager.GetString("PersonalAddressBookProgramMismatch", resourceCulture);
            }
        }
        
        public static string PersonalAddressBookProgramNotSupported {
            get {
                return ResourceManager.GetString("PersonalAddressBookProgramNotSupported", resourceCulture);
            }
        }
        
        public static string Phase2ConfigurationMustBeTheSameForAllProfilesOfTheSameSystem {
            get {
                return ResourceManager.GetString("Phase2ConfigurationMustBeTheSameForAllProfilesOfTheSameSystem", resourceCulture);
            }
        }
        
        public static string Phase2OperationWillBeEnabledOnTheFollowingProfiles {
            get {
                return ResourceManager.GetString("Phase2OperationWillBeEnabledOnTheFollowingProfiles", resourceCulture);
            }
        }
        
        public static string PhoneCall_Tk0_ {
            get {
                return ResourceManager.GetString("PhoneCall_Tk0_", resourceCulture);
            }
        }
        
        public static string PhoneCallList {
            get {
                return ResourceManager.GetString("PhoneCallList", resourceCulture);
            }
        }
        
        public static string PhoneCallListMembers {
            get {
                return ResourceManager.GetString("PhoneCallListMembers", resourceCulture);
            }
        }
        
        public static string PhoneCallLists {
            get {
                return ResourceManager.GetString("PhoneCallLists", resourceCulture);
            }
        }
        
        public static string PhoneList_Tk0_ {
            get {
                return ResourceManager.GetString("PhoneList_Tk0_", resourceCulture);
            }
        }
        
        public static string Pin_Tk0_IsSetToOperateInTrunkedModeOnly {
            get {
                return ResourceManager.GetString("Pin_Tk0_IsSetToOperateInTrunkedModeOnly", resourceCulture);
            }
        }
        
        public static string PleaseAddAScanGroupBeforeAddingScanGroupMembers {
            get {
                return ResourceManager.GetString("PleaseAddAScanGroupBeforeAddingScanGroupMembers", resourceCulture);
            }
        }
        
        public static string PleaseBeAwareForTheSigtecGroupFormatWhenAGroupToneGIsUsedInASequenceAllRemainingTonesOfTheBurstMustA {
            get {
                return ResourceManager.GetString("PleaseBeAwareForTheSigtecGroupFormatWhenAGroupToneGIsUsedInASequenceAllRemainingTonesOfTheBurstMustA", resourceCulture);
            }
        }
        
        public static string PleaseEnterAUniqueLabel {
            get {
                return ResourceManager.GetString("PleaseEnterAUniqueLabel", resourceCulture);
            }
        }
        
        public static string PleaseEnterAValidTxAndRxFrequencyForEachTrunkedChannel {
            get {
                return ResourceManager.GetString("PleaseEnterAValidTxAndRxFrequencyForEachTrunkedChannel", resourceCulture);
            }
        }
        
        public static string PleaseMakeSureAValidTrunkingKeyIsConnectedAndTheValueForTheP25RadioIDIsWithinTheRanges {
            get {
                return ResourceManager.GetString("PleaseMakeSureAValidTrunkingKeyIsConnectedAndTheValueForTheP25RadioIDIsWithinTheRanges", resourceCulture);
            }
        }
        
        public static string PleaseNoteThatDefaultActionsWillBeSetTo_Tk0_When_Tk1_Is_Tk2_ {
            get {
                return ResourceManager.GetString("PleaseNoteThatDefaultActionsWillBeSetTo_Tk0_When_Tk1_Is_Tk2_", resourceCulture);
            }
        }
        
        public static string PleaseSelectADedicatedEmergencyChannelBeforeContinuing {
            get {
                return ResourceManager.GetString("PleaseSelectADedicatedEmergencyChannelBeforeContinuing", resourceCulture);
            }
        }
        
        public static string PleaseSelectAStatusForBcdEvent_Tk0_ {
            get {
                return ResourceManager.GetString("PleaseSelectAStatusForBcdEvent_Tk0_", resourceCulture);
            }
        }
        
        public static string PleaseSelectAUniqueCombinationOfDmrModelAndDmrNetworkCode {
            get {
                return ResourceManager.GetString("PleaseSelectAUniqueCombinationOfDmrModelAndDmrNetworkCode", resourceCulture);
            }
        }
        
        public static string PleaseSelectAZoneAndChannelForBcdEvent_Tk0_ {
            get {
                return ResourceManager.GetString("PleaseSelectAZoneAndChannelForBcdEvent_Tk0_", resourceCulture);
            }
        }
        
        public static string PleaseSpecifyAssignmentName {
            get {
                return ResourceManager.GetString("PleaseSpecifyAssignmentName", resourceCulture);
            }
        }
        
        public static string PleaseSpecifyDialString {
            get {
                return ResourceManager.GetString("PleaseSpecifyDialString", resourceCulture);
            }
        }
        
        public static string PortableOnlyMenuSelectedForMobile {
            get {
                return ResourceManager.GetString("PortableOnlyMenuSelectedForMobile", resourceCulture);
            }
        }
        
        public static string Position {
            get {
                return ResourceManager.GetString("Position", resourceCulture);
            }
        }
        
        public static string Position_Tk0_ {
            get {
                return ResourceManager.GetString("Position_Tk0_", resourceCulture);
            }
        }
        
        public static string Power_OnOff {
            get {
                return ResourceManager.GetString("Power_OnOff", resourceCulture);
            }
        }
        
        public static string PowerCanOnlyBeVLowIn110WMobileOperation {
            get {
                return ResourceManager.GetString("PowerCanOnlyBeVLowIn110WMobileOperation", resourceCulture);
            }
        }
        
        public static string PowerLevelOfChannel_InZone_HasBeenChangedToVeryLow {
            get {
                return ResourceManager.GetString("PowerLevelOfChannel_InZone_HasBeenChangedToVeryLow", resourceCulture);
            }
        }
        
        public static string PowerSenseIgnition {
            get {
                return ResourceManager.GetString("PowerSenseIgnition", resourceCulture);
            }
        }
        
        public static string PowerSenseIgnitionCanOnlyBeSetToSomePins {
            get {
                return ResourceManager.GetString("PowerSenseIgnitionCanOnlyBeSetToSomePins", resourceCulture);
            }
        }
        
        public static string Ppp {
            get {
                return ResourceManager.GetString("Ppp", resourceCulture);
            }
        }
        
        public static string PppNotSupportedInOlderDatabaseVersions {
            get {
                return ResourceManager.GetString("PppNotSupportedInOlderDatabaseVersions", resourceCulture);
            }
        }
        
        public static string Pre_Tk0_ {
            get {
                return ResourceManager.GetString("Pre_Tk0_", resourceCulture);
            }
        }
        
        public static string PrefixMustLieWithinAFleetRange {
            get {
                return ResourceManager.GetString("PrefixMustLieWithinAFleetRange", resourceCulture);
            }
        }
        
        public static string PreProgramContinuousSelectorConfigurationInvalid {
            get {
                return ResourceManager.GetString("PreProgramContinuousSelectorConfigurationInvalid", resourceCulture);
            }
        }
        
        public static string Preset {
            get {
                return ResourceManager.GetString("Preset", resourceCulture);
            }
        }
        
        public static string Preset_Tk0_ {
            get {
                return ResourceManager.GetString("Preset_Tk0_", resourceCulture);
            }
        }
        
        public static string PresetCall_Tk0_ {
            get {
                return ResourceManager.GetString("PresetCall_Tk0_", resourceCulture);
            }
        }
        
        public static string PresetCallAssignedToPresetThatDoesNotExist {
            get {
                return ResourceManager.GetString("PresetCallAssignedToPresetThatDoesNotExist", resourceCulture);
            }
        }
        
        public static string PresetCallAtPosition_Tk0_DoesNotHaveATxCallBurstDefinedYouMustDefineATxCallBurstForThisPresetCallDoY {
            get {
                return ResourceManager.GetString("PresetCallAtPosition_Tk0_DoesNotHaveATxCallBurstDefinedYouMustDefineATxCallBurstForThisPresetCallDoY", resourceCulture);
            }
        }
        
        public static string PresetCallAtPosition_Tk0_IsEmpty {
            get {
                return ResourceManager.GetString("PresetCallAtPosition_Tk0_IsEmpty", resourceCulture);
            }
        }
        
        public static string PresetCallAtPosition_Tk0_IsInvalid {
            get {
                return ResourceManager.GetString("PresetCallAtPosition_Tk0_IsInvalid", resourceCulture);
            }
        }
        
        public static string PresetCallAtPosition_Tk0_IsValid {
            get {
                return ResourceManager.GetString("PresetCallAtPosition_Tk0_IsValid", resourceCulture);
            }
        }
        
        public static string PresetCallEntryLevelOrderPrompt {
            get {
                return ResourceManager.GetString("PresetCallEntryLevelOrderPrompt", resourceCulture);
            }
        }
        
        public static string PresetCallOrderOrContentsChanged {
            get {
                return ResourceManager.GetString("PresetCallOrderOrContentsChanged", resourceCulture);
            }
        }
        
        public static string PresetChannel {
            get {
                return ResourceManager.GetString("PresetChannel", resourceCulture);
            }
        }
        
        public static string PresetChannelCannotBeAssignedToAFunctionKeyIfThereAreNoVisibleChannelsPleaseCreateAtLeastOneVisibleC {
            get {
                return ResourceManager.GetString("PresetChannelCannotBeAssignedToAFunctionKeyIfThereAreNoVisibleChannelsPleaseCreateAtLeastOneVisibleC", resourceCulture);
            }
        }
        
        public static string PresetChannelCannotBeAssignedToAFunctionKeyIfThereAreNoVisibleChannelsPleaseReconfigureTheFunctionKe {
            get {
                return ResourceManager.GetString("PresetChannelCannotBeAssignedToAFunctionKeyIfThereAreNoVisibleChannelsPleaseReconfigureTheFunctionKe", resourceCulture);
            }
        }
        
        public static string PresetSdmInvalidCharacters {
            get {
                return ResourceManager.GetString("PresetSdmInvalidCharacters", resourceCulture);
            }
        }
        
        public static string PresetSdmTruncated {
            get {
                return ResourceManager.GetString("PresetSdmTruncated", resourceCulture);
            }
        }
        
        public static string Print {
            get {
                return ResourceManager.GetString("Print", resourceCulture);
            }
        }
        
        public static string PrintFormInstructions {
            get {
                return ResourceManager.GetString("PrintFormInstructions", resourceCulture);
            }
        }
        
        public static string Printing {
            get {
                return ResourceManager.GetString("Printing", resourceCulture);
            }
        }
        
        public static string PriorityCall {
            get {
                return ResourceManager.GetString("PriorityCall", resourceCulture);
            }
        }
        
        public static string PriorityOneScanCannotBeSetToDisabledIfInitiateCallChannelIsSetToPriority1 {
            get {
                return ResourceManager.GetString("PriorityOneScanCannotBeSetToDisabledIfInitiateCallChannelIsSetToPriority1", resourceCulture);
            }
        }
        
        public static string PriorityOneScanCannotBeSetToOperatorSelectableIfEnableUserEditingOfScanGroupIsUnchecked {
            get {
                return ResourceManager.GetString("PriorityOneScanCannotBeSetToOperatorSelectableIfEnableUserEditingOfScanGroupIsUnchecked", resourceCulture);
            }
        }
        
        public static string PriorityOneScanCannotBeSetToSelectedIfPriorityTwoScanIsSetToSelected {
            get {
                return ResourceManager.GetString("PriorityOneScanCannotBeSetToSelectedIfPriorityTwoScanIsSetToSelected", resourceCulture);
            }
        }
        
        public static string PriorityScanCanOnlyBeSetToSelectedForBackgroundInzoneOrTalkgroupScanGroupsWithTheIncludeCurrentChann {
            get {
                return ResourceManager.GetString("PriorityScanCanOnlyBeSetToSelectedForBackgroundInzoneOrTalkgroupScanGroupsWithTheIncludeCurrentChann", resourceCulture);
            }
        }
        
        public static string PriorityScanCanOnlyBeSetToSelectedForBackgroundScanGroupWithIncludeCurrentChannelInScanRegimeEnabled {
            get {
                return ResourceManager.GetString("PriorityScanCanOnlyBeSetToSelectedForBackgroundScanGroupWithIncludeCurrentChannelInScanRegimeEnabled", resourceCulture);
            }
        }
        
        public static string PriorityScanFinalValidation {
            get {
                return ResourceManager.GetString("PriorityScanFinalValidation", resourceCulture);
            }
        }
        
        public static string PriorityTwoScanCannotBeSetToDisabledIfInitiateCallChannelIsSetToPriority2 {
            get {
                return ResourceManager.GetString("PriorityTwoScanCannotBeSetToDisabledIfInitiateCallChannelIsSetToPriority2", resourceCulture);
            }
        }
        
        public static string PriorityTwoScanCannotBeSetToOperatorSelectableIfEnableUserEditingOfScanGroupIsUnchecked {
            get {
                return ResourceManager.GetString("PriorityTwoScanCannotBeSetToOperatorSelectableIfEnableUserEditingOfScanGroupIsUnchecked", resourceCulture);
            }
        }
        
        public static string PriorityTwoScanCannotBeSetToSelectedIfPriorityOneScanIsSetToSelected {
            get {
                return ResourceManager.GetString("PriorityTwoScanCannotBeSetToSelectedIfPriorityOneScanIsSetToSelected", resourceCulture);
            }
        }
        
        public static string ProblemsWithConfigurationDataHaveBeenFixedCheckTheChanges {
            get {
                return ResourceManager.GetString("ProblemsWithConfigurationDataHaveBeenFixedCheckTheChanges", resourceCulture);
            }
        }
        
        public static string ProductVersion_Tk0_ {
            get {
                return ResourceManager.GetString("ProductVersion_Tk0_", resourceCulture);
            }
        }
        
        public static string Profile_Tk0_ {
            get {
                return ResourceManager.GetString("Profile_Tk0_", resourceCulture);
            }
        }
        
        public static string Profile_Tk0_InXpaIsTrunkedButProfile_Tk0_InRadioIsNot {
            get {
                return ResourceManager.GetString("Profile_Tk0_InXpaIsTrunkedButProfile_Tk0_InRadioIsNot", resourceCulture);
            }
        }
        
        public static string Profile_Tk0_IsUsing2ToneSignallingtype992ToneSignallingtype99IsNotSupportedInThisDatabaseVersion {
            get {
                return ResourceManager.GetString("Profile_Tk0_IsUsing2ToneSignallingtype992ToneSignallingtype99IsNotSupportedInThisDatabaseVersion", resourceCulture);
            }
        }
        
        public static string ProgIOActionNotSupportedInTargetDB {
            get {
                return ResourceManager.GetString("ProgIOActionNotSupportedInTargetDB", resourceCulture);
            }
        }
        
        public static string ProgIOActionNotSupportedInTargetDBForMode {
            get {
                return ResourceManager.GetString("ProgIOActionNotSupportedInTargetDBForMode", resourceCulture);
            }
        }
        
        public static string ProgIOActionNotSupportedMultiple {
            get {
                return ResourceManager.GetString("ProgIOActionNotSupportedMultiple", resourceCulture);
            }
        }
        
        public static string ProgIoActionOf {
            get {
                return ResourceManager.GetString("ProgIoActionOf", resourceCulture);
            }
        }
        
        public static string ProgIOActionRequiresFieldToBeSet {
            get {
                return ResourceManager.GetString("ProgIOActionRequiresFieldToBeSet", resourceCulture);
            }
        }
        
        public static string ProgIOPresetCallAssignedToPresetThatDoesNotExist {
            get {
                return ResourceManager.GetString("ProgIOPresetCallAssignedToPresetThatDoesNotExist", resourceCulture);
            }
        }
        
        public static string ProgrammableIoPin_Tk0_IsSetTo_Tk1_ThisSettingRequiresThatInhibitPttWhenExternalPttActiveBeEnabledOnT {
            get {
                return ResourceManager.GetString("ProgrammableIoPin_Tk0_IsSetTo_Tk1_ThisSettingRequiresThatInhibitPttWhenExternalPttActiveBeEnabledOnT", resourceCulture);
            }
        }
        
        public static string ProgrammablePtt {
            get {
                return ResourceManager.GetString("ProgrammablePtt", resourceCulture);
            }
        }
        
        public static string ProgrammablePttSettingWillBeDefaulted {
            get {
                return ResourceManager.GetString("ProgrammablePttSettingWillBeDefaulted", resourceCulture);
            }
        }
        
        public static string ProgrammingWillBeAborted {
            get {
                return ResourceManager.GetString("ProgrammingWillBeAborted", resourceCulture);
            }
        }
        
        public static string ProgramRadio {
            get {
                return ResourceManager.GetString("ProgramRadio", resourceCulture);
            }
        }
        
        public static string Progress {
            get {
                return ResourceManager.GetString("Progress", resourceCulture);
            }
        }
        
        public static string Ptt {
            get {
                return ResourceManager.GetString("Ptt", resourceCulture);
            }
        }
        
        public static string QueueStatusValueUsedByLocationPoll {
            get {
                return ResourceManager.GetString("QueueStatusValueUsedByLocationPoll", resourceCulture);
            }
        }
        
        public static string QueueStatusValuewillOverrideStatusSpecifiedinSpecification {
            get {
                return ResourceManager.GetString("QueueStatusValuewillOverrideStatusSpecifiedinSpecification", resourceCulture);
            }
        }
        
        public static string QuickReferenceCardSaveFilter {
            get {
                return ResourceManager.GetString("QuickReferenceCardSaveFilter", resourceCulture);
            }
        }
        
        public static string QuietInterrog {
            get {
                return ResourceManager.GetString("QuietInterrog", resourceCulture);
            }
        }
        
        public static string RadioAssemblyCannotBeRead {
            get {
                return ResourceManager.GetString("RadioAssemblyCannotBeRead", resourceCulture);
            }
        }
        
        public static string RadioAssemblyMismatchWilNotBeRead {
            get {
                return ResourceManager.GetString("RadioAssemblyMismatchWilNotBeRead", resourceCulture);
            }
        }
        
        public static string RadioAuthenticationMenuItemDisabled {
            get {
                return ResourceManager.GetString("RadioAuthenticationMenuItemDisabled", resourceCulture);
            }
        }
        
        public static string RadioHasService {
            get {
                return ResourceManager.GetString("RadioHasService", resourceCulture);
            }
        }
        
        public static string RadioIdle {
            get {
                return ResourceManager.GetString("RadioIdle", resourceCulture);
            }
        }
        
        public static string RadioIsInhibited {
            get {
                return ResourceManager.GetString("RadioIsInhibited", resourceCulture);
            }
        }
        
        public static string RadioIsKilledOrStunnedAndRadioIsNotProgrammable {
            get {
                return ResourceManager.GetString("RadioIsKilledOrStunnedAndRadioIsNotProgrammable", resourceCulture);
            }
        }
        
        public static string RadioLanguageDifferentWarning {
            get {
                return ResourceManager.GetString("RadioLanguageDifferentWarning", resourceCulture);
            }
        }
        
        public static string RadioLogging {
            get {
                return ResourceManager.GetString("RadioLogging", resourceCulture);
            }
        }
        
        public static string RadioNotCapableOfMixedModeWithNoTrunkedChannels {
            get {
                return ResourceManager.GetString("RadioNotCapableOfMixedModeWithNoTrunkedChannels", resourceCulture);
            }
        }
        
        public static string RadioOnTrafficChannel {
            get {
                return ResourceManager.GetString("RadioOnTrafficChannel", resourceCulture);
            }
        }
        
        public static string RadioStunned {
            get {
                return ResourceManager.GetString("RadioStunned", resourceCulture);
            }
        }
        
        public static string RadioTransmissionStatus {
            get {
                return ResourceManager.GetString("RadioTransmissionStatus", resourceCulture);
            }
        }
        
        public static string RadioUnitIdGroupSelectOptionOnlySupportsTheOptionPermanentForThisControlHeadAndDatabaseVersionChange {
            get {
                return ResourceManager.GetString("RadioUnitIdGroupSelectOptionOnlySupportsTheOptionPermanentForThisControlHeadAndDatabaseVersionChange", resourceCulture);
            }
        }
        
        public static string Rap {
            get {
                return ResourceManager.GetString("Rap", resourceCulture);
            }
        }
        
        public static string RDCLCM_CONTROL_STATUS_PLAY_AUDIBLE_NOTIFICATION_1 {
            get {
                return ResourceManager.GetString("RDCLCM_CONTROL_STATUS_PLAY_AUDIBLE_NOTIFICATION_1", resourceCulture);
            }
        }
        
        public static string RDCLCM_CONTROL_STATUS_PLAY_AUDIBLE_NOTIFICATION_2 {
            get {
                return ResourceManager.GetString("RDCLCM_CONTROL_STATUS_PLAY_AUDIBLE_NOTIFICATION_2", resourceCulture);
            }
        }
        
        public static string RDCLCM_CONTROL_STATUS_PLAY_AUDIBLE_NOTIFICATION_3 {
            get {
                return ResourceManager.GetString("RDCLCM_CONTROL_STATUS_PLAY_AUDIBLE_NOTIFICATION_3", resourceCulture);
            }
        }
        
        public static string RDCLCM_CONTROL_STATUS_PLAY_AUDIBLE_NOTIFICATION_4 {
            get {
                return ResourceManager.GetString("RDCLCM_CONTROL_STATUS_PLAY_AUDIBLE_NOTIFICATION_4", resourceCulture);
            }
        }
        
        public static string RDCLCM_CONTROL_STATUS_PLAY_AUDIBLE_NOTIFICATION_5 {
            get {
                return ResourceManager.GetString("RDCLCM_CONTROL_STATUS_PLAY_AUDIBLE_NOTIFICATION_5", resourceCulture);
            }
        }
        
        public static string RDCLCM_CONTROL_STATUS_PLAY_AUDIBLE_NOTIFICATION_6 {
            get {
                return ResourceManager.GetString("RDCLCM_CONTROL_STATUS_PLAY_AUDIBLE_NOTIFICATION_6", resourceCulture);
            }
        }
        
        public static string RDCLCM_CONTROL_STATUS_STOP_AUDIBLE_NOTIFICATION_1 {
            get {
                return ResourceManager.GetString("RDCLCM_CONTROL_STATUS_STOP_AUDIBLE_NOTIFICATION_1", resourceCulture);
            }
        }
        
        public static string RDCLCM_CONTROL_STATUS_STOP_AUDIBLE_NOTIFICATION_2 {
            get {
                return ResourceManager.GetString("RDCLCM_CONTROL_STATUS_STOP_AUDIBLE_NOTIFICATION_2", resourceCulture);
            }
        }
        
        public static string RDCLCM_CONTROL_STATUS_STOP_AUDIBLE_NOTIFICATION_3 {
            get {
                return ResourceManager.GetString("RDCLCM_CONTROL_STATUS_STOP_AUDIBLE_NOTIFICATION_3", resourceCulture);
            }
        }
        
        public static string RDCLCM_CONTROL_STATUS_STOP_AUDIBLE_NOTIFICATION_4 {
            get {
                return ResourceManager.GetString("RDCLCM_CONTROL_STATUS_STOP_AUDIBLE_NOTIFICATION_4", resourceCulture);
            }
        }
        
        public static string RDCLCM_CONTROL_STATUS_STOP_AUDIBLE_NOTIFICATION_5 {
            get {
                return ResourceManager.GetString("RDCLCM_CONTROL_STATUS_STOP_AUDIBLE_NOTIFICATION_5", resourceCulture);
            }
        }
        
        public static string RDCLCM_CONTROL_STATUS_STOP_AUDIBLE_NOTIFICATION_6 {
            get {
                return ResourceManager.GetString("RDCLCM_CONTROL_STATUS_STOP_AUDIBLE_NOTIFICATION_6", resourceCulture);
            }
        }
        
        public static string RDCLCM_CONTROL_STATUS_STOP_AUDIBLE_NOTIFICATIONS {
            get {
                return ResourceManager.GetString("RDCLCM_CONTROL_STATUS_STOP_AUDIBLE_NOTIFICATIONS", resourceCulture);
            }
        }
        
        public static string ReadWriteProtectionEnabled {
            get {
                return ResourceManager.GetString("ReadWriteProtectionEnabled", resourceCulture);
            }
        }
        
        public static string ReadWriteProtectionNotEnabled {
            get {
                return ResourceManager.GetString("ReadWriteProtectionNotEnabled", resourceCulture);
            }
        }
        
        public static string ReadyForNpd {
            get {
                return ResourceManager.GetString("ReadyForNpd", resourceCulture);
            }
        }
        
        public static string Record_tk0_Field_tk1_DoesNotExist {
            get {
                return ResourceManager.GetString("Record_tk0_Field_tk1_DoesNotExist", resourceCulture);
            }
        }
        
        public static string RecordNumber {
            get {
                return ResourceManager.GetString("RecordNumber", resourceCulture);
            }
        }
        
        public static string ReflectPttInhibitStatus {
            get {
                return ResourceManager.GetString("ReflectPttInhibitStatus", resourceCulture);
            }
        }
        
        public static string ReflectPttStatus {
            get {
                return ResourceManager.GetString("ReflectPttStatus", resourceCulture);
            }
        }
        
        public static string RefreshingGrid {
            get {
                return ResourceManager.GetString("RefreshingGrid", resourceCulture);
            }
        }
        
        public static string Region_Tk0_ {
            get {
                return ResourceManager.GetString("Region_Tk0_", resourceCulture);
            }
        }
        
        public static string RemainingPrograms {
            get {
                return ResourceManager.GetString("RemainingPrograms", resourceCulture);
            }
        }
        
        public static string Remove_SignallingTypeAssignedToAnyNetwork {
            get {
                return ResourceManager.GetString("Remove_SignallingTypeAssignedToAnyNetwork", resourceCulture);
            }
        }
        
        public static string RemoveAllEncryptionKeys {
            get {
                return ResourceManager.GetString("RemoveAllEncryptionKeys", resourceCulture);
            }
        }
        
        public static string RemoveAllTdmaChannelsFromTheTdmaForm {
            get {
                return ResourceManager.GetString("RemoveAllTdmaChannelsFromTheTdmaForm", resourceCulture);
            }
        }
        
        public static string RemoveAnyDmrConventionalNetworks {
            get {
                return ResourceManager.GetString("RemoveAnyDmrConventionalNetworks", resourceCulture);
            }
        }
        
        public static string RemoveAnyDmrMptNetworks {
            get {
                return ResourceManager.GetString("RemoveAnyDmrMptNetworks", resourceCulture);
            }
        }
    }
}
