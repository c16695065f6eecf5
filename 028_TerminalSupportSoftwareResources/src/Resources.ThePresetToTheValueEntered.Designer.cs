#pragma warning disable 1591

namespace TerminalSupportSoftwareResources.Properties {
    public partial class Resources {
        
        public static string ThePresetCallLabelMustBeUniqueWithinTheSetOfPresetCallLabelsForThisMptNetworkPleaseEnterADifferentLa {
            get {
                return ResourceManager.GetString("ThePresetCallLabelMustBeUniqueWithinTheSetOfPresetCallLabelsForThisMptNetworkPleaseEnterADifferentLa", resourceCulture);
            }
        }
        
        public static string ThePresetSdmLabelMustBeUniqueWithinTheSetOfPresetSdmLabelsForThisMptNetworkPleaseEnterADifferentMess {
            get {
                return ResourceManager.GetString("ThePresetSdmLabelMustBeUniqueWithinTheSetOfPresetSdmLabelsForThisMptNetworkPleaseEnterADifferentMess", resourceCulture);
            }
        }
        
        public static string ThePrimeEmergencyNumberMustMatchAValidIndividualOrGroupRange {
            get {
                return ResourceManager.GetString("ThePrimeEmergencyNumberMustMatchAValidIndividualOrGroupRange", resourceCulture);
            }
        }
        
        public static string TheProgrammableIoPin_Tk0_IsAlreadyConfiguredForUseToEnableThe110WattBoosterFirstSetThisPinsActionToN {
            get {
                return ResourceManager.GetString("TheProgrammableIoPin_Tk0_IsAlreadyConfiguredForUseToEnableThe110WattBoosterFirstSetThisPinsActionToN", resourceCulture);
            }
        }
        
        public static string TheProgrammableIoPinsIop_Gpio1Iop_Gpio7RequiredToEnableThePaSpeakerAreNotFreeDoYouWishToOverrideTheC {
            get {
                return ResourceManager.GetString("TheProgrammableIoPinsIop_Gpio1Iop_Gpio7RequiredToEnableThePaSpeakerAreNotFreeDoYouWishToOverrideTheC", resourceCulture);
            }
        }
        
        public static string TheProgrmmabelIoPin_InUseDoYouWishToOverride {
            get {
                return ResourceManager.GetString("TheProgrmmabelIoPin_InUseDoYouWishToOverride", resourceCulture);
            }
        }
        
        public static string TheProtocolOfThis_Tk0_CanNotBeChangedBecauseThereMustBeAtLeastOneP25_Tk0_ {
            get {
                return ResourceManager.GetString("TheProtocolOfThis_Tk0_CanNotBeChangedBecauseThereMustBeAtLeastOneP25_Tk0_", resourceCulture);
            }
        }
        
        public static string TheRadioConnectedDoesNotMatchTheRadioModelCurrentlySelectedInTheProgrammingApplication {
            get {
                return ResourceManager.GetString("TheRadioConnectedDoesNotMatchTheRadioModelCurrentlySelectedInTheProgrammingApplication", resourceCulture);
            }
        }
        
        public static string ThereAre2SsInTheTxFormatSoTheValueMustBeBetween0And99OrOneOfTheFollowingCharacters_Tk3__Tk0_TheTxFor {
            get {
                return ResourceManager.GetString("ThereAre2SsInTheTxFormatSoTheValueMustBeBetween0And99OrOneOfTheFollowingCharacters_Tk3__Tk0_TheTxFor", resourceCulture);
            }
        }
        
        public static string ThereAreChannelsAssignedToThisChannelProfileThatAreUsingThisTalkgroupList {
            get {
                return ResourceManager.GetString("ThereAreChannelsAssignedToThisChannelProfileThatAreUsingThisTalkgroupList", resourceCulture);
            }
        }
        
        public static string ThereAreChannelsInThisProfileUsedByAnAddressBookEntryRemoveReferencesBeforeChangingProfileType {
            get {
                return ResourceManager.GetString("ThereAreChannelsInThisProfileUsedByAnAddressBookEntryRemoveReferencesBeforeChangingProfileType", resourceCulture);
            }
        }
        
