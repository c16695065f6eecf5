namespace TerminalSupportSoftwareResources.Properties {
    public partial class Resources {
        
        public static string SixteenWaySelectorAssignmentsToTheFollowingWillBeReset {
            get {
                return ResourceManager.GetString("SixteenWaySelectorAssignmentsToTheFollowingWillBeReset", resourceCulture);
            }
        }
        
        public static string SixteenWaySelectorAssignmentTypeWillBeReset {
            get {
                return ResourceManager.GetString("SixteenWaySelectorAssignmentTypeWillBeReset", resourceCulture);
            }
        }
        
        public static string SixteenWaySelectorCannotBeZonesAndWorkgroupsIfThreeWaySelectorZonesOrWorkgroups {
            get {
                return ResourceManager.GetString("SixteenWaySelectorCannotBeZonesAndWorkgroupsIfThreeWaySelectorZonesOrWorkgroups", resourceCulture);
            }
        }
        
        public static string SixteenWaySelectorFormNotAvailable {
            get {
                return ResourceManager.GetString("SixteenWaySelectorFormNotAvailable", resourceCulture);
            }
        }
        
        public static string SkfLog {
            get {
                return ResourceManager.GetString("SkfLog", resourceCulture);
            }
        }
        
        public static string SosCallTimeLimitMustBe0Or10120Seconds {
            get {
                return ResourceManager.GetString("SosCallTimeLimitMustBe0Or10120Seconds", resourceCulture);
            }
        }
        
        public static string SosCallTimeLimitMustBeGreaterThanOrEqualToSosRxTimeSosTxTime {
            get {
                return ResourceManager.GetString("SosCallTimeLimitMustBeGreaterThanOrEqualToSosRxTimeSosTxTime", resourceCulture);
            }
        }
        
        public static string SosRxTimeAndSosTxTimeCanNotBothBe0WhenTheCallTimeLimitIs0OrOver60 {
            get {
                return ResourceManager.GetString("SosRxTimeAndSosTxTimeCanNotBothBe0WhenTheCallTimeLimitIs0OrOver60", resourceCulture);
            }
        }
        
        public static string SosTxTimeMustBeLessThan_Tk0_WhichIsTheMaximumTransmitDurationTtOnTheNetworkParamsPage {
            get {
                return ResourceManager.GetString("SosTxTimeMustBeLessThan_Tk0_WhichIsTheMaximumTransmitDurationTtOnTheNetworkParamsPage", resourceCulture);
            }
        }
        
        public static string SpeakerTypeDbVersionDisableWarning {
            get {
                return ResourceManager.GetString("SpeakerTypeDbVersionDisableWarning", resourceCulture);
            }
        }
        
        public static string SpeakerTypeTierDisableWarning {
            get {
                return ResourceManager.GetString("SpeakerTypeTierDisableWarning", resourceCulture);
            }
        }
        
        public static string SpeakerUnmuted {
            get {
                return ResourceManager.GetString("SpeakerUnmuted", resourceCulture);
            }
        }
        
        public static string SpeakerUnmuteStatus {
            get {
                return ResourceManager.GetString("SpeakerUnmuteStatus", resourceCulture);
            }
        }
        
        public static string SpreadsheetDoesNotContainRequiredWorksheets {
            get {
                return ResourceManager.GetString("SpreadsheetDoesNotContainRequiredWorksheets", resourceCulture);
            }
        }
        
        public static string SpreadsheetMappingsInvalidForConfigFile {
            get {
                return ResourceManager.GetString("SpreadsheetMappingsInvalidForConfigFile", resourceCulture);
            }
        }
        
        public static string SpreadsheetNotFoundDoYouWantToBrowse {
            get {
                return ResourceManager.GetString("SpreadsheetNotFoundDoYouWantToBrowse", resourceCulture);
            }
        }
        
        public static string SpreadsheetRowForSerialNumber_Tk0_ContainsOneOrMoreErrors {
            get {
                return ResourceManager.GetString("SpreadsheetRowForSerialNumber_Tk0_ContainsOneOrMoreErrors", resourceCulture);
            }
        }
        
        public static string SpreadsheetValue_Tk0_ForField_Tk1_MustBeOneOf {
            get {
                return ResourceManager.GetString("SpreadsheetValue_Tk0_ForField_Tk1_MustBeOneOf", resourceCulture);
            }
        }
        
        public static string SquelchDetectTypeCanOnlyBeSetTo_OnDmr {
            get {
                return ResourceManager.GetString("SquelchDetectTypeCanOnlyBeSetTo_OnDmr", resourceCulture);
            }
        }
        
        public static string StandardScanGroupsNotSupportedOnPortableEntryLevel {
            get {
                return ResourceManager.GetString("StandardScanGroupsNotSupportedOnPortableEntryLevel", resourceCulture);
            }
        }
        
        public static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        public static string StartTxAndRxFrequencyCannotBeZero {
            get {
                return ResourceManager.GetString("StartTxAndRxFrequencyCannotBeZero", resourceCulture);
            }
        }
        
        public static string Startup {
            get {
                return ResourceManager.GetString("Startup", resourceCulture);
            }
        }
        
        public static string StartupModeSetToTrunkedOrPrevious {
            get {
                return ResourceManager.GetString("StartupModeSetToTrunkedOrPrevious", resourceCulture);
            }
        }
        
        public static string StartUpOrHomeWorkgroupsContainHiddenWorkgroups {
            get {
                return ResourceManager.GetString("StartUpOrHomeWorkgroupsContainHiddenWorkgroups", resourceCulture);
            }
        }
        
        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        public static string Status__Tk0_ {
            get {
                return ResourceManager.GetString("Status__Tk0_", resourceCulture);
            }
        }
        
        public static string Status_Tk0_ {
            get {
                return ResourceManager.GetString("Status_Tk0_", resourceCulture);
            }
        }
        
        public static string Status0 {
            get {
                return ResourceManager.GetString("Status0", resourceCulture);
            }
        }
        
        public static string StatusIdsWithValueAbove239HaveBeenRemovedPleaseReview {
            get {
                return ResourceManager.GetString("StatusIdsWithValueAbove239HaveBeenRemovedPleaseReview", resourceCulture);
            }
        }
        
        public static string StatusList {
            get {
                return ResourceManager.GetString("StatusList", resourceCulture);
            }
        }
        
        public static string StatusList_Tk0_ {
            get {
                return ResourceManager.GetString("StatusList_Tk0_", resourceCulture);
            }
        }
        
        public static string StatusListMembers {
            get {
                return ResourceManager.GetString("StatusListMembers", resourceCulture);
            }
        }
        
        public static string StatusLists {
            get {
                return ResourceManager.GetString("StatusLists", resourceCulture);
            }
        }
        
        public static string StatusUpdateDestinationCannotBeSetToAnIndividualOptionIfNoCallListAssigned {
            get {
                return ResourceManager.GetString("StatusUpdateDestinationCannotBeSetToAnIndividualOptionIfNoCallListAssigned", resourceCulture);
            }
        }
        
        public static string StringLabel_Tk0_ {
            get {
                return ResourceManager.GetString("StringLabel_Tk0_", resourceCulture);
            }
        }
        
        public static string SubscribedCannotBeUnsubscribedIfPermanent {
            get {
                return ResourceManager.GetString("SubscribedCannotBeUnsubscribedIfPermanent", resourceCulture);
            }
        }
        
        public static string SubscribedWithPriorityNotAllowedForScanGroups {
            get {
                return ResourceManager.GetString("SubscribedWithPriorityNotAllowedForScanGroups", resourceCulture);
            }
        }
        
        public static string Supported {
            get {
                return ResourceManager.GetString("Supported", resourceCulture);
            }
        }
        
        public static string SwitchRadioMenuItemNotSupported {
            get {
                return ResourceManager.GetString("SwitchRadioMenuItemNotSupported", resourceCulture);
            }
        }
        
        public static string Symbol {
            get {
                return ResourceManager.GetString("Symbol", resourceCulture);
            }
        }
        
        public static string SyncRtcMustBeOnForTpdb2 {
            get {
                return ResourceManager.GetString("SyncRtcMustBeOnForTpdb2", resourceCulture);
            }
        }
        
        public static string System_ {
            get {
                return ResourceManager.GetString("System_", resourceCulture);
            }
        }
        
        public static string SystemId {
            get {
                return ResourceManager.GetString("SystemId", resourceCulture);
            }
        }
        
        public static string SystemKeyDirectoryInvalidOrDoesNotExists {
            get {
                return ResourceManager.GetString("SystemKeyDirectoryInvalidOrDoesNotExists", resourceCulture);
            }
        }
        
        public static string SystemKeyFile {
            get {
                return ResourceManager.GetString("SystemKeyFile", resourceCulture);
            }
        }
        
        public static string GartenoAdvancedSystemKey {
            get {
                return ResourceManager.GetString("GartenoAdvancedSystemKey", resourceCulture);
            }
        }
        
        public static string Talkgroup_Tk0_HasEncryptionEnabledButNoEncryptionKeySetSelectAKeyNameForTheTalkgroupOrSetTheEncrypti {
            get {
                return ResourceManager.GetString("Talkgroup_Tk0_HasEncryptionEnabledButNoEncryptionKeySetSelectAKeyNameForTheTalkgroupOrSetTheEncrypti", resourceCulture);
            }
        }
        
        public static string TalkgroupAssignmentForChannel_InZone_HasBeenSetToTalkgroup_ {
            get {
                return ResourceManager.GetString("TalkgroupAssignmentForChannel_InZone_HasBeenSetToTalkgroup_", resourceCulture);
            }
        }
        
        public static string TalkgroupIdHasBeenUpdatedToFirstValueInRestrictionRange {
            get {
                return ResourceManager.GetString("TalkgroupIdHasBeenUpdatedToFirstValueInRestrictionRange", resourceCulture);
            }
        }
        
        public static string TalkGroupIdOutOfTaskRange {
            get {
                return ResourceManager.GetString("TalkGroupIdOutOfTaskRange", resourceCulture);
            }
        }
        
        public static string TalkGroupInZoneScanGroupMembersHaveDifferentTrunkingChannels {
            get {
                return ResourceManager.GetString("TalkGroupInZoneScanGroupMembersHaveDifferentTrunkingChannels", resourceCulture);
            }
        }
        
        public static string TalkgroupList {
            get {
                return ResourceManager.GetString("TalkgroupList", resourceCulture);
            }
        }
        
        public static string TalkgroupList_Tk0_IsBeingUsedByAProtectedTrunkingProfile_Tk1_CannotSelectThisTalkgroupList {
            get {
                return ResourceManager.GetString("TalkgroupList_Tk0_IsBeingUsedByAProtectedTrunkingProfile_Tk1_CannotSelectThisTalkgroupList", resourceCulture);
            }
        }
        
        public static string TalkgroupList_Tk0_IsBeingUsedByOtherProfileCannotSelectThisTalkgroupListForAProtectedTrunkingProfile {
            get {
                return ResourceManager.GetString("TalkgroupList_Tk0_IsBeingUsedByOtherProfileCannotSelectThisTalkgroupListForAProtectedTrunkingProfile", resourceCulture);
            }
        }
        
        public static string TalkgroupLists {
            get {
                return ResourceManager.GetString("TalkgroupLists", resourceCulture);
            }
        }
        
        public static string Talkgroups {
            get {
                return ResourceManager.GetString("Talkgroups", resourceCulture);
            }
        }
        
        public static string TalkgroupScanGroupsAreNotSupportedInThisDatabaseVersionSelectADifferentScanTypeForAllAffectedGroupsB {
            get {
                return ResourceManager.GetString("TalkgroupScanGroupsAreNotSupportedInThisDatabaseVersionSelectADifferentScanTypeForAllAffectedGroupsB", resourceCulture);
            }
        }
        
        public static string TalkgroupScanGroupsCannotContainConventionalMembersInThisDatabaseVersion {
            get {
                return ResourceManager.GetString("TalkgroupScanGroupsCannotContainConventionalMembersInThisDatabaseVersion", resourceCulture);
            }
        }
        
        public static string TalkgroupsMustBeUniqueWithinTalkgroupDecodeList {
            get {
                return ResourceManager.GetString("TalkgroupsMustBeUniqueWithinTalkgroupDecodeList", resourceCulture);
            }
        }
        
        public static string TapInAudioSourceMismatch {
            get {
                return ResourceManager.GetString("TapInAudioSourceMismatch", resourceCulture);
            }
        }
        
        public static string TargetDatabaseIsLimitedTo50SiteListMembersPerSiteListPleaseDeleteSomeSiteListMembersAndTryAgain {
            get {
                return ResourceManager.GetString("TargetDatabaseIsLimitedTo50SiteListMembersPerSiteListPleaseDeleteSomeSiteListMembersAndTryAgain", resourceCulture);
            }
        }
        
        public static string TargetDatabaseIsLimitedTo70ControlChannelsPerProfilePleaseDeleteSomeControlChannelsAndTryAgain {
            get {
                return ResourceManager.GetString("TargetDatabaseIsLimitedTo70ControlChannelsPerProfilePleaseDeleteSomeControlChannelsAndTryAgain", resourceCulture);
            }
        }
        
        public static string TargetVersionDoesntSupportMirroredOutput {
            get {
                return ResourceManager.GetString("TargetVersionDoesntSupportMirroredOutput", resourceCulture);
            }
        }
        
        public static string TaskLog {
            get {
                return ResourceManager.GetString("TaskLog", resourceCulture);
            }
        }
        
        public static string Tdma {
            get {
                return ResourceManager.GetString("Tdma", resourceCulture);
            }
        }
        
        public static string TerminalRepeaterCannotBeSetAsALeftSelectionKeyActionUnlessPermitRepeaterOperationsIsChecked {
            get {
                return ResourceManager.GetString("TerminalRepeaterCannotBeSetAsALeftSelectionKeyActionUnlessPermitRepeaterOperationsIsChecked", resourceCulture);
            }
        }
        
        public static string TerminalRepeaterCannotBeSetBothAsDigitalIoActionAndLSKAction {
            get {
                return ResourceManager.GetString("TerminalRepeaterCannotBeSetBothAsDigitalIoActionAndLSKAction", resourceCulture);
            }
        }
        
        public static string TerminalRepeaterIsNotSupportedOnLSKInThisDatabaseVersion {
            get {
                return ResourceManager.GetString("TerminalRepeaterIsNotSupportedOnLSKInThisDatabaseVersion", resourceCulture);
            }
        }
        
        public static string TerminalRepeaterProfilesOnlyAllowedIfPermitRepeaterOperationsIsChecked {
            get {
                return ResourceManager.GetString("TerminalRepeaterProfilesOnlyAllowedIfPermitRepeaterOperationsIsChecked", resourceCulture);
            }
        }
        
        public static string TerminalRepeaterRecordsHaveBeenModifiedPleaseReview {
            get {
                return ResourceManager.GetString("TerminalRepeaterRecordsHaveBeenModifiedPleaseReview", resourceCulture);
            }
        }
        
        public static string The__DoesNotHaveAnyRows {
            get {
                return ResourceManager.GetString("The__DoesNotHaveAnyRows", resourceCulture);
            }
        }
        
        public static string The__IsNotValidEnsureItExists {
            get {
                return ResourceManager.GetString("The__IsNotValidEnsureItExists", resourceCulture);
            }
        }
        
        public static string The_MustBeAValueWithinTheRange_To_OrExactly_ {
            get {
                return ResourceManager.GetString("The_MustBeAValueWithinTheRange_To_OrExactly_", resourceCulture);
            }
        }
        
        public static string The_PartOfAnAnnDialledSequenceMustBeInTheRange__WhenTheFleetSizeIs_ {
            get {
                return ResourceManager.GetString("The_PartOfAnAnnDialledSequenceMustBeInTheRange__WhenTheFleetSizeIs_", resourceCulture);
            }
        }
        
        public static string The_Tk0_Andor_Tk1_IsCurrentlySetToAuxWhichIsTheLocPortDefaultIfYouContinueThe_Tk0_Andor_Tk1_WillBeSe {
            get {
                return ResourceManager.GetString("The_Tk0_Andor_Tk1_IsCurrentlySetToAuxWhichIsTheLocPortDefaultIfYouContinueThe_Tk0_Andor_Tk1_WillBeSe", resourceCulture);
            }
        }
        
        public static string The_Tk0_AudioSourceIsSetToAudioTapInButTheProgrammableIo_Tk1_TapInIsSetToNoneYouMustChangeTheSetting {
            get {
                return ResourceManager.GetString("The_Tk0_AudioSourceIsSetToAudioTapInButTheProgrammableIo_Tk1_TapInIsSetToNoneYouMustChangeTheSetting", resourceCulture);
            }
        }
        
        public static string The_Tk0_CannotBeChangedBecauseTheDependentField_Tk1_MustHaveValuesOf_Tk2_OrLower {
            get {
                return ResourceManager.GetString("The_Tk0_CannotBeChangedBecauseTheDependentField_Tk1_MustHaveValuesOf_Tk2_OrLower", resourceCulture);
            }
        }
        
        public static string The_Tk0_CannotBeGreaterThan_Tk1_ForTheChosen_Tk2_Value {
            get {
                return ResourceManager.GetString("The_Tk0_CannotBeGreaterThan_Tk1_ForTheChosen_Tk2_Value", resourceCulture);
            }
        }
        
        public static string The_Tk0_CannotBeGreaterThan_Tk1_ForTheChosen_Tk2_ValueDoYouWishToContinueAndResetThe_Tk0_ToItsDefaul {
            get {
                return ResourceManager.GetString("The_Tk0_CannotBeGreaterThan_Tk1_ForTheChosen_Tk2_ValueDoYouWishToContinueAndResetThe_Tk0_ToItsDefaul", resourceCulture);
            }
        }
        
        public static string The_Tk0_IsCurrentlySetToAuxWhichIsTheLocPortDefaultIfYouContinueThe_Tk0_WillBeSetToMicDoYouWantToCon {
            get {
                return ResourceManager.GetString("The_Tk0_IsCurrentlySetToAuxWhichIsTheLocPortDefaultIfYouContinueThe_Tk0_WillBeSetToMicDoYouWantToCon", resourceCulture);
            }
        }
        
        public static string The_Tk0_MustBe0BecauseThe_Tk1_Is0OnRow_Tk2_ {
            get {
                return ResourceManager.GetString("The_Tk0_MustBe0BecauseThe_Tk1_Is0OnRow_Tk2_", resourceCulture);
            }
        }
        
        public static string The_Tk0_MustBe0When_Tk1_Is_Tk2_ {
            get {
                return ResourceManager.GetString("The_Tk0_MustBe0When_Tk1_Is_Tk2_", resourceCulture);
            }
        }
        
        public static string The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_ {
            get {
                return ResourceManager.GetString("The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_", resourceCulture);
            }
        }
        
        public static string The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_Or_Tk3_To_Tk4_ {
            get {
                return ResourceManager.GetString("The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_Or_Tk3_To_Tk4_", resourceCulture);
            }
        }
        
        public static string The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_Or0 {
            get {
                return ResourceManager.GetString("The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_Or0", resourceCulture);
            }
        }
        
        public static string The_Tk0_MustBeInTheRange_Tk1_To_Tk2_When_Tk3_Is_Tk4_ {
            get {
                return ResourceManager.GetString("The_Tk0_MustBeInTheRange_Tk1_To_Tk2_When_Tk3_Is_Tk4_", resourceCulture);
            }
        }
        
        public static string The_Tk0_MustBeTo0BecauseThe_Tk1_IsZero {
            get {
                return ResourceManager.GetString("The_Tk0_MustBeTo0BecauseThe_Tk1_IsZero", resourceCulture);
            }
        }
        
        public static string The_Tk0_MustHaveAStepOf_Tk1_ToBeSupportedInTheTargetDatabaseVersion {
            get {
                return ResourceManager.GetString("The_Tk0_MustHaveAStepOf_Tk1_ToBeSupportedInTheTargetDatabaseVersion", resourceCulture);
            }
        }
        
        public static string The_Tk0_MustHaveAValue {
            get {
                return ResourceManager.GetString("The_Tk0_MustHaveAValue", resourceCulture);
            }
        }
        
        public static string The_Tk0_MustLieWithinTheApplicableFleetRangeForTheSpecifiedPrefix {
            get {
                return ResourceManager.GetString("The_Tk0_MustLieWithinTheApplicableFleetRangeForTheSpecifiedPrefix", resourceCulture);
            }
        }
        
        public static string The_Tk0_OnFirstRowMustBe_Tk1_ {
            get {
                return ResourceManager.GetString("The_Tk0_OnFirstRowMustBe_Tk1_", resourceCulture);
            }
        }
        
        public static string The_Tk0_WillBeSetTo0WhenTheCurrentFieldIs0 {
            get {
                return ResourceManager.GetString("The_Tk0_WillBeSetTo0WhenTheCurrentFieldIs0", resourceCulture);
            }
        }
        
        public static string TheActiveNoiseCancellationInAtLeastOneAudioProfileMustBeEnabledToSupportThisOption {
            get {
                return ResourceManager.GetString("TheActiveNoiseCancellationInAtLeastOneAudioProfileMustBeEnabledToSupportThisOption", resourceCulture);
            }
        }
        
        public static string TheActiveStateOfTheEnterEmergencyModeActionWhenAssignedToIoPinAux_Gpi2MustBeLow {
            get {
                return ResourceManager.GetString("TheActiveStateOfTheEnterEmergencyModeActionWhenAssignedToIoPinAux_Gpi2MustBeLow", resourceCulture);
            }
        }
        
        public static string TheActiveStateOfTheEnterEmergencyModeActionWhenAssignedToIoPinIop_Gpio7MustBeHigh {
            get {
                return ResourceManager.GetString("TheActiveStateOfTheEnterEmergencyModeActionWhenAssignedToIoPinIop_Gpio7MustBeHigh", resourceCulture);
            }
        }
        
        public static string TheActiveStateOfThePowerSenseIgnitionIoPinCannotBeLow {
            get {
                return ResourceManager.GetString("TheActiveStateOfThePowerSenseIgnitionIoPinCannotBeLow", resourceCulture);
            }
        }
        
        public static string TheAniSequenceForThisChannelCannotBeSetToNoneAtThisTimeTheChannelIsOnANetworkThatSpecifiesEmergencyC {
            get {
                return ResourceManager.GetString("TheAniSequenceForThisChannelCannotBeSetToNoneAtThisTimeTheChannelIsOnANetworkThatSpecifiesEmergencyC", resourceCulture);
            }
        }
        
        public static string TheAttachedRadioCannotBeProgrammedAsItDoesNotHaveReadwriteProtectionEnabledEitherSaveAnyChangesToFil {
            get {
                return ResourceManager.GetString("TheAttachedRadioCannotBeProgrammedAsItDoesNotHaveReadwriteProtectionEnabledEitherSaveAnyChangesToFil", resourceCulture);
            }
        }
        
        public static string TheBroadcastGroupRangeMustLieWithinTheGroupRange {
            get {
                return ResourceManager.GetString("TheBroadcastGroupRangeMustLieWithinTheGroupRange", resourceCulture);
            }
        }
        
        public static string TheCallStringCannotEndInTheTrailingCharactersWillBeRemoved {
            get {
                return ResourceManager.GetString("TheCallStringCannotEndInTheTrailingCharactersWillBeRemoved", resourceCulture);
            }
        }
        
        public static string TheChannelDisplayAndTheScanningIconCannotBeDisplayed {
            get {
                return ResourceManager.GetString("TheChannelDisplayAndTheScanningIconCannotBeDisplayed", resourceCulture);
            }
        }
        
        public static string TheChannelDisplayWillOverrideTheScanningIcon {
            get {
                return ResourceManager.GetString("TheChannelDisplayWillOverrideTheScanningIcon", resourceCulture);
            }
        }
        
        public static string TheChannelSelectedIsAnItinerantChannelIfYouContinueTxOnHighPowerWillBeDisabledDoYouWantToContinue {
            get {
                return ResourceManager.GetString("TheChannelSelectedIsAnItinerantChannelIfYouContinueTxOnHighPowerWillBeDisabledDoYouWantToContinue", resourceCulture);
            }
        }
        
        public static string TheChannelTypeCannotBeSetToDedicatedChannelForZone_AsAllChannelSAreHiddenInThisZonePleaseCreateAVisi {
            get {
                return ResourceManager.GetString("TheChannelTypeCannotBeSetToDedicatedChannelForZone_AsAllChannelSAreHiddenInThisZonePleaseCreateAVisi", resourceCulture);
            }
        }
        
        public static string TheChannelTypeCannotBeSetToDedicatedGroupForZone_AsThereIsNoGroupDefinedInThisZonePleaseCreateAGroup {
            get {
                return ResourceManager.GetString("TheChannelTypeCannotBeSetToDedicatedGroupForZone_AsThereIsNoGroupDefinedInThisZonePleaseCreateAGroup", resourceCulture);
            }
        }
        
        public static string TheChannelYouAreTryingToUseHas0Frequencies {
            get {
                return ResourceManager.GetString("TheChannelYouAreTryingToUseHas0Frequencies", resourceCulture);
            }
        }
        
        public static string TheChannelYouAreTryingToUseHasATxPowerSettingOfOffDoYouStillWantToUseTheChannel {
            get {
                return ResourceManager.GetString("TheChannelYouAreTryingToUseHasATxPowerSettingOfOffDoYouStillWantToUseTheChannel", resourceCulture);
            }
        }
        
        public static string TheCombinedLengthOfTheRadioNameAndAnyChannelOrGroupLabelMustBeLessThan_Tk0_CharactersOneOrMoreLabels {
            get {
                return ResourceManager.GetString("TheCombinedLengthOfTheRadioNameAndAnyChannelOrGroupLabelMustBeLessThan_Tk0_CharactersOneOrMoreLabels", resourceCulture);
            }
        }
        
        public static string TheControlStatusTypeCanNotBe_Tk0_WhenLoneWorkerOperationIsNotSetTo_Tk1_ {
            get {
                return ResourceManager.GetString("TheControlStatusTypeCanNotBe_Tk0_WhenLoneWorkerOperationIsNotSetTo_Tk1_", resourceCulture);
            }
        }
        
        public static string TheControlStatusTypeMustBeUniqueThisTypeHasBeenUsedByControlStatusValue_Tk0__Tk1_DoYouWantToSwapThem {
            get {
                return ResourceManager.GetString("TheControlStatusTypeMustBeUniqueThisTypeHasBeenUsedByControlStatusValue_Tk0__Tk1_DoYouWantToSwapThem", resourceCulture);
            }
        }
        
        public static string TheCurrentConfigurationCannotBeProgrammed {
            get {
                return ResourceManager.GetString("TheCurrentConfigurationCannotBeProgrammed", resourceCulture);
            }
        }
        
        public static string TheCurrentConfigurationExceedsTheAvailableSpaceForLabelsOnThisRadioModel {
            get {
                return ResourceManager.GetString("TheCurrentConfigurationExceedsTheAvailableSpaceForLabelsOnThisRadioModel", resourceCulture);
            }
        }
        
        public static string TheCurrentConfigurationHasErrors {
            get {
                return ResourceManager.GetString("TheCurrentConfigurationHasErrors", resourceCulture);
            }
        }
        
        public static string TheCurrentNetworkDoesNotHaveAnyAniSequencesDefined_Tk0_SettingEmergencyChannelTypeToCurrentWillAlsoR {
            get {
                return ResourceManager.GetString("TheCurrentNetworkDoesNotHaveAnyAniSequencesDefined_Tk0_SettingEmergencyChannelTypeToCurrentWillAlsoR", resourceCulture);
            }
        }
        
        public static string TheCurrentNetworkDoesNotUseSelcallSignallingThereforeEmergencyCyclingCannotBeResetRemotelyConsiderUs {
            get {
                return ResourceManager.GetString("TheCurrentNetworkDoesNotUseSelcallSignallingThereforeEmergencyCyclingCannotBeResetRemotelyConsiderUs", resourceCulture);
            }
        }
        
        public static string TheCurrentNetworkIsDtmfAndBecauseDtmfCallsAreNotAcknowledgedTheCalloutSequenceWillBeSentIndefinitely {
            get {
                return ResourceManager.GetString("TheCurrentNetworkIsDtmfAndBecauseDtmfCallsAreNotAcknowledgedTheCalloutSequenceWillBeSentIndefinitely", resourceCulture);
            }
        }
        
        public static string TheCurrentNetworkIsMdc1200AndBecauseMdc1200CallsAreNotAcknowledgedTheCalloutSequenceWillBeSentIndefi {
            get {
                return ResourceManager.GetString("TheCurrentNetworkIsMdc1200AndBecauseMdc1200CallsAreNotAcknowledgedTheCalloutSequenceWillBeSentIndefi", resourceCulture);
            }
        }
        
        public static string TheCurrentNetworkIsUsingDtmfSignalling_Tk0_TheSignallingSystemMustHaveAtLeastOneAniSequence_Tk0_Defi {
            get {
                return ResourceManager.GetString("TheCurrentNetworkIsUsingDtmfSignalling_Tk0_TheSignallingSystemMustHaveAtLeastOneAniSequence_Tk0_Defi", resourceCulture);
            }
        }
        
        public static string TheCurrentNetworkIsUsingMdc1200SignallingTheSignallingSystemMustHaveItsAniSequenceDefinedForEmergenc {
            get {
                return ResourceManager.GetString("TheCurrentNetworkIsUsingMdc1200SignallingTheSignallingSystemMustHaveItsAniSequenceDefinedForEmergenc", resourceCulture);
            }
        }
        
        public static string TheCurrentNetworkIsUsingSelcallSignalling_Tk0_TheSignallingSystemMustHaveAtLeastOneAniSequence_Tk0_D {
            get {
                return ResourceManager.GetString("TheCurrentNetworkIsUsingSelcallSignalling_Tk0_TheSignallingSystemMustHaveAtLeastOneAniSequence_Tk0_D", resourceCulture);
            }
        }
        
        public static string TheDatabaseVersionYouAreTryingToSaveOrProgramDoesNotSupportTheMenuEntryRepeaterItWillBeRemovedFromTh {
            get {
                return ResourceManager.GetString("TheDatabaseVersionYouAreTryingToSaveOrProgramDoesNotSupportTheMenuEntryRepeaterItWillBeRemovedFromTh", resourceCulture);
            }
        }
        
        public static string TheDatabaseVersionYouAreTryingToSaveOrProgramOnlySupportsUpTo16GroupMembersPerTalkgroupAnd416GroupMe {
            get {
                return ResourceManager.GetString("TheDatabaseVersionYouAreTryingToSaveOrProgramOnlySupportsUpTo16GroupMembersPerTalkgroupAnd416GroupMe", resourceCulture);
            }
        }
        
        public static string TheDatabaseVersionYouAreTryingToSaveOrProgramOnlySupportsUpTo512ChannelsInTotaldeleteSomeChannelsToM {
            get {
                return ResourceManager.GetString("TheDatabaseVersionYouAreTryingToSaveOrProgramOnlySupportsUpTo512ChannelsInTotaldeleteSomeChannelsToM", resourceCulture);
            }
        }
        
        public static string TheDataMustBeSortedByTheFirstColumnBeforeYouCanAddInsertOrRepeatARecordDoYouWantToSortTheDataNow {
            get {
                return ResourceManager.GetString("TheDataMustBeSortedByTheFirstColumnBeforeYouCanAddInsertOrRepeatARecordDoYouWantToSortTheDataNow", resourceCulture);
            }
        }
        
        public static string TheDtmfSequenceCanNotStartOrEndWithAGap {
            get {
                return ResourceManager.GetString("TheDtmfSequenceCanNotStartOrEndWithAGap", resourceCulture);
            }
        }
        
        public static string TheDtmfSignallingSystemForThisChannelProfileDoesNotHaveAnAniSequencePleaseEnterAnAniSequenceBeforeAc {
            get {
                return ResourceManager.GetString("TheDtmfSignallingSystemForThisChannelProfileDoesNotHaveAnAniSequencePleaseEnterAnAniSequenceBeforeAc", resourceCulture);
            }
        }
    }
}
