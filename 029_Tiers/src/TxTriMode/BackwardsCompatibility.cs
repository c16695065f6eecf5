/*
 * Migrates the configuration databases of a FleetMap transfer from one TM9480 or TP9480 feature
 * key to another. It first writes the destination version number into every partition except the
 * torso assembly one. It then chooses one branch from the "source->dest" key pair. Downgrade
 * branches mostly check that the current configuration uses nothing the older version lacks, and
 * return false to stop the transfer. Upgrade branches rewrite destination records, usually reading
 * from the source. A deferred flag on the shared BackwardsCompatibilitySupport object links an
 * upgrade branch to the cleanup that runs only when lastBackwardsCompatibilityCall is true.
 */
using System;
using System.Linq;
using Garteno.DataSchema;
using Types;
using TerminalSupportSoftwareResources.Properties;
using Tiers.T8200;
using XpaCore;

namespace Tiers.TxTriMode
{
    /// <summary>
    /// Backwards and forwards compatibility methods.
    /// </summary>
    static class BackwardsCompatibility
    {
        /// <summary>
        /// Ensures that database records can be migrated successfully between different database versions.
        /// This also adjusts many feature levels.
        /// </summary>
        /// <param name="tier">The tier that the backwards compatibility is for.</param>
        /// <param name="sourceKey">Feature key to downgrade from.</param>
        /// <param name="sourceProvider">Source provider.</param>
        /// <param name="destKey">Feature key to downgrade to.</param>
        /// <param name="destProvider">Dest provider.</param>
        /// <param name="lastBackwardsCompatibilityCall">True if its the last backwards compatibility call
        /// for the FleetMap transfer. False otherwise. If this is the last call then some extra cleanup
        /// will take place (eg setting some flags which didn't exist in previous versions).</param>
        /// <returns>[false] if the backwards DB compatibility cannot be resolved
        /// during the downgrade procedure, [true] otherwise.</returns>
        public static bool RunBackwardsCompatibility(ITier tier, string sourceKey, IProvider sourceProvider, string destKey, IProvider destProvider, bool lastBackwardsCompatibilityCall)
        {
            // Fetched once and reused for the conversion and validation helpers and for the
            // CreateAnalogAndP25Records flag. That flag is set by the 0005->0008 upgrade and read
            // again in the final cleanup block.
            BackwardsCompatibilitySupport backwardsCompatibility = TierSupportHelpers.Support(tier).BackwardsCompatibility;

            // The destination version becomes the number written into each partition below.
            // Convert.ToInt32 throws if Version cannot be converted to an integer, so a
            // non-numeric version fails the whole call before any record is touched.
            int databaseVersion = Convert.ToInt32(destProvider.Version);
            // This loop runs before the switch, so the version stamp is already written to the
            // destination even when a branch below returns false.
            foreach(IDbPartition p in destProvider.Partitions)
            {
                // The torso assembly partition is skipped; every other partition receives the new
                // value.
                if(p.PartitionNumber != PartitionNumber.TorsoAssemblyDb)
                {
                    // The value goes into the DatabaseVersion field of the configurations item,
                    // passing 1 and the converted version to ValueLong.
                    p.Items[(int)dsdbm_items_main.DSDBM_CONFIGURATIONS].Fields["DatabaseVersion"].ValueLong(1, databaseVersion);
                }
            }

            // The key is an exact, case-sensitive concatenation. For example, sourceKey
            // "TM9480.0008" and destKey "TM9480.0005" give "TM9480.0008->TM9480.0005". A pair that
            // matches no case does no version-specific work, but it still reaches the final
            // cleanup and returns true.
            switch(sourceKey + "->" + destKey)
            {
                // Downgrade 0008->0005 only validates and does not change any records in this
                // branch. The checks run against tier.CurrentProvider rather than the source or
                // destination provider. They run in order, and the first failure stops the
                // transfer.
                case "TM9480.0008->TM9480.0005":
                case "TP9480.0008->TP9480.0005":
                    //Cancel Call is a new option and is not compatible with old builds.
                    if(!TierSupportHelpers.Support(tier).KeySettings.ValidateFunctionKeyNotAssigned(tier.CurrentProvider, pcapps_functionKey_t.CancelCall))
                    {
                        // Returning false here skips the remaining checks and the final cleanup
                        // block. The version stamp written above stays in place.
                        return false;
                    }

                    //Offset Frequency is a new option and is not compatible with old builds.
                    if(!TierSupportHelpers.Support(tier).KeySettings.ValidateFunctionKeyNotAssigned(tier.CurrentProvider, pcapps_functionKey_t.OffsetFrequency))
                    {
                        return false;
                    }

                    //No Offset Frequency is a new option and is not compatible with old builds.
                    if(!TierSupportHelpers.Support(tier).KeySettings.ValidateFunctionKeyNotAssigned(tier.CurrentProvider, pcapps_functionKey_t.NoOffsetFrequency))
                    {
                        return false;
                    }

                    // Besides the three function keys, the ShortLongDynamicGroup menu action must
                    // not be assigned in the current provider's menu.
                    if(!TierSupportHelpers.Support(tier).Menu.ValidateMenuItemNotAssigned(tier.CurrentProvider, uichwm_menuActionId_t.ShortLongDynamicGroup))
                    {
                        return false;
                    }
                    // All four checks passed, so execution falls through to the common cleanup
                    // after the switch.
                    break;
                // Upgrade 0005->0008 only raises a flag. The analog and P25 records are created
                // later, and only in a call where lastBackwardsCompatibilityCall is true.
                case "TM9480.0005->TM9480.0008":
                case "TP9480.0005->TP9480.0008":
                    // The flag is cleared again after the records are created in the final cleanup
                    // block.
                    backwardsCompatibility.CreateAnalogAndP25Records = true;
                    break;
                // This pair steps from 0010 straight to 0008, with no case for 0009. It calls
                // MapItemToControlHead with HeadVolumes and FrequencyBandConfiguration, which
                // mirrors the MapItemFromControlHead call in the upgrade cases.
                case "TM9480.0010->TM9480.0008":
                case "TP9480.0010->TP9480.0008":
                    TierSupportHelpers.Support(tier).ControlHead.MapItemToControlHead(destProvider, dsdbm_items_main.HeadVolumes, dsdbm_items_head.FrequencyBandConfiguration);
                    break;
                // The TM upgrade to 0010 does more than the TP one below. After mapping the item,
                // it also removes the FrequencySelect1 and FrequencySelect2 actions from the head
                // key settings.
                case "TM9480.0008->TM9480.0010":
                    TierSupportHelpers.Support(tier).ControlHead.MapItemFromControlHead(destProvider, dsdbm_items_head.FrequencyBandConfiguration, dsdbm_items_main.HeadVolumes);

                    // These removals act on destProvider after the mapping call above.
                    TierSupportHelpers.Support(tier).KeySettings.RemoveActionFromHeadKeySettings(destProvider, uicmpa_uiProgrammableActionType_t.FrequencySelect1);
                    TierSupportHelpers.Support(tier).KeySettings.RemoveActionFromHeadKeySettings(destProvider, uicmpa_uiProgrammableActionType_t.FrequencySelect2);
                    break;
                // The TP upgrade to 0010 performs only the item mapping. It leaves head key
                // settings alone.
                case "TP9480.0008->TP9480.0010":
                    TierSupportHelpers.Support(tier).ControlHead.MapItemFromControlHead(destProvider, dsdbm_items_head.FrequencyBandConfiguration, dsdbm_items_main.HeadVolumes);
                    break;
                // Downgrade 0011->0010 reads the DCA setting from the source provider and writes
                // it into the destination.
                case "TM9480.0011->TM9480.0010":
                case "TP9480.0011->TP9480.0010":
                    TierSupportHelpers.Support(tier).RepeaterNetwork.ConvertDCADropdownToCheckboxes(sourceProvider, destProvider);
                    break;
                // Upgrade 0010->0011 performs the reverse DCA conversion, also reading from the
                // source and writing into the destination.
                case "TM9480.0010->TM9480.0011":
                case "TP9480.0010->TP9480.0011":
                    TierSupportHelpers.Support(tier).RepeaterNetwork.ConvertDCACheckboxesToDropdown(sourceProvider, destProvider);
                    break;
                // Downgrade 0012->0011 converts three key hold times in the TimeOptions item from
                // milliseconds to seconds. It then validates the RushCall key and the emergency
                // addresses. Each conversion reports success, and any failure stops the transfer.
                // Conversions that succeed before a later failure have already written to the
                // destination.
                case "TM9480.0012->TM9480.0011":
                case "TP9480.0012->TP9480.0011":
                    // Note: it is required to convert these tremendous values first since shorter hold times might generate Emergency Timer value out of range
                    if(!backwardsCompatibility.ConvertMillisecondsToSeconds(sourceProvider, destProvider, dsdbm_items_main.TimeOptions, "DSDBM_EMERGENCY_KEY_HOLD_TIME"))
                    {
                        return false;
                    }

                    // The duress hold time is converted second, after the emergency hold time, as
                    // the existing note requires.
                    if(!backwardsCompatibility.ConvertMillisecondsToSeconds(sourceProvider, destProvider, dsdbm_items_main.TimeOptions, "DSDBM_DURESS_KEY_HOLD_TIME"))
                    {
                        return false;
                    }

                    // The cancel call hold time is the last of the three conversions.
                    if(!backwardsCompatibility.ConvertMillisecondsToSeconds(sourceProvider, destProvider, dsdbm_items_main.TimeOptions, "DSDBM_CANCEL_CALL_KEY_HOLD_TIME"))
                    {
                        return false;
                    }

                    // These two checks run only after all three conversions have succeeded. Both
                    // read tier.CurrentProvider.
                    if(!TierSupportHelpers.Support(tier).KeySettings.ValidateFunctionKeyNotAssigned(tier.CurrentProvider, pcapps_functionKey_t.RushCall))
                    {
                        return false;
                    }

                    // Every emergency address in the current provider must not be a group address,
                    // or the downgrade is refused.
                    if(!TierSupportHelpers.Support(tier).FleetParameters.ValidateAllEmergencyAddressesAreNotGroupAddresses(tier.CurrentProvider))
                    {
                        return false;
                    }

                    break;
                case "TM9480.0011->TM9480.0012":
                case "TP9480.0011->TP9480.0012":
                    // Upgrade 0011->0012 converts the same three fields in the opposite direction.
                    // The results of these calls are not checked.
                    backwardsCompatibility.ConvertSecondsToMilliseconds(sourceProvider, destProvider, dsdbm_items_main.TimeOptions, "DSDBM_EMERGENCY_KEY_HOLD_TIME");
                    backwardsCompatibility.ConvertSecondsToMilliseconds(sourceProvider, destProvider, dsdbm_items_main.TimeOptions, "DSDBM_DURESS_KEY_HOLD_TIME");
                    backwardsCompatibility.ConvertSecondsToMilliseconds(sourceProvider, destProvider, dsdbm_items_main.TimeOptions, "DSDBM_CANCEL_CALL_KEY_HOLD_TIME");
                    
                    //If the transmit timer 'enable' checkbox was cleared, then based on the new backwards-compatibility rules, 
                    //we must ensure that we increase the transmit timer value (since it won't be set to zero ever again).
                    TierSupportHelpers.Support(tier).TransmitTimer.IncreaseTransmitTimerIfRequired(destProvider);
                    break;

                // Downgrade 0013->0012 converts the call display timeout in the destination before
                // it validates anything. That conversion is therefore already applied if either
                // check below fails.
                case "TM9480.0013->TM9480.0012":
                case "TP9480.0013->TP9480.0012":

                    TierSupportHelpers.Support(tier).MptDmrIdleDisplay.ConvertCallDisplayTimeoutToLegacyEnumValue(destProvider);

                    // This validation receives the tier and the shared
                    // BackwardsCompatibilitySupport object, not a provider.
                    if (!TierSupportHelpers.Support(tier).Channels.ValidateShowChannelGroupNumberNotEnabled(tier, backwardsCompatibility))
                    {
                        return false;
                    }

                    // The legacy last-dialled display value is checked in the source provider.
                    if (!TierSupportHelpers.Support(tier).MptDmrIdleDisplay.ValidateLegacyDisplayLastDialledCallValue(sourceProvider))
                    {
                        return false;
                    }
                    
                    break;
                // Downgrade 0014->0013 refuses the transfer in three cases. The first is a
                // RepeaterAmbienceListening key in the current provider. The second is a
                // GpsConnectionTimeout in ApMisc outside the older database's range. The third is
                // the MPT 1343 prefix flag set in the address book.
                case "TM9480.0014->TM9480.0013":
                case "TP9480.0014->TP9480.0013":
                    if (!TierSupportHelpers.Support(tier).KeySettings.ValidateFunctionKeyNotAssigned(tier.CurrentProvider, pcapps_functionKey_t.RepeaterAmbienceListening))
                    {
                        return false;
                    }
                    if(!backwardsCompatibility.CheckFieldWithinPreviousDbRange(sourceProvider, destProvider, dsdbm_items_main.ApMisc, "GpsConnectionTimeout"))
                    {
                        return false;
                    }
                    // The address book form name resource is passed along with the field to
                    // EnsureFieldNotSet.
                    if(!backwardsCompatibility.EnsureFieldNotSet(sourceProvider, dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT, "DSDBM_ADDRESS_BOOK_MPT_1343_PREFIX_SPECIFIED", Resources.FormName_usrctlAddressBook))
                    {
                        return false;
                    }
                    break;
                // Upgrade 0013->0014 only removes the Bluetooth microphone as the main PTT audio
                // source in the destination.
                case "TM9480.0013->TM9480.0014":
                case "TP9480.0013->TP9480.0014":
                    TierSupportHelpers.Support(tier).Bluetooth.RemoveBluetoothMicAsMainPttAudioSource(destProvider);
                    break;
                // Downgrade 0020->0019 converts the address book first and only then checks
                // confidence tone levels. A failed check therefore leaves the converted address
                // book in the destination.
                case "TM9480.0020->TM9480.0019":
                case "TP9480.0020->TP9480.0019":
                    // This call passes destProvider before sourceProvider, the reverse of most
                    // calls here. The upgrade case uses the same method with the same argument
                    // order.
                    TierSupportHelpers.Support(tier).AddressBook.ConvertAddressBookBetweenDatabaseVersions(destProvider, sourceProvider);
                    if (!TierSupportHelpers.Support(tier).Tones.CheckForUnsupportedConfidenceToneLevel(sourceProvider))
                    {
                        return false;
                    }

                    break;

                // Upgrade 0019->0020 uses the same address book conversion as the downgrade, then
                // updates the menu for database 20.
                case "TM9480.0019->TM9480.0020":
                case "TP9480.0019->TP9480.0020":
                    TierSupportHelpers.Support(tier).AddressBook.ConvertAddressBookBetweenDatabaseVersions(destProvider, sourceProvider);
                    TierSupportHelpers.Support(tier).Menu.UpdateMenuDb19To20(destProvider);
                    break;
                // Downgrade 0021->0020 has no failure path. It acts on trunked channel entries in
                // the address book by calling EnsureNoTrunkedChannelsInAddressBook.
                case "TM9480.0021->TM9480.0020":
                case "TP9480.0021->TP9480.0020":
                    TierSupportHelpers.Support(tier).AddressBook.EnsureNoTrunkedChannelsInAddressBook(destProvider, sourceProvider);
                    break;
                // Upgrade 0020->0021 initialises network records for the IpAuth item in the
                // destination.
                case "TM9480.0020->TM9480.0021":
                case "TP9480.0020->TP9480.0021":
                    TierSupportHelpers.Support(tier).ChannelProfile.InitialiseNetworkRecordsForNewItem(destProvider, dsdbm_items_main.IpAuth);
                    break;

                // Downgrade 0022->0021 uses the conventional-or-P25 variant of the key check for
                // RepeaterAmbienceListening.
                case "TM9480.0022->TM9480.0021":
                case "TP9480.0022->TP9480.0021":
                    if (!TierSupportHelpers.Support(tier).KeySettings.ValidateConventionalOrP25FunctionKeyNotAssigned(tier.CurrentProvider, pcapps_functionKey_t.RepeaterAmbienceListening))
                    {
                        return false;
                    }
                    // Unlike the other EnsureEnumValuesSupported calls, this one reads
                    // tier.CurrentProvider instead of sourceProvider.
                    if (!backwardsCompatibility.EnsureEnumValuesSupported(tier.CurrentProvider, destProvider, "DSDBM_CALL_QUEUING"))
                    {
                        return false;
                    }

                    break;

                // Downgrade 0023->0022 checks that the conventional quick access menu field holds
                // only values the destination supports.
                case "TM9480.0023->TM9480.0022":
                case "TP9480.0023->TP9480.0022":

                    if (!backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_CONV_QUICK_ACCESS_MENU"))
                    {
                        return false;
                    }

                    break;
                // Upgrade 0022->0023 updates the menu for database 23, then sets the location
                // payload field values in the destination.
                case "TM9480.0022->TM9480.0023":
                case "TP9480.0022->TP9480.0023":
                    TierSupportHelpers.Support(tier).Menu.UpdateMenuDb22To23(destProvider);
                    TierSupportHelpers.Support(tier).LocationServices.BackwardsCompatibilitySetPayloadFieldValues(destProvider);
                    break;

                // Downgrade 0024->0023 handles list renames into the APCO naming.
                case "TM9480.0024->TM9480.0023":
                case "TP9480.0024->TP9480.0023":
                    TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityHandleListRenamesToApco(sourceProvider, destProvider);
                    break;
                // Upgrade 0024 handles the same list renames out of the APCO naming.
                case "TM9480.0023->TM9480.0024":
                case "TP9480.0023->TP9480.0024":
                    TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityHandleListRenamesFromApco(sourceProvider, destProvider);
                    break;

                // Downgrade 0025->0024 runs two location checks against the current provider,
                // using the ChannelProfile module. If both pass, it sets the SDM AVL values and
                // then downgrades manual-response location reporting.
                case "TM9480.0025->TM9480.0024":
                case "TP9480.0025->TP9480.0024":
                    if (!TierSupportHelpers.Support(tier).LocationServices.BackwardsCompatibilityCheckForMultipleReportingFormats(tier.CurrentProvider, TierSupportHelpers.Support(tier).ChannelProfile))
                    {
                        return false;
                    }

                    if (!TierSupportHelpers.Support(tier).LocationServices.BackwardsCompatibilityCheckForP25NmeaOnTrunkedProfile(tier.CurrentProvider, TierSupportHelpers.Support(tier).ChannelProfile))
                    {
                        return false;
                    }

                    // This call reads from three providers: current, source and destination.
                    TierSupportHelpers.Support(tier).LocationServices.BackwardsCompatibilitySetGartenoSdmAvl(tier.CurrentProvider, sourceProvider, destProvider, TierSupportHelpers.Support(tier).ChannelProfile);

                    // The state of the home screen map menu item is read from the destination's
                    // raw menu data. It is then passed to the reporting downgrade on the next
                    // line.
                    bool homeScreenMapFunctionEnabled = TierSupportHelpers.Support(tier).Menu.IsMenuItemEnabledInRaw(destProvider, uichwm_menuActionId_t.ShortLongHomeScreenMap);
                    TierSupportHelpers.Support(tier).LocationServices.BackwardsCompatibilityDowngradeLocationReportingForManualResponse(destProvider, homeScreenMapFunctionEnabled);
                    break;
                case "TM9480.0024->TM9480.0025":
                case "TP9480.0024->TP9480.0025":
                    // This variable was declared in the previous case section. All sections of a
                    // switch share one scope, so this line only assigns it. Removing or moving
                    // that declaration would stop this line compiling.
                    homeScreenMapFunctionEnabled = TierSupportHelpers.Support(tier).Menu.IsMenuItemEnabledInRaw(destProvider, uichwm_menuActionId_t.ShortLongHomeScreenMap);
                    TierSupportHelpers.Support(tier).LocationServices.BackwardsCompatibilityUpgradeLocationReportingForManualResponse(destProvider, homeScreenMapFunctionEnabled);
                    // Upgrade 0024->0025 upgrades manual-response reporting, then sets the GPS
                    // reporting format on channel profiles.
                    TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilitySetGpsReportingFormat(destProvider);
                    // The destination's LocationMessages item is emptied last, after the reporting
                    // steps above have run.
                    destProvider.Items[(int)dsdbm_items_main.LocationMessages].EmptyItem(true);                  
                    break;

                // Downgrade 0026->0025 renames status update fields back to the APCO naming, then
                // converts the scan group thresholds backwards.
                case "TM9480.0026->TM9480.0025":
                case "TP9480.0026->TP9480.0025":
                    TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityRenameStatusUpdateToApco(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).ScanGroups.ConvertScanGroupThresholdsBackwards(sourceProvider, destProvider);
                    break;

                // Upgrade 0025->0026 repairs missing DTMF sequences before it renames the status
                // update fields and converts the scan group thresholds forwards.
                case "TM9480.0025->TM9480.0026":
                case "TP9480.0025->TP9480.0026":
                    TierSupportHelpers.Support(tier).Dtmf.BackwardsCompatibilityRepairMissingDtmfSequences(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityRenameStatusUpdateFromApco(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).ScanGroups.ConvertScanGroupThresholdsForwards(sourceProvider, destProvider);
                    break;
                // Downgrade 0027->0026 removes source tap configuration 4 from the destination
                // only after both the tone check and the RepeatTone key check have passed.
                case "TM9480.0027->TM9480.0026":
                case "TP9480.0027->TP9480.0026":
                    // ObTones 03 or 34 can be set to others.
                    if (!TierSupportHelpers.Support(tier).Tones.CanAudibleIndicatorsBeConvertedBackwards(tier.CurrentProvider,
                        new uicmau_audibleIndicatorIdList_t[] { uicmau_audibleIndicatorIdList_t.ObTones_03, uicmau_audibleIndicatorIdList_t.ObTones_34 }))
                    {
                        return false;
                    }

                    // A RepeatTone function key in the current provider blocks this downgrade.
                    if(!TierSupportHelpers.Support(tier).KeySettings.ValidateFunctionKeyNotAssigned(tier.CurrentProvider, pcapps_functionKey_t.RepeatTone))
                    {
                        return false;
                    }

                    TierSupportHelpers.Support(tier).Ptt.BackwardsCompatibilityRemoveSrcTapConfig4(destProvider);
                    break;
                case "TM9480.0026->TM9480.0027":
                case "TP9480.0026->TP9480.0027":
                    // Upgrade 0026->0027 adds source tap configuration 4 to the destination.
                    TierSupportHelpers.Support(tier).Ptt.BackwardsCompatibilityAddSrcTapConfig4(destProvider);
                    break;
                // Downgrade 0028->0027 only validates. It checks the emergency duress mode through
                // the tier's messenger and key settings, then the microphone sensitivity enum,
                // then the RAP serial port baud rate enum.
                case "TM9480.0028->TM9480.0027":
                case "TP9480.0028->TP9480.0027":
                    
                    if (!TierSupportHelpers.Support(tier).Emergency.BackwardsCompatibilityCheckForEmergencyDuressMode(tier.CurrentProvider, tier.Messenger, TierSupportHelpers.Support(tier).KeySettings))
                    {
                        return false;
                    }

                    if(!backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_MIC_SENSITIVITY_LEVEL"))
                    {
                        return false;
                    }

                    // This overload also takes the RAP resource string along with the field name.
                    if(!backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_RAP_SERIAL_PORT_BAUD_RATE", Resources.Rap))
                    {
                        return false;
                    }
                    break;
                // Downgrade 0029->0028 checks only the conventional default dialling enum.
                case "TM9480.0029->TM9480.0028":
                case "TP9480.0029->TP9480.0028":
                    
                    if (!backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_CONV_DEFAULT_DIALLING"))
                    {
                        return false;
                    }

                    break;
                // Downgrade 0030->0029 checks three things. First, status and message list member
                // labels, with destProvider passed before the current provider. Second, the GPS
                // display option in the head item. Third, the conventional P25 lone worker type in
                // the source.
                case "TM9480.0030->TM9480.0029":
                case "TP9480.0030->TP9480.0029":
                    if (!TierSupportHelpers.Support(tier).AlphaLabelUtil.BackwardsCompatibilityCheckForInvalidStatusAndMessageListMemberLabels(destProvider, tier.CurrentProvider))
                    {
                        return false;
                    }
                    
                    // This overload names the head item GpsDisplayOption explicitly, unlike the
                    // overloads that take only a field name.
                    if(!backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, dsdbm_items_head.GpsDisplayOption, "DSDBM_GPS_DISPLAY_OPTION"))
                    {
                        return false;
                    }

                    if(!TierSupportHelpers.Support(tier).LoneWorker.BackwardsCompatibilityCheckForConvP25LoneWorkerType(sourceProvider, tier.Messenger))
                    {
                        return false;
                    }

                    break;
                case "TM9480.0031->TM9480.0030":
                case "TP9480.0031->TP9480.0030":
                    // Downgrade 0031->0030 checks the Status item's record count between source
                    // and destination. This is its only condition.
                    if(!backwardsCompatibility.CheckRecordCount(sourceProvider, destProvider, dsdbm_items_main.Status))
                    {
                        return false;
                    }

                    break;
                // Upgrade 0030->0031 upgrades the squelch detect type on the destination's channel
                // profiles.
                case "TM9480.0030->TM9480.0031":
                case "TP9480.0030->TP9480.0031":
                    TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityUpgradeSquelchDetectType(destProvider);
                    break;
                // Downgrade 0032->0031 checks the source's report trigger profiles before anything
                // is converted. After a pass, it downgrades the profiles and renames network
                // fields back to the APCO naming.
                case "TM9480.0032->TM9480.0031":
                case "TP9480.0032->TP9480.0031":
                    if(!TierSupportHelpers.Support(tier).LocationServices.BackwardsCompatibilityCheckReportTriggerProfiles(sourceProvider))
                    {
                        return false;
                    }
                    TierSupportHelpers.Support(tier).LocationServices.BackwardsCompatibilityDowngradeFromReportTriggerProfiles(destProvider, sourceProvider);
                    TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityRenameNetworkFieldsToApco(sourceProvider, destProvider);
                    break;
                case "TM9480.0031->TM9480.0032":
                case "TP9480.0031->TP9480.0032":
                    // Upgrade 0031->0032 removes invalid status IDs first, then converts to report
                    // trigger profiles and renames the network fields.
                    TierSupportHelpers.Support(tier).StatusLists.BackwardsCompatibilityRemoveInvalidStatusIds(destProvider);

                    TierSupportHelpers.Support(tier).LocationServices.BackwardsCompatibilityUpgradeToReportTriggerProfiles(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityRenameNetworkFieldsFromApco(sourceProvider, destProvider);
                    break;
                // Only the upgrade direction exists for 0032/0033, where the adjustable PA setting
                // is upgraded. A 0033->0032 key matches no case and gets only the common work.
                case "TM9480.0032->TM9480.0033":
                case "TP9480.0032->TP9480.0033":
                    TierSupportHelpers.Support(tier).PASpeaker.BackwardsCompatibilityUpgradeAdjustablePA(destProvider);
                    break;
                // Only the TM key has this 0034->0033 downgrade check, on the OffsetFrequency key.
                // A TP 0034->0033 key matches no case.
                case "TM9480.0034->TM9480.0033":
                    if (!TierSupportHelpers.Support(tier).KeySettings.ValidateFunctionKeyNotAssigned(tier.CurrentProvider, pcapps_functionKey_t.OffsetFrequency))
                    {
                        return false;
                    }
                    break;
                case "TM9480.0035->TM9480.0034":
                case "TP9480.0035->TP9480.0034":
                    // Downgrade 0035->0034 can fail inside the list conversion itself. The upgrade
                    // below ignores whether its conversion succeeded.
                    if (!TierSupportHelpers.Support(tier).ControlChannelLists.ConvertControlChannelListsToProfileLists(sourceProvider, destProvider))
                    {
                        return false;
                    }
                    break;
                case "TM9480.0034->TM9480.0035":
                case "TP9480.0034->TP9480.0035":
                    // Upgrade 0034->0035 converts profile lists to control channel lists.
                    TierSupportHelpers.Support(tier).ControlChannelLists.ConvertProfileListsToControlChannelLists(sourceProvider, destProvider);
                    break;
                 case "TM9480.0036->TM9480.0035":
                case "TP9480.0036->TP9480.0035":
                    // Downgrade 0036->0035 converts the late entry fast unmute setting backwards,
                    // from source to destination.
                    TierSupportHelpers.Support(tier).Encryption.LateEntryFastUnmuteBackwards(sourceProvider, destProvider);
                    break;
                case "TM9480.0035->TM9480.0036":
                case "TP9480.0035->TP9480.0036":
                    // Upgrade 0035->0036 converts the late entry fast unmute setting forwards.
                    TierSupportHelpers.Support(tier).Encryption.LateEntryFastUnmuteForwards(sourceProvider, destProvider);
                    break;
                // Downgrade 0037->0036 only checks that ObTones_13 audible indicators can be
                // converted.
                case "TM9480.0037->TM9480.0036":
                case "TP9480.0037->TP9480.0036":
                    // ObTones 13 can be set to others.
                    if (!TierSupportHelpers.Support(tier).Tones.CanAudibleIndicatorsBeConvertedBackwards(tier.CurrentProvider,
                        new uicmau_audibleIndicatorIdList_t[] { uicmau_audibleIndicatorIdList_t.ObTones_13 }))
                    {
                        return false;
                    }
                    break;

                // The TM upgrade to 0037 also updates data acquisition input state codes. The TP
                // case below sets profile IDs and checks the repeat interval only.
                case "TM9480.0036->TM9480.0037":
                    TierSupportHelpers.Support(tier).Otap.BackwardsCompatibilitySetProfileIds(destProvider);
                    TierSupportHelpers.Support(tier).Emergency.BackwardsCompatibilityCheckRepeatInterval(destProvider);
                    TierSupportHelpers.Support(tier).DataAcquisition.BackwardsCompatibilityUpdateInputStateCodes(destProvider);
                    break;
                case "TP9480.0036->TP9480.0037":
                    TierSupportHelpers.Support(tier).Otap.BackwardsCompatibilitySetProfileIds(destProvider);
                    TierSupportHelpers.Support(tier).Emergency.BackwardsCompatibilityCheckRepeatInterval(destProvider);
                    break;

                // Downgrade 0039->0038 is blocked when ValidateAtLeastOneTrunkedMember, called
                // with the tier and true, does not pass.
                case "TM9480.0039->TM9480.0038":
                case "TP9480.0039->TP9480.0038":
                    //T8200 changes are not backward compatible in this case, so we
                    //  need to prevent FleetMap transfers into a TM/TP 9480 0038 fleet.
                    if(!TierSupportHelpers.Support(tier).ScanGroups.ValidateAtLeastOneTrunkedMember(tier, true))
                    {
                        return false;
                    }
                    break;

                // This pair steps from 0042 straight to 0040, with no case for 0041. It runs four
                // checks in order: the network GPS reporting format enum, the RepeaterVoiceTag
                // key, the GPS display option and the number of address book roles.
                case "TM9480.0042->TM9480.0040":
                case "TP9480.0042->TP9480.0040":
                    if(!backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_NETWORK_GPS_REPORTING_FORMAT"))
                    {
                        return false;
                    }

                    if(!TierSupportHelpers.Support(tier).KeySettings.ValidateFunctionKeyNotAssigned(tier.CurrentProvider, pcapps_functionKey_t.RepeaterVoiceTag))
                    {
                        return false;
                    }

                    if(!backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, dsdbm_items_head.GpsDisplayOption, "DSDBM_GPS_DISPLAY_OPTION"))
                    {
                        return false;
                    }

                    // The role check receives both providers and the tier's messenger.
                    if(!TierSupportHelpers.Support(tier).Roles.ValidateMaxAddressBookRolesAllowed(sourceProvider, destProvider, tier.Messenger))
                    {
                        return false;
                    }
                    break;

                // Downgrade 0043->0042 checks only the trunked four-digit dialling enum.
                case "TM9480.0043->TM9480.0042":
                case "TP9480.0043->TP9480.0042":
                    if(!backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING"))
                    {
                        return false;
                    }
                    break;

                // Upgrade 0042->0043 enables the repeat P25 data setting in the destination.
                case "TM9480.0042->TM9480.0043":
                case "TP9480.0042->TP9480.0043":
                    TierSupportHelpers.Support(tier).RepeaterNetwork.BackwardsCompatibilityEnableRepeatP25Data(destProvider);
                    break;
                    
                // Downgrade 0044->0043 copies the reporting format to the APCO naming only after
                // both checks pass, so a refused downgrade leaves this branch's destination
                // records untouched.
                case "TM9480.0044->TM9480.0043":
                case "TP9480.0044->TP9480.0043":

                    // ObTones 74 can be set to others.
                    if (!TierSupportHelpers.Support(tier).Tones.CanAudibleIndicatorsBeConvertedBackwards(tier.CurrentProvider,
                        new uicmau_audibleIndicatorIdList_t[] { uicmau_audibleIndicatorIdList_t.ObTones_74 }))
                    {
                        return false;
                    }

                    // Ensure Maidenhead is not set. Accuris is not currently supported.
                    if (!backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider,
                        dsdbm_items_head.GpsDisplayOption, "DSDBM_GPS_DISPLAY_OPTION"))
                    {
                        return false;
                    }

                    TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityCopyReportingFormatToApco(sourceProvider, destProvider);
                    break;

                // The TM upgrade to 0044 copies the reporting format from the APCO naming and
                // updates the menu for database 44.
                case "TM9480.0043->TM9480.0044":
                    TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityCopyReportingFormatFromApco(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).Menu.UpdateMenuDb43To44(destProvider);
                    break;

                // The TP upgrade to 0044 also resets data acquisition fields between the reporting
                // format copy and the menu update.
                case "TP9480.0043->TP9480.0044": 
                    TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityCopyReportingFormatFromApco(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).TransmissionTagging.ResetDataAcquisitionFields(destProvider);
                    TierSupportHelpers.Support(tier).Menu.UpdateMenuDb43To44(destProvider);
                    break;

                // Only the upgrade direction exists for 0045/0046, where group affiliation is
                // disabled in the destination.
                case "TM9480.0045->TM9480.0046":
                case "TP9480.0045->TP9480.0046":
                    TierSupportHelpers.Support(tier).FleetParameters.BackwardsCompatibilityDisableGroupAffiliation(destProvider);
                    break;

                // This pair steps from 0070 straight to 0046. It runs thirteen validations in
                // order and returns false on the first failure. Only after all of them pass does
                // it change any records in this branch: encryption and zone mappings, renames, the
                // zone migration, the personal address book, the location limit and the clock
                // format.
                case "TM9480.0070->TM9480.0046":
                case "TP9480.0070->TP9480.0046":
                    if (!TierSupportHelpers.Support(tier).VoiceAnnunciation.BackwardsCompatibilityCheckForZoneAnnunciations(sourceProvider))
                    {
                        return false;
                    }

                    // CheckRecordCount is applied to the Funcs item.
                    if (!backwardsCompatibility.CheckRecordCount(sourceProvider, destProvider, dsdbm_items_main.Funcs))
                    {
                        return false;
                    }

                    if (!TierSupportHelpers.Support(tier).ProgIO.BackwardCompatabilityForMirroredOutput(sourceProvider))
                    {
                        return false;
                    }

                    if (!backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, dsdbm_items_head.GpsDisplayOption, "DSDBM_GPS_DISPLAY_OPTION"))
                    {
                        return false;
                    }

                    if (!backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_GROUP_SELECTION_TIMEOUT"))
                    {
                        return false;
                    }

                    // This check involves two MPT prime emergency field names in the
                    // HuntingParameters item and calls the hidden-field variant of the range
                    // check.
                    if (!backwardsCompatibility.CheckHiddenFieldWithinPreviousDbRange(sourceProvider, destProvider, dsdbm_items_main.HuntingParameters,
                        "DSDBM_MPT_PRIME_EMERGENCY_IDENT", "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT"))
                    {
                        return false;
                    }

                    if (!backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_MPT_QUICK_ACCESS_MENU"))
                    {
                        return false;
                    }
                    
                    if (!backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_GLOBAL_STANDARDS_COMPLIANCE"))
                    {
                        return false;
                    }
                    // This key configuration check receives the whole tier instead of a provider.
                    if (!TierSupportHelpers.Support(tier).KeySettings.BackwardsCompatibilityValidateKeyConfiguration(tier))
                    {
                        return false;
                    }

                    if (!TierSupportHelpers.Support(tier).HuntingParameters.BackwardsCompatibilityCheckHuntListSize(sourceProvider))
                    {
                        return false;
                    }

                    if (!backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, dsdbm_items_main.ApcoSite, "DSDBM_APCO_SITE_PREFERENCES"))
                    {
                        return false;
                    }
                    
                    if (!TierSupportHelpers.Support(tier).SerialPortSettings.ValidateBackwardsCompatibilityForTcpIpPorts(sourceProvider))
                    {
                        return false;
                    }
                    
                    // The downgrade passes true to both FleetPro mapping updates (encryption keys
                    // here and zones below). The upgrade case passes false to the same calls.
                    TierSupportHelpers.Support(tier).Encryption.BackwardsCompatibilityUpdateEncryptionKeyFleetProMappings(tier.Messenger, true);
                    
                    TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityHandleMessageListRenamesToApco(sourceProvider, destProvider);
                    // The zones migration follows the message list renames, and the zone FleetPro
                    // mapping update comes right after it.
                    TierSupportHelpers.Support(tier).Zones.BackwardsCompatibilityMigrateFromZonesItem(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).Zones.BackwardsCompatibilityUpdateZoneFleetProMappings(tier.Messenger, true);

                    TierSupportHelpers.Support(tier).AddressBook.PopulatePersonalAddressBook(destProvider);

                    // The value of DSDBM_LOCATION_MAX_TEAM_LOCATIONS is copied into
                    // DSDBM_GPS_MAX_TERMINALS_OF_INTEREST within ApLocation. The upgrade performs
                    // the mirrored copy.
                    backwardsCompatibility.CopyIntegerField(sourceProvider, destProvider, dsdbm_items_main.ApLocation, "DSDBM_LOCATION_MAX_TEAM_LOCATIONS", "DSDBM_GPS_MAX_TERMINALS_OF_INTEREST");

                    TierSupportHelpers.Support(tier).Clock.CopyFromTimeFormatToClockFormat(sourceProvider, destProvider);
                    break;

                // Upgrade 0046->0070 has no failure path. The order of several steps matters: the
                // speaker label fix must precede the clock format copy, per the note below. The
                // zones item is migrated before the zone mappings are updated. CKR zero is removed
                // before the encryption key mappings are updated.
                case "TM9480.0046->TM9480.0070":
                case "TP9480.0046->TP9480.0070":
                    TierSupportHelpers.Support(tier).Otap.BackwardsCompatibilityUpdateEntityIds(destProvider);
                    // The TCP/IP port migration reads the source and writes the destination. The
                    // downgrade validates this data with
                    // ValidateBackwardsCompatibilityForTcpIpPorts.
                    TierSupportHelpers.Support(tier).SerialPortSettings.MigrateToTcpIpPorts(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).VoiceAnnunciation.BackwardsCompatibilityUpgradePersistFlags(destProvider);
                    TierSupportHelpers.Support(tier).PASpeaker.FixSpeakerLabelOnBackwardsCompatibility(destProvider);

                    // Timing of this is important: it must come after the FixSpeakerLabelOnBackwardsCompatibility step in as part of MC2
                    // backwards compatibility (as that is a valid but irreversible conversion).
                    TierSupportHelpers.Support(tier).Clock.CopyFromClockFormatToTimeFormat(sourceProvider, destProvider);

                    TierSupportHelpers.Support(tier).SerialPortSettings.BackwardsCompatibilityEnsureRapLinkTypeValid(destProvider);
                    // This is the mirror of the downgrade copy: the terminals-of-interest value
                    // goes into the team locations field.
                    backwardsCompatibility.CopyIntegerField(sourceProvider, destProvider, dsdbm_items_main.ApLocation, "DSDBM_GPS_MAX_TERMINALS_OF_INTEREST", "DSDBM_LOCATION_MAX_TEAM_LOCATIONS");
                    TierSupportHelpers.Support(tier).RepeaterNetwork.RemoveExtraRecords(destProvider);
                    TierSupportHelpers.Support(tier).LocationServices.BackwardsCompatibilitySetCustomLabelFlags(destProvider);

                    // The lone worker emergency type is reset only when the destination is a
                    // portable.
                    if (CommonGlobals.IsPortable(destProvider))
                    {
                        TierSupportHelpers.Support(tier).LoneWorker.ResetLoneWorkerEmergencyTypeOnTierTransfer(sourceProvider, destProvider);
                    }
                    
                    TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityHandleMessageListRenamesFromApco(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).Zones.BackwardsCompatibilityMigrateToZonesItem(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).Zones.BackwardsCompatibilityUpdateZoneFleetProMappings(tier.Messenger, false);
                    TierSupportHelpers.Support(tier).VoiceAnnunciation.BackwardsCompatibilityUpgradeAnnunciateChangesFlag(destProvider);
                    
                    TierSupportHelpers.Support(tier).Encryption.BackwardsCompatibilityRemoveCkrZero(destProvider);
                    
                    TierSupportHelpers.Support(tier).Encryption.BackwardsCompatibilityUpdateEncryptionKeyFleetProMappings(tier.Messenger, false);
                    break;

                // Downgrade 0122->0070 validates first: lone worker and trunked annunciations, the
                // trunked key type enum, default values, and the audio tap type. After every check
                // passes, it renames and migrates fields, then rebuilds the menu itself, so the
                // menu is rebuilt even when this is not the last call.
                case "TM9480.0122->TM9480.0070":
                case "TP9480.0122->TP9480.0070":
                    if (!TierSupportHelpers.Support(tier).VoiceAnnunciation.BackwardsCompatibilityCheckForLoneWorkerAnnunciations(tier.CurrentProvider))
                    {
                        return false;
                    } 
                    if (!backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE"))
                    {
                        return false; 
                    }
                    
                    // The man-down tilt angle must still be at its default, but this is required
                    // only when the source is a portable.
                    if (CommonGlobals.IsPortable(sourceProvider))
                    {
                        if (!backwardsCompatibility.EnsureValuesAreDefault(sourceProvider, "DSDBM_MANDOWN_TILT_ANGLE", Resources.FormName_usrctlLoneWorker))
                        {
                            return false;
                        }
                    }

                    // The embed-location-in-voice field must be at its default on every model.
                    if (!backwardsCompatibility.EnsureValuesAreDefault(sourceProvider, "DSDBM_NETWORK_EMBED_LOCATION_IN_VOICE"))
                    {
                        return false;
                    }

                    if (!TierSupportHelpers.Support(tier).ProgIO.BackwardsCompatabilityEnsureAudioTapInTypeNotSet(sourceProvider, cpcmac_audioTapType_t.RemoteAudioIn))
                    {
                        return false;
                    }

                    if (!TierSupportHelpers.Support(tier).VoiceAnnunciation.BackwardsCompatibilityCheckForTrunkedAnnunciations(tier.CurrentProvider))
                    {
                        return false;
                    }
                   
                    // DSDBM_NETWORK_ID is renamed to NetworkPointer in
                    // ConventionalProfilesNetwork. The upgrade performs the opposite rename as its
                    // last step.
                    TierSupportHelpers.Support(tier).BackwardsCompatibility.RenameField(sourceProvider, destProvider, dsdbm_items_main.ConventionalProfilesNetwork, "DSDBM_NETWORK_ID", "NetworkPointer");
                    // Startup options and confidence tones are handled through the T8200 support
                    // from SupportBase(tier), not through Support(tier).
                    Tiers.TierSupportHelpers.SupportBase(tier).T8200.Startup.BackwardsCompatibilityMigrateFromSplitStartupOptions(sourceProvider, destProvider);
                    TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityHandlePhoneCallListRenamesToApco(sourceProvider, destProvider);
                    Tiers.TierSupportHelpers.SupportBase(tier).T8200.AudibleIndicators.BackwardsCompatibilityMigrateToConfidenceTonesFlag(sourceProvider, destProvider);
                    
                    // The two address book MPT copies move each plain field into its 1343
                    // counterpart. The upgrade copies them back in the other direction.
                    backwardsCompatibility.CopyIntegerField(sourceProvider, destProvider, dsdbm_items_main.AddressBookMpt, 
                        "DSDBM_ADDRESS_BOOK_MPT_BASE_IDENT", "DSDBM_ADDRESS_BOOK_MPT_1343_BASE_IDENT");
                    backwardsCompatibility.CopyIntegerField(sourceProvider, destProvider, dsdbm_items_main.AddressBookMpt,
                        "DSDBM_ADDRESS_BOOK_MPT_PREFIX_SPECIFIED", "DSDBM_ADDRESS_BOOK_MPT_1343_PREFIX_SPECIFIED");
                    // The restrict-NAC field is inverted into the allow-alternate-NAC field. The
                    // upgrade applies InvertField with the two names swapped.
                    backwardsCompatibility.InvertField(sourceProvider, destProvider, dsdbm_items_main.TapiApcoTrunked, 
                        "DSDBM_APCO_TRUNKED_RESTRICT_NAC", "DSDBM_APCO_TRUNKED_ALLOW_ALTERNATE_NAC");
                    
                    TierSupportHelpers.Support(tier).Talkgroups.BackwardsCompatibilityMigrateToTalkgroupId(sourceProvider, destProvider);
                    
                    // The queue-not-empty timer migration takes false on this downgrade and true
                    // on the upgrade.
                    Tiers.TierSupportHelpers.SupportBase(tier).T8200.AudibleIndicators.BackwardsCompatibilityMigrateQueueNotEmptyTimer(sourceProvider, destProvider, false);
                    
                    TierSupportHelpers.Support(tier).Menu.RebuildMenu(destProvider);
                    break;
                // Upgrade 0070->0122 has no failure path. Two of its steps apply only to
                // portables: the programmable PTT check and the removal of the torso Remote3
                // action.
                case "TM9480.0070->TM9480.0122":
                case "TP9480.0070->TP9480.0122":
                    if (CommonGlobals.IsPortable(destProvider))
                    {
                        TierSupportHelpers.Support(tier).Ptt.BackwardsCompatibilityCheckProgrammablePtt(destProvider, tier.CurrentProvider);
                    }
                    

                    // The analog ID records are created directly in the destination here. The
                    // deferred creation in the final cleanup targets tier.CurrentProvider instead.
                    TierSupportHelpers.Support(tier).AddressBook.BackwardsCompatibilityCreateAnalogIdRecords(destProvider, TierSupportHelpers.Support(tier).AddressBookEntry);
                    Tiers.TierSupportHelpers.SupportBase(tier).T8200.AudibleIndicators.BackwardsCompatibilityMigrateQueueNotEmptyTimer(sourceProvider, destProvider, true); 
                    
                    // IncludeCurrentChannelInScanRegime is set on every talkgroup scan group, as
                    // the method name states.
                    TierSupportHelpers.Support(tier).ScanGroups.BackwardsCompatibilitySetIncludeCurrentChannelInScanRegimeOnAllTalkgroupScanGroups(destProvider);

                    backwardsCompatibility.InvertField(sourceProvider, destProvider, dsdbm_items_main.TapiApcoTrunked, 
                        "DSDBM_APCO_TRUNKED_ALLOW_ALTERNATE_NAC", "DSDBM_APCO_TRUNKED_RESTRICT_NAC");
                    
                    TierSupportHelpers.Support(tier).Talkgroups.BackwardsCompatibilityMigrateFromTalkgroupId(sourceProvider, destProvider);

                    backwardsCompatibility.CopyIntegerField(sourceProvider, destProvider, dsdbm_items_main.AddressBookMpt,
                        "DSDBM_ADDRESS_BOOK_MPT_1343_BASE_IDENT", "DSDBM_ADDRESS_BOOK_MPT_BASE_IDENT");
                    
                    backwardsCompatibility.CopyIntegerField(sourceProvider, destProvider, dsdbm_items_main.AddressBookMpt,
                        "DSDBM_ADDRESS_BOOK_MPT_1343_PREFIX_SPECIFIED", "DSDBM_ADDRESS_BOOK_MPT_PREFIX_SPECIFIED");
                    
                    if (CommonGlobals.IsPortable(destProvider))
                    {
                        TierSupportHelpers.Support(tier).KeySettings.RemoveActionFromTorsoKeySettings(destProvider, uicmpa_radioProgrammableActionType_t.Remote3);
                    }
                    Tiers.TierSupportHelpers.SupportBase(tier).T8200.AudibleIndicators.BackwardsCompatibilityMigrateFromConfidenceTonesFlag(sourceProvider, destProvider);
                    
                    TierSupportHelpers.Support(tier).KeySettings.BackwardsCompatibilityMigrateCustomLongPressDuration(destProvider);

                    TierSupportHelpers.Support(tier).ChannelProfile.BackwardsCompatibilityHandlePhoneCallListRenamesFromApco(sourceProvider, destProvider);
                    backwardsCompatibility.RebuildAnnunciatorIndicators(destProvider);
                    // A fresh FrequencyBandsFeatureModule is constructed to update channel
                    // bandwidths, rather than taken from the tier support.
                    new Tiers.Common.Frequencies.FrequencyBandsFeatureModule().UpdateChannelBandwidthsOnBandChange(destProvider);
                    TierSupportHelpers.Support(tier).Audio.ForwardsCompatibilityDisableBalancedAudio(destProvider);
                    Tiers.TierSupportHelpers.SupportBase(tier).T8200.Startup.BackwardsCompatibilityMigrateToSplitStartupOptions(sourceProvider, destProvider);
                    // This is the reverse of the downgrade rename: NetworkPointer becomes
                    // DSDBM_NETWORK_ID. It runs as the final step of this upgrade.
                    TierSupportHelpers.Support(tier).BackwardsCompatibility.RenameField(sourceProvider, destProvider, dsdbm_items_main.ConventionalProfilesNetwork, "NetworkPointer", "DSDBM_NETWORK_ID");
                    break;
                // Only the TP key has a 0122->0123 case. It rebuilds the audio source tap
                // configuration item from the source.
                case "TP9480.0122->TP9480.0123":
                    TierSupportHelpers.Support(tier).ProgIO.RebuildAudioSrcTapConfigItem(sourceProvider, destProvider);
                    break;
            }

            // The final-call cleanup runs after whichever branch matched, or none. It rebuilds the
            // menu before rebuilding the menu title strings item and copying custom menu titles.
            // It then rebuilds the info and LSK string items and regenerates the audible
            // indicators.
            if (lastBackwardsCompatibilityCall)
            {
                TierSupportHelpers.Support(tier).Menu.RebuildMenu(destProvider);
                TierSupportHelpers.Support(tier).CustomStringUtil.RebuildMenuTitleStringsItem(destProvider);
                TierSupportHelpers.Support(tier).Menu.CopyAllCustomMenuTitles(destProvider);
                TierSupportHelpers.Support(tier).CustomStringUtil.RebuildInfoStringItem(destProvider);
                TierSupportHelpers.Support(tier).CustomStringUtil.RebuildLSKStringItem(destProvider);
                // Audible indicators are regenerated through the shared
                // CommonBackwardsCompatiblity helper from the source and destination providers.
                CommonBackwardsCompatiblity.RegenAudibleIndicators(sourceProvider, destProvider);

                // This is where the flag set by the 0005->0008 upgrade takes effect, once the
                // final call of the transfer is reached.
                if (backwardsCompatibility.CreateAnalogAndP25Records)
                {
                    TierSupportHelpers.Support(tier).AddressBook.BackwardsCompatibilityCreateAnalogIdRecords(tier.CurrentProvider, TierSupportHelpers.Support(tier).AddressBookEntry);
                    // Clearing the flag stops a later final call from creating the same records a
                    // second time.
                    backwardsCompatibility.CreateAnalogAndP25Records = false;
                }
            }

            // True is returned when every check in the matched branch passed, and also when no
            // case matched the key pair.
            return true;
        }
    }
}