        public static string ThereAreFewer_InXpaThanRadio {
            get {
                return ResourceManager.GetString("ThereAreFewer_InXpaThanRadio", resourceCulture);
            }
        }
        
        public static string ThereAreMore_InXpaThanRadio {
            get {
                return ResourceManager.GetString("ThereAreMore_InXpaThanRadio", resourceCulture);
            }
        }
        
        public static string ThereAreMore_ThanOneInTargetDatabase {
            get {
                return ResourceManager.GetString("ThereAreMore_ThanOneInTargetDatabase", resourceCulture);
            }
        }
        
        public static string ThereAreMore_ThanSupportedInTargetDatabase {
            get {
                return ResourceManager.GetString("ThereAreMore_ThanSupportedInTargetDatabase", resourceCulture);
            }
        }
        
        public static string ThereAreMore_ThanZeroInTargetDatabase {
            get {
                return ResourceManager.GetString("ThereAreMore_ThanZeroInTargetDatabase", resourceCulture);
            }
        }
        
        public static string ThereAreMore_ThanZeroInTargetDatabaseClear {
            get {
                return ResourceManager.GetString("ThereAreMore_ThanZeroInTargetDatabaseClear", resourceCulture);
            }
        }
        
        public static string ThereAreNo_DefinedCreateOne {
            get {
                return ResourceManager.GetString("ThereAreNo_DefinedCreateOne", resourceCulture);
            }
        }
        
        public static string ThereAreNoAddressBookEntriesDefinedAddAnEntryInTheAddressBookFormToSelectThisOptionForAFunctionKey {
            get {
                return ResourceManager.GetString("ThereAreNoAddressBookEntriesDefinedAddAnEntryInTheAddressBookFormToSelectThisOptionForAFunctionKey", resourceCulture);
            }
        }
        
        public static string ThereAreNoDmrChannelsDefinedCreateOneBeforeSelectingChannelInAddressBook {
            get {
                return ResourceManager.GetString("ThereAreNoDmrChannelsDefinedCreateOneBeforeSelectingChannelInAddressBook", resourceCulture);
            }
        }
        
        public static string ThereAreNoP25OrDualChannelsDefinedCreateOneBeforeSelectingChannelInAddressBook {
            get {
                return ResourceManager.GetString("ThereAreNoP25OrDualChannelsDefinedCreateOneBeforeSelectingChannelInAddressBook", resourceCulture);
            }
        }
        
        public static string ThereAreNoScanGroupsDefinedCreateAScanGroupOnTheScanGroupsFormBeforeSelectingADedicatedGroupInTheAdd {
            get {
                return ResourceManager.GetString("ThereAreNoScanGroupsDefinedCreateAScanGroupOnTheScanGroupsFormBeforeSelectingADedicatedGroupInTheAdd", resourceCulture);
            }
        }
        
        public static string ThereAreNoScanGroupsPleaseCreateAtLeastOneScanGroupBeforeAttemptingToSetTheRadioToStartOnASpecificSc {
            get {
                return ResourceManager.GetString("ThereAreNoScanGroupsPleaseCreateAtLeastOneScanGroupBeforeAttemptingToSetTheRadioToStartOnASpecificSc", resourceCulture);
            }
        }
        
        public static string ThereAreNoVisibleAnalogChannelsDefinedCreateOneBeforeSelectingChannelInAddressBook {
            get {
                return ResourceManager.GetString("ThereAreNoVisibleAnalogChannelsDefinedCreateOneBeforeSelectingChannelInAddressBook", resourceCulture);
            }
        }
        
        public static string ThereAreNoVisibleAnalogOrDualChannelsDefinedCreateOneBeforeSelectingChannelInAddressBook {
            get {
                return ResourceManager.GetString("ThereAreNoVisibleAnalogOrDualChannelsDefinedCreateOneBeforeSelectingChannelInAddressBook", resourceCulture);
            }
        }
        
        public static string ThereAreNoVisibleChannelsPleaseCreateAtLeastOneVisibleChannelBeforeAttemptingToSetTheRadioToStartOnA {
            get {
                return ResourceManager.GetString("ThereAreNoVisibleChannelsPleaseCreateAtLeastOneVisibleChannelBeforeAttemptingToSetTheRadioToStartOnA", resourceCulture);
            }
        }
        
