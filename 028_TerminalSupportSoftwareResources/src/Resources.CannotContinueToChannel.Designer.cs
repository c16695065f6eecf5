namespace TerminalSupportSoftwareResources.Properties {
    using System;
    
    
    public partial class Resources {
  
        /// <summary>
        ///   Looks up a localized string similar to `{0}` has its SU Air Interface IP Address the same as the other (`{1}`).
        /// </summary>
        public static string CannotContinueAsProfile_Tk0_HasItsSuAirInterfaceIpAddressTheSameAsThe_Tk1_ {
            get {
                return ResourceManager.GetString("CannotContinueAsProfile_Tk0_HasItsSuAirInterfaceIpAddressTheSameAsThe_Tk1_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot create workgroup subscriptions when no workgroup assignments exist ..
        /// </summary>
        public static string CannotCreateWorkgroupSubscriptionsWhenNoWorkgroupAssignmentsExist {
            get {
                return ResourceManager.GetString("CannotCreateWorkgroupSubscriptionsWhenNoWorkgroupAssignmentsExist", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot delete audio profile as it is used in at least one channel. Please delete the channel or use another profile before re-attempting the delete..
        /// </summary>
        public static string CannotDeleteAudioProfileIsUsedInAtLeastOneChannel {
            get {
                return ResourceManager.GetString("CannotDeleteAudioProfileIsUsedInAtLeastOneChannel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot delete audio profile as it is used in at least one channel or MPT UI. Please delete the channel or UI or use another profile before re-attempting the delete..
        /// </summary>
        public static string CannotDeleteAudioProfileIsUsedInAtLeastOneChannelOrMptUi {
            get {
                return ResourceManager.GetString("CannotDeleteAudioProfileIsUsedInAtLeastOneChannelOrMptUi", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not delete the only remaining record in the Fleet Range table. There must be at least one Fleet Range defined..
        /// </summary>
        public static string CannotDeleteOnlyRecordInFleetRangeTable {
            get {
                return ResourceManager.GetString("CannotDeleteOnlyRecordInFleetRangeTable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot Delete &apos;{0}&apos; as its in use by: {1} Channels, {2} Scan Lists.
        /// </summary>
        public static string CannotDeleteOtapProfileAsInUse {
            get {
                return ResourceManager.GetString("CannotDeleteOtapProfileAsInUse", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot delete report trigger profile &apos;{0}&apos; as it is in use by TPS configurations &apos;{1}, {2}&apos;.
        /// </summary>
        public static string CannotDeleteReportTriggerProfileAsInUse {
            get {
                return ResourceManager.GetString("CannotDeleteReportTriggerProfileAsInUse", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You cannot delete this scan list, because it has been assigned to a 3-way Selector position. Please remove the scan list from the 3-way Selector tab and re-attempt the delete..
        /// </summary>
        public static string CannotDeleteScanGroupUsedByThreeWaySelector {
            get {
                return ResourceManager.GetString("CannotDeleteScanGroupUsedByThreeWaySelector", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot delete talkgroup decode list as it is in use by: {0} channel(s), {1} radio user(s) and/or {2} MNIS talkgroup(s).
        /// </summary>
        public static string CannotDeleteTalkgroupDecodeListAsInUse {
            get {
                return ResourceManager.GetString("CannotDeleteTalkgroupDecodeListAsInUse", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not delete the only remaining record in the Fleet Structure table. There must be at least one Fleet defined..
        /// </summary>
        public static string CannotDeleteTheOnlyRecordInTheFleetStructureTableThereMustBeAtLeastOneDefined {
            get {
                return ResourceManager.GetString("CannotDeleteTheOnlyRecordInTheFleetStructureTableThereMust" +
                                                 @"BeAtLeastOneDefined", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot delete the workgroup &apos;{0}&apos; as it is assigned to one or more channels.
        /// </summary>
        public static string CannotDeleteWorkgroupAsItIsReferenced {
            get {
                return ResourceManager.GetString("CannotDeleteWorkgroupAsItIsReferenced", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot delete the zone &apos;{0}&apos; as it is assigned to one or more networks..
        /// </summary>
        public static string CannotDeleteZoneAsItIsReferenced {
            get {
                return ResourceManager.GetString("CannotDeleteZoneAsItIsReferenced", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot disable. This field is referenced by {0} port records. Please delete all ports of this type if you wish to completely disable its use..
        /// </summary>
        public static string CannotDisable_While_PortsExist {
            get {
                return ResourceManager.GetString("CannotDisable_While_PortsExist", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This item has been removed from the Menu Domains UI as it is not required.
        ///
        ///if it functionality is reqiured it can be assigned as an individual menu item..
        /// </summary>
        public static string CannotDisableChannelDisplayMenuItem {
            get {
                return ResourceManager.GetString("CannotDisableChannelDisplayMenuItem", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot disable. This field is assigned to at least one programmable input line. Please disassociate all programmable output lines if you wish to disable..
        /// </summary>
        public static string CannotDisableFieldIfProgIOAssigned {
            get {
                return ResourceManager.GetString("CannotDisableFieldIfProgIOAssigned", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Optional Extensions is a prerequisite function of Location Logs and may not be disabled whilst Location Logs function is enabled..
        /// </summary>
        public static string CannotDisableOptionalExtensionsWhileLocationLogsIsEnabled {
            get {
                return ResourceManager.GetString("CannotDisableOptionalExtensionsWhileLocationLogsIsEnabled" +
                                                 @"", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not disable the &apos;Press Call Setup&apos; Option for an M Plus TRS radio when &apos;Display Last Dialled Call is on PTT&apos; is enabled. Please set &apos;Display Last Dialled Call is on PTT&apos; to &apos;No&apos; on the &apos;Radio&apos; section of the &apos;Convent. Telephony&apos; tab and save the Read and  Saved Radio Data again..
        /// </summary>
        public static string CannotDisablePttPressCallSetupWhenDisplayLastDialedCallIsOnPtt {
            get {
                return ResourceManager.GetString("CannotDisablePttPressCallSetupWhenDisplayLastDialedCallIsO" +
                                                 @"nPtt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot disable. This field is used as a trigger for SDMS deferred registration..
        /// </summary>
        public static string CannotDisableSdmsAs_InUse {
            get {
                return ResourceManager.GetString("CannotDisableSdmsAs_InUse", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot enable &apos;Keypad Lock Via RSK&apos; because &apos;Left Selection Key&apos; is set to a &apos;Keypad Lock&apos; action..
        /// </summary>
        public static string CannotEnableKeypadLockViaRskBecauseLeftSelectionKeyIsSetToAKeypadLockAction {
            get {
                return ResourceManager.GetString("CannotEnableKeypadLockViaRskBecauseLeftSelectionKeyIsSetTo" +
                                                 @"AKeypadLockAction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot enable &apos;Keypad Lock Via RSK&apos; because &apos;Left Selection Key&apos; or &apos;3-way Selector&apos; is set to a &apos;Keypad Lock&apos; action..
        /// </summary>
        public static string CannotEnableKeypadLockViaRskBecauseLeftSelectionKeyOr3WaySelectorIsSetToAKeypadLockAction {
            get {
                return ResourceManager.GetString("CannotEnableKeypadLockViaRskBecauseLeftSelectionKeyOr3WaySe" +
                                                 @"lectorIsSetToAKeypadLockAction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot exceed `{0}` Control Channels accross all lists on terminal type `{1}` and Trunking Type `{2}`.
        /// </summary>
        public static string CanNotExceed_Tk0_ControlChannelsAccrossAllLists {
            get {
                return ResourceManager.GetString("CanNotExceed_Tk0_ControlChannelsAccrossAllLists", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot exceed `{0}` Repeater Channels accross all profiles on terminal type `{1}` and Trunking Type `{2}`.
        /// </summary>
        public static string CanNotExceed_Tk0_RepeaterChannelsAccrossAllProfiles {
            get {
                return ResourceManager.GetString("CanNotExceed_Tk0_RepeaterChannelsAccrossAllProfiles", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot exceed `{0}` Roamable Systems accross all profiles on terminal type `{1}` and Trunking Type `{2}`.
        /// </summary>
        public static string CannotExceed_Tk0_RoamableSystemsAcrossAllProfiles {
            get {
                return ResourceManager.GetString("CannotExceed_Tk0_RoamableSystemsAcrossAllProfiles", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unable to export string value for &apos;{0}&apos; as it is not yet supported.
        /// </summary>
        public static string CannotExport_UnsupportedType {
            get {
                return ResourceManager.GetString("CannotExport_UnsupportedType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot find any two-tone signalling systems to associate with this network record [{0}]. Please delete the network or create a &apos;{1}&apos; two-tone signalling system..
        /// </summary>
        public static string CannotFindTwoToneSignallingSystemForNetworkRecord_Tk0 {
            get {
                return ResourceManager.GetString("CannotFindTwoToneSignallingSystemForNetworkRecord_Tk0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You cannot have a bandwidth other than 25 kHz if the modulation used is THSD At 19.2 kbps..
        /// </summary>
        public static string CannotHaveABandwidthOtherThan25KhzIfModulationUsedIsThsdAt192kbps {
            get {
                return ResourceManager.GetString("CannotHaveABandwidthOtherThan25KhzIfModulationUsedIsThsdAt19" +
                                                 @"2kbps", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot have all positions set to Enable via the 3-Way Selector [Enable, Disable, Toggle].
        /// </summary>
        public static string CannotHaveAllPositionsSetToEnableViaThreeWaySelector {
            get {
                return ResourceManager.GetString("CannotHaveAllPositionsSetToEnableViaThreeWaySelector", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You cannot have &apos;Num&apos; ident and &apos;*&apos; prefix Ident triggerMode active at the same time. Please change &apos;Num&apos; ident or  &apos;*: triggerMode to &apos;None&apos;..
        /// </summary>
        public static string CannotHaveNumAndPrefixIdent {
            get {
                return ResourceManager.GetString("CannotHaveNumAndPrefixIdent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot have &apos;Permit Repeater Operations&apos; enabled and &apos;CCDI UART Port&apos; Set to &apos;AUX&apos; at the same time..
        /// </summary>
        public static string CannotHavePermitRepeaterOperationsEnabledAndCcdiUartPortSetToAuxAtTheSmaeTime {
            get {
                return ResourceManager.GetString("CannotHavePermitRepeaterOperationsEnabledAndCcdiUartPortSe" +
                                                 @"tToAuxAtTheSmaeTime", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot have &apos;Permit Repeater Operations&apos; enabled and &apos;Location Port&apos; Set to &apos;AUX&apos; at the Same time..
        /// </summary>
        public static string CannotHavePermitRepeaterOperationsEnabledAndLocationPortSetToAuxAtTheSameTime {
            get {
                return ResourceManager.GetString("CannotHavePermitRepeaterOperationsEnabledAndLocationPortSe" +
                                                 @"tToAuxAtTheSameTime", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot read file specified as it has an invalid header or an invalid filespec..
        /// </summary>
        public static string CannotOpenFileInvalidFilename {
            get {
                return ResourceManager.GetString("CannotOpenFileInvalidFilename", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot paste, clipboard data to big to fit in to matrix..
        /// </summary>
        public static string CannotPasteDataWillNotFitInMatrix {
            get {
                return ResourceManager.GetString("CannotPasteDataWillNotFitInMatrix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot paste text data in to design view..
        /// </summary>
        public static string CannotPasteInvalidData {
            get {
                return ResourceManager.GetString("CannotPasteInvalidData", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot program radio due to following restrictions:{0}.
        /// </summary>
        public static string CannotProgramRadioDueToTaskRestrictions {
            get {
                return ResourceManager.GetString("CannotProgramRadioDueToTaskRestrictions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not remove this preset call because a 16-Way Selector position references it..
        /// </summary>
        public static string CannotRemovePresetCallDueToSixteenWaySelectorAssignment {
            get {
                return ResourceManager.GetString("CannotRemovePresetCallDueToSixteenWaySelectorAssignment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot remove trunked network due to cross network assignments. Please remove the cross network assignments across all channels and try to delete the network again..
        /// </summary>
        public static string CannotRemoveTrunkedNetworkDueToCrossNetworkAssignments {
            get {
                return ResourceManager.GetString("CannotRemoveTrunkedNetworkDueToCrossNetworkAssignments", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not remove this trunked network because a position on the 3-way Selector references a channel on this network..
        /// </summary>
        public static string CannotRemoveTrunkedNetworkDueToThreeWaySelectorAssignment {
            get {
                return ResourceManager.GetString("CannotRemoveTrunkedNetworkDueToThreeWaySelectorAssignment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot remove workgroup due to cross network assignments. Please remove the cross network assignments across all channels and try to delete the workgroup again..
        /// </summary>
        public static string CannotRemoveWorkgroupDueToCrossNetworkAssignments {
            get {
                return ResourceManager.GetString("CannotRemoveWorkgroupDueToCrossNetworkAssignments", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not remove this workgroup because a 16-way selector position references it..
        /// </summary>
        public static string CannotRemoveWorkgroupDueToSixteenWaySelectorAssignment {
            get {
                return ResourceManager.GetString("CannotRemoveWorkgroupDueToSixteenWaySelectorAssignment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not remove this workgroup because a position on the 3-way Selector references a channel using this workgroup..
        /// </summary>
        public static string CannotRemoveWorkgroupDueToThreeWaySelectorAssignment {
            get {
                return ResourceManager.GetString("CannotRemoveWorkgroupDueToThreeWaySelectorAssignment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot remove zone due to cross network assignments. Please remove the cross network assignments across all channels and try to delete the zone again..
        /// </summary>
        public static string CannotRemoveZoneDueToCrossNetworkAssignments {
            get {
                return ResourceManager.GetString("CannotRemoveZoneDueToCrossNetworkAssignments", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not remove this zone as a position on a 16-way selector references it..
        /// </summary>
        public static string CannotRemoveZoneDueToSixteenWaySelectorAssignment {
            get {
                return ResourceManager.GetString("CannotRemoveZoneDueToSixteenWaySelectorAssignment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not remove this zone because a position on the 3-way Selector references a channel using this zone..
        /// </summary>
        public static string CannotRemoveZoneDueToThreeWaySelectorAssignment {
            get {
                return ResourceManager.GetString("CannotRemoveZoneDueToThreeWaySelectorAssignment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not select &apos;Encryption&apos; Function Key as the 3-way Selector has already been assigned a value..
        /// </summary>
        public static string CannotSelectEncryptionFunctionKeyAs3WaySelectorhasAlreadyBeenAssigned {
            get {
                return ResourceManager.GetString("CannotSelectEncryptionFunctionKeyAs3WaySelectorhasAlreadyBe" +
                                                 @"enAssigned", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not select &apos;Encryption&apos; Menu as the 3-way Selector has already been assigned a value..
        /// </summary>
        public static string CannotSelectEncryptionMenuAs3WaySelectorhasAlreadyBeenAssigned {
            get {
                return ResourceManager.GetString("CannotSelectEncryptionMenuAs3WaySelectorhasAlreadyBeenAssi" +
                                                 @"gned", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot Set &apos;{0}&apos; Unless &apos;{1}&apos; Is Checked..
        /// </summary>
        public static string CannotSet_Tk0_Unless_Tk1_IsChecked {
            get {
                return ResourceManager.GetString("CannotSet_Tk0_Unless_Tk1_IsChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not set controls to workgroups as at least one network has no visible workgroups and the controls system must use all 16 positions to prevent unsupported combination of settings..
        /// </summary>
        public static string CannotSet_ToWorkgroupsAsAtLeastOneNetworkHasNoVisibleWorkgroups {
            get {
                return ResourceManager.GetString("CannotSet_ToWorkgroupsAsAtLeastOneNetworkHasNoVisibleWorkgr" +
                                                 @"oups", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot set 16-way Selector operation &apos;Continuous&apos; as type &apos;Zones and Workgroups&apos; is not supported with &apos;Continuous&apos;..
        /// </summary>
        public static string CannotSet16WaySelectorOperationToContinuousAsTypeIsZonesAndWorkgroups {
            get {
                return ResourceManager.GetString("CannotSet16WaySelectorOperationToContinuousAsTypeIsZonesAnd" +
                                                 @"Workgroups", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not set controls to preset calls as at least one network has no preset calls and the controls system must use all 16 positions to prevent unsupported combination of settings..
        /// </summary>
        public static string CannotSet16WaySelectorToPresetCallAsAtLeastOneNetworkHasNoPresetCalls {
            get {
                return ResourceManager.GetString("CannotSet16WaySelectorToPresetCallAsAtLeastOneNetworkHasNoP" +
                                                 @"resetCalls", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not set controls to zones and workgroups as at least one network has no visible assignments and the controls system must use all 16 positions to prevent unsupported combination of settings..
        /// </summary>
        public static string CannotSet16WaySelectorToZonesAndWorkgroupsAsAtLeastOneNetworkHasNoAssignments {
            get {
                return ResourceManager.GetString("CannotSet16WaySelectorToZonesAndWorkgroupsAsAtLeastOneNetwo" +
                                                 @"rkHasNoAssignments", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not set controls to zones and workgroups as the operation is continious and the controls system must use all 16 positions to prevent unsupported combination of settings..
        /// </summary>
        public static string CannotSet16WaySelectorToZonesAndWorkgroupsAsOperationIsContinuous {
            get {
                return ResourceManager.GetString("CannotSet16WaySelectorToZonesAndWorkgroupsAsOperationIsCont" +
                                                 @"inuous", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot set this channel to &apos;Hidden&apos; as it is used by one or more Zone=&apos;{0}&apos; Workgroup=&apos;{1}&apos; combinations.
        /// </summary>
        public static string CannotSetChannelToHiddenItIsUsedByZone_tk0_Workgroup_tk1_ {
            get {
                return ResourceManager.GetString("CannotSetChannelToHiddenItIsUsedByZone_tk0_Workgroup_tk1_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not set the Confidence Tones level to &apos;{0}&apos; because a Function Key or Menu item is assigned to &apos;Keypress Tones&apos;..
        /// </summary>
        public static string CannotSetConfidenceTonesLevelTo_BecauseFunctionKeyOrMenuAssignedToKeypressTones {
            get {
                return ResourceManager.GetString("CannotSetConfidenceTonesLevelTo_BecauseFunctionKeyOrMenuAss" +
                                                 @"ignedToKeypressTones", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not set Programmable IO Pin &apos;{0}&apos; to &apos;{1}&apos; in mode &apos;{2}&apos; as this setting conflicts with Programmable IO Pin &apos;{3}&apos; set to &apos;{4}&apos; in mode &apos;{5}&apos;..
        /// </summary>
        public static string CannotSetProgammableIoPin_Tk0_To_Tk1_InMode_Tk2_ThisSettingConflictsWithProgrammableIoPin_Tk3_SetTo_T {
            get {
                return ResourceManager.GetString("CannotSetProgammableIoPin_Tk0_To_Tk1_InMode_Tk2_ThisSetting" +
                                                 @"ConflictsWithProgrammableIoPin_Tk3_SetTo_T", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not set Programmable IO Pin &apos;{0}&apos; to &apos;{1}&apos; as Function Key &apos;{2}&apos; is unassigned..
        /// </summary>
        public static string CannotSetProgrammableIoPin_Tk0_To_Tk1_AsFunctionKey_Tk2_IsUnassigned {
            get {
                return ResourceManager.GetString("CannotSetProgrammableIoPin_Tk0_To_Tk1_AsFunctionKey_Tk2_IsU" +
                                                 @"nassigned", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not set Programmable IO Pin &apos;{0}&apos; to &apos;{1}&apos; as this setting requires that &apos;Inhibit PTT when External PTT Active&apos; be enabled..
        /// </summary>
        public static string CannotSetProgrammableIoPin_Tk0_To_Tk1_ThisSettingRequiresThatInhibitPttWhenExternalPttActiveBeEnable {
            get {
                return ResourceManager.GetString("CannotSetProgrammableIoPin_Tk0_To_Tk1_ThisSettingRequiresTh" +
                                                 @"atInhibitPttWhenExternalPttActiveBeEnable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not set programmable input line &apos;{0}&apos; to &apos;{1}&apos; as this setting requires a function key to be defined..
        /// </summary>
        public static string CannotSetProgrammableIoPin0To1ThisSettingRequiresFuctionKeyDefined {
            get {
                return ResourceManager.GetString("CannotSetProgrammableIoPin0To1ThisSettingRequiresFuctionKe" +
                                                 @"yDefined", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not set this workgroup to &apos;hidden&apos; as it would cause this workgroup to be shared between two networks..
        /// </summary>
        public static string CannotSetWorkgroupToHiddenDueToSixteenWaySelectorAssignment {
            get {
                return ResourceManager.GetString("CannotSetWorkgroupToHiddenDueToSixteenWaySelectorAssignment" +
                                                 @"", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not set this workgroup to &apos;hidden&apos; as it would cause this workgroup to be shared between two networks..
        /// </summary>
        public static string CannotSetWorkgroupToHiddenDueToThreeWaySelectorAssignment {
            get {
                return ResourceManager.GetString("CannotSetWorkgroupToHiddenDueToThreeWaySelectorAssignment",
                                                 resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You may not unassign function &apos;{0}&apos; as digital IO line &apos;{1}&apos; is set to &apos;{2}&apos;..
        /// </summary>
        public static string CannotUnassignFunction_Tk0_AsDigitalIoLine_Tk1_IsSetTo_Tk2_ {
            get {
                return ResourceManager.GetString("CannotUnassignFunction_Tk0_AsDigitalIoLine_Tk1_IsSetTo_Tk2_" +
                                                 @"", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot Uncheck &apos;{0}&apos; If &apos;{1}&apos; Location Has Value Of &apos;{2}&apos; Or &apos;{3}&apos;..
        /// </summary>
        public static string CannotUncheck_Tk0_If_Tk1_LocationHasValueOf_Tk2_Or_Tk3_ {
            get {
                return ResourceManager.GetString("CannotUncheck_Tk0_If_Tk1_LocationHasValueOf_Tk2_Or_Tk3_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot uncheck if priority scan option is set to operator selectable. To uncheck, please change the priority scan option..
        /// </summary>
        public static string CannotUncheckIfPriorityScanOptionIsSetToOperatorSelectable {
            get {
                return ResourceManager.GetString("CannotUncheckIfPriorityScanOptionIsSetToOperatorSelectable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot uncheck &apos;Permit Repeater Operations&apos; if at least one terminal of type &apos;Repeater&apos; exists..
        /// </summary>
        public static string CannotUncheckPermitRepeaterOperationsIfAtLeastOneTerminalRepeaterProfileExists {
            get {
                return ResourceManager.GetString("CannotUncheckPermitRepeaterOperationsIfAtLeastOneTerminalRe" +
                                                 @"peaterProfileExists", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot validate the &apos;Dedicated Emergency Channel&apos; for Channel Profile &apos;{0}&apos;/&apos;{1}&apos;. Please reset the &apos;Emergency Channel&apos; and/or &apos;Dedicated Emergency Channel&apos; manually..
        /// </summary>
        public static string CannotValidateTheDedicatedEmergencyChannelForChannelProfile_Tk0__Tk1_PleaseResetTheEmergencyChannelF {
            get {
                return ResourceManager.GetString("CannotValidateTheDedicatedEmergencyChannelForChannelProfile" +
                                                 @"_Tk0__Tk1_PleaseResetTheEmergencyChannelF", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot validate the &apos;Dedicated Emergency Channel&apos; for Network&apos;{0}&apos;/&apos;{1}&apos;. Please reset the &apos;Emergency Channel&apos; and/or &apos;Dedicated Emergency Channel&apos; on the network manually..
        /// </summary>
        public static string CannotValidateTheDedicatedEmergencyChannelForNetwork_Tk0__Tk1_PleaseResetTheEmergencyChannelForNetwo {
            get {
                return ResourceManager.GetString("CannotValidateTheDedicatedEmergencyChannelForNetwork_Tk0__" +
                                                 @"Tk1_PleaseResetTheEmergencyChannelForNetwo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Can Protect Radio..
        /// </summary>
        public static string CanProtectRW {
            get {
                return ResourceManager.GetString("CanProtectRW", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Disable &apos;Transmission Trunking&apos; required..
        /// </summary>
        public static string CantDisableFieldRequiredForTransmissionTrunking {
            get {
                return ResourceManager.GetString("CantDisableFieldRequiredForTransmissionTrunking", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to C Bypass Out.
        /// </summary>
        public static string CBypassOut {
            get {
                return ResourceManager.GetString("CBypassOut", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CCDI.
        /// </summary>
        public static string Ccdi {
            get {
                return ResourceManager.GetString("Ccdi", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ch ({0}).
        /// </summary>
        public static string Ch_Tk0_ {
            get {
                return ResourceManager.GetString("Ch_Tk0_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing Mode would invalidate an assignment to a function key..
        /// </summary>
        public static string ChangeModeAssignedToAFunctionKey {
            get {
                return ResourceManager.GetString("ChangeModeAssignedToAFunctionKey", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing this setting would invalidate the associated Change Mode menu item checked setting..
        /// </summary>
        public static string ChangeModeMenuItemChecked {
            get {
                return ResourceManager.GetString("ChangeModeMenuItemChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing &apos;ANN Numbering Model&apos; will result in removal of data from the Fleet Structure grid, Group Membership, and ANN Inter-Shift grids. Do you wish to continue?.
        /// </summary>
        public static string ChangingAnnNumberingModelWillResultInRemovalOfDataFromTheFleetStructureGridGroupMembershipAndAnnInte {
            get {
                return ResourceManager.GetString("ChangingAnnNumberingModelWillResultInRemovalOfDataFromTheFl" +
                                                 @"eetStructureGridGroupMembershipAndAnnInte", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing the assignment type will result in only one of either mode or group being kept. Do you wish to continue?.
        /// </summary>
        public static string ChangingAssignmentTypeWillAffectOtherDataDoYouWishToContinue {
            get {
                return ResourceManager.GetString("ChangingAssignmentTypeWillAffectOtherDataDoYouWishToContinue", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing channels will reset signalling for this address book entry to &apos;None&apos; ({0}).
        ///Do you want to continue.
        /// </summary>
        public static string ChangingChannelsWillResetSignallingForThisAddressBookEntryToNone_Tk0_DoYouWantToContinue {
            get {
                return ResourceManager.GetString("ChangingChannelsWillResetSignallingForThisAddressBookEntryTo" +
                                                 @"None_Tk0_DoYouWantToContinue", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up the localized warning that changing channel types resets signalling for an address book entry.
        /// </summary>
        public static string ChangingChannelTypesWillResetSignallingForThisAddressBookEntryToNone {
            get {
                return ResourceManager.GetString("ChangingChannelTypesWillResetSignallingForThisAddressBookEntryToNone", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing dialling schemes will result in removal of data from the Fleet Range grid and Group Membership grid.
        ///Do you wish to continue?.
        /// </summary>
        public static string ChangingDiallingSchemesWillResultInRemovalOfDataFromTheFleetRangeGridAndGroupMembershipGridDoYou {
            get {
                return ResourceManager.GetString("ChangingDiallingSchemesWillResultInRemovalOfDataFromTheFlee" +
                                                 @"tRangeGridAndGroupMembershipGridDoYou", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing dialling schemes will result in removal of data from the Fleet Range grid. Do you wish to continue?.
        /// </summary>
        public static string ChangingDiallingSchemesWillResultInRemovalOfDataFromTheFleetRangeGridDoYouWantToContinue {
            get {
                return ResourceManager.GetString("ChangingDiallingSchemesWillResultInRemovalOfDataFromTheFlee" +
                                                 @"tRangeGridDoYouWantToContinue", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing dialling schemes will result in removal of data from the Fleet Structure grid and Group Membership grid.
        ///Do you wish to continue?.
        /// </summary>
        public static string ChangingDiallingSchemesWillResultInRemovalOfDataFromTheFleetStructureGridAndGroupMembershipGridDoYou {
            get {
                return ResourceManager.GetString("ChangingDiallingSchemesWillResultInRemovalOfDataFromTheFlee" +
                                                 @"tStructureGridAndGroupMembershipGridDoYou", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing dialling schemes will result in removal of data from the Group Membership grid. Do you wish to continue?.
        /// </summary>
        public static string ChangingDiallingSchemesWillResultInRemovalOfDataFromTheGroupMembershipGridDoYouWantToContinue {
            get {
                return ResourceManager.GetString("ChangingDiallingSchemesWillResultInRemovalOfDataFromTheGrou" +
                                                 @"pMembershipGridDoYouWantToContinue", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing dialling scheme will clear Nokia details for this address book entry..
        /// </summary>
        public static string ChangingDiallingSchemeWillClearNokiaDetailsForAddressBook {
            get {
                return ResourceManager.GetString("ChangingDiallingSchemeWillClearNokiaDetailsForAddressBook", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing dialling scheme will clear number details for this address book entry..
        /// </summary>
        public static string ChangingDiallingSchemeWillClearNumberDetailsForAddressBook {
            get {
                return ResourceManager.GetString("ChangingDiallingSchemeWillClearNumberDetailsForAddressBook", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing the dialling scheme will delete any individual or group assignments..
        /// </summary>
        public static string ChangingDiallingSchemeWillDeleteAnyIndividualOrGroupAssignments {
            get {
                return ResourceManager.GetString("ChangingDiallingSchemeWillDeleteAnyIndividualOrGroupAssignm" +
                                                 @"ents", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing groups will reset signalling for this address book entry to &apos;None&apos; ({0}).
        ///Do you want to continue.
        /// </summary>
        public static string ChangingGroupsWillResetSignallingForThisAddressBookEntryToNone_Tk0_DoYouWantToContinue {
            get {
                return ResourceManager.GetString("ChangingGroupsWillResetSignallingForThisAddressBookEntryToNo" +
                                                 @"ne_Tk0_DoYouWantToContinue", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing the &apos;{0}&apos; to &apos;Freeform&apos; will clear the &apos;{1}&apos;&apos;{2}&apos; sequence {3}. Do you wish to continue?.
        /// </summary>
        public static string ChangingThe_Tk0_ToFreeformWillClearThe_Tk1__Tk2_Sequence_Tk3_DoYouWishToContinue {
            get {
                return ResourceManager.GetString("ChangingThe_Tk0_ToFreeformWillClearThe_Tk1__Tk2_Sequence_Tk3" +
                                                 @"_DoYouWishToContinue", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing the &apos;{0}&apos; will reset the following any associated signalling presets such as (except addressBookEntries): Channels..
        /// </summary>
        public static string ChangingThe_Tk0_WillResetTheFollowingAnyAssociatedSignallingPresetsSuchAsExceptAddressBookEntries {
            get {
                return ResourceManager.GetString("ChangingThe_Tk0_WillResetTheFollowingAnyAssociatedSignallin" +
                                                 @"gPresetsSuchAsExceptAddressBookEntries", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing the &apos;{0}&apos; will reset the following any associated signalling presets such as those per-channel Ptt Signalling: Channels..
        /// </summary>
        public static string ChangingThe_Tk0_WillResetTheFollowingAnyAssociatedSignallingPresetsSuchAsThosePerchannelPttSignallin {
            get {
                return ResourceManager.GetString("ChangingThe_Tk0_WillResetTheFollowingAnyAssociatedSignallin" +
                                                 @"gPresetsSuchAsThosePerchannelPttSignallin", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing the &apos;{0}{1}&apos; to{2} will reset DMR settings to their defaults. Do you wish to continue?.
        /// </summary>
        public static string ChangingThe_WillResetDmrSettingsToTheirDefaultsDoYouWishToContinue {
            get {
                return ResourceManager.GetString("ChangingThe_WillResetDmrSettingsToTheirDefaultsDoYouWishToC" +
                                                 @"ontinue", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing the direction will cause one or more fields to be set back to their default values. Do you wish to continue?.
        /// </summary>
        public static string ChangingTheDirectionWillCauseOneOrMoreFieldsToBeSetBackToTheirDefaultValuesDoYouWishToContinue {
            get {
                return ResourceManager.GetString("ChangingTheDirectionWillCauseOneOrMoreFieldsToBeSetBackToTh" +
                                                 @"eirDefaultValuesDoYouWishToContinue", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing the Group Type for this Scan Group shall remove the in-zone Scan Groups across all the Zones.Do you wish to continue?.
        /// </summary>
        public static string ChangingTheGroupTypeForThisScanGroupShallRemoveTheInzoneScanGroupsAcrossAllTheZonesdoYouWishToContinu {
            get {
                return ResourceManager.GetString("ChangingTheGroupTypeForThisScanGroupShallRemoveTheInzoneSca" +
                                                 @"nGroupsAcrossAllTheZonesdoYouWishToContinu", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing the mode setting will cause one or more fields to be set back to their default values. Do you wish to continue?.
        /// </summary>
        public static string ChangingTheModeSettingWillCauseOneOrMoreFieldsToBeSetBackToTheirDefaultValuesDoYouWishToContinue {
            get {
                return ResourceManager.GetString("ChangingTheModeSettingWillCauseOneOrMoreFieldsToBeSetBackTo" +
                                                 @"TheirDefaultValuesDoYouWishToContinue", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing the number of C Characters in the Rx Format will invalidate ANI Decode entries for at least one network. Continue?.
        /// </summary>
        public static string ChangingTheNumberOfCCharactersInTheRxFormatWillInvalidateAniDecodeEntriesForAtLeastOneNetworkContinu {
            get {
                return ResourceManager.GetString("ChangingTheNumberOfCCharactersInTheRxFormatWillInvalidateAni" +
                                                 @"DecodeEntriesForAtLeastOneNetworkContinu", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing the Scan Type shall remove the in-zone Scan Groups across all the Zones and reset the Priority Scan Settings ({0}). Do you wish to continue?.
        /// </summary>
        public static string ChangingTheScanTypeShallRemoveTheInzoneScanGroupsAcrossAllTheZonesAndResetThePriorityScanSettings_Tk0_ {
            get {
                return ResourceManager.GetString("ChangingTheScanTypeShallRemoveTheInzoneScanGroupsAcrossAllT" +
                                                 @"heZonesAndResetThePriorityScanSettings_Tk0_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing the scan type will update the existing scan members in this scan group. Do you wish to continue?.
        /// </summary>
        public static string ChangingTheScanTypeWillUpdateTheExistingScanMembersInThisScanGroupDoYouWishToContinue {
            get {
                return ResourceManager.GetString("ChangingTheScanTypeWillUpdateTheExistingScanMembersInThisSc" +
                                                 @"anGroupDoYouWishToContinue", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing the Signalling ID of this network will also delete the ANI decode sequences that have been defined. Do you wish to continue?.
        /// </summary>
        public static string ChangingTheSignallingIdOfThisNetworkWillAlsoDeleteTheAniDecodeSequencesThatHaveBeenDefinedDoYouWishT {
            get {
                return ResourceManager.GetString("ChangingTheSignallingIdOfThisNetworkWillAlsoDeleteTheAniDec" +
                                                 @"odeSequencesThatHaveBeenDefinedDoYouWishT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing the Signalling Type of this network will also delete the ANI decode sequences that have been defined. Do you wish to continue?.
        /// </summary>
        public static string ChangingTheSignallingTypeOfThisNetworkWillAlsoDeleteTheAniDecodeSequencesThatHaveBeenDefinedDoYouWis {
            get {
                return ResourceManager.GetString("ChangingTheSignallingTypeOfThisNetworkWillAlsoDeleteTheAniD" +
                                                 @"ecodeSequencesThatHaveBeenDefinedDoYouWis", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing this channel Id will result in one or more non-applicable channels being deleted.  Do you wish to proceed?.
        /// </summary>
        public static string ChangingThisChannelIdWillResultInOneOrMoreNonApplicableChannelsBeingDeletedDoYouWishToProceed {
            get {
                return ResourceManager.GetString("ChangingThisChannelIdWillResultInOneOrMoreNonApplicableChan" +
                                                 @"nelsBeingDeletedDoYouWishToProceed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing this channel Id will result in one or more normal hunt channels and/or non-applicable channels being altered or deleted.  Do you wish to proceed?.
        /// </summary>
        public static string ChangingThisChannelIdWillResultInOneOrMoreNormalHuntChannelsAndorNonApplicableChannelsBeingAlteredOr {
            get {
                return ResourceManager.GetString("ChangingThisChannelIdWillResultInOneOrMoreNormalHuntChannel" +
                                                 @"sAndorNonApplicableChannelsBeingAlteredOr", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing this channel Id will result in one or more normal hunt channels being altered or deleted.  Do you wish to proceed?.
        /// </summary>
        public static string ChangingThisChannelIdWillResultInOneOrMoreNormalHuntChannelsBeingAlteredOrDeletedDoYouWishToProceed {
            get {
                return ResourceManager.GetString("ChangingThisChannelIdWillResultInOneOrMoreNormalHuntChannel" +
                                                 @"sBeingAlteredOrDeletedDoYouWishToProceed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing this channel number will cause all references to it to be updated ({0}). Do you wish to proceed?.
        /// </summary>
        public static string ChangingThisChannelNumberWillCauseAllReferencesToItToBeUpdated_Tk0_DoYouWishToProceed {
            get {
                return ResourceManager.GetString("ChangingThisChannelNumberWillCauseAllReferencesToItToBeUpda" +
                                                 @"ted_Tk0_DoYouWishToProceed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing this network Id will cause all references to it to be updated. Do you wish to proceed?.
        /// </summary>
        public static string ChangingThisNetworkIdWillCauseAllReferencesToItToBeUpdatedDoYouWishToProceed {
            get {
                return ResourceManager.GetString("ChangingThisNetworkIdWillCauseAllReferencesToItToBeUpdatedDo" +
                                                 @"YouWishToProceed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing this profile type to &apos;Trunking&apos; will result in the maximum control channel limit being exceeded. Please delete a channel profile from the &apos;{0}&apos; list before changing this profile type..
        /// </summary>
        public static string ChangingThisProfileTypeToTrunkingWillResultInTheMaximumControlChannelLimitBeingExceededPleaseDeleteA {
            get {
                return ResourceManager.GetString("ChangingThisProfileTypeToTrunkingWillResultInTheMaximumCont" +
                                                 @"rolChannelLimitBeingExceededPleaseDeleteA", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing this setting is incompatible with 110W Mobile Operation. Do you wish to keep the new setting and disable 110W Mobile Operation?.
        /// </summary>
        public static string ChangingThisSettingIsIncompatibleWith110WMobileOperationDoYouWishToKeepTheNewSettingAndDisable110WMo {
            get {
                return ResourceManager.GetString("ChangingThisSettingIsIncompatibleWith110WMobileOperationDoY" +
                                                 @"ouWishToKeepTheNewSettingAndDisable110WMo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing this value will also cause the Busy Priority Sample Time to change when the two values are the same..
        /// </summary>
        public static string ChangingThisValueWillAlsoCauseTheBusyPrioritySampleTimeToChangeWhenTheTwoValuesAreTheSame {
            get {
                return ResourceManager.GetString("ChangingThisValueWillAlsoCauseTheBusyPrioritySampleTimeToCh" +
                                                 @"angeWhenTheTwoValuesAreTheSame", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing zones will reset signalling for this address book entry to &apos;None&apos;..
        /// </summary>
        public static string ChangingZonesWillResetSignallingForThisAddressBookEntryToNone {
            get {
                return ResourceManager.GetString("ChangingZonesWillResetSignallingForThisAddressBookEntryToNo" +
                                                 @"ne", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Channel.
        /// </summary>
        public static string Channel {
            get {
                return ResourceManager.GetString("Channel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The Channel &apos;{0}&apos; does not have an ANI Sequence defined. Choosing this Channel as the Dedicated Emergency Channel would therefore cause the Emergency Mode to be disabled..
        /// </summary>
        public static string Channel_DoesNotHaveAnAniSequenceDefined_ChoosingThisChannelAsTheDedicatedEmergencyChannel {
            get {
                return ResourceManager.GetString("Channel_DoesNotHaveAnAniSequenceDefined_ChoosingThisChannel" +
                                                 @"AsTheDedicatedEmergencyChannel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Channel &apos;{0}&apos; does not support.
        /// </summary>
        public static string Channel_DoesNotSupport {
            get {
                return ResourceManager.GetString("Channel_DoesNotSupport", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Channel &apos;{0}&apos; in zone &apos;{1}&apos;.
        /// </summary>
        public static string Channel_InZone_ {
            get {
                return ResourceManager.GetString("Channel_InZone_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Channel &apos;{0}&apos; in zone &apos;{1}&apos; does not have an ANI Sequence defined. To select this Channel for the Dedicated Emergency Channel you must define an ANI Sequence..
        /// </summary>
        public static string Channel_InZone_DoesNotHaveAnAniSequenceDefinedToSelectThisChannelForTheDedicatedEmergencyCha {
            get {
                return ResourceManager.GetString("Channel_InZone_DoesNotHaveAnAniSequenceDefinedToSelectThisC" +
                                                 @"hannelForTheDedicatedEmergencyCha", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Channel &apos;{0}&apos; in zone &apos;{1}&apos; does not have an Emergency Sequence defined. A Channel must have an Emergency Sequence defined in order to select Emergency ID..
        /// </summary>
        public static string Channel_InZone_DoesNotHaveAnEmergencySequenceDefinedAChannelMustHaveAnEmergencySequenceDefin {
            get {
                return ResourceManager.GetString("Channel_InZone_DoesNotHaveAnEmergencySequenceDefinedAChanne" +
                                                 @"lMustHaveAnEmergencySequenceDefin", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Channel &apos;{0}&apos; in zone &apos;{1}&apos; does not have an Emergency Sequence defined and cannot be used as a Dedicated Emergency Channel. To select this Channel you must define an Emergency Sequence.
        /// </summary>
        public static string Channel_InZone_DoesNotHaveAnEmergencySequenceDefinedAndCannotBeUsedAsADedicatedEmergencyChan {
            get {
                return ResourceManager.GetString("Channel_InZone_DoesNotHaveAnEmergencySequenceDefinedAndCanno" +
                                                 @"tBeUsedAsADedicatedEmergencyChan", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Channel &apos;{0}&apos; in zone &apos;{1}&apos; has been set to Network &apos;{2}&apos;.
        /// </summary>
        public static string Channel_InZone_HasBeenSetToNetwork_ {
            get {
                return ResourceManager.GetString("Channel_InZone_HasBeenSetToNetwork_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Channel &apos;{0}&apos; in zone &apos;{1}&apos; is assigned to this Network and is in use as a Dedicated Emergency Channel but does not have an ANI Sequence defined. Removing the Channel from the Network would therefore cause the Emergency Modes to be disabled..
        /// </summary>
        public static string Channel_InZone_IsAssignedToThisNetworkAndIsInUseAsADedicatedEmergencyChannelButDoesNotHaveAn {
            get {
                return ResourceManager.GetString("Channel_InZone_IsAssignedToThisNetworkAndIsInUseAsADedicate" +
                                                 @"dEmergencyChannelButDoesNotHaveAn", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Channel &apos;{0}&apos; in zone &apos;{1}&apos; is programmed to Start on Power Up if you proceed Startup Channel or group will be reset..
        /// </summary>
        public static string Channel_InZone_IsProgrammedToStartOnPowerUpIfYouProceedStartupChannelOrGroupWillBeReset {
            get {
                return ResourceManager.GetString("Channel_InZone_IsProgrammedToStartOnPowerUpIfYouProceedStar" +
                                                 @"tupChannelOrGroupWillBeReset", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Channel &apos;{0}&apos; in zone &apos;{1}&apos; is used in the Address Book. Do you want to remove the Address Book entries that use this Channel. If no you should repeat the operation and set another Channel value for this/these entries first..
        /// </summary>
        public static string Channel_InZone_IsUsedInTheAddressBook_DoYouWantToRemoveTheAddressBookEntriesThatUseThisC {
            get {
                return ResourceManager.GetString("Channel_InZone_IsUsedInTheAddressBook_DoYouWantToRemoveTheA" +
                                                 @"ddressBookEntriesThatUseThisC", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Channel &apos;{0}&apos; in zone &apos;{1}&apos; is used in the MPT Conventional Mode Presets. Do you want to remove the MPT Conventional Mode Presets that use this Channel..
        /// </summary>
        public static string Channel_InZone_IsUsedInTheMptConventionalModePresets_DoYouWantToRemoveTheMptConventional {
            get {
                return ResourceManager.GetString("Channel_InZone_IsUsedInTheMptConventionalModePresets_DoYouWa" +
                                                 @"ntToRemoveTheMptConventional", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Channel &apos;{0}&apos; is a Scan member, thus the Profile cannot be changed to &apos;Terminal Repeater&apos;!.
        /// </summary>
        public static string Channel_IsAScanGroupMemberHenceTheProfileCannotBeChangedToTerminalRepeater {
            get {
                return ResourceManager.GetString("Channel_IsAScanGroupMemberHenceTheProfileCannotBeChangedToT" +
                                                 @"erminalRepeater", resourceCulture);
            }
        }
    }
}
