namespace TerminalSupportSoftwareResources.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to The Emergency Sequence For This Channel Cannot Be Set To None At This Time, As The Channel Is On A Network That Specifies Emer....
        /// </summary>
        public static string TheEmergencySequenceForThisChannelCannotBeSetToNoneAtThisTimeTheChannelIsOnANetworkThatSpecifiesEmer {
            get {
                return ResourceManager.GetString("TheEmergencySequenceForThisChannelCannotBeSetToNoneAtThisTimeTheChannelIsOnANetworkThatSpecifiesEmer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Emergency Sequence For This Profile Cannot Be Set To &quot;None&quot;, As It Is Being Used By A Dedicated Emergency Channel.....
        /// </summary>
        public static string TheEmergencySequenceForThisProfileCannotBeSetToNoneAsItIsBeingUsedByADedicatedEmergencyChannel {
            get {
                return ResourceManager.GetString("TheEmergencySequenceForThisProfileCannotBeSetToNoneAsItIsBeingUsedByADedicatedEmergencyChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The field is currently greyed out and so is unable to be modified..
        /// </summary>
        public static string TheFieldIsCurrentlyGreyedOutAndSoIsUnableToBeModified {
            get {
                return ResourceManager.GetString("TheFieldIsCurrentlyGreyedOutAndSoIsUnableToBeModified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The first part of the IP Address should not be in the range of 224-239 inclusive..
        /// </summary>
        public static string TheFirstPartOfTheIpAddressShouldNotBeInTheRangeOf224239Inclusive {
            get {
                return ResourceManager.GetString("TheFirstPartOfTheIpAddressShouldNotBeInTheRangeOf224239Inclusive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The fleet must be a value in the range %s to %s. It may be zero if no announcements are required..
        /// </summary>
        public static string TheFleetMustBeAValueInTheRange_To_ItMayBeZeroIf {
            get {
                return ResourceManager.GetString("TheFleetMustBeAValueInTheRange_To_ItMayBeZeroIf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The fleet part of an ANN dialled sequence must be a value within the range &quot;%s&quot; to &quot;%s&quot; or the value &quot;10&quot;..
        /// </summary>
        public static string TheFleetPartOfAnAnnDialledSequenceMustBeAValueWithinTheRange_Tk0_To_Tk1_OrTheValueWithinTheRange_Tk2 {
            get {
                return ResourceManager.GetString("TheFleetPartOfAnAnnDialledSequenceMustBeAValueWithinTheRange_Tk0_To_Tk1_OrTheValueWithinTheRange_Tk2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The fleet part of an ANN dialled sequence must be a value within the range &quot;0&quot; to &quot;9&quot;..
        /// </summary>
        public static string TheFleetPartOfAnAnnDialledSequenceMustBeAValueWithinTheRange0To9 {
            get {
                return ResourceManager.GetString("TheFleetPartOfAnAnnDialledSequenceMustBeAValueWithinTheRange0To9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following %s have been reset as they are no longer valid..
        /// </summary>
        public static string TheFollowing_HaveBeenResetAsTheyAreNoLongerValid {
            get {
                return ResourceManager.GetString("TheFollowing_HaveBeenResetAsTheyAreNoLongerValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following %s have labels that are too long to be saved, and have been set to a default label:%s.
        /// </summary>
        public static string TheFollowing_HaveLabelsThatAreTooLong {
            get {
                return ResourceManager.GetString("TheFollowing_HaveLabelsThatAreTooLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following %s will be overwritten:\n%s %s\n. Proceed?.
        /// </summary>
        public static string TheFollowing_WillBeOverwritten {
            get {
                return ResourceManager.GetString("TheFollowing_WillBeOverwritten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following address book entries have invalid MPT data and have been reset.\nValid entries are:\nRestricted to entries of type Individual\nTEP must be a value between 1 and 1023\nTEP must not exceed the Last TEP Channel setting in the channel.
        /// </summary>
        public static string TheFollowingAddressBookEntriesHaveInvalidMptData {
            get {
                return ResourceManager.GetString("TheFollowingAddressBookEntriesHaveInvalidMptData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following assignments will be removed:\n%s\n. These assignments are not supported by the network, channel or protocol configuration. Proceed?.
        /// </summary>
        public static string TheFollowingAssignmentsWillBeRemoved {
            get {
                return ResourceManager.GetString("TheFollowingAssignmentsWillBeRemoved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following changes have been detected:\n%s. Do you want to save these changes?. 
        /// </summary>
        public static string TheFollowingChangesHaveBeenDetected {
            get {
                return ResourceManager.GetString("TheFollowingChangesHaveBeenDetected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following columns from the spreadsheet were ignored:\n%s\n(This is often because there is no headings mapping for the column in the configuration file)
        ///
        ///The configuration file used was: %s.
        /// </summary>
        public static string TheFollowingColumnsFromTheSpreadSheetWereIgnored {
            get {
                return ResourceManager.GetString("TheFollowingColumnsFromTheSpreadSheetWereIgnored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following configuration settings required a trunked network. The optimal configuration settings for a conventional network have been restored:\n%s.
        /// </summary>
        public static string TheFollowingConfigurationSettingsRequiredATrunkedNetwork {
            get {
                return ResourceManager.GetString("TheFollowingConfigurationSettingsRequiredATrunkedNetwork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following cross network assignments will be removed:\n%s\n. These assignments are not supported by the network, channel or protocol configuration. Proceed?.
        /// </summary>
        public static string TheFollowingCrossNetworkAssignmentsWillBeRemoved {
            get {
                return ResourceManager.GetString("TheFollowingCrossNetworkAssignmentsWillBeRemoved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Following Entries&apos; Role Could Not Be Reset Due To Causing Duplicate Entries\n%s\n(Note: enable ENABLE_FALLBACK_SELECT_ZONE_AND_CHANNEL_HISTORY_ROLE_TO_CHANNEL_ROLE to fallback to using a channel role).
        /// </summary>
        public static string TheFollowingEntriesRoleCouldNotBeResetDueToCausingDuplicateEntries {
            get {
                return ResourceManager.GetString("TheFollowingEntriesRoleCouldNotBeResetDueToCausingDuplicateEntries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following function key setting Of Lone Worker is not supported in this database version. Recheck the function keys before continuing?.
        /// </summary>
        public static string TheFollowingFunctionKeySettingOfLoneWorkerIsNotSupportedInThisDatabaseVersionRecheckTheFunctionKeysBe {
            get {
                return ResourceManager.GetString("TheFollowingFunctionKeySettingOfLoneWorkerIsNotSupportedInThisDatabaseVersionRecheckTheFunctionKeysBe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following function key setting of talkgroup is not supported in this database version. Recheck the function keys before continuing?.
        /// </summary>
        public static string TheFollowingFunctionKeySettingOfTalkgroupIsNotSupportedInThisDatabaseVersionRecheckTheFunctionKeysBef {
            get {
                return ResourceManager.GetString("TheFollowingFunctionKeySettingOfTalkgroupIsNotSupportedInThisDatabaseVersionRecheckTheFunctionKeysBef", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following function key settings of dial patch call and dial radio call are not supported in this database version. Recheck the function keys before continuing?.
        /// </summary>
        public static string TheFollowingFunctionKeySettingsOfDialPatchCallAndDialRadioCallAreNotSupportedInThisDatabaseVersionRec {
            get {
                return ResourceManager.GetString("TheFollowingFunctionKeySettingsOfDialPatchCallAndDialRadioCallAreNotSupportedInThisDatabaseVersionRec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following function key settings of dual body mode single body mode dual/single body mode switch active radio gps display scan dual watch dependent transmit and dependent transmit via different channel are not supported in this database version. Recheck the function keys before continuing?.
        /// </summary>
        public static string TheFollowingFunctionKeySettingsOfDualBodyModeSingleBodyModeDualsingleBodyModeSwitchActiveRadioGpsDisp {
            get {
                return ResourceManager.GetString("TheFollowingFunctionKeySettingsOfDualBodyModeSingleBodyModeDualsingleBodyModeSwitchActiveRadioGpsDisp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following headers are mapped by the config file, but are missing from the spreadsheet:\n%s.
        /// </summary>
        public static string TheFollowingHeadersAreMappedByConfigFileButAreMissingFromTheSpreadsheet {
            get {
                return ResourceManager.GetString("TheFollowingHeadersAreMappedByConfigFileButAreMissingFromTheSpreadsheet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following lists assigned to this profile are protected and must be changed before saving.\n\nAddress book: %s\nContacts list: %s\nText message list: %s.
        /// </summary>
        public static string TheFollowingListsAssignedToThisProfileAreProtectedAndMustBeChangedBeforeSaving_Tk0_Tk1_ {
            get {
                return ResourceManager.GetString("TheFollowingListsAssignedToThisProfileAreProtectedAndMustBeChangedBeforeSaving_Tk0_Tk1_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following profiles could not be updated due to task restrictions:\n%s.
        /// </summary>
        public static string TheFollowingProfilesCouldNotBeUpdatedDueToTaskRestrictions {
            get {
                return ResourceManager.GetString("TheFollowingProfilesCouldNotBeUpdatedDueToTaskRestrictions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following serial numbers appear in the spreadsheet more than once:\n%s\n\nOnly the first entry of each will be read by getfrompcrs232. (If using Excel, sort by serial number then use \&quot;remove duplicates\&quot; on that column to stop this happening in future).
        /// </summary>
        public static string TheFollowingSerialNumbersAppearInTheSpreadsheetMoreThanOnce {
            get {
                return ResourceManager.GetString("TheFollowingSerialNumbersAppearInTheSpreadsheetMoreThanOnce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following talkgroup IDs are outside the ranges for this trunking key:\nThe key has the ranges %s.
        /// </summary>
        public static string TheFollowingTalkgroupIdsAreOutsideTheRangesForThisTrunkingKey {
            get {
                return ResourceManager.GetString("TheFollowingTalkgroupIdsAreOutsideTheRangesForThisTrunkingKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following talkgroup IDs exist in radio but not in XPA: %s\nThey have NOT been renamed..
        /// </summary>
        public static string TheFollowingTalkgroupIdsExistInRadioButNotInXpa {
            get {
                return ResourceManager.GetString("TheFollowingTalkgroupIdsExistInRadioButNotInXpa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following talkgroup IDs exist in XPA but not in radio: %s\nThey have been deleted from XPA..
        /// </summary>
        public static string TheFollowingTalkgroupIdsExistInXpaButNotInRadio {
            get {
                return ResourceManager.GetString("TheFollowingTalkgroupIdsExistInXpaButNotInRadio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following will be cleared\n%s\nContinue?.
        /// </summary>
        public static string TheFollowingWillBeCleared_Continue {
            get {
                return ResourceManager.GetString("TheFollowingWillBeCleared_Continue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The format must not start or end with a gap. The start sequence has been removed..
        /// </summary>
        public static string TheFormatMustNotStartOrEndWithAGap {
            get {
                return ResourceManager.GetString("TheFormatMustNotStartOrEndWithAGap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Free Format Burst %s In Selcall System %s Has An Invalid G Tone Sequence. You Must Correct This Burst To Follow The G Tone Format %s.
        /// </summary>
        public static string TheFreeFormatBurst_Tk0_InSelcallSystem_Tk1_HasAnInvalidGToneSequenceYouMustCorrectThisBurstToFollowT {
            get {
                return ResourceManager.GetString("TheFreeFormatBurst_Tk0_InSelcallSystem_Tk1_HasAnInvalidGToneSequenceYouMustCorrectThisBurstToFollowT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Free Format Sequence %s At Position %s Contains More Than Eight Consecutive Gaps Without A Tone. Please Add A Star Tone To Break A Selcall Mode Decode, Or Add A Tone &quot;x&quot; To Continue A Free Format Mode Decode.
        /// </summary>
        public static string TheFreeFormatSequence_Tk0_AtPosition_Tk1_ContainsMoreThanEightConsecutiveGapsWithoutATonePleaseAddAS {
            get {
                return ResourceManager.GetString("TheFreeFormatSequence_Tk0_AtPosition_Tk1_ContainsMoreThanEightConsecutiveGapsWithoutATonePleaseAddAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Free Format Sequence %s At Position %s Contains More Than Twelve Consecutive Tones Without A Gap. Please Add A Gap Tone &quot;;&quot;.
        /// </summary>
        public static string TheFreeFormatSequence_Tk0_AtPosition_Tk1_ContainsMoreThanTwelveConsecutiveTonesWithoutAGapPleaseAddA {
            get {
                return ResourceManager.GetString("TheFreeFormatSequence_Tk0_AtPosition_Tk1_ContainsMoreThanTwelveConsecutiveTonesWithoutAGapPleaseAddA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The frequency range 156.8 MHz - 375 kHz is reserved worldwide for use as Maritime Distress frequencies. Do not program transmit frequencies in this range and then assign them to channels. (Reception of distress beacons may not be possible).
        /// </summary>
        public static string TheFrequencyRange1568Mhz375KhzAreReservedWorldwideForUseAsMaritimeDistressFrequenciesDoNotProgramTran {
            get {
                return ResourceManager.GetString("TheFrequencyRange1568Mhz375KhzAreReservedWorldwideForUseAsMaritimeDistressFrequenciesDoNotProgramTran", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The frequency ranges 243.0 MHz - 243.5, and 406.0 - 406.1 MHz are reserved worldwide for use by distress beacons. You cannot program these frequencies, or assign them to channels..
        /// </summary>
        public static string TheFrequencyRanges243Mhz5KhzAnd4060To4061MhzAreReservedWorldwideForUseByDistressBeaconsYouCannotProgr {
            get {
                return ResourceManager.GetString("TheFrequencyRanges243Mhz5KhzAnd4060To4061MhzAreReservedWorldwideForUseByDistressBeaconsYouCannotProgr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The group and individual ranges cannot overlap..
        /// </summary>
        public static string TheGroupAndIndividualRangesCannotOverlap {
            get {
                return ResourceManager.GetString("TheGroupAndIndividualRangesCannotOverlap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The group attributes must be &quot;Permanent&quot; when &quot;disable user group select&quot; is enabled. Select &quot;Yes&quot; to proceed with this change. The group attributes will then be set to &quot;Permanent&quot;..
        /// </summary>
        public static string TheGroupAttributesMustBePermanentWhenUserGroupSelectIsDisabled {
            get {
                return ResourceManager.GetString("TheGroupAttributesMustBePermanentWhenUserGroupSelectIsDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Group Attributes must be &quot;Permanent&quot; when &quot;Disable User Group Select&quot; is enabled. Selecting &quot;Yes&quot; will set them to &quot;Permanent&quot;..
        /// </summary>
        public static string TheGroupAttributesMustBePermanentWhenUserGroupSelectIsDisabledSelectingYesWillSetThemToPermanent {
            get {
                return ResourceManager.GetString("TheGroupAttributesMustBePermanentWhenUserGroupSelectIsDisabledSelectingYesWillSetThemToPermanent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Group Voting Display Indicator Cannot Be Set To &quot;Selected Tx/Captured Channel&quot;.
        /// </summary>
        public static string TheGroupVotingDisplayIndicatorCannotBeSetToSelectedTxCapturedChannel {
            get {
                return ResourceManager.GetString("TheGroupVotingDisplayIndicatorCannotBeSetToSelectedTxCapturedChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Highest Number In Fleet Value Of %s Record %s Is Invalid, For A Fleet Type Of %s, And Where Dialling Scheme Is %s..
        /// </summary>
        public static string TheHighestNumberInFleetValueOf_Tk0_Record_Tk7_IsInvalidForAFleetTypeOf_Tk5_AndWhereDiallingSchemeIs_ {
            get {
                return ResourceManager.GetString("TheHighestNumberInFleetValueOf_Tk0_Record_Tk7_IsInvalidForAFleetTypeOf_Tk5_AndWhereDiallingSchemeIs_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Initiate Call Channel Can Not Be Set to &quot;Last Captured&quot; when the 'Channel To Respond On' Is Set To &quot;Default&quot;.
        /// </summary>
        public static string TheInitiateCallChannelCanNotBeSetToLastCapturedWhenChannelToRespondOnIsSetToDefault {
            get {
                return ResourceManager.GetString("TheInitiateCallChannelCanNotBeSetToLastCapturedWhenChannelToRespondOnIsSetToDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Initiate Call Channel Can Not Be Set to &quot;Last Free&quot; when 'Respond on Captured Channel' Is Set To &quot;Default&quot;.
        /// </summary>
        public static string TheInitiateCallChannelCanNotBeSetToLastFreeWhenRespondOnCapturedChannelIsSetToDefault {
            get {
                return ResourceManager.GetString("TheInitiateCallChannelCanNotBeSetToLastFreeWhenRespondOnCapturedChannelIsSetToDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Initiate Call Channel Can Not Be Set to &quot;Last Free&quot; when the &quot;Scan Group Display Indicator&quot; Is Set To &quot;Tx Channel&quot;.
        /// </summary>
        public static string TheInitiateCallChannelCanNotBeSetToLastFreeWhenScanGroupDisplayIndicatorIsSetToTxChannel {
            get {
                return ResourceManager.GetString("TheInitiateCallChannelCanNotBeSetToLastFreeWhenScanGroupDisplayIndicatorIsSetToTxChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Initiate Call Channel can only be set to &quot;Selected&quot; for a Scan Type of &quot;Background&quot;.
        /// </summary>
        public static string TheInitiateCallChannelCanOnlyBeSetToSelectedForAScanTypeOfBackground {
            get {
                return ResourceManager.GetString("TheInitiateCallChannelCanOnlyBeSetToSelectedForAScanTypeOfBackground", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Initiate Call Channel Can Only Be Set to &quot;Selected&quot; For A Scan Type Of &quot;Background&quot;, &quot;InZone&quot; Or &quot;Talkgroup&quot;.
        /// </summary>
        public static string TheInitiateCallChannelCanOnlyBeSetToSelectedForAScanTypeOfBackgroundInzoneOrTalkgroup {
            get {
                return ResourceManager.GetString("TheInitiateCallChannelCanOnlyBeSetToSelectedForAScanTypeOfBackgroundInzoneOrTalkgroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The intertone gap period must be less than the intertone TX hold time..
        /// </summary>
        public static string TheIntertoneGapPeriodMustBeLessThanTheIntertoneTxHoldTime {
            get {
                return ResourceManager.GetString("TheIntertoneGapPeriodMustBeLessThanTheIntertoneTxHoldTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The intertone TX hold time must be greater than the intertone gap period..
        /// </summary>
        public static string TheIntertoneTxHoldTimeMustBeGreaterThanTheIntertoneGapPeriod {
            get {
                return ResourceManager.GetString("TheIntertoneTxHoldTimeMustBeGreaterThanTheIntertoneGapPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The key %s Has No Remaining Programs. Cannot Program Device..
        /// </summary>
        public static string TheKey_Tk0_HasNoRemainingProgramsCannotProgramDevice {
            get {
                return ResourceManager.GetString("TheKey_Tk0_HasNoRemainingProgramsCannotProgramDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The key %s Has Only %s Days Before It Expires..
        /// </summary>
        public static string TheKey_Tk0_HasOnly_Tk1_DaysBeforeItExpires {
            get {
                return ResourceManager.GetString("TheKey_Tk0_HasOnly_Tk1_DaysBeforeItExpires", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The key %s Has Only %s Programs Remaining..
        /// </summary>
        public static string TheKey_Tk0_HasOnly_Tk1_ProgramsRemaining {
            get {
                return ResourceManager.GetString("TheKey_Tk0_HasOnly_Tk1_ProgramsRemaining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The label %s has been used as a status label or a digital output control status label. Please enter a unique label for this status..
        /// </summary>
        public static string TheLabel_Tk0_HasBeenUsedAsAStatusLabelOrADigitalOutputControlStatusLabelPleaseEnterAUniqueLabelForTh {
            get {
                return ResourceManager.GetString("TheLabel_Tk0_HasBeenUsedAsAStatusLabelOrADigitalOutputControlStatusLabelPleaseEnterAUniqueLabelForTh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The label for a channel preset call must be within the %s list of labels for preset calls for that channel. %s Please change the label or proceed without saving this label..
        /// </summary>
        public static string TheLabelForAChannelPresetCallMustBeWithinThe_Tk0_ListOfLabelsForPresetCallsForThatChannel_Tk0_Please {
            get {
                return ResourceManager.GetString("TheLabelForAChannelPresetCallMustBeWithinThe_Tk0_ListOfLabelsForPresetCallsForThatChannel_Tk0_Please", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The label for a network preset call must be unique %s within the %s labels for preset calls for that network. %s Please change the label or proceed without saving this label..
        /// </summary>
        public static string TheLabelForANetworkPresetCallMustBeUnique_Tk0_WithinTheLabelsForPresetCallsForThatNetwork_Tk0_Please {
            get {
                return ResourceManager.GetString("TheLabelForANetworkPresetCallMustBeUnique_Tk0_WithinTheLabelsForPresetCallsForThatNetwork_Tk0_Please", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The last prefix stop value will be set to the maximum value (%s)\n.
        /// </summary>
        public static string TheLastPrefixStopValueWillBeSetToTheMaximumValue_Tk0_ {
            get {
                return ResourceManager.GetString("TheLastPrefixStopValueWillBeSetToTheMaximumValue_Tk0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The lead must be 7 when the fleet size is %s or %s. .
        /// </summary>
        public static string TheLeadMustBe7WhenTheFleetSizeIs_Tk0_Or_Tk1_ {
            get {
                return ResourceManager.GetString("TheLeadMustBe7WhenTheFleetSizeIs_Tk0_Or_Tk1_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The lead must be within the range of 7 to 9 when the fleet size is %s. .
        /// </summary>
        public static string TheLeadMustBeWithinTheRangeOf7To9WhenTheFleetSizeIs_Tk0_ {
            get {
                return ResourceManager.GetString("TheLeadMustBeWithinTheRangeOf7To9WhenTheFleetSizeIs_Tk0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The lead will be set to 7 because the fleet size is %s. .
        /// </summary>
        public static string TheLeadWillBeSetTo7BecauseTheFleetSizeIs_Tk0_ {
            get {
                return ResourceManager.GetString("TheLeadWillBeSetTo7BecauseTheFleetSizeIs_Tk0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Length Of One Or More %s For Signalling System %s Is Different From The Number Of %s&apos;S Specified In The TX Format..
        /// </summary>
        public static string TheLengthOfOneOrMore_Tk0_ForSignallingSystem_Tk1_IsDifferentFromTheNumberOf_Tk2_SSpecifiedInTheTxFor {
            get {
                return ResourceManager.GetString("TheLengthOfOneOrMore_Tk0_ForSignallingSystem_Tk1_IsDifferentFromTheNumberOf_Tk2_SSpecifiedInTheTxFor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Length Of The %s In The Call Diallingsequence For Selcall System %s Does Not Match The Number Of %s Characters In This Signalling System, Reception Of This SELCALL System May Fail..
        /// </summary>
        public static string TheLengthOfThe_Tk0_InTheCallDiallingSequenceForSelcallSystem_Tk1_DoesNotMatchTheNumberOf_Tk2_Charact {
            get {
                return ResourceManager.GetString("TheLengthOfThe_Tk0_InTheCallDiallingSequenceForSelcallSystem_Tk1_DoesNotMatchTheNumberOf_Tk2_Charact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Length Of The %s Sequences Is Different From The Number Of R&apos;s Specified In The Rx Format. The Rx Format Is %s.
        /// </summary>
        public static string TheLengthOfThe_Tk0_SequencesIsDifferentFromTheNumberOfRsSpecifiedInTheRxFormatTheRxFormatIs_Tk1_ {
            get {
                return ResourceManager.GetString("TheLengthOfThe_Tk0_SequencesIsDifferentFromTheNumberOfRsSpecifiedInTheRxFormatTheRxFormatIs_Tk1_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The length of the burst is the different to the number of %s s in the TX format. The TX format for system 1%s. is %s.
        /// </summary>
        public static string TheLengthOfTheBurstIsDifferentToTheNumberOf_Tk0_SInTheTxFormatTheTxFormatForSystem_Tk1_Is_Tk2_ {
            get {
                return ResourceManager.GetString("TheLengthOfTheBurstIsDifferentToTheNumberOf_Tk0_SInTheTxFormatTheTxFormatForSystem_Tk1_Is_Tk2_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Length Of The Burst Is Different To The Number Of B&apos;s In The TX Format %s. The TX Format For System %s Is %s..
        /// </summary>
        public static string TheLengthOfTheBurstIsDifferentToTheNumberOfBsInTheTxFormat_Tk0_TheTxFormatForSystem_Tk1_Is_Tk2_ {
            get {
                return ResourceManager.GetString("TheLengthOfTheBurstIsDifferentToTheNumberOfBsInTheTxFormat_Tk0_TheTxFormatForSystem_Tk1_Is_Tk2_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Length Of The Burst Is Different To The Number Of C&apos;S In The TX Format %s. The TX Format For System %s Is %s..
        /// </summary>
        public static string TheLengthOfTheBurstIsDifferentToTheNumberOfCsInTheTxFormat_Tk0_TheTxFormatForSystem_Tk1_Is_Tk2_ {
            get {
                return ResourceManager.GetString("TheLengthOfTheBurstIsDifferentToTheNumberOfCsInTheTxFormat_Tk0_TheTxFormatForSystem_Tk1_Is_Tk2_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Length Of The Burst Is Different To The Number Of R&apos;s In The TX Format %s. The TX Format For System %s Is %s..
        /// </summary>
        public static string TheLengthOfTheBurstIsDifferentToTheNumberOfRsInTheTxFormat_Tk0_TheTxFormatForSystem_Tk1_Is_Tk2_ {
            get {
                return ResourceManager.GetString("TheLengthOfTheBurstIsDifferentToTheNumberOfRsInTheTxFormat_Tk0_TheTxFormatForSystem_Tk1_Is_Tk2_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The limits are %s/%s. .
        /// </summary>
        public static string TheLimitsAre_RxTx {
            get {
                return ResourceManager.GetString("TheLimitsAre_RxTx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The limits are %s. .
        /// </summary>
        public static string TheLimitsAre_SingleFormat {
            get {
                return ResourceManager.GetString("TheLimitsAre_SingleFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The lone worker config invalid: not selectable. Set &apos;Selectable&apos; To &apos;Yes&apos; To Allow A Lone Worker Function Key?.
        /// </summary>
        public static string TheLoneWorkerConfigInvalidNotSelectable_SetSelectable {
            get {
                return ResourceManager.GetString("TheLoneWorkerConfigInvalidNotSelectable_SetSelectable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Lone Worker Config Invalid: Selectable. Switch On &quot;Enable Menu&quot; To Allow A Lone Worker Menu?.
        /// </summary>
        public static string TheLoneWorkerConfigInvalidSelectable_EnableMenu {
            get {
                return ResourceManager.GetString("TheLoneWorkerConfigInvalidSelectable_EnableMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Lone Worker Config Invalid: Selectable &apos;Entry Level&apos;.
        /// </summary>
        public static string TheLoneWorkerConfigInvalidSelectable_EntryLevel {
            get {
                return ResourceManager.GetString("TheLoneWorkerConfigInvalidSelectable_EntryLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The lone worker config invalid: selectable for dmr. Switch on &quot;enable menu&quot; to allow a lone worker menu?.
        /// </summary>
        public static string TheLoneWorkerConfigInvalidSelectableDmr_EnableMenu {
            get {
                return ResourceManager.GetString("TheLoneWorkerConfigInvalidSelectableDmr_EnableMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum area field length in a national network is 9..
        /// </summary>
        public static string TheMaximumAreaFieldLengthInANationalNetworkIs9 {
            get {
                return ResourceManager.GetString("TheMaximumAreaFieldLengthInANationalNetworkIs9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum area field length in a regional network is %s..
        /// </summary>
        public static string TheMaximumAreaFieldLengthInARegionalNetworkIs_Tk0_ {
            get {
                return ResourceManager.GetString("TheMaximumAreaFieldLengthInARegionalNetworkIs_Tk0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum area, zone and sil field lengths in a regional network are %s. If you proceed, these fields and acquisition data may be corrupted..
        /// </summary>
        public static string TheMaximumAreaZoneAndSilFieldLengthsInARegionalNetworkAre_Tk0_IfYouProceedTheseFieldsAndAcquisitionD {
            get {
                return ResourceManager.GetString("TheMaximumAreaZoneAndSilFieldLengthsInARegionalNetworkAre_Tk0_IfYouProceedTheseFieldsAndAcquisitionD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum length allowed for a burst of %s in the tx or rx format is 12 characters.
        /// </summary>
        public static string TheMaximumLengthAllowedForABurstOf_Tk0_InTheTxOrRxFormatIs12Characters {
            get {
                return ResourceManager.GetString("TheMaximumLengthAllowedForABurstOf_Tk0_InTheTxOrRxFormatIs12Characters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum length allowed for a burst of &quot;s&quot; in the TX or RX format is 2 characters.
        /// </summary>
        public static string TheMaximumLengthAllowedForABurstOfSInTheTxOrRxFormatIs2Characters {
            get {
                return ResourceManager.GetString("TheMaximumLengthAllowedForABurstOfSInTheTxOrRxFormatIs2Characters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum length allowed for a gap in the TX or RX format is 8 characters.
        /// </summary>
        public static string TheMaximumLengthAllowedForAGapInTheTxOrRxFormatIs8Characters {
            get {
                return ResourceManager.GetString("TheMaximumLengthAllowedForAGapInTheTxOrRxFormatIs8Characters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum number of %s allowed for the %s is %s..
        /// </summary>
        public static string TheMaximumNumberOf_Tk0_AllowedForThe_Tk1_Is_Tk2_ {
            get {
                return ResourceManager.GetString("TheMaximumNumberOf_Tk0_AllowedForThe_Tk1_Is_Tk2_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum number of %s allowed for the %s is %s. No further zones may be added..
        /// </summary>
        public static string TheMaximumNumberOf_Tk0_AllowedForThe_Tk1_Is_Tk2_NoFurtherZonesMayBeAdded {
            get {
                return ResourceManager.GetString("TheMaximumNumberOf_Tk0_AllowedForThe_Tk1_Is_Tk2_NoFurtherZonesMayBeAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum number of local presets is 100. No more channel preset calls can be added due to the number of channel presets, network presets, downlinks, patch downlinks, SelCall downlinks, external SelCall, external tone downlinks, external emergency and MDM messages.
        /// </summary>
        public static string TheMaximumNumberOfLocalPresetsIs100NoMoreChannelPresetCallsCanBeAddedDueToTheNumberOfChannelPresetsN {
            get {
                return ResourceManager.GetString("TheMaximumNumberOfLocalPresetsIs100NoMoreChannelPresetCallsCanBeAddedDueToTheNumberOfChannelPresetsN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum number of local presets is 100. No more network preset calls can be added due to the number of channel presets, network presets, downlinks, patch downlinks, SelCall downlinks, external SelCall, external tone downlinks, external emergency and MDM messages.
        /// </summary>
        public static string TheMaximumNumberOfLocalPresetsIs100NoMoreNetworkPresetCallsCanBeAddedDueToTheNumberOfChannelPresetsN {
            get {
                return ResourceManager.GetString("TheMaximumNumberOfLocalPresetsIs100NoMoreNetworkPresetCallsCanBeAddedDueToTheNumberOfChannelPresetsN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum number of local presets is 100. No more patch calls can be added due to the number of channel presets, network presets, downlinks, patch downlinks, SelCall downlinks, external SelCall, external tone downlinks, external emergency and MDM messages.
        /// </summary>
        public static string TheMaximumNumberOfLocalPresetsIs100NoMorePatchCallsCanBeAddedDueToTheNumberOfChannelPresetsNetworkPr {
            get {
                return ResourceManager.GetString("TheMaximumNumberOfLocalPresetsIs100NoMorePatchCallsCanBeAddedDueToTheNumberOfChannelPresetsNetworkPr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum number of local presets is 100. No more SelCall network preset calls can be added due to the number of channel presets, network presets, downlinks, patch downlinks, SelCall downlinks, external SelCall, external tone downlinks, external emergency and MDM messages.
        /// </summary>
        public static string TheMaximumNumberOfLocalPresetsIs100NoMoreSelcallNetworkPresetCallsCanBeAddedDueToTheNumberOfChannelP {
            get {
                return ResourceManager.GetString("TheMaximumNumberOfLocalPresetsIs100NoMoreSelcallNetworkPresetCallsCanBeAddedDueToTheNumberOfChannelP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum number of numbers allowed in phone call lists is %s.
        /// </summary>
        public static string TheMaximumNumberOfNumbersAllowedInPhoneCallListsIs_Tk0_ {
            get {
                return ResourceManager.GetString("TheMaximumNumberOfNumbersAllowedInPhoneCallListsIs_Tk0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum number of radio IDs allowed in call lists is %s..
        /// </summary>
        public static string TheMaximumNumberOfRadioIdsAllowedInCallListsIs_Tk0_ {
            get {
                return ResourceManager.GetString("TheMaximumNumberOfRadioIdsAllowedInCallListsIs_Tk0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum number of scan group members allowed across all scan groups is %s.
        /// </summary>
        public static string TheMaximumNumberOfScanGroupMembersAllowedAcrossAllScanGroupsIs_Tk0_ {
            get {
                return ResourceManager.GetString("TheMaximumNumberOfScanGroupMembersAllowedAcrossAllScanGroupsIs_Tk0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum number of scan group members allowed across all scan groups is %s. No more scan groups can be added unless on existing scan group is deleted..
        /// </summary>
        public static string TheMaximumNumberOfScanGroupMembersAllowedAcrossAllScanGroupsIs_Tk0_NoMoreScanGroupsCanBeAddedUnlessO {
            get {
                return ResourceManager.GetString("TheMaximumNumberOfScanGroupMembersAllowedAcrossAllScanGroupsIs_Tk0_NoMoreScanGroupsCanBeAddedUnlessO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum number of scan group members allowed in a scan group is %s. .
        /// </summary>
        public static string TheMaximumNumberOfScanGroupMembersAllowedInAScanGroupIs_Tk0_ {
            get {
                return ResourceManager.GetString("TheMaximumNumberOfScanGroupMembersAllowedInAScanGroupIs_Tk0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum number of scan group members allowed in a scan group is set to %s..
        /// </summary>
        public static string TheMaximumNumberOfScanGroupMembersAllowedInAScanGroupIsSetTo_Tk0_ {
            get {
                return ResourceManager.GetString("TheMaximumNumberOfScanGroupMembersAllowedInAScanGroupIsSetTo_Tk0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum number of site IDs allowed in site lists is %s..
        /// </summary>
        public static string TheMaximumNumberOfSiteIdsAllowedInSiteListsIs_Tk0_ {
            get {
                return ResourceManager.GetString("TheMaximumNumberOfSiteIdsAllowedInSiteListsIs_Tk0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum number of zones allowed is %s. Proceeding will cause data corruption..
        /// </summary>
        public static string TheMaximumNumberOfZonesAllowedIs_Tk0_ {
            get {
                return ResourceManager.GetString("TheMaximumNumberOfZonesAllowedIs_Tk0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum SIL field length in a national network is 9..
        /// </summary>
        public static string TheMaximumSilFieldLengthInANationalNetworkIs9 {
            get {
                return ResourceManager.GetString("TheMaximumSilFieldLengthInANationalNetworkIs9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum SIL field length in a regional network is %s..
        /// </summary>
        public static string TheMaximumSilFieldLengthInARegionalNetworkIs_Tk0_ {
            get {
                return ResourceManager.GetString("TheMaximumSilFieldLengthInARegionalNetworkIs_Tk0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum zone field length in a national network is 9..
        /// </summary>
        public static string TheMaximumZoneFieldLengthInANationalNetworkIs9 {
            get {
                return ResourceManager.GetString("TheMaximumZoneFieldLengthInANationalNetworkIs9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum zone field length in a regional network is %s..
        /// </summary>
        public static string TheMaximumZoneFieldLengthInARegionalNetworkIs_Tk0_ {
            get {
                return ResourceManager.GetString("TheMaximumZoneFieldLengthInARegionalNetworkIs_Tk0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The menu and function keys cannot be set to Phone Call unless one trunked network has Phone Call set..
        /// </summary>
        public static string TheMenuAndFunctionKeysCannotBeSetToPhoneCallUnlessOneTrunkedNetworkHasPhoneCallSet {
            get {
                return ResourceManager.GetString("TheMenuAndFunctionKeysCannotBeSetToPhoneCallUnlessOneTrunkedNetworkHasPhoneCallSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The MIC/PTT audio source has been reset from %s to %s..
        /// </summary>
        public static string TheMicPttAudioSourceHasBeenResetFrom_To_ {
            get {
                return ResourceManager.GetString("TheMicPttAudioSourceHasBeenResetFrom_To_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The minimum value of TL must be greater than or equal to 10 Seconds..
        /// </summary>
        public static string TheMinimumValueOfTlMustBeGreaterThanOrEqualTo10Seconds {
            get {
                return ResourceManager.GetString("TheMinimumValueOfTlMustBeGreaterThanOrEqualTo10Seconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The MPT 1343 or DMR fleet for ? is not valid..
        /// </summary>
        public static string TheMpt1343OrDmrFleetForNetwork_IsNotValid {
            get {
                return ResourceManager.GetString("TheMpt1343OrDmrFleetForNetwork_IsNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The MPT 1343 or DMR num for ? is not valid..
        /// </summary>
        public static string TheMpt1343OrDmrNumForNetwork_IsNotValid {
            get {
                return ResourceManager.GetString("TheMpt1343OrDmrNumForNetwork_IsNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The MPT Call Queuing Option Disabled is not supported in this database version. Change to another option before continuing?.
        /// </summary>
        public static string TheMptCallQueuingOptionDisabledIsNotSupportedInThisDatabaseVersionChangeToAnotherOptionBeforeContinui {
            get {
                return ResourceManager.GetString("TheMptCallQueuingOptionDisabledIsNotSupportedInThisDatabaseVersionChangeToAnotherOptionBeforeContinui", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The MPT or DMR entry for ? is not valid.\\.
        /// </summary>
        public static string TheMptOrDmrEntryForNetwork_IsNotValid {
            get {
                return ResourceManager.GetString("TheMptOrDmrEntryForNetwork_IsNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The MPT Prefix Ident settings for ? are not valid..
        /// </summary>
        public static string TheMPTPrefixIdentSettingsForNetwork_AreNotValid {
            get {
                return ResourceManager.GetString("TheMPTPrefixIdentSettingsForNetwork_AreNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The NAC value %s is reserved. Please select another..
        /// </summary>
        public static string TheNacValue_Tk0_IsReservedPleaseSelectAnother {
            get {
                return ResourceManager.GetString("TheNacValue_Tk0_IsReservedPleaseSelectAnother", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Nokia settings for ? are not valid..
        /// </summary>
        public static string TheNokiaSettingsForNetwork_AreNotValid {
            get {
                return ResourceManager.GetString("TheNokiaSettingsForNetwork_AreNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number of conventional channels exceeds the maximum for this model..
        /// </summary>
        public static string TheNumberOfConventionalChannelsExceeds {
            get {
                return ResourceManager.GetString("TheNumberOfConventionalChannelsExceeds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number of scan groups exceeds the maximum for this model..
        /// </summary>
        public static string TheNumberOfScanGroupsExceeds {
            get {
                return ResourceManager.GetString("TheNumberOfScanGroupsExceeds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The offset value must be a multiple of %s kHz..
        /// </summary>
        public static string TheOffsetValueMustBeAMultipleOf_Khz {
            get {
                return ResourceManager.GetString("TheOffsetValueMustBeAMultipleOf_Khz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The pin %s is already assigned to the action %s. .
        /// </summary>
        public static string ThePin_Tk0_IsAlreadyAssignedToTheAction_Tk1_ {
            get {
                return ResourceManager.GetString("ThePin_Tk0_IsAlreadyAssignedToTheAction_Tk1_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The pin %s is already set to mirror the pin %s. Only one pin can mirror to an output pin..
        /// </summary>
        public static string ThePin_Tk0_IsAlreadySetToMirrorThePin_Tk1_OnlyOnePinCanMirrorToAnOutputPin {
            get {
                return ResourceManager.GetString("ThePin_Tk0_IsAlreadySetToMirrorThePin_Tk1_OnlyOnePinCanMirrorToAnOutputPin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The PPP and MDT IP Addresses cannot be identical..
        /// </summary>
        public static string ThePppAndMdtIpAddressesCannotBeIdentical {
            get {
                return ResourceManager.GetString("ThePppAndMdtIpAddressesCannotBeIdentical", resourceCulture);
            }
        }
    }
}