        public static string ThereAreOneOrMore_Tk0_ForSignallingSystem_Tk1_TheFormat_Tk2_DoesNotContainAny_Tk0_ContinuingWillClea {
            get {
                return ResourceManager.GetString("ThereAreOneOrMore_Tk0_ForSignallingSystem_Tk1_TheFormat_Tk2_DoesNotContainAny_Tk0_ContinuingWillClea", resourceCulture);
            }
        }
        
        public static string ThereAreOneOrMoreFreeFormatStatusBurstsForSignallingSystem_Tk0_ThatFallOutsideTheTxFormat_Tk1_Contin {
            get {
                return ResourceManager.GetString("ThereAreOneOrMoreFreeFormatStatusBurstsForSignallingSystem_Tk0_ThatFallOutsideTheTxFormat_Tk1_Contin", resourceCulture);
            }
        }
        
        public static string ThereAreOneOrMoreLockedOutKeysConnected {
            get {
                return ResourceManager.GetString("ThereAreOneOrMoreLockedOutKeysConnected", resourceCulture);
            }
        }
        
        public static string ThereAreTrunkedInZoneMembersThereMustBeLessThan_ConventionalInZoneMembers {
            get {
                return ResourceManager.GetString("ThereAreTrunkedInZoneMembersThereMustBeLessThan_ConventionalInZoneMembers", resourceCulture);
            }
        }
        
        public static string ThereIsAFixedFormat_Tk0_BurstOf_Tk1_InSelcallSystem_Tk2_WithAnInvalidGToneSequenceYouMustCorrectThis {
            get {
                return ResourceManager.GetString("ThereIsAFixedFormat_Tk0_BurstOf_Tk1_InSelcallSystem_Tk2_WithAnInvalidGToneSequenceYouMustCorrectThis", resourceCulture);
            }
        }
        
        public static string ThereIsAnErrorWithOneOrMoreAddressBookEntriesTheSignallingTypeMustBeSelcallIfThereIsAStatusSelectedA {
            get {
                return ResourceManager.GetString("ThereIsAnErrorWithOneOrMoreAddressBookEntriesTheSignallingTypeMustBeSelcallIfThereIsAStatusSelectedA", resourceCulture);
            }
        }
        
        public static string ThereIsAtLeastOneAddressBookEntryAssociatedWithThisControlStatus_Tk0_DoYouWantToDeleteTheseEntries {
            get {
                return ResourceManager.GetString("ThereIsAtLeastOneAddressBookEntryAssociatedWithThisControlStatus_Tk0_DoYouWantToDeleteTheseEntries", resourceCulture);
            }
        }
        
        public static string ThereIsAtLeastOneBlankOrUndefinedPresetSequenceContinuingWillDeleteAnyBlankOrUndefinedSequencesDoYou {
            get {
                return ResourceManager.GetString("ThereIsAtLeastOneBlankOrUndefinedPresetSequenceContinuingWillDeleteAnyBlankOrUndefinedSequencesDoYou", resourceCulture);
            }
        }
        
        public static string ThereIsNoFleetProSpreadsheetAssigned {
            get {
                return ResourceManager.GetString("ThereIsNoFleetProSpreadsheetAssigned", resourceCulture);
            }
        }
        
        public static string ThereIsNoKeyAttachedWhichAllowsProfile_Tk0_ToBeChanged {
            get {
                return ResourceManager.GetString("ThereIsNoKeyAttachedWhichAllowsProfile_Tk0_ToBeChanged", resourceCulture);
            }
        }
        
        public static string ThereIsNoSBurstInTheTxFormatSoYouMayNotSpecifyAStatusBurst {
            get {
                return ResourceManager.GetString("ThereIsNoSBurstInTheTxFormatSoYouMayNotSpecifyAStatusBurst", resourceCulture);
            }
        }
        
        public static string ThereIsNoSBurstInTheTxFormatSoYouMayNotSpecifyAStatusBurst_Tk0_TheTxFormatForSystem_Tk1_Is_Tk2_ {
            get {
                return ResourceManager.GetString("ThereIsNoSBurstInTheTxFormatSoYouMayNotSpecifyAStatusBurst_Tk0_TheTxFormatForSystem_Tk1_Is_Tk2_", resourceCulture);
            }
        }
        
