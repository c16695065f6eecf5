namespace TerminalSupportSoftwareResources.Properties {
    
    
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Values above {0}{1} are not valid..
        /// </summary>
        public static string ValuesAbove_Tk0__Tk1_AreNotValid {
            get {
                return ResourceManager.GetString("ValuesAbove_Tk0__Tk1_AreNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Values below {0}{1} are not valid..
        /// </summary>
        public static string ValuesBelow_Tk0__Tk1_AreNotValid {
            get {
                return ResourceManager.GetString("ValuesBelow_Tk0__Tk1_AreNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Values in the range {1} to {2}{3} are not valid..
        /// </summary>
        public static string ValuesInTheRange_Tk1_To_Tk2__Tk3_AreNotValid {
            get {
                return ResourceManager.GetString("ValuesInTheRange_Tk1_To_Tk2__Tk3_AreNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Programming Software Version.
        /// </summary>
        public static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tx High Power Level is set to a power level that is not valid for an Itinerant VHF Channel under FCC rules.
        ///This must be adjusted before the program operation continues..
        /// </summary>
        public static string VeryHighPowerLevelInvalid_ChangeBeforeContinuing {
            get {
                return ResourceManager.GetString("VeryHighPowerLevelInvalid_ChangeBeforeContinuing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual ports setting will be configured to maintain backwards compatibility with the existing {0} firmware..
        /// </summary>
        public static string VirtualPortsInUseBackwardsCompatibility {
            get {
                return ResourceManager.GetString("VirtualPortsInUseBackwardsCompatibility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voice Annunciation.
        /// </summary>
        public static string VoiceAnnunciation {
            get {
                return ResourceManager.GetString("VoiceAnnunciation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voice Annunciation has been turned off because you are programming firmware that does not support it for the type of file you are programming. Select one of the supported file types: {2}.
        /// </summary>
        public static string VoiceAnnunciationNotSupportedInThisDatabase {
            get {
                return ResourceManager.GetString("VoiceAnnunciationNotSupportedInThisDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voice Annunciation on {0} has been turned off because you are programming firmware that does not support it for the type of file you are programming. Select one of the supported file types: {2}.
        /// </summary>
        public static string VoiceAnnunciationOn_NotSupportedInThisDatabase {
            get {
                return ResourceManager.GetString("VoiceAnnunciationOn_NotSupportedInThisDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voice Annunciation on {0} has been turned off because you are programming firmware that does not support this feature on trunked channels/nontrunking profiles for the type of file you are programming. Select one of the supported file types: {2}.
        /// </summary>
        public static string VoiceAnnunciationOnTrunkedNotSupportedInThisDatabase {
            get {
                return ResourceManager.GetString("VoiceAnnunciationOnTrunkedNotSupportedInThisDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voice Annunciation on {0} zones has been turned off because you are programming a firmware version that does not support this feature on a zone only basis for the type of file you are programming. Select one of the supported file types: {2}.
        /// </summary>
        public static string VoiceAnnunciationOnZonesNotSupportedInThisDatabase {
            get {
                return ResourceManager.GetString("VoiceAnnunciationOnZonesNotSupportedInThisDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voice Annunciation Radio Id has been turned off because you are programming firmware that does not support it for the type of file you are programming. Select one of the supported file types: {2}.
        /// </summary>
        public static string VoiceAnnunciationRadioIdNotSupportedInThisDatabase {
            get {
                return ResourceManager.GetString("VoiceAnnunciationRadioIdNotSupportedInThisDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume Control.
        /// </summary>
        public static string VolumeControl {
            get {
                return ResourceManager.GetString("VolumeControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vote Groups require at least one non-trunking channel or channel profile. You must add one to the selected options before selecting the vote.
        /// </summary>
        public static string VoteGroupRuiresNonTrunkingChannel {
            get {
                return ResourceManager.GetString("VoteGroupRuiresNonTrunkingChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vote Groups in Scan Groups are not configurable in this database version..
        /// </summary>
        public static string VoteGroupsInScanGroupsInThisDatabaseVersion {
            get {
                return ResourceManager.GetString("VoteGroupsInScanGroupsInThisDatabaseVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have selected. The Vote Groups within the Scan Adaptive Vote 3 Way Scan Group require {0} to be checked, which is not advertised online but is available in software. If you choose to use a Vote Group in an Scan Adaptive Vote 3 Way Scan Group it is recommended the checkbox is left in the advertised value, as the end user will not be able to adjust it..
        /// </summary>
        public static string VoteGroupsInScanGroupsRequires_Tk0_ToBeChecked {
            get {
                return ResourceManager.GetString("VoteGroupsInScanGroupsRequires_Tk0_ToBeChecked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vox (Voice operated transmit) is not supported in this software..
        /// </summary>
        public static string VoxIsNotSupported {
            get {
                return ResourceManager.GetString("VoxIsNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WACN ID.
        /// </summary>
        public static string WacnId {
            get {
                return ResourceManager.GetString("WacnId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wait for Acknowledgement.
        /// </summary>
        public static string WaitForAcknowledgement {
            get {
                return ResourceManager.GetString("WaitForAcknowledgement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group members in this database version are not stored with a priority value. {0} will be set to zero..
        /// </summary>
        public static string Warning_MaxGroupMemberInScanGroupInOlderDatabase {
            get {
                return ResourceManager.GetString("Warning_MaxGroupMemberInScanGroupInOlderDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;A Function key is assigned to Low Power Transmit. This will be ineffective while the radio is set for 1/10W Mobile operation..
        /// </summary>
        public static string WarningAFunctionKeyIsAssignedToLowPowerTransmitThisWillBeIneffectiveWhileTheRadioIsSetFor110WMobileOp {
            get {
                return ResourceManager.GetString("WarningAFunctionKeyIsAssignedToLowPowerTransmitThisWillBeIneffectiveWhileTheRadioIsSetFor110WMobileOp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot import unsupported configurations to Tier {0} Radios.\n\nPlease delete the features, you have chosen to import, that are not supported on software Tier {0} before importing..
        /// </summary>
        public static string WarningCannotImportUnsupportedConfigurationToTier_Tk0 {
            get {
                return ResourceManager.GetString("WarningCannotImportUnsupportedConfigurationToTier_Tk0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To meet Brazil compliance, the channel(s) will be configured such that all repeat and gateway functionality is disabled..
        /// </summary>
        public static string WarningChannelsWillBeConfiguredToMeetBrazilComplianceB1 {
            get {
                return ResourceManager.GetString("WarningChannelsWillBeConfiguredToMeetBrazilComplianceB1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To meet Brazil compliance, the channel(s) will be configured such that all repeat, gateway and trunking functionality is disabled and emergency alarm is enabled..
        /// </summary>
        public static string WarningChannelsWillBeConfiguredToMeetBrazilComplianceKx {
            get {
                return ResourceManager.GetString("WarningChannelsWillBeConfiguredToMeetBrazilComplianceKx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration changed by the change to Brazil compliance settings.\n Conventional/P25/Trunking type may be changed:\n - Conventional-12.5kHz Channel Spacing, 2 Time Slot Repeat Function disabled, 2 Time Slot Gateway &amp; Private Call Functions disabled, Radio Interrupt disabled.\n - P25-12.5kHz Channel Spacing, P25 Gateway &amp; Private Call function disabled, Radio Interrupt disabled.\n - LTR-Channel Spacing disabled, Auxiliary Input disabled, Egress Tones disabled, Outbound Call ID disabled, Repeater Operation disabled, Radio Interrupt disabled. Ingress tones automatically set to Required..
        /// </summary>
        public static string WarningConfigurationChangedToMeetBrazilComplianceConvOrP25 {
            get {
                return ResourceManager.GetString("WarningConfigurationChangedToMeetBrazilComplianceConvOrP25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration changed by the change to Brazil compliance settings.\nMPT-Channel Bandwidth adjusted to 12.5KHz, Monitor Type set to Any Tone, Tx Talk-off for Any Tone, Tone Encodes, Tone Decodes and Talk-off Tones, Number Tones, Repeat Operations, and Fixed Manned Operation disabled, EJT Timing set to Defaults, Display Name for Aux Input disabled, Mix Audio and Mute for Aux Input disabled, Direct Disabled, Soft Squelch disabled, Number of Priority Monitor Scans values 0, Conditional Monitor disabled, Monitored RX Tone Duration disabled due to Monitor Type disablement, Tone Squelch Mode disabled, Tone Stack disabled..
        /// </summary>
        public static string WarningConfigurationChangedToMeetBrazilComplianceMpt {
            get {
                return ResourceManager.GetString("WarningConfigurationChangedToMeetBrazilComplianceMpt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Encryption function has not been enabled..
        /// </summary>
        public static string WarningEncryptionHasNotBeenEnabled {
            get {
                return ResourceManager.GetString("WarningEncryptionHasNotBeenEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kx Band Channels will be configured to meet FCC Operational Requirements, all Itinerant Channels will have the Gateway function disabled..
        /// </summary>
        public static string WarningKxBandChannelsWillBeConfiguredToMeetFccOperationalRequirementsAllItinerantChannelsWillHaveThe {
            get {
                return ResourceManager.GetString("WarningKxBandChannelsWillBeConfiguredToMeetFccOperationalRequirementsAllItinerantChannelsWillHaveThe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kx Band Channels will not be configured to meet FCC Operational Requirements, any Radio configured with these Channels will not meet these requirements..
        /// </summary>
        public static string WarningKxBandChannelsWillNotBeConfiguredToMeetFccOperationalRequirementsAnyRadioConfiguredWithTheseC {
            get {
                return ResourceManager.GetString("WarningKxBandChannelsWillNotBeConfiguredToMeetFccOperationalRequirementsAnyRadioConfiguredWithTheseC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Option cannot be selected. Enable &quot;Allow Fixed Location&quot; and try again..
        /// </summary>
        public static string WarningOptionCannotBeSelectedEnableAllowFixedLocationTryAgain {
            get {
                return ResourceManager.GetString("WarningOptionCannotBeSelectedEnableAllowFixedLocationTryAgain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        public static string Warnings {
            get {
                return ResourceManager.GetString("Warnings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmit Repeater and permit Repeat Operations are not supported by Portable Radios. Only options enabled on Transmit Repeater can be programmed..
        /// </summary>
        public static string WarningTerminalRepeaterAndPermitRepeatOperationsAreNotSupportedByPortable {
            get {
                return ResourceManager.GetString("WarningTerminalRepeaterAndPermitRepeatOperationsAreNotSupportedByPortable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This Portable does not have Lone Worker Motion/Tilt capability. The program operation will be cancelled..
        /// </summary>
        public static string WarningThisPortableDoesNotHaveLoneworkerMotiontiltCapabilityTheProgramOperationWillBeCancelled {
            get {
                return ResourceManager.GetString("WarningThisPortableDoesNotHaveLoneworkerMotiontiltCapabilityTheProgramOperationWillBeCancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This radio does not support configuration as a 1/10W Mobile because it has the wrong transmit power level. The program operation will not continue..
        /// </summary>
        public static string WarningThisRadioDoesNotSupportConfigurationAsA110WMobileBecauseItHasTheWrongTransmitPowerLevelThePro {
            get {
                return ResourceManager.GetString("WarningThisRadioDoesNotSupportConfigurationAsA110WMobileBecauseItHasTheWrongTransmitPowerLevelThePro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This radio does not support configuration as a 1/10W Mobile because it is on the wrong band. The program operation will not continue..
        /// </summary>
        public static string WarningThisRadioDoesNotSupportConfigurationAsA110WMobileBecauseItIsOnTheWrongBandTheProgramOperation {
            get {
                return ResourceManager.GetString("WarningThisRadioDoesNotSupportConfigurationAsA110WMobileBecauseItIsOnTheWrongBandTheProgramOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;This radio is configured as a 1/10W Mobile and can not be unconfigured by unchecking the Configure as 1/10W Radio Feature. Refer to the Configure as 1/10W Radio Feature for instructions on losing warranty coverage..
        /// </summary>
        public static string WarningThisRadioIsConfiguredAsA110WMobileAndCanNotBeUnconfiguredByUncheckingTheConfigureAs110WRadioF {
            get {
                return ResourceManager.GetString("WarningThisRadioIsConfiguredAsA110WMobileAndCanNotBeUnconfiguredByUncheckingTheConfigureAs110WRadioF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When &quot;{0}&quot; is selected, length of &quot;{1}&quot; must be at most {2} characters..
        /// </summary>
        public static string When_IsSelectedLengthOf_MustBeAtMost_Characters {
            get {
                return ResourceManager.GetString("When_IsSelectedLengthOf_MustBeAtMost_Characters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Where a Radio Name is used, the combined length of the Radio Name and Channel or Group label must be less than {0} characters..
        /// </summary>
        public static string WhereARadioNameIsUsedTheCombinedLengthOfTheRadioNameAndChannelOrGroupLabelMustBeLessThan_Tk0_Charact {
            get {
                return ResourceManager.GetString("WhereARadioNameIsUsedTheCombinedLengthOfTheRadioNameAndChannelOrGroupLabelMustBeLessThan_Tk0_Charact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WiFi GeoFencing action requires WiFi Profile. Define a WiFi Profile and try again..
        /// </summary>
        public static string WifiGeoFencingActionRequiresWifiProfile {
            get {
                return ResourceManager.GetString("WifiGeoFencingActionRequiresWifiProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Will be ignored.
        /// </summary>
        public static string WillBeIgnored {
            get {
                return ResourceManager.GetString("WillBeIgnored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Within a Zone at least one visible Scan Group must be defined. When all Channels are hidden this Channel cannot be hidden until another Scan Group is defined that contains a visible Channel. This Channel has not been hidden..
        /// </summary>
        public static string WithinAZoneAtLeastOneVisibleScanGroupMustBeDefinedWhenAllChannelsAreHiddenThisChannelCannotBeHiddenU {
            get {
                return ResourceManager.GetString("WithinAZoneAtLeastOneVisibleScanGroupMustBeDefinedWhenAllChannelsAreHiddenThisChannelCannotBeHiddenU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Workgroup.
        /// </summary>
        public static string Workgroup {
            get {
                return ResourceManager.GetString("Workgroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Workgroup: {0}.
        /// </summary>
        public static string Workgroup_Tk0_ {
            get {
                return ResourceManager.GetString("Workgroup_Tk0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Workgroup Assignments requires the use of a  Workgroup UI..
        /// </summary>
        public static string WorkgroupAssignmentsRequiresUseWorkgroupsUI {
            get {
                return ResourceManager.GetString("WorkgroupAssignmentsRequiresUseWorkgroupsUI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt; Undefined &gt;.
        /// </summary>
        public static string WorkgroupMenuDefaultValue {
            get {
                return ResourceManager.GetString("WorkgroupMenuDefaultValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Workgroup subscriptions to the following will be removed : {0}.
        /// </summary>
        public static string WorkgroupSubscriptionsToTheFollowingWillBeRemoved {
            get {
                return ResourceManager.GetString("WorkgroupSubscriptionsToTheFollowingWillBeRemoved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wrkgrp: {0}.
        /// </summary>
        public static string Workgrp_Tk0_ {
            get {
                return ResourceManager.GetString("Workgrp_Tk0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string YesButton {
            get {
                return ResourceManager.GetString("YesButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are attempting to program a radio with older firmware. If you continue there will be data loss due to greater restrictions on cell parameters. Continue anyway?.
        /// </summary>
        public static string YouAreAttemptingToProgramARadioWithOlderFirmwareIfYouContinueThereWillBeDataLossDueToGreaterRestrict {
            get {
                return ResourceManager.GetString("YouAreAttemptingToProgramARadioWithOlderFirmwareIfYouContinueThereWillBeDataLossDueToGreaterRestrict", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot add a new TalkGroup List as the maximum TalkGroup Limit of {0} across all TalkGroup Lists has been reached..
        /// </summary>
        public static string YouCannotAddANewTalkgroupListAsTheMaximumTalkgroupLimitOf_Tk0_AcrossAllTalkgroupListsHasBeenReached {
            get {
                return ResourceManager.GetString("YouCannotAddANewTalkgroupListAsTheMaximumTalkgroupLimitOf_Tk0_AcrossAllTalkgroupListsHasBeenReached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot add a TalkGroup as the maximum TalkGroup Limit of {0} across all TalkGroup Lists has been reached..
        /// </summary>
        public static string YouCannotAddATalkgroupAsTheMaximumTalkgroupLimitOf_Tk0_AcrossAllTalkgroupListsHasBeenReached {
            get {
                return ResourceManager.GetString("YouCannotAddATalkgroupAsTheMaximumTalkgroupLimitOf_Tk0_AcrossAllTalkgroupListsHasBeenReached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot assign {0} to more than one Function Key..
        /// </summary>
        public static string YouCannotAssign_ToMoreThanOneFunctionKey {
            get {
                return ResourceManager.GetString("YouCannotAssign_ToMoreThanOneFunctionKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot assign PA Speaker Status Toggle to more than one Function Key..
        /// </summary>
        public static string YouCanNotAssignPaSpeakerStatusToggleToMoreThanOneFunctionKey {
            get {
                return ResourceManager.GetString("YouCanNotAssignPaSpeakerStatusToggleToMoreThanOneFunctionKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot change the network this channel belongs to because it is being used as an Emergency Dedicated channel..
        /// </summary>
        public static string YouCanNotChangeTheNetworkThisChannelBelongsToBecauseItIsBeingUsedAsAnEmergencyDedicatedChannel {
            get {
                return ResourceManager.GetString("YouCanNotChangeTheNetworkThisChannelBelongsToBecauseItIsBeingUsedAsAnEmergencyDedicatedChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot change the profile this channel belongs to because it is being used as an Emergency Dedicated channel..
        /// </summary>
        public static string YouCanNotChangeTheProfileThisChannelBelongsToBecauseItIsBeingUsedAsAnEmergencyDedicatedChannel {
            get {
                return ResourceManager.GetString("YouCanNotChangeTheProfileThisChannelBelongsToBecauseItIsBeingUsedAsAnEmergencyDedicatedChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot change this scan type to Inzone Because it is assigned to an Emergency Group as its Background Scan Group and it is checked for Include Emergency Groups..
        /// </summary>
        public static string YouCanNotChangeThisScanTypeToInzoneBecauseItIsAssigned {
            get {
                return ResourceManager.GetString("YouCanNotChangeThisScanTypeToInzoneBecauseItIsAssigned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot change this scan type to InZone Because it is assigned to a 3-Way Scan Group for Group T1.
        ///Please return to the Scan Options &gt; Group Options &gt; 3 Way Scan Groups tab and remove the assignment..
        /// </summary>
        public static string YouCanNotChangeThisScanTypeToInzoneBecauseItIsAssignedTo3WayScan {
            get {
                return ResourceManager.GetString("YouCanNotChangeThisScanTypeToInzoneBecauseItIsAssignedTo3WayScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot change to a nontrunking profile type as this profile contains Channels which are used by Nontrunking or Trunking Dynamic Regrouping which requires at least one Rssi/LtrIdas profile..
        /// </summary>
        public static string YouCannotChangeToANontrunkingProfileTypeAsChannel_InZone_IsBeingUsedForDynamicRegroupingToCh {
            get {
                return ResourceManager.GetString("YouCannotChangeToANontrunkingProfileTypeAsChannel_InZone_IsBeingUsedForDynamicRegroupingToCh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot delete or change this group&apos;s scan type because you have InZone assigned to a Function Key..
        /// </summary>
        public static string YouCannotDeleteOrChangeThisGroupsScanTypeBecauseYouHaveInzoneAssignedToAFunctionKey {
            get {
                return ResourceManager.GetString("YouCannotDeleteOrChangeThisGroupsScanTypeBecauseYouHaveInzoneAssignedToAFunctionKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot Delete this Scan Group because all Channels in the current Zone are hidden and there are no other visible Scan Groups defined..
        /// </summary>
        public static string YouCannotDeleteThisScanGroupBecauseAllChannelsInTheCurrentZoneAreHiddenAndThereAreNoOtherVisibleScan {
            get {
                return ResourceManager.GetString("YouCannotDeleteThisScanGroupBecauseAllChannelsInTheCurrentZoneAreHiddenAndThereAreNoOtherVisibleScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot Delete this Zone because it contains Channels used by Scan Groups in other Zones..
        /// </summary>
        public static string YouCannotDeleteThisZoneBecauseItContainsChannelsUsedByScanGroupsInOtherZones {
            get {
                return ResourceManager.GetString("YouCannotDeleteThisZoneBecauseItContainsChannelsUsedByScanGroupsInOtherZones", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot disable SDM when Loc Position Reporting is enabled. SDM must remain enabled..
        /// </summary>
        public static string YouCanNotDisableSdmWhenLocPositionReportingIsEnabled {
            get {
                return ResourceManager.GetString("YouCanNotDisableSdmWhenLocPositionReportingIsEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot enable Auto-Acknowledge for this Alert as Auto-Acknowledge Type for {0} is set to None. Please set Auto-Acknowledge Type to something other than None for this Alert..
        /// </summary>
        public static string YouCannotEnableAutoAcknowledgeForThisAlertAsAutoAcknowledgeTypeFor_Tk0_IsSetToNonePleaseSetAu {
            get {
                return ResourceManager.GetString("YouCannotEnableAutoAcknowledgeForThisAlertAsAutoAcknowledgeTypeFor_Tk0_IsSetToNonePleaseSetAu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can not enable Emergency ANI for this channel / profile because an emergency sequence has not been defined..
        /// </summary>
        public static string YouCanNotEnableEmergencyAniForThisChannelProfileBecauseAnEmergencySequenceHasNotBeenDefined {
            get {
                return ResourceManager.GetString("YouCanNotEnableEmergencyAniForThisChannelProfileBecauseAnEmergencySequenceHasNotBeenDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can not have more then {0} sites accros all site lists..
        /// </summary>
        public static string YouCanNotHaveMoreThen_Tk0_SitesAccrosAllSiteLists {
            get {
                return ResourceManager.GetString("YouCanNotHaveMoreThen_Tk0_SitesAccrosAllSiteLists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can not make the Group tone value the same as the repeat tone..
        /// </summary>
        public static string YouCanNotMakeTheGroupToneValueTheSameAsTheRepeatTone {
            get {
                return ResourceManager.GetString("YouCanNotMakeTheGroupToneValueTheSameAsTheRepeatTone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can not make the repeat tone value the same as the group tone..
        /// </summary>
        public static string YouCanNotMakeTheRepeatToneValueTheSameAsTheGroupTone {
            get {
                return ResourceManager.GetString("YouCanNotMakeTheRepeatToneValueTheSameAsTheGroupTone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot select &apos;Background Scanning&apos; for Scan Group: {0} as Function Keys, &apos;Use Scan Group&apos; and  &apos;Process BSG Messages&apos; if only one Scan Group supports emergency messaging.
        ///	In this setup BSG Scan Group processing does nothing so remove the Scan Group from Function Key Strings and the Background Scan Function..
        /// </summary>
        public static string YouCannotSelectBackgroundScanningForScanGroup_AsFunctionKeys_And_UseThisScanGroupOnlyOne {
            get {
                return ResourceManager.GetString("YouCannotSelectBackgroundScanningForScanGroup_AsFunctionKeys_And_UseThisScanGroupOnlyOne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot select Background Scanning for this Scan Group as a Background InZone TalkGroup Scan Group has already been defined..
        /// </summary>
        public static string YouCannotSelectBackgroundScanningForThisScanGroupAsABackgroundInZoneTalkgroupScanGroupHasAlreadyBeen {
            get {
                return ResourceManager.GetString("YouCannotSelectBackgroundScanningForThisScanGroupAsABackgroundInZoneTalkgroupScanGroupHasAlreadyBeen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot select Background Scanning or Inzone Scanning for this Scan Group because all Channels in the current Zone are hidden and there are no other visible Scan Groups defined..
        /// </summary>
        public static string YouCannotSelectBackgroundScanningOrInzoneScanningForThisScanGroupBecauseAllChannelsInTheCurrentZoneA {
            get {
                return ResourceManager.GetString("YouCannotSelectBackgroundScanningOrInzoneScanningForThisScanGroupBecauseAllChannelsInTheCurrentZoneA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot select both &quot;VOX Activation&quot; function key and &quot;External PTT 2&quot; on ProgIO action. Only one option can exist &quot;VOX Activation&quot; or &quot;External PTT 2&quot; on ProgIO action..
        /// </summary>
        public static string YouCannotSelectBothVoxActivationOnFunctionKeyAndExternalPtt2OnProgIoAction {
            get {
                return ResourceManager.GetString("YouCannotSelectBothVoxActivationOnFunctionKeyAndExternalPtt2OnProgIoAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot select for channel type when all channels are hidden. At least one channel with the &apos;Hide Channel?&apos; check box set to &apos;No&apos; is required..
        /// </summary>
        public static string YouCannotSelectForChannelTypeWhenAllChannelsAreHiddenAtLeastOneChannelWithTheHideChannelCheckBo {
            get {
                return ResourceManager.GetString("YouCannotSelectForChannelTypeWhenAllChannelsAreHiddenAtLeastOneChannelWithTheHideChannelCheckBo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can not select subscribed because Workgroup {0} has no Group assignments.
        ///Please assign Groups to Workgroup..
        /// </summary>
        public static string YouCanNotSelectSubscribedBecauseWorkgroup_Tk0_HasNoGroupAssignments {
            get {
                return ResourceManager.GetString("YouCanNotSelectSubscribedBecauseWorkgroup_Tk0_HasNoGroupAssignments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You won&apos;t be able to choose Dedicated as well because there will not be any channels with Emergency Alarm selected on any of the networks..
        /// </summary>
        public static string YouCanNotSetChannelTypeToDedicatedBecauseThereIsNotAnyChannelsOnAnyNetworksWithEmergencyEnabled {
            get {
                return ResourceManager.GetString("YouCanNotSetChannelTypeToDedicatedBecauseThereIsNotAnyChannelsOnAnyNetworksWithEmergencyEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot set Color Code for non-DMR channels..
        /// </summary>
        public static string YouCannotSetColorCodeForNonDmrChannels {
            get {
                return ResourceManager.GetString("YouCannotSetColorCodeForNonDmrChannels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot specify a broadcast group range without specifying a group range..
        /// </summary>
        public static string YouCannotSpecifyABroadcastGroupRangeWithoutSpecifyingAGroupRange {
            get {
                return ResourceManager.GetString("YouCannotSpecifyABroadcastGroupRangeWithoutSpecifyingAGroupRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can not turn off emergency for this Channel Profile because it contains Channel[s] - {0} which is being used as an Emergency Dedicated Channel..
        /// </summary>
        public static string YouCanNotTurnOffEmergencyForThisChannelProfileBecauseItContainsChannel_WhichIsBeingUsedAsAnEmerg {
            get {
                return ResourceManager.GetString("YouCanNotTurnOffEmergencyForThisChannelProfileBecauseItContainsChannel_WhichIsBeingUsedAsAnEmerg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can not turn off emergency for this Network because it contains Channel[s] - {0} which is being used as an Emergency Dedicated Channel..
        /// </summary>
        public static string YouCanNotTurnOffEmergencyForThisNetworkBecauseItContainsChannel_WhichIsBeingUsedAsAnEmergencyDed {
            get {
                return ResourceManager.GetString("YouCanNotTurnOffEmergencyForThisNetworkBecauseItContainsChannel_WhichIsBeingUsedAsAnEmergencyDed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can only have one burst of type {0} in the Tx or Rx format..
        /// </summary>
        public static string YouCanOnlyHaveOneBurstOfType_Tk0_InTheTxOrRxFormat {
            get {
                return ResourceManager.GetString("YouCanOnlyHaveOneBurstOfType_Tk0_InTheTxOrRxFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can&apos;t change the Rx NAC for this channel. Rx and Tx NAC cannot be modified for analogue channels..
        /// </summary>
        public static string YouCantChangeTheRxNacForThisChannelRxAndTxNacCannotBeModifiedForAnalogueChannels {
            get {
                return ResourceManager.GetString("YouCantChangeTheRxNacForThisChannelRxAndTxNacCannotBeModifiedForAnalogueChannels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can&apos;t change the TX NAC for this channel. RX and TX NAC cannot be modified for analogue channels..
        /// </summary>
        public static string YouCantChangeTheTxNacForThisChannelRxAndTxNacCannotBeModifiedForAnalogueChannels {
            get {
                return ResourceManager.GetString("YouCantChangeTheTxNacForThisChannelRxAndTxNacCannotBeModifiedForAnalogueChannels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can&apos;t choose this type because the {0} is {1} and the transmit CAI for this channel is Analogue..
        /// </summary>
        public static string YouCantChooseThisTypeBecauseThe_Tk0_Is0 {
            get {
                return ResourceManager.GetString("YouCantChooseThisTypeBecauseThe_Tk0_Is0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have {0}/{1} bursts defined, only {0} local Preset Calls and Address Book Calls may be defined..
        /// </summary>
        public static string YouHave_Tk0__Tk1_BurstsDefinedOnly_Tk0_LocalPresetCallsAndAddressBookCallsMayBeDefined {
            get {
                return ResourceManager.GetString("YouHave_Tk0__Tk1_BurstsDefinedOnly_Tk0_LocalPresetCallsAndAddressBookCallsMayBeDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have {0}/{1} defined preset sequences, only {0} local Preset Calls and Address Book Calls may be defined..
        /// </summary>
        public static string YouHave_Tk0_PresetSequencesDefinedOnly_Tk0_LocalPresetCallsAndAddressBookCallsMayBeDefined {
            get {
                return ResourceManager.GetString("YouHave_Tk0_PresetSequencesDefinedOnly_Tk0_LocalPresetCallsAndAddressBookCallsMayBeDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have activated Auto Acknowledgement by Sequence on Network {0} but no Auto Acknowledge sequence is defined for that Network. You must enter an Auto Acknowledge sequence for the Network or disable Auto Acknowledgement by Sequence..
        /// </summary>
        public static string YouHaveActivatedAutoAcknowledgementBySequenceOnNetwork_Tk0_ButNoAutoAcknowledgeSequenceIsDefinedForT {
            get {
                return ResourceManager.GetString("YouHaveActivatedAutoAcknowledgementBySequenceOnNetwork_Tk0_ButNoAutoAcknowledgeSequenceIsDefinedForT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have activated emergency Callout on Network - &apos;{0}&apos; but  at least one channel on this network is in use as a dedicated Emergency Channel.
        ///If that channel is in the currently viewed zone it is shown with a red Alarm Type in the Zone/Channel screen. Select on Emergency in the Channel Config screen to change that channel to be a normal channel.
        ///
        ///Emergency Dedicated channels in other zones must be changed to not Dedicated in that zone to make this channel change..
        /// </summary>
        public static string YouHaveActivatedEmergencyCalloutOnNetwork_ButAtLeastOneChannelOnThisNetworkIsInUseAsADedicatedEm {
            get {
                return ResourceManager.GetString("YouHaveActivatedEmergencyCalloutOnNetwork_ButAtLeastOneChannelOnThisNetworkIsInUseAsADedicatedEm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have activated emergency Callout on Network - &apos;{0}&apos; but no emergency sequence is defined for that Network, you must either define the Network emergency sequence or the Alert used in this channel is not a valid Alert for a Network emergency Alert.
        ///Please the Alerts  and Emergency Systems Menu to correct this..
        /// </summary>
        public static string YouHaveActivatedEmergencyCalloutOnNetwork_Tk0_ButNoEmergencySequenceIsDefinedForThatNetworkYouMustEi {
            get {
                return ResourceManager.GetString("YouHaveActivatedEmergencyCalloutOnNetwork_Tk0_ButNoEmergencySequenceIsDefinedForThatNetworkYouMustEi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have activated emergency Callout on Network - &apos;{0}&apos; but no emergency sequence is defined for that Network, you must either define the Network emergency sequence..
        /// </summary>
        public static string YouHaveActivatedEmergencyCalloutOnNetwork_Tk0_ButNoEmergencySequenceIsDefinedForThatNetworkYouMustEi1 {
            get {
                return ResourceManager.GetString("YouHaveActivatedEmergencyCalloutOnNetwork_Tk0_ButNoEmergencySequenceIsDefinedForThatNetworkYouMustEi1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have activated emergency Callout on Network - &apos;{0}&apos; but no emergency sequence is defined for that Network, you must either define the Network emergency sequence or select an Alert used in this profile that is a valid Alert for a Network emergency Alert.
        ///Please the Alerts  and Emergency Systems Menu to correct this..
        /// </summary>
        public static string YouHaveActivatedEmergencyCalloutOnNetwork_Tk0_ButNoEmergencySequenceIsDefinedForThatNetworkYouMustEi2 {
            get {
                return ResourceManager.GetString("YouHaveActivatedEmergencyCalloutOnNetwork_Tk0_ButNoEmergencySequenceIsDefinedForThatNetworkYouMustEi2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have activated Ptt Signalling for Profile - &apos;{0}&apos; but no ANI sequence is defined for that Profile, you must specify an ANI sequence..
        /// </summary>
        public static string YouHaveActivatedPttSignallingForProfile_Tk0_ButNoAniSequenceIsDefinedForThatProfileyouMustSpecifyAnA {
            get {
                return ResourceManager.GetString("YouHaveActivatedPttSignallingForProfile_Tk0_ButNoAniSequenceIsDefinedForThatProfileyouMustSpecifyAnA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have activated Ptt Signalling on Network - &apos;{0}&apos; but no ANI sequence is defined for that Network, you must specify an ANI sequence..
        /// </summary>
        public static string YouHaveActivatedPttSignallingOnNetwork_Tk0_ButNoAniSequenceIsDefinedForThatNetworkYouMustSpecifyAnAn {
            get {
                return ResourceManager.GetString("YouHaveActivatedPttSignallingOnNetwork_Tk0_ButNoAniSequenceIsDefinedForThatNetworkYouMustSpecifyAnAn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have activated Ptt Signalling on Network - &apos;{0}&apos; but no ANI sequence is defined for that Network, you must specify an ANI sequence or no Network PTT Signalling managed channels will actually function.
        ///Please use the Alerts &amp; Emergency Systems menu to specify an ANI sequence in order to rectify this..
        /// </summary>
        public static string YouHaveActivatedPttSignallingOnNetwork_Tk0_ButNoAniSequenceIsDefinedForThatNetworkYouMustSpecifyAnAn1 {
            get {
                return ResourceManager.GetString("YouHaveActivatedPttSignallingOnNetwork_Tk0_ButNoAniSequenceIsDefinedForThatNetworkYouMustSpecifyAnAn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have activated Ptt Signalling on Network - &apos;{0}&apos; but no ANI sequence is defined for that Network, you must specify an ANI sequence or some PTT Alerts used elsewhere will not function for Network PTT Signalling managed channels.
        ///Please use the Alerts &amp; Emergency Systems menu to specify an ANI sequence in order to rectify this..
        /// </summary>
        public static string YouHaveActivatedPttSignallingOnNetwork_Tk0_ButNoAniSequenceIsDefinedForThatNetworkYouMustSpecifyAnAn2 {
            get {
                return ResourceManager.GetString("YouHaveActivatedPttSignallingOnNetwork_Tk0_ButNoAniSequenceIsDefinedForThatNetworkYouMustSpecifyAnAn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have a Dedicated Emergency channel selected but no emergency sequence is defined for the channel, you must either turn off the emergency function for that channel, Select an emergency sequence Alert or define the network emergency sequence..
        /// </summary>
        public static string YouHaveADedicatedEmergencyChannelSelectedButNoEmergencySequenceIsDefinedForTheChannelYouMustEitherTu {
            get {
                return ResourceManager.GetString("YouHaveADedicatedEmergencyChannelSelectedButNoEmergencySequenceIsDefinedForTheChannelYouMustEitherTu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have a &lt;Q&gt; with another character in the Status Burst, If &lt;Q&gt; is defined it can be the only character in this field..
        /// </summary>
        public static string YouHaveAQWithAnotherCharacterInTheStatusBurstIfAQIsDefinedItCanBeTheOnlyCharacterInThisField {
            get {
                return ResourceManager.GetString("YouHaveAQWithAnotherCharacterInTheStatusBurstIfAQIsDefinedItCanBeTheOnlyCharacterInThisField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have a &lt;v&gt; with another character in the Status Burst, If &lt;v&gt; is defined it can be the only character in this field..
        /// </summary>
        public static string YouHaveAVWithAnotherCharacterInTheStatusBurstIfAVIsDefinedItCanBeTheOnlyCharacterInThisField {
            get {
                return ResourceManager.GetString("YouHaveAVWithAnotherCharacterInTheStatusBurstIfAVIsDefinedItCanBeTheOnlyCharacterInThisField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have customised Function Key labels but have not assigned these Function Key actions to any Function Key, These customised labels will have no effect..
        /// </summary>
        public static string YouHaveCustomisedFunctionKeyLabelsButHaveNotAssignedTheseFunctionKeyActionsToAnyFunctionKeyTheseCust {
            get {
                return ResourceManager.GetString("YouHaveCustomisedFunctionKeyLabelsButHaveNotAssignedTheseFunctionKeyActionsToAnyFunctionKeyTheseCust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have defined a Caller ID burst sequence for Preset Call - {3} on Channel {1} in Zone {2}, the Tx format for the signalling radio ID must contain only &apos;;&apos; numbers , a &apos;?&apos; only for radio to radio calls ,* as the first character, $,Q or P if you wish to use the variable radio alias, a &apos;p&apos;, a &apos;q&apos; or a &apos;v&apos;
        ///..
        /// </summary>
        public static string YouHaveDefinedACallerIdBurstSequenceForPresetCall_OnChannel_InZone_TheTxFormatForTheSign {
            get {
                return ResourceManager.GetString("YouHaveDefinedACallerIdBurstSequenceForPresetCall_OnChannel_InZone_TheTxFormatForTheSign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have defined a Caller ID burst sequence for Preset Call - &apos;{0}&apos; A Caller ID burst is not allowed unless a CB burst is defined..
        /// </summary>
        public static string YouHaveDefinedACallerIdBurstSequenceForPresetCall_Tk0_ACallerIdBurstIsNotAllowedUnlessACBurstIsDefin {
            get {
                return ResourceManager.GetString("YouHaveDefinedACallerIdBurstSequenceForPresetCall_Tk0_ACallerIdBurstIsNotAllowedUnlessACBurstIsDefin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have defined a repeater burst sequence for Preset Call - {3} on Channel {1} in Zone {2}, the Tx format for the signalling radio ID must contain only &apos;;&apos; numbers , a &apos;?&apos; only for radio to radio calls ,* as the first character, $,Q or P if you wish to use the variable radio alias, a &apos;p&apos;, a &apos;q&apos; or a &apos;v&apos;
        ///..
        /// </summary>
        public static string YouHaveDefinedARepeaterBurstSequenceForPresetCall_OnChannel_InZone_TheTxFormatForTheSign {
            get {
                return ResourceManager.GetString("YouHaveDefinedARepeaterBurstSequenceForPresetCall_OnChannel_InZone_TheTxFormatForTheSign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have defined a repeater burst sequence for Preset Call - &apos;{0}&apos; A repeater burst is not allowed unless a B burst is defined..
        /// </summary>
        public static string YouHaveDefinedARepeaterBurstSequenceForPresetCall_Tk0_ARepeaterBurstIsNotAllowedUnlessABBurstIsDefin {
            get {
                return ResourceManager.GetString("YouHaveDefinedARepeaterBurstSequenceForPresetCall_Tk0_ARepeaterBurstIsNotAllowedUnlessABBurstIsDefin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have defined a status burst sequence for Preset Call - {3} on Channel {1} in Zone {2}, the Tx format for the signalling radio ID must contain only &apos;;&apos; numbers ,a &apos;?&apos; only for radio to radio calls, * as the first character, $,Q or P if you wish to use the variable radio alias, a &apos;p&apos;, a &apos;q&apos; or a &apos;v&apos;.
        ///..
        /// </summary>
        public static string YouHaveDefinedAStatusBurstSequenceForPresetCall_OnChannel_InZone_TheTxFormatForTheSignal {
            get {
                return ResourceManager.GetString("YouHaveDefinedAStatusBurstSequenceForPresetCall_OnChannel_InZone_TheTxFormatForTheSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have defined Selcall Call Dialling bursts but have not entered any &lt;X&gt; tones that the radio user dials, enter 1 to 12 &lt;X&gt; characters in the dial string.
        ///e.g. &lt;Q&gt;&lt;X&gt;&lt;X&gt;&lt;X&gt; will cause the radio user to dial three digits..
        /// </summary>
        public static string YouHaveDefinedSelcallCallDiallingBurstsButHaveNotEnteredAnyXTonesThatTheRadioUserDialsEnter1To12XCha {
            get {
                return ResourceManager.GetString("YouHaveDefinedSelcallCallDiallingBurstsButHaveNotEnteredAnyXTonesThatTheRadioUserDialsEnter1To12XCha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have defined signalling on a Ptt Press or Release but not selected any PTT to include the signalling with, Select one options at least. Go to &quot;Signalling PTT Options&quot; under &quot;Channel Configuration&quot; to include the signalling with appropriate Ptt options..
        /// </summary>
        public static string YouHaveDefinedSignallingOnAPttPressOrReleaseButNotSelectedAnyPttToIncludeTheSignallingWithSelectOneO {
            get {
                return ResourceManager.GetString("YouHaveDefinedSignallingOnAPttPressOrReleaseButNotSelectedAnyPttToIncludeTheSignallingWithSelectOneO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have not defined a Caller ID burst sequence for Preset Call - &apos;{0}&apos; on Channel {1} in Zone {2}, the Tx format for the signalling radio ID must contain only &apos;;&apos; numbers , &apos;?&apos; only for radio to radio calls and &apos;*&apos; as the first character.
        ///You may use &apos;$&apos;,&apos;v&apos; , &apos;Q&apos; or &apos;P&apos; if you wish to use the variable radio alias..
        /// </summary>
        public static string YouHaveNotDefinedACallerIdBurstSequenceForPresetCall_OnChannel_InZone_TheTxFormatForTheS {
            get {
                return ResourceManager.GetString("YouHaveNotDefinedACallerIdBurstSequenceForPresetCall_OnChannel_InZone_TheTxFormatForTheS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have not defined a Caller ID burst sequence for Preset Call - &apos;{0}&apos; A Caller ID burst is required if there is a CB burst in the call sequence..
        /// </summary>
        public static string YouHaveNotDefinedACallerIdBurstSequenceForPresetCall_Tk0_ACallerIdBurstIsRequiredIfThereIsACBurstInT {
            get {
                return ResourceManager.GetString("YouHaveNotDefinedACallerIdBurstSequenceForPresetCall_Tk0_ACallerIdBurstIsRequiredIfThereIsACBurstInT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have not defined a repeater burst sequence for Preset Call - &apos;{0}&apos; on Channel {1} in Zone {2}, the Tx format for the signalling radio ID must contain only &apos;;&apos; numbers , &apos;?&apos; only for radio to radio calls and &apos;*&apos; as the first character.
        ///You may use &apos;$&apos;,&apos;v&apos; , &apos;Q&apos; or &apos;P&apos; if you wish to use the variable radio alias..
        /// </summary>
        public static string YouHaveNotDefinedARepeaterBurstSequenceForPresetCall_OnChannel_InZone_TheTxFormatForTheS {
            get {
                return ResourceManager.GetString("YouHaveNotDefinedARepeaterBurstSequenceForPresetCall_OnChannel_InZone_TheTxFormatForTheS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have not defined a repeater burst sequence for Preset Call - &apos;{0}&apos; A repeater burst is required if there is a B burst in the call sequence..
        /// </summary>
        public static string YouHaveNotDefinedARepeaterBurstSequenceForPresetCall_Tk0_ARepeaterBurstIsRequiredIfThereIsABBurstInT {
            get {
                return ResourceManager.GetString("YouHaveNotDefinedARepeaterBurstSequenceForPresetCall_Tk0_ARepeaterBurstIsRequiredIfThereIsABBurstInT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have not defined a TX Call burst sequence for Preset Call - &apos;{3}&apos; on Channel {1} in Zone {2}, the Tx format for the signalling radio ID must contain only &apos;;&apos; numbers , &apos;?&apos; only for radio to radio calls and &apos;*&apos; as the first character, &apos;$&apos;,&apos;v&apos; , &apos;Q&apos; or &apos;P&apos; if you wish to use the variable radio alias..
        /// </summary>
        public static string YouHaveNotDefinedATxCallBurstSequenceForPresetCall_OnChannel_InZone_TheTxFormatForTheSig {
            get {
                return ResourceManager.GetString("YouHaveNotDefinedATxCallBurstSequenceForPresetCall_OnChannel_InZone_TheTxFormatForTheSig", resourceCulture);
            }
        }
    }
}
