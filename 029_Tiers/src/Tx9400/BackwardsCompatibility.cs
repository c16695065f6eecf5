/*
 * Converts a TM9400 or TP9400 configuration database from one schema version to a neighbouring
 * one, one step per call. The step is picked by joining sourceKey and destKey into one string and
 * matching it against the case labels. Moving to an earlier version usually runs validations that
 * can refuse the step by returning false, then reshapes data from sourceProvider into
 * destProvider. Moving to a later version mostly reshapes destProvider with no check. All real
 * work is done by helper objects reached through TierSupportHelpers.Support(tier), or in a few
 * steps tier.SupportBase().T8200; this code only decides which helpers run and in what order. When
 * a step succeeds and the caller marks it as the last call, menus and custom strings in
 * destProvider are rebuilt and the ESN information is cleared.
 */
namespace Tiers.Tx9400
{
    using Garteno.DataSchema;
    using Tiers.Common;
    using Types;
    using XpaCore;

    /// <summary>
    /// Has no fields, so each call works only on the tier, the two providers and the support
    /// objects fetched for that tier.
    /// </summary>
    internal static class BackwardsCompatibility
    {
        /// <summary>
        /// Returns true when the step was applied or needed no work, and false when a validation
        /// refused it. The keys must match the case labels exactly: sourceKey "TM9400.0062" and
        /// destKey "TM9400.0061" build "TM9400.0062-&gt;TM9400.0061" and run
        /// ConvertDCADropdownToCheckboxes. A refused step can still have changed destProvider
        /// through calls made before the failing check, and it skips the final rebuild block.
        /// lastBackwardsCompatibilityCall affects only that final block.
        /// </summary>
        public static bool RunBackwardsCompatibility(ITier tier, string sourceKey, IProvider sourceProvider, string destKey, IProvider destProvider, bool lastBackwardsCompatibilityCall)
        {
            // Fetched once for the shared range, enum, default-value, record-count and field
            // helpers; a few later cases still reach BackwardsCompatibility through
            // TierSupportHelpers.Support(tier) directly.
            CommonBackwardsCompatibility backwardsCompatibility = TierSupportHelpers.Support(tier).BackwardsCompatibility;
            // Stays true unless a case assigns a validation result to it. Cases that fail by
            // returning false never change it, but both ways of failing skip the final rebuild
            // block.
            bool ret = true;

            // The key is not normalised. A key that differs in letter case or spacing, or that
            // mixes prefixes such as a TM source with a TP destination, reaches default and
            // returns true with nothing converted. In almost every case the TM and TP labels share
            // one body.
            switch (sourceKey + "->" + destKey)
            {
                case "TM9400.0052->TM9400.0050":
                case "TP9400.0052->TP9400.0050":
                    // The ESN information is restored into destProvider before the key checks run,
                    // so it is written even when a check then sets ret to false.
                    TierSupportHelpers.Support(tier).EsnBackwardsCompatibility.RestoreEsnInformation(destProvider);
                    // The three function-key checks are joined with &&, so the first key found
                    // assigned stops the remaining checks and ret becomes false.
                    ret = TierSupportHelpers.Support(tier).KeySettings.ValidateFunctionKeyNotAssigned(tier.CurrentProvider, pcapps_functionKey_t.pcapps_functionKey_firmwareUsageDisclaimerControl)
                        && TierSupportHelpers.Support(tier).KeySettings.ValidateFunctionKeyNotAssigned(tier.CurrentProvider, pcapps_functionKey_t.pcapps_functionKey_firmwareUsageDisclaimerDelete)
                        && TierSupportHelpers.Support(tier).KeySettings.ValidateFunctionKeyNotAssigned(tier.CurrentProvider, pcapps_functionKey_t.pcapps_functionKey_firmwareUsageDisclaimerHelp);
                    break;

                case "TM9400.0050->TM9400.0052":
                case "TP9400.0050->TP9400.0052":
                    // Mirror of the step above: on the way up, the ESN information is stored from
                    // sourceProvider instead of being restored into destProvider.
                    TierSupportHelpers.Support(tier).EsnBackwardsCompatibility.StoreEsnInformation(sourceProvider);
                    break;

                case "TM9400.0054->TM9400.0052":
                case "TP9400.0054->TP9400.0052":
                    // The same helper serves both directions and the boolean picks the direction:
                    // false when stepping down from 0054, true when stepping up to it.
                    TierSupportHelpers.Support(tier).Menu.SwapCallQueuingMenuIds(destProvider, false);
                    break;

                case "TM9400.0052->TM9400.0054":
                case "TP9400.0052->TP9400.0054":
                    TierSupportHelpers.Support(tier).Menu.SwapCallQueuingMenuIds(destProvider, true);
                    break;

                case "TM9400.0055->TM9400.0054":
                case "TP9400.0055->TP9400.0054":
                    // Here the store runs on the downgrade and the restore on the upgrade, the
                    // reverse of the 0050/0052 pair.
                    TierSupportHelpers.Support(tier).EsnBackwardsCompatibility.StoreEsnInformation(sourceProvider);
                    break;

                case "TM9400.0054->TM9400.0055":
                case "TP9400.0054->TP9400.0055":
                    TierSupportHelpers.Support(tier).EsnBackwardsCompatibility.RestoreEsnInformation(destProvider);
                    break;

                case "TM9400.0057->TM9400.0055":
                case "TP9400.0057->TP9400.0055":
                    // ret carries the range check result. No early return is needed because
                    // nothing else in this case runs after the check.
                    ret = backwardsCompatibility.CheckFieldWithinPreviousDbRange(sourceProvider, destProvider, dsdbm_items_main.DSDBM_UI_PREFERENCES, "TxDurationTimer");
                    break;

                case "TM9400.0062->TM9400.0061":
                case "TP9400.0062->TP9400.0061":
                    // Paired with the opposite conversion in the upgrade case; each reads
                    // sourceProvider and is handed destProvider.
                    TierSupportHelpers.Support(tier).RepeaterNetwork.ConvertDCADropdownToCheckboxes(sourceProvider, destProvider);
                    break;

                case "TM9400.0061->TM9400.0062":
                case "TP9400.0061->TP9400.0062":
                    TierSupportHelpers.Support(tier).RepeaterNetwork.ConvertDCACheckboxesToDropdown(sourceProvider, destProvider);
                    break;

                case "TM9400.0064->TM9400.0062":
                case "TP9400.0064->TP9400.0062":
                    // Receives the whole tier and the cached helper rather than the two providers.
                    ret = TierSupportHelpers.Support(tier).Channels.ValidateShowChannelGroupNumberNotEnabled(tier, backwardsCompatibility);
                    break;

                case "TM9400.0066->TM9400.0064":
                case "TP9400.0066->TP9400.0064":
                    // Three checks are chained with &&: the six function keys in
                    // tier.CurrentProvider, then the selcall networks in sourceProvider, then the
                    // GPS connection timeout range. Evaluation stops at the first false.
                    ret = TierSupportHelpers.Support(tier).KeySettings.ValidateFunctionKeysNotAssigned(
                        tier.CurrentProvider,
                        pcapps_functionKey_t.pcapps_functionKey_prioritySequenceDialler,
                        pcapps_functionKey_t.pcapps_functionKey_bluetoothHeadsetDisconnect,
                        pcapps_functionKey_t.pcapps_functionKey_roamSystem,
                        pcapps_functionKey_t.pcapps_functionKey_connectActiveCallGrouping,
                        pcapps_functionKey_t.pcapps_functionKey_initiateConferenceCall,
                        pcapps_functionKey_t.pcapps_functionKey_monoChannelPlan)
                        && TierSupportHelpers.Support(tier).ChannelProfiles.ValidateNoSelcallNetworks(sourceProvider)
                        && backwardsCompatibility.CheckFieldWithinPreviousDbRange(sourceProvider, destProvider, dsdbm_items_main.DSDBM_GPS_FIRMWARE_SETTINGS, "GpsConnectionTimeout");
                    break;

                case "TM9400.0064->TM9400.0066":
                case "TP9400.0064->TP9400.0066":
                    // The upgrade only adjusts destProvider and cannot fail.
                    TierSupportHelpers.Support(tier).Bluetooth.RemoveBluetoothMicAsMainPttAudioSource(destProvider);
                    break;

                case "TM9400.0071->TM9400.0070":
                case "TP9400.0071->TP9400.0070":
                    // Validation only; this downgrade copies nothing.
                    ret = TierSupportHelpers.Support(tier).Tones.CheckForUnsupportedConfidenceToneLevel(sourceProvider);
                    break;

                case "TM9400.0071->TM9400.0072":
                case "TP9400.0071->TP9400.0072":
                    // Steps up from 0071 to 0072, while the step down from 0071 goes to 0070. No
                    // 0072->0071 key is listed, so that direction reaches default.
                    TierSupportHelpers.Support(tier).ChannelProfiles.InitialiseNetworkRecordsForNewItem(destProvider, dsdbm_items_main.DSDBM_SNS_PAGING_SETTINGS4);
                    break;

                case "TM9400.0074->TM9400.0072":
                case "TP9400.0074->TP9400.0072":
                    // Refuses the step if the quick access menu item holds enum values that the
                    // destination schema does not support.
                    ret = backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_CONV_QUICK_ACCESS_MENU");
                    break;

                case "TM9400.0072->TM9400.0074":
                case "TP9400.0072->TP9400.0074":
                    TierSupportHelpers.Support(tier).LocationServices.BackwardsCompatibilitySetPayloadFieldValues(destProvider);
                    break;

                case "TM9400.0075->TM9400.0074":
                case "TP9400.0075->TP9400.0074":
                    // Paired with BackwardsCompatibilityHandleListRenamesFromApco on the upgrade;
                    // both take both providers.
                    TierSupportHelpers.Support(tier).ChannelProfiles.BackwardsCompatibilityHandleListRenamesToApco(sourceProvider, destProvider);
                    break;

                case "TM9400.0074->TM9400.0075":
                case "TP9400.0074->TP9400.0075":
                    TierSupportHelpers.Support(tier).ChannelProfiles.BackwardsCompatibilityHandleListRenamesFromApco(sourceProvider, destProvider);
                    break;

                case "TM9400.0076->TM9400.0075":
                case "TP9400.0076->TP9400.0075":
                    // Both location checks read tier.CurrentProvider, not sourceProvider. They are
                    // negated and joined with ||, so if either fails the method returns false
                    // before anything else in this case runs.
                    if (!TierSupportHelpers.Support(tier).LocationServices.BackwardsCompatibilityCheckForMultipleReportingFormats(tier.CurrentProvider, TierSupportHelpers.Support(tier).ChannelProfiles) ||
                        !TierSupportHelpers.Support(tier).LocationServices.BackwardsCompatibilityCheckForP25NmeaOnTrunkedProfile(tier.CurrentProvider, TierSupportHelpers.Support(tier).ChannelProfiles))
                    {
                        return false;
                    }

                    // Runs only after both checks pass. It receives tier.CurrentProvider, both
                    // step providers and the channel profile helper.
                    TierSupportHelpers.Support(tier).LocationServices.BackwardsCompatibilitySetGartenoSdmAvl(tier.CurrentProvider, sourceProvider, destProvider, TierSupportHelpers.Support(tier).ChannelProfiles);

                    // The menu flag is read from destProvider first because the downgrade call
                    // below takes it as an argument.
                    bool haveMenuItem153Enabled = TierSupportHelpers.Support(tier).Menu.IsMenuItemEnabledInRaw(destProvider, uichwm_menuActionId_t.uichwm_menuActionId_callManualGpsIndividualSlash);

                    TierSupportHelpers.Support(tier).LocationServices.BackwardsCompatibilityDowngradeLocationReportingForManualResponse(destProvider, haveMenuItem153Enabled);
                    break;

                case "TM9400.0075->TM9400.0076":
                case "TP9400.0075->TP9400.0076":
                    // Same read as in the downgrade case, done before the upgrade call that takes
                    // the flag as input.
                    bool haveMenuItem153EnabledInLaterVersion = TierSupportHelpers.Support(tier).Menu.IsMenuItemEnabledInRaw(destProvider, uichwm_menuActionId_t.uichwm_menuActionId_callManualGpsIndividualSlash);
                    TierSupportHelpers.Support(tier).LocationServices.BackwardsCompatibilityUpgradeLocationReportingForManualResponse(destProvider, haveMenuItem153EnabledInLaterVersion);
                    // After the reporting format is set, the status message list label members
                    // item in destProvider is emptied through IPartitionReader. destProvider must
                    // implement that interface, or the explicit cast throws InvalidCastException.
                    // The 0082->0078 step checks the record count of this same item.
                    TierSupportHelpers.Support(tier).ChannelProfiles.BackwardsCompatibilitySetGpsReportingFormat(destProvider);
                    ((IPartitionReader)destProvider).Items[(int)dsdbm_items_main.DSDBM_STATUS_MESSAGE_LIST_LABELS_EDIT_MEMBERS].EmptyItem(true);
                    break;

                case "TM9400.0077->TM9400.0076":
                case "TP9400.0077->TP9400.0076":
                    // Renames run before the scan group thresholds are converted backwards. The
                    // upgrade calls the mirror methods in the same relative order.
                    TierSupportHelpers.Support(tier).ChannelProfiles.BackwardsCompatibilityRenameStatusUpdateToApco(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).ScanGroups.ConvertScanGroupThresholdsBackwards(sourceProvider, destProvider);
                    break;

                case "TM9400.0076->TM9400.0077":
                case "TP9400.0076->TP9400.0077":
                    // On the upgrade, missing DTMF sequences are repaired first, before the rename
                    // and the scan group conversion.
                    TierSupportHelpers.Support(tier).Dtmf.BackwardsCompatibilityRepairMissingDtmfSequences(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).ChannelProfiles.BackwardsCompatibilityRenameStatusUpdateFromApco(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).ScanGroups.ConvertScanGroupThresholdsForwards(sourceProvider, destProvider);
                    break;

                case "TM9400.0078->TM9400.0077":
                case "TP9400.0078->TP9400.0077":
                    // Two guards joined with ||: the chirp indicators must be convertible, and the
                    // frequency selection function must not be on a key. Either failure returns
                    // false before SrcTapConfig4 is removed.
                    if (!TierSupportHelpers.Support(tier).Tones.CanAudibleIndicatorsBeConvertedBackwards(tier.CurrentProvider, uicmau_audibleIndicatorIdList_t.uicmau_audibleIndicatorIdList_posChirp, uicmau_audibleIndicatorIdList_t.uicmau_audibleIndicatorIdList_nsrChirp)
                        || !TierSupportHelpers.Support(tier).KeySettings.ValidateFunctionKeyNotAssigned(tier.CurrentProvider, pcapps_functionKey_t.pcapps_functionKey_frequencySelection))
                    {
                        return false;
                    }

                    TierSupportHelpers.Support(tier).Ptt.BackwardsCompatibilityRemoveSrcTapConfig4(destProvider);
                    break;

                case "TM9400.0077->TM9400.0078":
                case "TP9400.0077->TP9400.0078":
                    // The upgrade adds the SrcTapConfig4 entry that the 0078->0077 downgrade
                    // removes.
                    TierSupportHelpers.Support(tier).Ptt.BackwardsCompatibilityAddSrcTapConfig4(destProvider);
                    break;

                case "TM9400.0082->TM9400.0078":
                case "TP9400.0082->TP9400.0078":
                    // Compares the record count of the label members item between the two
                    // providers, then checks the member labels using destProvider and
                    // tier.CurrentProvider, then the mic sensitivity enum. The first failure ends
                    // the step.
                    if (!backwardsCompatibility.CheckRecordCount(sourceProvider, destProvider, dsdbm_items_main.DSDBM_STATUS_MESSAGE_LIST_LABELS_EDIT_MEMBERS)
                        || !TierSupportHelpers.Support(tier).AlphaLabelUtil.BackwardsCompatibilityCheckForInvalidStatusAndMessageListMemberLabels(destProvider, tier.CurrentProvider)
                        || !backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_MIC_SENSITIVITY_LEVEL"))
                    {
                        return false;
                    }

                    // This downgrade only validates; no data is moved here.
                    break;

                case "TM9400.0078->TM9400.0082":
                case "TP9400.0078->TP9400.0082":
                    TierSupportHelpers.Support(tier).ChannelProfiles.BackwardsCompatibilityUpgradeSquelchDetectType(destProvider);
                    break;

                case "TM9400.0086->TM9400.0082":
                case "TP9400.0086->TP9400.0082":
                    // ConvertControlChannelListsToProfileLists is the first operand of the ||, so
                    // it runs, and is handed destProvider, before the report trigger check can
                    // refuse the step.
                    if (!TierSupportHelpers.Support(tier).ControlChannelLists.ConvertControlChannelListsToProfileLists(sourceProvider, destProvider) ||
                        !TierSupportHelpers.Support(tier).LocationServices.BackwardsCompatibilityCheckReportTriggerProfiles(sourceProvider))
                    {
                        return false;
                    }

                    // Runs only when both operands above succeed. The report trigger downgrade
                    // takes destProvider first and sourceProvider second.
                    TierSupportHelpers.Support(tier).LocationServices.BackwardsCompatibilityDowngradeFromReportTriggerProfiles(destProvider, sourceProvider);
                    TierSupportHelpers.Support(tier).ChannelProfiles.BackwardsCompatibilityRenameNetworkFieldsToApco(sourceProvider, destProvider);
                    break;

                case "TM9400.0082->TM9400.0086":
                case "TP9400.0082->TP9400.0086":
                    // Invalid status ids are removed from destProvider before the other
                    // conversions. The control channel conversion runs last here, while on the
                    // downgrade it runs first.
                    TierSupportHelpers.Support(tier).StatusLists.BackwardsCompatibilityRemoveInvalidStatusIds(destProvider);
                    TierSupportHelpers.Support(tier).LocationServices.BackwardsCompatibilityUpgradeToReportTriggerProfiles(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).ChannelProfiles.BackwardsCompatibilityRenameNetworkFieldsFromApco(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).ControlChannelLists.ConvertProfileListsToControlChannelLists(sourceProvider, destProvider);
                    break;

                case "TM9400.0087->TM9400.0086":
                case "TP9400.0087->TP9400.0086":
                    // Paired with LateEntryFastUnmuteForwards on the upgrade.
                    TierSupportHelpers.Support(tier).Encryption.LateEntryFastUnmuteBackwards(sourceProvider, destProvider);
                    break;

                case "TM9400.0086->TM9400.0087":
                case "TP9400.0086->TP9400.0087":
                    TierSupportHelpers.Support(tier).Encryption.LateEntryFastUnmuteForwards(sourceProvider, destProvider);
                    break;

                case "TM9400.0091->TM9400.0087":
                case "TP9400.0091->TP9400.0087":

                    // Four guard groups run in order and each returns false at once. This step is
                    // the only place in the method that calls tier.Messenger.Notify itself before
                    // refusing.
                    if (!TierSupportHelpers.Support(tier).TrunkedNetwork.BackwardsCompatibilityValidatePhase2OperationNotEnabled(sourceProvider))
                    {
                        return false;
                    }

                    // Uses the longer EnsureEnumValuesSupported overload with the same extra
                    // arguments as the 0103->0101 step. The scan group check receives the tier and
                    // true.
                    if (!backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_SPECS_RADIO_BAND", string.Empty, "Band_t9k")
                        || !TierSupportHelpers.Support(tier).ScanGroups.ValidateAtLeastOneTrunkedMember(tier, true))
                    {
                        return false;
                    }

                    // Refuses if the phone status function is assigned to a key in
                    // tier.CurrentProvider or if its menu label is enabled in the raw menu data of
                    // destProvider.
                    if (TierSupportHelpers.Support(tier).KeySettings.IsFunctionAssignedToKey(tier.CurrentProvider, pcapps_functionKey_t.pcapps_functionKey_phoneStatus)
                        || TierSupportHelpers.Support(tier).Menu.IsMenuItemEnabledInRaw(destProvider, uichwm_menuLabelId_t.uichwm_menuLabelId_callPhoneStatus))
                    {
                        // The message is sent here because the return right after it gives the
                        // caller only false.
                        tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.PatchCallUiElementsOnUnsupportedDatabase);
                        return false;
                    }

                    // Final guard; when it passes, the step converts nothing and breaks.
                    if (!TierSupportHelpers.Support(tier).Tones.CanAudibleIndicatorsBeConvertedBackwards(tier.CurrentProvider, uicmau_audibleIndicatorIdList_t.uicmau_audibleIndicatorIdList_cstDialTone))
                    {
                        return false;
                    }

                    break;

                case "TM9400.0087->TM9400.0091":
                case "TP9400.0087->TP9400.0091":
                    // Upgrade fixes in destProvider only: OTAP profile ids first, then the
                    // emergency repeat interval check.
                    TierSupportHelpers.Support(tier).Otap.BackwardsCompatibilitySetProfileIds(destProvider);
                    TierSupportHelpers.Support(tier).Emergency.BackwardsCompatibilityCheckRepeatInterval(destProvider);
                    break;

                case "TM9400.0096->TM9400.0091":
                case "TP9400.0096->TP9400.0091":

                    // Both guards must pass before the reporting format is copied into the older
                    // APCO form.
                    if (!TierSupportHelpers.Support(tier).Tones.CanAudibleIndicatorsBeConvertedBackwards(tier.CurrentProvider, uicmau_audibleIndicatorIdList_t.uicmau_audibleIndicatorIdList_trafficPriChange)
                        || !TierSupportHelpers.Support(tier).KeySettings.ValidateFunctionKeyNotAssigned(tier.CurrentProvider, pcapps_functionKey_t.pcapps_functionKey_radioInformation))
                    {
                        return false;
                    }

                    // Mirror of BackwardsCompatibilityCopyReportingFormatFromApco in the upgrade
                    // case.
                    TierSupportHelpers.Support(tier).ChannelProfiles.BackwardsCompatibilityCopyReportingFormatToApco(sourceProvider, destProvider);
                    break;

                case "TM9400.0091->TM9400.0096":
                case "TP9400.0091->TP9400.0096":
                    // Four independent adjustments. Only the reporting format copy reads
                    // sourceProvider; the others change destProvider alone.
                    TierSupportHelpers.Support(tier).RepeaterNetwork.BackwardsCompatibilityEnableRepeatP25Data(destProvider);
                    TierSupportHelpers.Support(tier).Encryption.BackwardsCompatibilitySetUserDataEncryptMode(destProvider);
                    TierSupportHelpers.Support(tier).ChannelProfiles.BackwardsCompatibilityCopyReportingFormatFromApco(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).VoiceAnnunciation.BackwardsCompatibilityRemoveUnusedVoiceAnnunciation(destProvider);
                    break;

                case "TM9400.0100->TM9400.0096":
                case "TP9400.0100->TP9400.0096":
                    // This overload limits the enum check to the PASA_PROFILE5 item and the named
                    // field. The TCP/IP port and Phase 2 profile checks read sourceProvider.
                    if (!backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, dsdbm_items_main.DSDBM_PASA_PROFILE5, "DSDBM_APCO_SITE_PREFERENCES")
                        || !TierSupportHelpers.Support(tier).SerialPortSettings.ValidateBackwardsCompatibilityForTcpIpPorts(sourceProvider)
                        || !TierSupportHelpers.Support(tier).TrunkedNetwork.BackwardsCompatibilityValidatePhase2ProfileConfiguration(sourceProvider))
                    {
                        return false;
                    }

                    break;

                case "TM9400.0096->TM9400.0100":
                case "TP9400.0096->TP9400.0100":
                    TierSupportHelpers.Support(tier).Otap.BackwardsCompatibilityUpdateEntityIds(destProvider);
                    // The serial port migration is the only call in this upgrade that reads
                    // sourceProvider.
                    TierSupportHelpers.Support(tier).SerialPortSettings.MigrateToTcpIpPorts(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).VoiceAnnunciation.BackwardsCompatibilityUpgradePersistFlags(destProvider);
                    TierSupportHelpers.Support(tier).PASpeaker.FixSpeakerLabelOnBackwardsCompatibility(destProvider);
                    break;

                case "TM9400.0101->TM9400.0100":
                case "TP9400.0101->TP9400.0100":
                    // A single check over the whole tier's key configuration; no conversion
                    // follows.
                    if (!TierSupportHelpers.Support(tier).KeySettings.BackwardsCompatibilityValidateKeyConfiguration(tier))
                    {
                        return false;
                    }

                    break;

                case "TM9400.0103->TM9400.0101":
                case "TP9400.0103->TP9400.0101":
                    // Repeats the Band_t9k check used by the 0091->0087 step and adds the
                    // standards compliance enum.
                    if (!backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_SPECS_RADIO_BAND", string.Empty, "Band_t9k")
                        || !backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_GLOBAL_STANDARDS_COMPLIANCE"))
                    {
                        return false;
                    }

                    break;

                case "TM9400.0107->TM9400.0103":
                case "TP9400.0107->TP9400.0103":
                    // Validation only; the upgrade counterpart sets custom label flags instead.
                    if (!backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_GROUP_SELECTION_TIMEOUT"))
                    {
                        return false;
                    }

                    break;

                case "TM9400.0103->TM9400.0107":
                case "TP9400.0103->TP9400.0107":
                    TierSupportHelpers.Support(tier).LocationServices.BackwardsCompatibilitySetCustomLabelFlags(destProvider);
                    break;

                case "TM9400.0109->TM9400.0107":
                case "TP9400.0109->TP9400.0107":
                    // EnsureFieldNotSet takes the tier and a form name resource rather than
                    // providers. The mirrored output check reads sourceProvider.
                    if (!backwardsCompatibility.EnsureFieldNotSet(tier, "DSDBM_STORE_RECALL_ON_NUMERIC_KEYPAD", TerminalSupportSoftwareResources.Properties.Resources.FormName_usrctlKeySettingsAPCO)
                        || !TierSupportHelpers.Support(tier).ProgrammableIO.BackwardCompatabilityForMirroredOutput(sourceProvider))
                    {
                        return false;
                    }

                    break;

                case "TM9400.0107->TM9400.0109":
                case "TP9400.0107->TP9400.0109":
                    // The upgrade trims extra repeater network records from destProvider.
                    TierSupportHelpers.Support(tier).RepeaterNetwork.RemoveExtraRecords(destProvider);
                    break;

                case "TM9400.0114->TM9400.0109":
                case "TP9400.0114->TP9400.0109":
                    // && binds tighter than ||, so the received audio gain check applies only when
                    // sourceProvider is portable, while the covert mic enum and key checks run for
                    // every radio. For a non-portable source the first operand is false, and
                    // evaluation goes on to the enum check.
                    if ((TierTypeProperties.IsPortable(sourceProvider) && !backwardsCompatibility.EnsureFieldNotSet(tier, "DSDBM_RECEIVED_AUDIO_GAIN", TerminalSupportSoftwareResources.Properties.Resources.FormName_usrctlUIPreferencesP25Phase2))
                        || !backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "CovertMicFitted_t9k")
                        || !TierSupportHelpers.Support(tier).KeySettings.ValidateFunctionKeyNotAssigned(tier.CurrentProvider, pcapps_functionKey_t.pcapps_functionKey_covertMicGain))
                    {
                        return false;
                    }

                    break;

                case "TM9400.0109->TM9400.0114":
                case "TP9400.0109->TP9400.0114":
                    // Reads both providers to decide whether the modulation in destProvider needs
                    // resetting.
                    TierSupportHelpers.Support(tier).ChannelProfiles.ResetModulationIfRequired(sourceProvider, destProvider);
                    break;

                case "TM9400.0120->TM9400.0114":
                case "TP9400.0120->TP9400.0114":
                    // Checked before any of the four conversions below, so a refusal leaves them
                    // unrun.
                    if (!TierSupportHelpers.Support(tier).VoiceAnnunciation.BackwardsCompatibilityCheckForZoneAnnunciations(sourceProvider))
                    {
                        return false;
                    }

                    // The mapping updates receive tier.Messenger and true here, and false in the
                    // upgrade. In this downgrade, encryption mappings are updated before the zone
                    // migration; the upgrade migrates zones first and updates encryption last.
                    TierSupportHelpers.Support(tier).Encryption.BackwardsCompatibilityUpdateEncryptionKeyFleetProMappings(tier.Messenger, true);
                    TierSupportHelpers.Support(tier).ChannelProfiles.BackwardsCompatibilityHandleMessageListRenamesToApco(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).Zones.BackwardsCompatibilityMigrateFromZonesItem(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).Zones.BackwardsCompatibilityUpdateZoneFleetProMappings(tier.Messenger, true);
                    break;

                case "TM9400.0114->TM9400.0120":
                case "TP9400.0114->TP9400.0120":
                    // Message list renames come first, then the zone migration and its mapping
                    // update, then the annunciation and encryption changes.
                    TierSupportHelpers.Support(tier).ChannelProfiles.BackwardsCompatibilityHandleMessageListRenamesFromApco(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).Zones.BackwardsCompatibilityMigrateToZonesItem(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).Zones.BackwardsCompatibilityUpdateZoneFleetProMappings(tier.Messenger, false);
                    TierSupportHelpers.Support(tier).VoiceAnnunciation.BackwardsCompatibilityUpgradeAnnunciateChangesFlag(destProvider);
                    TierSupportHelpers.Support(tier).Encryption.BackwardsCompatibilityRemoveCkrZero(destProvider);
                    TierSupportHelpers.Support(tier).Encryption.BackwardsCompatibilityUpdateEncryptionKeyFleetProMappings(tier.Messenger, false);
                    break;

                case "TM9400.0124->TM9400.0120":
                case "TP9400.0124->TP9400.0120":
                    // If this is also the last call, the final block rebuilds the menu again.
                    TierSupportHelpers.Support(tier).Menu.RebuildMenu(destProvider);
                    break;

                case "TP9400.0120->TP9400.0124":
                    // Only the TP key is listed for this upgrade, so a TM database going from 0120
                    // to 0124 reaches default. The check receives destProvider and
                    // tier.CurrentProvider.
                    TierSupportHelpers.Support(tier).Ptt.BackwardsCompatibilityCheckProgrammablePtt(destProvider, tier.CurrentProvider);
                    break;

                case "TM9400.0136->TM9400.0124":
                case "TP9400.0136->TP9400.0124":
                    // The upgrade passes the same two field names in the opposite order, so each
                    // direction mirrors the other.
                    backwardsCompatibility.InvertField(sourceProvider, destProvider, dsdbm_items_main.DSDBM_PASA_PROFILE4, "DSDBM_APCO_TRUNKED_RESTRICT_NAC", "DSDBM_APCO_TRUNKED_ALLOW_ALTERNATE_NAC");
                    TierSupportHelpers.Support(tier).Talkgroups.BackwardsCompatibilityMigrateToTalkgroupId(sourceProvider, destProvider);
                    break;

                case "TM9400.0124->TM9400.0136":
                case "TP9400.0124->TP9400.0136":
                    // Scan groups are adjusted in destProvider before the field inversion and the
                    // talkgroup and band range migrations, which all read sourceProvider.
                    TierSupportHelpers.Support(tier).ScanGroups.BackwardsCompatibilitySetIncludeCurrentChannelInScanRegimeOnAllTalkgroupScanGroups(destProvider);
                    backwardsCompatibility.InvertField(sourceProvider, destProvider, dsdbm_items_main.DSDBM_PASA_PROFILE4, "DSDBM_APCO_TRUNKED_ALLOW_ALTERNATE_NAC", "DSDBM_APCO_TRUNKED_RESTRICT_NAC");
                    TierSupportHelpers.Support(tier).Talkgroups.BackwardsCompatibilityMigrateFromTalkgroupId(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).RadioSpecifications.BackwardsCompatibilityMigrateToBandRange(sourceProvider, destProvider);
                    break;

                case "TM9400.0155->TM9400.0137":
                case "TP9400.0155->TP9400.0137":
                    // Both guards read sourceProvider only: the audio tap type must not be set,
                    // and Band_t9k must not hold the value 2.
                    if (!TierSupportHelpers.Support(tier).ProgrammableIO.BackwardsCompatabilityEnsureAudioTapInTypeNotSet(sourceProvider, cpcmac_audioTapType_t.cpcmac_audioTapType_confEncrypt_dsdbm_inst)
                        || !backwardsCompatibility.EnsureEnumValueNotSet(sourceProvider, "Band_t9k", 2))
                    {
                        return false;
                    }

                    TierSupportHelpers.Support(tier).ChannelProfiles.BackwardsCompatibilityHandlePhoneCallListRenamesToApco(sourceProvider, destProvider);
                    // Reaches AudibleIndicators through tier.SupportBase().T8200 rather than
                    // TierSupportHelpers.Support(tier).
                    tier.SupportBase().T8200.AudibleIndicators.BackwardsCompatibilityMigrateToConfidenceTonesFlag(sourceProvider, destProvider);
                    break;

                case "TM9400.0137->TM9400.0155":
                case "TP9400.0137->TP9400.0155":
                    // ResetBandRange runs for every radio. The torso key action is removed only
                    // when destProvider is portable, while the downgrade checks test portability
                    // on sourceProvider.
                    TierSupportHelpers.Support(tier).RadioSpecifications.ResetBandRange(destProvider);
                    if (TierTypeProperties.IsPortable(destProvider))
                    {
                        TierSupportHelpers.Support(tier).KeySettings.RemoveActionFromTorsoKeySettings(destProvider, uicmpa_radioProgrammableActionType_t.uicmpa_radioProgrammableActionType_confEncrypt);
                    }

                    tier.SupportBase().T8200.AudibleIndicators.BackwardsCompatibilityMigrateFromConfidenceTonesFlag(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).KeySettings.BackwardsCompatibilityMigrateCustomLongPressDuration(destProvider);
                    TierSupportHelpers.Support(tier).ChannelProfiles.BackwardsCompatibilityHandlePhoneCallListRenamesFromApco(sourceProvider, destProvider);
                    // Annunciator indicators are rebuilt last, after all other upgrade changes to
                    // destProvider.
                    backwardsCompatibility.RebuildAnnunciatorIndicators(destProvider);
                    break;
                
                // Startup Options
                case "TM9400.0163->TM9400.0155":
                case "TP9400.0163->TP9400.0155":
                    // The parentheses make only the man-down tilt angle check depend on
                    // sourceProvider being portable. The embed-location-in-voice check sits
                    // outside that && and runs for every radio, after the model type, trunked key
                    // type and send-location checks.
                    if (!backwardsCompatibility.EnsureValuesAreDefault(sourceProvider, "DSDBM_SPECS_RADIO_MODEL_TYPE")
                        || !backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE")
                        || !backwardsCompatibility.EnsureValuesAreDefault(sourceProvider, "DSDBM_SEND_LOCATION_BEFORE_EMERGENCY")
                        || ((TierTypeProperties.IsPortable(sourceProvider)
                            && !backwardsCompatibility.EnsureValuesAreDefault(sourceProvider, "DSDBM_MANDOWN_TILT_ANGLE", TerminalSupportSoftwareResources.Properties.Resources.FormName_usrctlLoneWorker))
                        || !backwardsCompatibility.EnsureValuesAreDefault(sourceProvider, "DSDBM_NETWORK_EMBED_LOCATION_IN_VOICE")))
                    {
                        return false;
                    }

                    // Runs only when every default-value and enum check above passes.
                    tier.SupportBase().T8200.Startup.BackwardsCompatibilityMigrateFromSplitStartupOptions(sourceProvider, destProvider);
                    break;

                case "TM9400.0155->TM9400.0163":
                case "TP9400.0155->TP9400.0163":
                    tier.SupportBase().T8200.Startup.BackwardsCompatibilityMigrateToSplitStartupOptions(sourceProvider, destProvider);
                    break;

                // Take Network RF Networks out of Network Pointer
                case "TM9400.0172->TM9400.0163":
                case "TP9400.0172->TP9400.0163":
                    // The rename is called before the checks below, so a refused step has already
                    // run it.
                    TierSupportHelpers.Support(tier).BackwardsCompatibility.RenameField(sourceProvider, destProvider, dsdbm_items_main.DSDBM_UI_PREFERENCES, "DSDBM_NETWORK_ID", "NetworkPointer");

                    // Both checks fail fast through ||. The lone worker annunciation check reads
                    // tier.CurrentProvider.
                    if (!TierSupportHelpers.Support(tier).BackwardsCompatibility.CheckFieldWithinPreviousDbRange(sourceProvider, destProvider, dsdbm_items_main.DSDBM_PASA_PROFILE4, "DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD")
                        || !TierSupportHelpers.Support(tier).VoiceAnnunciation.BackwardsCompatibilityCheckForLoneWorkerAnnunciations(tier.CurrentProvider))
                    {
                        return false;
                    }

                    break;

                case "TM9400.0163->TM9400.0172":
                case "TP9400.0163->TP9400.0172":
                    // Same call as in the downgrade, with the two field names swapped.
                    TierSupportHelpers.Support(tier).BackwardsCompatibility.RenameField(sourceProvider, destProvider, dsdbm_items_main.DSDBM_UI_PREFERENCES, "NetworkPointer", "DSDBM_NETWORK_ID");
                    break;

                case "TM9400.0173->TM9400.0172":
                case "TP9400.0173->TP9400.0172":
                    // Validation only: the Band_t9k enum and the global encryption key type
                    // default.
                    if (!backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "Band_t9k")
                        || !backwardsCompatibility.EnsureValuesAreDefault(sourceProvider, "DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE", TerminalSupportSoftwareResources.Properties.Resources.FormName_usrctlEncryptionKeys))
                    {
                        return false;
                    }

                    break;

                case "TP9400.0172->TP9400.0173":
                    // Only the TP key is listed, so TM upgrades from 0172 to 0173 reach default.
                    TierSupportHelpers.Support(tier).ProgrammableIO.RebuildAudioSrcTapConfigItem(sourceProvider, destProvider);
                    break;

                // Minimum Tone Volume
                case "TM9400.0189->TM9400.0173":
                case "TP9400.0189->TP9400.0173":
                    // Paired with ConvertMinimumTonesVolumeLevelToEnum on the upgrade; each reads
                    // sourceProvider and writes the other form to destProvider.
                    TierSupportHelpers.Support(tier).Tones.ConvertMinimumTonesVolumeEnumToLevel(sourceProvider, destProvider);
                    break;

                case "TM9400.0173->TM9400.0189":
                case "TP9400.0173->TP9400.0189":
                    TierSupportHelpers.Support(tier).Tones.ConvertMinimumTonesVolumeLevelToEnum(sourceProvider, destProvider);
                    break;

                // Any key not listed, including unlisted version pairs, needs no work and keeps
                // ret true.
                default:
                    break;
            }

            // Runs after a successful step only when the caller marks it as last. A refused step
            // skips these rebuilds, whether it failed by early return or through ret.
            if (ret && lastBackwardsCompatibilityCall)
            {
                // The menu is rebuilt before the custom titles are copied, then the info and LSK
                // string items are rebuilt.
                TierSupportHelpers.Support(tier).Menu.RebuildMenu(destProvider);
                TierSupportHelpers.Support(tier).CustomStringUtil.RebuildMenuTitleStringsItem(destProvider);
                TierSupportHelpers.Support(tier).Menu.CopyAllCustomMenuTitles(destProvider);
                TierSupportHelpers.Support(tier).CustomStringUtil.RebuildInfoStringItem(destProvider);
                TierSupportHelpers.Support(tier).CustomStringUtil.RebuildLSKStringItem(destProvider);
                // ClearEsnInformation is called only here, after the final step. The earlier store
                // and restore steps go through the same EsnBackwardsCompatibility member.
                TierSupportHelpers.Support(tier).EsnBackwardsCompatibility.ClearEsnInformation();
            }

            // Early returns never reach this line, so here ret is false only when a case assigned
            // a failed check result to it.
            return ret;
        }
    }
}
