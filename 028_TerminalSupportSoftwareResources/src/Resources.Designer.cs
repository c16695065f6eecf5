namespace TerminalSupportSoftwareResources.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TerminalSupportSoftwareResources.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string _AlwaysEnabledInTheTargetDatabaseVersionPleaseCheck_ {
            get {
                return ResourceManager.GetString("_AlwaysEnabledInTheTargetDatabaseVersionPleaseCheck_", resourceCulture);
            }
        }
        
        public static string _And_CannotBothBe_ {
            get {
                return ResourceManager.GetString("_And_CannotBothBe_", resourceCulture);
            }
        }
        
        public static string _CannotBeEnabledAs_IsNotSupportedOnPortables {
            get {
                return ResourceManager.GetString("_CannotBeEnabledAs_IsNotSupportedOnPortables", resourceCulture);
            }
        }
        
        public static string _CannotBeEnabledWhen_IsSetTo_ {
            get {
                return ResourceManager.GetString("_CannotBeEnabledWhen_IsSetTo_", resourceCulture);
            }
        }
        
        public static string _CannotBeSetAsAFunctionKeyActionWhen_IsSetTo_ {
            get {
                return ResourceManager.GetString("_CannotBeSetAsAFunctionKeyActionWhen_IsSetTo_", resourceCulture);
            }
        }
        
        public static string _CannotBeSetTo_ {
            get {
                return ResourceManager.GetString("_CannotBeSetTo_", resourceCulture);
            }
        }
        
        public static string _CannotBeSetTo_AsAtLeastOne_Has_Configured {
            get {
                return ResourceManager.GetString("_CannotBeSetTo_AsAtLeastOne_Has_Configured", resourceCulture);
            }
        }
        
        public static string _CannotBeSetTo_AsNo_SetTo_ {
            get {
                return ResourceManager.GetString("_CannotBeSetTo_AsNo_SetTo_", resourceCulture);
            }
        }
        
        public static string _CannotBeSetToPerformAnActionAs_IsNotSupportedOnPortables {
            get {
                return ResourceManager.GetString("_CannotBeSetToPerformAnActionAs_IsNotSupportedOnPortables", resourceCulture);
            }
        }
        
        public static string _CharactersNotSupported {
            get {
                return ResourceManager.GetString("_CharactersNotSupported", resourceCulture);
            }
        }
        
        public static string _DisabledBut_PortInUseReEnableOrUnassign {
            get {
                return ResourceManager.GetString("_DisabledBut_PortInUseReEnableOrUnassign", resourceCulture);
            }
        }
        
        public static string _Files {
            get {
                return ResourceManager.GetString("_Files", resourceCulture);
            }
        }
        
        public static string _ForThis_WillBeRemoved {
            get {
                return ResourceManager.GetString("_ForThis_WillBeRemoved", resourceCulture);
            }
        }
        
        public static string _ForThis_WillBeUpdated {
            get {
                return ResourceManager.GetString("_ForThis_WillBeUpdated", resourceCulture);
            }
        }
        
        public static string _FunctionKeys {
            get {
                return ResourceManager.GetString("_FunctionKeys", resourceCulture);
            }
        }
        
        public static string _HandHeldControlHeadInfo {
            get {
                return ResourceManager.GetString("_HandHeldControlHeadInfo", resourceCulture);
            }
        }
        
        public static string _InUseByProfile {
            get {
                return ResourceManager.GetString("_InUseByProfile", resourceCulture);
            }
        }
        
        public static string _IsAnInvalidValueFor_InThe_Worksheet {
            get {
                return ResourceManager.GetString("_IsAnInvalidValueFor_InThe_Worksheet", resourceCulture);
            }
        }
        
        public static string _IsInvalidAndWillBeIgnored {
            get {
                return ResourceManager.GetString("_IsInvalidAndWillBeIgnored", resourceCulture);
            }
        }
        
        public static string _IsNotASupportedValueFor_InTheTargetDatabaseVersion {
            get {
                return ResourceManager.GetString("_IsNotASupportedValueFor_InTheTargetDatabaseVersion", resourceCulture);
            }
        }
        
        public static string _IsNotASupportedValueFor_InTheTargetDatabaseVersion_MptTrunkedStatusField {
            get {
                return ResourceManager.GetString("_IsNotASupportedValueFor_InTheTargetDatabaseVersion_MptTrunkedStatusField", resourceCulture);
            }
        }
        
        public static string _IsNotASupportedValueFor_InTheTargetDatabaseVersion_Multiple {
            get {
                return ResourceManager.GetString("_IsNotASupportedValueFor_InTheTargetDatabaseVersion_Multiple", resourceCulture);
            }
        }
        
        public static string _IsNotASupportedValueFor_InTheTargetDatabaseVersion_PleaseReviewEachConventionalNetwork {
            get {
                return ResourceManager.GetString("_IsNotASupportedValueFor_InTheTargetDatabaseVersion_PleaseReviewEachConventionalNetwork", resourceCulture);
            }
        }
        
        public static string _IsNotASupportedValueFor_OnConnectedRadio {
            get {
                return ResourceManager.GetString("_IsNotASupportedValueFor_OnConnectedRadio", resourceCulture);
            }
        }
        
        public static string _IsNotASupportedValueFor_OnP25NetworksInTheTargetDatabaseVersion_PleaseReviewEachProfile {
            get {
                return ResourceManager.GetString("_IsNotASupportedValueFor_OnP25NetworksInTheTargetDatabaseVersion_PleaseReviewEachProfile", resourceCulture);
            }
        }
        
        public static string _MenuItems {
            get {
                return ResourceManager.GetString("_MenuItems", resourceCulture);
            }
        }
        
        public static string _MobileControlsInformation {
            get {
                return ResourceManager.GetString("_MobileControlsInformation", resourceCulture);
            }
        }
        
        public static string _MobileControlsInformationEntryLevel {
            get {
                return ResourceManager.GetString("_MobileControlsInformationEntryLevel", resourceCulture);
            }
        }
        
        public static string _MustBe_When_IsEnabled {
            get {
                return ResourceManager.GetString("_MustBe_When_IsEnabled", resourceCulture);
            }
        }
        
        public static string _MustBeConfiguredOnTheApplicableNetwork {
            get {
                return ResourceManager.GetString("_MustBeConfiguredOnTheApplicableNetwork", resourceCulture);
            }
        }
        
        public static string _MustBeEmptyInTheTargetDatabaseVersionPleaseUpdate_ {
            get {
                return ResourceManager.GetString("_MustBeEmptyInTheTargetDatabaseVersionPleaseUpdate_", resourceCulture);
            }
        }
        
        public static string _MustBeSameAs_UpdateToContinue {
            get {
                return ResourceManager.GetString("_MustBeSameAs_UpdateToContinue", resourceCulture);
            }
        }
        
        public static string _MustBeSetIf_SetToPerformAnAction {
            get {
                return ResourceManager.GetString("_MustBeSetIf_SetToPerformAnAction", resourceCulture);
            }
        }
        
        public static string _MustBeSetTo_InTheTargetDatabaseVersionPleaseUpdate_ {
            get {
                return ResourceManager.GetString("_MustBeSetTo_InTheTargetDatabaseVersionPleaseUpdate_", resourceCulture);
            }
        }
        
        public static string _MustBeSetTo_On_ProfilesInTheTargetDatabaseVersionPleaseUpdate_ {
            get {
                return ResourceManager.GetString("_MustBeSetTo_On_ProfilesInTheTargetDatabaseVersionPleaseUpdate_", resourceCulture);
            }
        }
        
        public static string _MustBeSetToTheSameForAllNetworksUsingTheSame_InTargetDatabaseVersion {
            get {
                return ResourceManager.GetString("_MustBeSetToTheSameForAllNetworksUsingTheSame_InTargetDatabaseVersion", resourceCulture);
            }
        }
        
        public static string _MustBeSetToTheSameValue_InTheTargetDatabaseVersionPleaseUpdate_ {
            get {
                return ResourceManager.GetString("_MustBeSetToTheSameValue_InTheTargetDatabaseVersionPleaseUpdate_", resourceCulture);
            }
        }
        
        public static string _MustBeSetWhen_ExistInTheTargetDatabaseVersionPleaseUpdate_ {
            get {
                return ResourceManager.GetString("_MustBeSetWhen_ExistInTheTargetDatabaseVersionPleaseUpdate_", resourceCulture);
            }
        }
        
        public static string _MustBeSetWhen_IsSetTo_ {
            get {
                return ResourceManager.GetString("_MustBeSetWhen_IsSetTo_", resourceCulture);
            }
        }
        
        public static string _MustHaveUniqueLabels {
            get {
                return ResourceManager.GetString("_MustHaveUniqueLabels", resourceCulture);
            }
        }
        
        public static string _NotSupportedFor_InTheTargetDatabaseVersionWhenSet_ {
            get {
                return ResourceManager.GetString("_NotSupportedFor_InTheTargetDatabaseVersionWhenSet_", resourceCulture);
            }
        }
        
        public static string _NotSupportedInTheTargetDatabaseVersion {
            get {
                return ResourceManager.GetString("_NotSupportedInTheTargetDatabaseVersion", resourceCulture);
            }
        }
        
        public static string _NotSupportedInTheTargetDatabaseVersionPleaseReviewEachNetworkOnThe_Form {
            get {
                return ResourceManager.GetString("_NotSupportedInTheTargetDatabaseVersionPleaseReviewEachNetworkOnThe_Form", resourceCulture);
            }
        }
        
        public static string _NotSupportedInTheTargetDatabaseVersionPleaseReviewEachProfileOnThe_Form {
            get {
                return ResourceManager.GetString("_NotSupportedInTheTargetDatabaseVersionPleaseReviewEachProfileOnThe_Form", resourceCulture);
            }
        }
        
        public static string _NotSupportedInTheTargetDatabaseVersionPleaseSetAll_To_ {
            get {
                return ResourceManager.GetString("_NotSupportedInTheTargetDatabaseVersionPleaseSetAll_To_", resourceCulture);
            }
        }
        
        public static string _NotSupportedInTheTargetDatabaseVersionPleaseUncheck_ {
            get {
                return ResourceManager.GetString("_NotSupportedInTheTargetDatabaseVersionPleaseUncheck_", resourceCulture);
            }
        }
        
        public static string _OnlySupportedOn_NetworksInTargetDatabaseVersion {
            get {
                return ResourceManager.GetString("_OnlySupportedOn_NetworksInTargetDatabaseVersion", resourceCulture);
            }
        }
        
        public static string _OnlySupportedOnDmrNetworks {
            get {
                return ResourceManager.GetString("_OnlySupportedOnDmrNetworks", resourceCulture);
            }
        }
        
        public static string _OnlySupportsTheDefaultValueOf_InTheTargetDatabaseVersion {
            get {
                return ResourceManager.GetString("_OnlySupportsTheDefaultValueOf_InTheTargetDatabaseVersion", resourceCulture);
            }
        }
        
        public static string _OnlySupportsTheDefaultValueOf_InTheTargetDatabaseVersion_Multiple {
            get {
                return ResourceManager.GetString("_OnlySupportsTheDefaultValueOf_InTheTargetDatabaseVersion_Multiple", resourceCulture);
            }
        }
        
        public static string _PortableControlsInformation {
            get {
                return ResourceManager.GetString("_PortableControlsInformation", resourceCulture);
            }
        }
        
        public static string _PortableControlsInformationEntryLevel {
            get {
                return ResourceManager.GetString("_PortableControlsInformationEntryLevel", resourceCulture);
            }
        }
        
        public static string _Require_InTheTargetDatabaseVersion {
            get {
                return ResourceManager.GetString("_Require_InTheTargetDatabaseVersion", resourceCulture);
            }
        }
        
        public static string _RequiredByGeoFencingActions {
            get {
                return ResourceManager.GetString("_RequiredByGeoFencingActions", resourceCulture);
            }
        }
        
        public static string _ResetAs_NoLongerValid {
            get {
                return ResourceManager.GetString("_ResetAs_NoLongerValid", resourceCulture);
            }
        }
        
        public static string _ResetAs_NoLongerValidValue {
            get {
                return ResourceManager.GetString("_ResetAs_NoLongerValidValue", resourceCulture);
            }
        }
        
        public static string _ResetAsOutOfRangePleaseReview {
            get {
                return ResourceManager.GetString("_ResetAsOutOfRangePleaseReview", resourceCulture);
            }
        }
        
        public static string _ResetAsOutOfRangePleaseReviewAndUpdate {
            get {
                return ResourceManager.GetString("_ResetAsOutOfRangePleaseReviewAndUpdate", resourceCulture);
            }
        }
        
        public static string _SelectorWereMissingPleaseReview {
            get {
                return ResourceManager.GetString("_SelectorWereMissingPleaseReview", resourceCulture);
            }
        }
        
        public static string _ShouldOnlyBeChangedFrom_IfInteroperating {
            get {
                return ResourceManager.GetString("_ShouldOnlyBeChangedFrom_IfInteroperating", resourceCulture);
            }
        }
        
        public static string _Tk0_CannotBeEnabledAllPortsAreInUseCheckThe_Tk1_Settings {
            get {
                return ResourceManager.GetString("_Tk0_CannotBeEnabledAllPortsAreInUseCheckThe_Tk1_Settings", resourceCulture);
            }
        }
        
        public static string _Tk0_ContainsTooManyComplexChars {
            get {
                return ResourceManager.GetString("_Tk0_ContainsTooManyComplexChars", resourceCulture);
            }
        }
        
        public static string _Tk0_HasAlsoBeenDisabled {
            get {
                return ResourceManager.GetString("_Tk0_HasAlsoBeenDisabled", resourceCulture);
            }
        }
        
        public static string _Tk0_MustBeBlankOrInTheRange_Tk1_To_Tk2_ {
            get {
                return ResourceManager.GetString("_Tk0_MustBeBlankOrInTheRange_Tk1_To_Tk2_", resourceCulture);
            }
        }
        
        public static string _Tk0_MustBeGreaterThanOrEqualTo_Tk1_ {
            get {
                return ResourceManager.GetString("_Tk0_MustBeGreaterThanOrEqualTo_Tk1_", resourceCulture);
            }
        }
        
        public static string _Tk0_MustBeLessThanEqualTo_Tk1__Tk2_TempThresholdsWillBeSetToDefaults {
            get {
                return ResourceManager.GetString("_Tk0_MustBeLessThanEqualTo_Tk1__Tk2_TempThresholdsWillBeSetToDefaults", resourceCulture);
            }
        }
        
        public static string _Tk0_MustBeLessThanOrEqualTo_Tk1_ {
            get {
                return ResourceManager.GetString("_Tk0_MustBeLessThanOrEqualTo_Tk1_", resourceCulture);
            }
        }
        
        public static string _Tk0_MustBeNumericOrBlank {
            get {
                return ResourceManager.GetString("_Tk0_MustBeNumericOrBlank", resourceCulture);
            }
        }
        
        public static string _Tk0_WillBeAppliedToAllDMRConventionalChannelProfiles {
            get {
                return ResourceManager.GetString("_Tk0_WillBeAppliedToAllDMRConventionalChannelProfiles", resourceCulture);
            }
        }
        
        public static string _UsedByGeoFencingActionsPrompt {
            get {
                return ResourceManager.GetString("_UsedByGeoFencingActionsPrompt", resourceCulture);
            }
        }
        
        public static string _Using_HaveBeenCleared {
            get {
                return ResourceManager.GetString("_Using_HaveBeenCleared", resourceCulture);
            }
        }
        
        public static string _ValuesMustBeAMultipleOf_AndInTheRange_To_InTheTargetDatabaseVersion {
            get {
                return ResourceManager.GetString("_ValuesMustBeAMultipleOf_AndInTheRange_To_InTheTargetDatabaseVersion", resourceCulture);
            }
        }
        
        public static string _ValuesMustBeInTheRange_To_InTheTargetDatabaseVersion {
            get {
                return ResourceManager.GetString("_ValuesMustBeInTheRange_To_InTheTargetDatabaseVersion", resourceCulture);
            }
        }
        
        public static string _WillBeEnabledContinue {
            get {
                return ResourceManager.GetString("_WillBeEnabledContinue", resourceCulture);
            }
        }
        
        public static string _Without_DoYouWishToContinue {
            get {
                return ResourceManager.GetString("_Without_DoYouWishToContinue", resourceCulture);
            }
        }
        
        public static string A_Tk0_IsValidOnlyIfYouHaveA_Tk1_BurstInTheTxFormatTheTxFormatForSystem_Tk2_Is_Tk3_ {
            get {
                return ResourceManager.GetString("A_Tk0_IsValidOnlyIfYouHaveA_Tk1_BurstInTheTxFormatTheTxFormatForSystem_Tk2_Is_Tk3_", resourceCulture);
            }
        }
        
        public static string ABypassIn {
            get {
                return ResourceManager.GetString("ABypassIn", resourceCulture);
            }
        }
        
        public static string ACallerIdIsOnlyValidIfYouHaveACallerIdCBurstInTheTxFormat_Tk0_TheTxFormatForSystem_Tk1_Is_Tk2_ {
            get {
                return ResourceManager.GetString("ACallerIdIsOnlyValidIfYouHaveACallerIdCBurstInTheTxFormat_Tk0_TheTxFormatForSystem_Tk1_Is_Tk2_", resourceCulture);
            }
        }
        
        public static string ACalloutAndorCyclingPhaseMustBeSpecifiedWhenTheEmergencyEnabledCheckBoxIsSelectedDmr {
            get {
                return ResourceManager.GetString("ACalloutAndorCyclingPhaseMustBeSpecifiedWhenTheEmergencyEnabledCheckBoxIsSelectedDmr", resourceCulture);
            }
        }
        
        public static string ACalloutAndorCyclingPhaseMustBeSpecifiedWhenTheEmergencyEnabledCheckBoxIsSelectedSelectContinuousOrF {
            get {
                return ResourceManager.GetString("ACalloutAndorCyclingPhaseMustBeSpecifiedWhenTheEmergencyEnabledCheckBoxIsSelectedSelectContinuousOrF", resourceCulture);
            }
        }
        
        public static string AccessString_Tk0_IsInvalidBasedOnTheHighestInFleetAndFleetTypeForThisEntryPleaseEnterAnAccessStringI {
            get {
                return ResourceManager.GetString("AccessString_Tk0_IsInvalidBasedOnTheHighestInFleetAndFleetTypeForThisEntryPleaseEnterAnAccessStringI", resourceCulture);
            }
        }
        
        public static string AccessString_Tk0_IsNotUniqueTheFirstTwoDigitsOfTheAccessStringMustBeUniqueAmongstTheEntriesForThisNe {
            get {
                return ResourceManager.GetString("AccessString_Tk0_IsNotUniqueTheFirstTwoDigitsOfTheAccessStringMustBeUniqueAmongstTheEntriesForThisNe", resourceCulture);
            }
        }
        
        public static string ActionWillClearVoiceAnnunciationFieldsContinueQuery {
            get {
                return ResourceManager.GetString("ActionWillClearVoiceAnnunciationFieldsContinueQuery", resourceCulture);
            }
        }
        
        public static string ActionWillRemove_Tk0_WorkgroupsQuery {
            get {
                return ResourceManager.GetString("ActionWillRemove_Tk0_WorkgroupsQuery", resourceCulture);
            }
        }
        
        public static string ActionWillRemove_Tk0_ZonesAnd_Tk1_WorkGroupsQuery {
            get {
                return ResourceManager.GetString("ActionWillRemove_Tk0_ZonesAnd_Tk1_WorkGroupsQuery", resourceCulture);
            }
        }
        
        public static string ActionWillRemove_Tk0_ZonesQuery {
            get {
                return ResourceManager.GetString("ActionWillRemove_Tk0_ZonesQuery", resourceCulture);
            }
        }
        
        public static string ActivateRepeater {
            get {
                return ResourceManager.GetString("ActivateRepeater", resourceCulture);
            }
        }
        
        public static string ActivateRepeaterCannotBeSetAsDigitalIoActionUnlessPermitRepeaterOperationsIsChecked {
            get {
                return ResourceManager.GetString("ActivateRepeaterCannotBeSetAsDigitalIoActionUnlessPermitRepeaterOperationsIsChecked", resourceCulture);
            }
        }
        
        public static string ActivateRepeaterCannotBeSetAsFunctionKeyActionUnlessPermitRepeaterOperationsIsChecked {
            get {
                return ResourceManager.GetString("ActivateRepeaterCannotBeSetAsFunctionKeyActionUnlessPermitRepeaterOperationsIsChecked", resourceCulture);
            }
        }
        
        public static string ActivateRepeaterCannotBeSetBothAsDigitalIoActionAndFunctionKeyAction {
            get {
                return ResourceManager.GetString("ActivateRepeaterCannotBeSetBothAsDigitalIoActionAndFunctionKeyAction", resourceCulture);
            }
        }
        
        public static string ActiveBGColourWillOnlyApplyToLongPressActionForFnKeyWarning {
            get {
                return ResourceManager.GetString("ActiveBGColourWillOnlyApplyToLongPressActionForFnKeyWarning", resourceCulture);
            }
        }
        
        public static string Add_Tk0_ {
            get {
                return ResourceManager.GetString("Add_Tk0_", resourceCulture);
            }
        }
        
        public static string AddEnableFleetOptions {
            get {
                return ResourceManager.GetString("AddEnableFleetOptions", resourceCulture);
            }
        }
        
        public static string Adding_Field_Record_To_Spreadsheet {
            get {
                return ResourceManager.GetString("Adding_Field_Record_To_Spreadsheet", resourceCulture);
            }
        }
        
        public static string AddingAScanGroupOfInzoneTypeShallExceedTheMaxAllowedScanGroups_Tk0_AcrossAllZones {
            get {
                return ResourceManager.GetString("AddingAScanGroupOfInzoneTypeShallExceedTheMaxAllowedScanGroups_Tk0_AcrossAllZones", resourceCulture);
            }
        }
        
        public static string AddingBandWillRequireDualBandSfe_Continue {
            get {
                return ResourceManager.GetString("AddingBandWillRequireDualBandSfe_Continue", resourceCulture);
            }
        }
        
        public static string AddingBandWillRequireMultibandSfe_Continue {
            get {
                return ResourceManager.GetString("AddingBandWillRequireMultibandSfe_Continue", resourceCulture);
            }
        }
        
        public static string AddingTrunkedMemberToInZoneGroupWillResetPresetChannels {
            get {
                return ResourceManager.GetString("AddingTrunkedMemberToInZoneGroupWillResetPresetChannels", resourceCulture);
            }
        }
        
        public static string Address_Tk0_ {
            get {
                return ResourceManager.GetString("Address_Tk0_", resourceCulture);
            }
        }
        
        public static string AddressBookEntriesMustHaveUniqueLabelRoleCombination {
            get {
                return ResourceManager.GetString("AddressBookEntriesMustHaveUniqueLabelRoleCombination", resourceCulture);
            }
        }
        
        public static string AddressBookEntriesMustHaveUniqueRoleLabelCombination {
            get {
                return ResourceManager.GetString("AddressBookEntriesMustHaveUniqueRoleLabelCombination", resourceCulture);
            }
        }
        
        public static string AddressBookEntry_Tk0_IsResetToType_Tk1_ {
            get {
                return ResourceManager.GetString("AddressBookEntry_Tk0_IsResetToType_Tk1_", resourceCulture);
            }
        }
        
        public static string AddressBookEntryIsAssignedToHiddenChannelResetToDefault {
            get {
                return ResourceManager.GetString("AddressBookEntryIsAssignedToHiddenChannelResetToDefault", resourceCulture);
            }
        }
        
        public static string AddressBookEntryMissingDataId {
            get {
                return ResourceManager.GetString("AddressBookEntryMissingDataId", resourceCulture);
            }
        }
        
        public static string AddressBookImportFailed_ {
            get {
                return ResourceManager.GetString("AddressBookImportFailed_", resourceCulture);
            }
        }
        
        public static string AddressBookPresetsUsingAddressBookEntry {
            get {
                return ResourceManager.GetString("AddressBookPresetsUsingAddressBookEntry", resourceCulture);
            }
        }
        
        public static string AFileMustBeSpecifiedToImportData {
            get {
                return ResourceManager.GetString("AFileMustBeSpecifiedToImportData", resourceCulture);
            }
        }
        
        public static string AFleetNumberOf_Tk0_WillInvalidateTheHighestNumberInFleetOf_Tk1_ContinuingWillCauseHighestNumberInFle {
            get {
                return ResourceManager.GetString("AFleetNumberOf_Tk0_WillInvalidateTheHighestNumberInFleetOf_Tk1_ContinuingWillCauseHighestNumberInFle", resourceCulture);
            }
        }
        
        public static string AFleetTypeOf_Tk0_WillInvalidateTheHighestNumberInFleetOf_Tk1_ContinuingWillCauseHighestNumberInFleet {
            get {
                return ResourceManager.GetString("AFleetTypeOf_Tk0_WillInvalidateTheHighestNumberInFleetOf_Tk1_ContinuingWillCauseHighestNumberInFleet", resourceCulture);
            }
        }
        
        public static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }
        
        public static string All_MustBeSpecified {
            get {
                return ResourceManager.GetString("All_MustBeSpecified", resourceCulture);
            }
        }
        
        public static string All_MustBeSpecifiedRaw {
            get {
                return ResourceManager.GetString("All_MustBeSpecifiedRaw", resourceCulture);
            }
        }
        
        public static string AllAcquisitionDataValuesWhichAreNoLongerValidWillBeResetToTheirDefaultValuesDoYouWishToProceed {
            get {
                return ResourceManager.GetString("AllAcquisitionDataValuesWhichAreNoLongerValidWillBeResetToTheirDefaultValuesDoYouWishToProceed", resourceCulture);
            }
        }
        
        public static string AllChannelsAreHiddenAndThereAreNoScanGroupsDefinedYouCannotCreateAnAddressBookEntryUnlessThereIsACha {
            get {
                return ResourceManager.GetString("AllChannelsAreHiddenAndThereAreNoScanGroupsDefinedYouCannotCreateAnAddressBookEntryUnlessThereIsACha", resourceCulture);
            }
        }
        
        public static string AllChannelsInAZoneCannotBeHiddenIfThereAreOneOrMoreBackgroundScanGroupsInTheZoneThisChannelCannotBeH {
            get {
                return ResourceManager.GetString("AllChannelsInAZoneCannotBeHiddenIfThereAreOneOrMoreBackgroundScanGroupsInTheZoneThisChannelCannotBeH", resourceCulture);
            }
        }
        
        public static string AllChannelsInZone_AreHiddenYouCannotSelectThisZoneUnlessItContainsAtLeastOneChannelWithTheHideCh {
            get {
                return ResourceManager.GetString("AllChannelsInZone_AreHiddenYouCannotSelectThisZoneUnlessItContainsAtLeastOneChannelWithTheHideCh", resourceCulture);
            }
        }
        
        public static string AllEmergencyFunctionKeysWillBeResetToNoneAsNoMptNetworksHaveValidEmergencyConfiguration {
            get {
                return ResourceManager.GetString("AllEmergencyFunctionKeysWillBeResetToNoneAsNoMptNetworksHaveValidEmergencyConfiguration", resourceCulture);
            }
        }
        
        public static string AllEntriesMustBeZeroOrHaveBothWacnAndSystemIds {
            get {
                return ResourceManager.GetString("AllEntriesMustBeZeroOrHaveBothWacnAndSystemIds", resourceCulture);
            }
        }
        
        public static string AllGroupMembersIn_Tk0_Tk1_MustHaveTheSameNetwork {
            get {
                return ResourceManager.GetString("AllGroupMembersIn_Tk0_Tk1_MustHaveTheSameNetwork", resourceCulture);
            }
        }
        
        public static string AllNetworkIdentityCodesMustBeWithinTheRange0And3ForANationalNetworkIfYouProceedAllInvalidCodesWillBe {
            get {
                return ResourceManager.GetString("AllNetworkIdentityCodesMustBeWithinTheRange0And3ForANationalNetworkIfYouProceedAllInvalidCodesWillBe", resourceCulture);
            }
        }
        
        public static string AllNetworksMustHaveStartupZonesAndWorkgroups {
            get {
                return ResourceManager.GetString("AllNetworksMustHaveStartupZonesAndWorkgroups", resourceCulture);
            }
        }
        
        public static string AllP25TrunkedRepeaterControlChannelsMustHaveUniqueNonBlankLabels {
            get {
                return ResourceManager.GetString("AllP25TrunkedRepeaterControlChannelsMustHaveUniqueNonBlankLabels", resourceCulture);
            }
        }
        
        public static string AllTalkgroupDecodeListsWillBeCleared {
            get {
                return ResourceManager.GetString("AllTalkgroupDecodeListsWillBeCleared", resourceCulture);
            }
        }
        
        public static string AMaximumNumberOf_Tk0_LookupsPermittedIs10 {
            get {
                return ResourceManager.GetString("AMaximumNumberOf_Tk0_LookupsPermittedIs10", resourceCulture);
            }
        }
        
        public static string AMaximumOf_SubscribedSubscriptionsAllowedForNetwork_ {
            get {
                return ResourceManager.GetString("AMaximumOf_SubscribedSubscriptionsAllowedForNetwork_", resourceCulture);
            }
        }
        
        public static string AMaximumOf300AniDecodeEntriesAreAllowedAcrossAllNetworksNoFurtherAniDecodeEntriesCanBeAddedAtThisTim {
            get {
                return ResourceManager.GetString("AMaximumOf300AniDecodeEntriesAreAllowedAcrossAllNetworksNoFurtherAniDecodeEntriesCanBeAddedAtThisTim", resourceCulture);
            }
        }
        
        public static string Analog {
            get {
                return ResourceManager.GetString("Analog", resourceCulture);
            }
        }
        
        public static string AnErrorOccuredWhenReadingFile_ {
            get {
                return ResourceManager.GetString("AnErrorOccuredWhenReadingFile_", resourceCulture);
            }
        }
        
        public static string AnErrorOccuredWhileReadingWorksheet__ {
            get {
                return ResourceManager.GetString("AnErrorOccuredWhileReadingWorksheet__", resourceCulture);
            }
        }
        
        public static string ANetworkContainsAnItinerantChannelTheRadioWillNotTransmitOnHighPowerIfTheEmergencyChannelIsAnItinera {
            get {
                return ResourceManager.GetString("ANetworkContainsAnItinerantChannelTheRadioWillNotTransmitOnHighPowerIfTheEmergencyChannelIsAnItinera", resourceCulture);
            }
        }
        
        public static string Ani_Tk0_ {
            get {
                return ResourceManager.GetString("Ani_Tk0_", resourceCulture);
            }
        }
        
        public static string AniList_Tk0_ {
            get {
                return ResourceManager.GetString("AniList_Tk0_", resourceCulture);
            }
        }
        
        public static string AnItinerantChannelIsBeingUsedAsAnEmergencyChannelTxOnHighPowerShouldBeDisabledBecauseItinerantChanne {
            get {
                return ResourceManager.GetString("AnItinerantChannelIsBeingUsedAsAnEmergencyChannelTxOnHighPowerShouldBeDisabledBecauseItinerantChanne", resourceCulture);
            }
        }
        
        public static string ANNPrefix {
            get {
                return ResourceManager.GetString("ANNPrefix", resourceCulture);
            }
        }
        
        public static string AnotherApplication {
            get {
                return ResourceManager.GetString("AnotherApplication", resourceCulture);
            }
        }
    }
}