        public static string ThereIsNoSBurstPresentInTheRxFormatForTheCurrentSignallingSystemPleaseAddAnSBurstBeforeAddingAContro {
            get {
                return ResourceManager.GetString("ThereIsNoSBurstPresentInTheRxFormatForTheCurrentSignallingSystemPleaseAddAnSBurstBeforeAddingAContro", resourceCulture);
            }
        }
        
        public static string ThereIsNoSerialNumberColumnAssignedInTheFleetProSpreadsheet {
            get {
                return ResourceManager.GetString("ThereIsNoSerialNumberColumnAssignedInTheFleetProSpreadsheet", resourceCulture);
            }
        }
        
        public static string ThereIsOneOrMoreMdc1200SignallingSystemsDefinedThisDatabaseVersionDoesNotSupportMdc1200PleaseRemoveT {
            get {
                return ResourceManager.GetString("ThereIsOneOrMoreMdc1200SignallingSystemsDefinedThisDatabaseVersionDoesNotSupportMdc1200PleaseRemoveT", resourceCulture);
            }
        }
        
        public static string ThereIsOnly1SInTheTxFormatSoTheStatusValueMustBe015OrOneOfTheFollowingCharacters_Tk0_ {
            get {
                return ResourceManager.GetString("ThereIsOnly1SInTheTxFormatSoTheStatusValueMustBe015OrOneOfTheFollowingCharacters_Tk0_", resourceCulture);
            }
        }
        
        public static string ThereIsOnly1SInTheTxFormatSoTheStatusValueMustBe015VOrQ {
            get {
                return ResourceManager.GetString("ThereIsOnly1SInTheTxFormatSoTheStatusValueMustBe015VOrQ", resourceCulture);
            }
        }
        
        public static string ThereMustBeAtLeastOneChannelInEachZoneThatIsNotHiddenPleaseUntickHideChannelForAtLeastOneChannelInTh {
            get {
                return ResourceManager.GetString("ThereMustBeAtLeastOneChannelInEachZoneThatIsNotHiddenPleaseUntickHideChannelForAtLeastOneChannelInTh", resourceCulture);
            }
        }
        
        public static string ThereMustBeAtLeastOneScanGroupMemberToActivateScanningForScanGroup_Zone_YouMustAddACha {
            get {
                return ResourceManager.GetString("ThereMustBeAtLeastOneScanGroupMemberToActivateScanningForScanGroup_Zone_YouMustAddACha", resourceCulture);
            }
        }
        
        public static string ThereMustBeAtLeastTwoChannelsInTheScanGroupMembersToActivateScanningForScanGroup_Zone_ {
            get {
                return ResourceManager.GetString("ThereMustBeAtLeastTwoChannelsInTheScanGroupMembersToActivateScanningForScanGroup_Zone_", resourceCulture);
            }
        }
        
        public static string ThereMustBeAtLeastTwoChannelsInTheVoteGroupMembersToActivateVotingForVoteGroup_Zone_Yo {
            get {
                return ResourceManager.GetString("ThereMustBeAtLeastTwoChannelsInTheVoteGroupMembersToActivateVotingForVoteGroup_Zone_Yo", resourceCulture);
            }
        }
        
        public static string ThereMustBeAtLeastTwoScanGroupMembersToActivateScanningForScanGroup_Zone_YouMustAddAno {
            get {
                return ResourceManager.GetString("ThereMustBeAtLeastTwoScanGroupMembersToActivateScanningForScanGroup_Zone_YouMustAddAno", resourceCulture);
            }
        }
        
        public static string TheRepeaterBBurstMustBeAtTheBeginningOfTheFormat {
            get {
                return ResourceManager.GetString("TheRepeaterBBurstMustBeAtTheBeginningOfTheFormat", resourceCulture);
            }
        }
        
        public static string TheRepeaterBroadcastChannelFrequencyMustBeAMultipleOf125Khz {
            get {
                return ResourceManager.GetString("TheRepeaterBroadcastChannelFrequencyMustBeAMultipleOf125Khz", resourceCulture);
            }
        }
        
        public static string TheRepeaterChannelFrequencyCannotBeSameAsRepeaterBroadcastFrequency {
            get {
                return ResourceManager.GetString("TheRepeaterChannelFrequencyCannotBeSameAsRepeaterBroadcastFrequency", resourceCulture);
            }
        }
        
        public static string TheRepeaterChannelFrequencyMustBeAMultipleOf125Khz {
            get {
                return ResourceManager.GetString("TheRepeaterChannelFrequencyMustBeAMultipleOf125Khz", resourceCulture);
            }
        }
        
        public static string TheRepeaterChannelFrequencyMustBeUnique {
            get {
                return ResourceManager.GetString("TheRepeaterChannelFrequencyMustBeUnique", resourceCulture);
            }
        }
        
        public static string TheRepeatTone_Tk0_IsContainedInOneOrMoreSequencesIfYouContinueTone_Tk0_WillBeReplacedWithTheOldRepea {
            get {
                return ResourceManager.GetString("TheRepeatTone_Tk0_IsContainedInOneOrMoreSequencesIfYouContinueTone_Tk0_WillBeReplacedWithTheOldRepea", resourceCulture);
            }
        }
        
        public static string TheRequiredField_WasNotFoundInThe_Worksheet {
            get {
                return ResourceManager.GetString("TheRequiredField_WasNotFoundInThe_Worksheet", resourceCulture);
            }
        }
        
        public static string TheRxFormatAndTxFormatSBurstAreNotTheSameLengthInSelcall_Tk0_ {
            get {
                return ResourceManager.GetString("TheRxFormatAndTxFormatSBurstAreNotTheSameLengthInSelcall_Tk0_", resourceCulture);
            }
        }
        
        public static string TheRxFormatForThisNetworkHas_Tk0_TonesInTheTxCallBurstTheAniDecodeSequenceMustContain_Tk0_Tones {
            get {
                return ResourceManager.GetString("TheRxFormatForThisNetworkHas_Tk0_TonesInTheTxCallBurstTheAniDecodeSequenceMustContain_Tk0_Tones", resourceCulture);
            }
        }
        
        public static string TheRxFrequencyForChannelBlock_Tk0__Tk1_AndItsRxSpacingMustHaveACommonDenominatorOf_Tk2_Khz {
            get {
                return ResourceManager.GetString("TheRxFrequencyForChannelBlock_Tk0__Tk1_AndItsRxSpacingMustHaveACommonDenominatorOf_Tk2_Khz", resourceCulture);
            }
        }
        
        public static string TheSame_HasBeenAssignedMoreThanOnce {
            get {
                return ResourceManager.GetString("TheSame_HasBeenAssignedMoreThanOnce", resourceCulture);
            }
        }
        
        public static string TheSamePttPriorityHasBeenAssignedToMoreThanOnePtt {
            get {
                return ResourceManager.GetString("TheSamePttPriorityHasBeenAssignedToMoreThanOnePtt", resourceCulture);
            }
        }
        
        public static string TheScanGroupLabelMustBeUniqueWithinTheSetOfScanGroupLabelsForThisMptNetworkPleaseEnterADifferentLabe {
            get {
                return ResourceManager.GetString("TheScanGroupLabelMustBeUniqueWithinTheSetOfScanGroupLabelsForThisMptNetworkPleaseEnterADifferentLabe", resourceCulture);
            }
        }
        
        public static string TheScanTypeMustBeBackgroundInzoneOrTalkgroupToHaveSelectedInThePriorityScanFieldIfYouProceedThenPrio {
            get {
                return ResourceManager.GetString("TheScanTypeMustBeBackgroundInzoneOrTalkgroupToHaveSelectedInThePriorityScanFieldIfYouProceedThenPrio", resourceCulture);
            }
        }
        
        public static string TheScanTypeMustBeBackgroundToHaveSelectedInThePriorityScanFieldIfYouProceedThenPriorityScanWillBeSet {
            get {
                return ResourceManager.GetString("TheScanTypeMustBeBackgroundToHaveSelectedInThePriorityScanFieldIfYouProceedThenPriorityScanWillBeSet", resourceCulture);
            }
        }
        
        public static string TheSelectedChannelIsAnFccItinerantChannelTransmitOnHighPowerWillBeDisabledDoYouWishToContinue {
            get {
                return ResourceManager.GetString("TheSelectedChannelIsAnFccItinerantChannelTransmitOnHighPowerWillBeDisabledDoYouWishToContinue", resourceCulture);
            }
        }
        
        public static string TheSelectedTalkgroupListIsInUseByAnotherTrunkedProfileManagedByDifferentTaskKey {
            get {
                return ResourceManager.GetString("TheSelectedTalkgroupListIsInUseByAnotherTrunkedProfileManagedByDifferentTaskKey", resourceCulture);
            }
        }
        
        public static string TheSendOnPttMenuItemMustBeDisabledIfSendOnPttModeSetToIgnoreMenuOption {
            get {
                return ResourceManager.GetString("TheSendOnPttMenuItemMustBeDisabledIfSendOnPttModeSetToIgnoreMenuOption", resourceCulture);
            }
        }
        
        public static string TheSendOnPttMenuItemMustBeEnabledIfTheSendOnPttModeSetToStartupActivatedOrStartupDeact {
            get {
                return ResourceManager.GetString("TheSendOnPttMenuItemMustBeEnabledIfTheSendOnPttModeSetToStartupActivatedOrStartupDeact", resourceCulture);
            }
        }
        
        public static string TheSequenceLengthIsDifferentFromTheNumberOfRsSpecifiedInTheRxFormat_Tk0_TheRxFormatIs_Tk1_ {
            get {
                return ResourceManager.GetString("TheSequenceLengthIsDifferentFromTheNumberOfRsSpecifiedInTheRxFormat_Tk0_TheRxFormatIs_Tk1_", resourceCulture);
            }
        }
        
        public static string TheSignalLabelMustBeUniquePleaseEnterADifferentLabel {
            get {
                return ResourceManager.GetString("TheSignalLabelMustBeUniquePleaseEnterADifferentLabel", resourceCulture);
            }
        }
        
        public static string TheSpecifiedWorksheetDoesNotExistInThisSpreadsheet {
            get {
                return ResourceManager.GetString("TheSpecifiedWorksheetDoesNotExistInThisSpreadsheet", resourceCulture);
            }
        }
        
        public static string TheSpreadsheetContainsInvalidFleetConfigurationInformation_ {
            get {
                return ResourceManager.GetString("TheSpreadsheetContainsInvalidFleetConfigurationInformation_", resourceCulture);
            }
        }
        
        public static string TheSpreadsheetContainsInvalidFleetConfigurationInformationCheckThatAllColumnHeadersAreUnique {
            get {
                return ResourceManager.GetString("TheSpreadsheetContainsInvalidFleetConfigurationInformationCheckThatAllColumnHeadersAreUnique", resourceCulture);
            }
        }
        
        public static string TheStatusBurst_Tk0_InTheCallDiallingSequenceForSelcallSystem_Tk1_IsInvalidTheValueMustBeBetween0And1 {
            get {
                return ResourceManager.GetString("TheStatusBurst_Tk0_InTheCallDiallingSequenceForSelcallSystem_Tk1_IsInvalidTheValueMustBeBetween0And1", resourceCulture);
            }
        }
        
        public static string TheStatusBurst_Tk0_InTheCallDiallingSequenceForSelcallSystem_Tk1_IsInvalidTheValueMustBeBetween0And9 {
            get {
                return ResourceManager.GetString("TheStatusBurst_Tk0_InTheCallDiallingSequenceForSelcallSystem_Tk1_IsInvalidTheValueMustBeBetween0And9", resourceCulture);
            }
        }
        
        public static string TheStatusListSublistSizeCanNotBeLargerThenTheNumberOfItemsInTheStatusList {
            get {
                return ResourceManager.GetString("TheStatusListSublistSizeCanNotBeLargerThenTheNumberOfItemsInTheStatusList", resourceCulture);
            }
        }
        
        public static string TheStatusMessageMustBeUniqueWithinTheSetOfStatusMessagesForThisMptNetworkPleaseEnterADifferentMessag {
            get {
                return ResourceManager.GetString("TheStatusMessageMustBeUniqueWithinTheSetOfStatusMessagesForThisMptNetworkPleaseEnterADifferentMessag", resourceCulture);
            }
        }
        
        public static string TheStatusSBurstMustBeAtTheEndOfTheFormat {
            get {
                return ResourceManager.GetString("TheStatusSBurstMustBeAtTheEndOfTheFormat", resourceCulture);
            }
        }
        
        public static string TheStatusTableReachItsLimitYouMustDeleteTwoStatusMessagesToEnableRemoteLoneWorker {
            get {
                return ResourceManager.GetString("TheStatusTableReachItsLimitYouMustDeleteTwoStatusMessagesToEnableRemoteLoneWorker", resourceCulture);
            }
        }
        
        public static string TheStatusValue_Tk0_CannotBeUsedAsAControlStatusItIsInUseAsAStatusBurstForAnAniPresetSequencePleaseSel {
            get {
                return ResourceManager.GetString("TheStatusValue_Tk0_CannotBeUsedAsAControlStatusItIsInUseAsAStatusBurstForAnAniPresetSequencePleaseSel", resourceCulture);
            }
        }
        
        public static string TheStatusValue_Tk0_CannotBeUsedAsAControlStatusItIsInUseAsAStatusBurstForAnAutoacknowledgementPresetS {
            get {
                return ResourceManager.GetString("TheStatusValue_Tk0_CannotBeUsedAsAControlStatusItIsInUseAsAStatusBurstForAnAutoacknowledgementPresetS", resourceCulture);
            }
        }
        
        public static string TheStatusValue_Tk0_CannotBeUsedAsAControlStatusItIsInUseAsAStatusBurstForFixedFormatBurstsAndTheContr {
            get {
                return ResourceManager.GetString("TheStatusValue_Tk0_CannotBeUsedAsAControlStatusItIsInUseAsAStatusBurstForFixedFormatBurstsAndTheContr", resourceCulture);
            }
        }
        
        public static string TheStatusValue_Tk0_IsDisallowedAsItIsInUseAsAControlStatusOnThisSignallingSystem {
            get {
                return ResourceManager.GetString("TheStatusValue_Tk0_IsDisallowedAsItIsInUseAsAControlStatusOnThisSignallingSystem", resourceCulture);
            }
        }
        
        public static string TheStatusValue_Tk0_IsProhibitedAsItIsInUseForAControlStatusOnTheCurrentSignallingSystemThatIsNotEnab {
            get {
                return ResourceManager.GetString("TheStatusValue_Tk0_IsProhibitedAsItIsInUseForAControlStatusOnTheCurrentSignallingSystemThatIsNotEnab", resourceCulture);
            }
        }
        
        public static string TheStatusValueOnTheLocationTabOfTheDataParametersFormHasBeenResetToItsDefaultValue {
            get {
                return ResourceManager.GetString("TheStatusValueOnTheLocationTabOfTheDataParametersFormHasBeenResetToItsDefaultValue", resourceCulture);
            }
        }
        
        public static string TheStepMustBe_Tk0_SecondsInTheRangeOf_Tk1_To_Tk2_ {
            get {
                return ResourceManager.GetString("TheStepMustBe_Tk0_SecondsInTheRangeOf_Tk1_To_Tk2_", resourceCulture);
            }
        }
        
        public static string TheSyncSequenceMustBeAHexValueWithin0ToFfff {
            get {
                return ResourceManager.GetString("TheSyncSequenceMustBeAHexValueWithin0ToFfff", resourceCulture);
            }
        }
        
        public static string TheSyncSequenceMustBeDifferentToSyndSequenceOnMptDataParametersForm {
            get {
                return ResourceManager.GetString("TheSyncSequenceMustBeDifferentToSyndSequenceOnMptDataParametersForm", resourceCulture);
            }
        }
        
        public static string TheSyndSequenceMustBeAHexValueWithin0ToFfff {
            get {
                return ResourceManager.GetString("TheSyndSequenceMustBeAHexValueWithin0ToFfff", resourceCulture);
            }
        }
        
        public static string TheSyndSequenceMustBeDifferentToSyncSequenceOnNetworkIdentityForm {
            get {
                return ResourceManager.GetString("TheSyndSequenceMustBeDifferentToSyncSequenceOnNetworkIdentityForm", resourceCulture);
            }
        }
        
        public static string TheTalkgroupListAssignedToThisProfileIsInUseByAnotherTrunkedProfileManagedByDifferentTaskKey {
            get {
                return ResourceManager.GetString("TheTalkgroupListAssignedToThisProfileIsInUseByAnotherTrunkedProfileManagedByDifferentTaskKey", resourceCulture);
            }
        }
        
        public static string TheTapOutUnmuteConditionDataUnmutedIsNotValidForAnyModeOtherThanTrunkedIfYouContinueAnyTapOutUnmuteC {
            get {
                return ResourceManager.GetString("TheTapOutUnmuteConditionDataUnmutedIsNotValidForAnyModeOtherThanTrunkedIfYouContinueAnyTapOutUnmuteC", resourceCulture);
            }
        }
        
        public static string TheTargetDatabaseVersionOnlySupportsUpTo_ZonesPleaseDeleteTheExtraZones {
            get {
                return ResourceManager.GetString("TheTargetDatabaseVersionOnlySupportsUpTo_ZonesPleaseDeleteTheExtraZones", resourceCulture);
            }
        }
        
        public static string TheTotalNumberOf_Tk0_AllowedAcrossAllNetworksIs_Tk1_ {
            get {
                return ResourceManager.GetString("TheTotalNumberOf_Tk0_AllowedAcrossAllNetworksIs_Tk1_", resourceCulture);
            }
        }
        
        public static string TheTotalNumberOfChannelsAndScanGroupsExceeds {
            get {
                return ResourceManager.GetString("TheTotalNumberOfChannelsAndScanGroupsExceeds", resourceCulture);
            }
        }
        
        public static string TheTotalValueOf_Tk0_And_Tk1_MustBeLessThanOrEqualTo_Tk2_ {
            get {
                return ResourceManager.GetString("TheTotalValueOf_Tk0_And_Tk1_MustBeLessThanOrEqualTo_Tk2_", resourceCulture);
            }
        }
        
        public static string TheTxFrequencyForChannelBlock_Tk0__Tk1_AndItsTxSpacingMustHaveACommonDenominatorOf_Tk2_Khz {
            get {
                return ResourceManager.GetString("TheTxFrequencyForChannelBlock_Tk0__Tk1_AndItsTxSpacingMustHaveACommonDenominatorOf_Tk2_Khz", resourceCulture);
            }
        }
        
        public static string TheValueCanNotBeLessThan_Tk0__Tk1_ {
            get {
                return ResourceManager.GetString("TheValueCanNotBeLessThan_Tk0__Tk1_", resourceCulture);
            }
        }
        
        public static string TheValueEnteredIsOutsideTheAllowableRangeForThisBand_Tk0__Tk1_DoYouWantToContinueWithThisValue {
            get {
                return ResourceManager.GetString("TheValueEnteredIsOutsideTheAllowableRangeForThisBand_Tk0__Tk1_DoYouWantToContinueWithThisValue", resourceCulture);
            }
        }
        
        public static string TheValueEnteredIsOutsideTheAllowableRangesForThisBand_Tk0_Mhz {
            get {
                return ResourceManager.GetString("TheValueEnteredIsOutsideTheAllowableRangesForThisBand_Tk0_Mhz", resourceCulture);
            }
        }
        
        public static string TheValueEnteredIsOutsideTheAllowableRangesForThisBand_Tk0_MhzDoYouWishToContinueWithThisValue {
            get {
                return ResourceManager.GetString("TheValueEnteredIsOutsideTheAllowableRangesForThisBand_Tk0_MhzDoYouWishToContinueWithThisValue", resourceCulture);
            }
        }
        
        public static string TheValueEnteredWillCauseOneOrMoreChannelFrequenciesToFallOutsideOfTheAllowableRangeForThisBand_Tk0__ {
            get {
                return ResourceManager.GetString("TheValueEnteredWillCauseOneOrMoreChannelFrequenciesToFallOutsideOfTheAllowableRangeForThisBand_Tk0__", resourceCulture);
            }
        }
        
        public static string TheValueEnteredWillCauseOneOrMoreChannelRxFrequenciesToFallOutsideOfTheAllowableRangeForThisBand_Tk0 {
            get {
                return ResourceManager.GetString("TheValueEnteredWillCauseOneOrMoreChannelRxFrequenciesToFallOutsideOfTheAllowableRangeForThisBand_Tk0", resourceCulture);
            }
        }
    }
}
