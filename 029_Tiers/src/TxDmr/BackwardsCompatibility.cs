/*
 * Upgrades radio data between key versions. RunBackwardsCompatibility reads the version after the
 * last '.' of each key, and it runs the 0->77 step only when the destination is 77 and the source
 * is older. Every other pair returns true with nothing changed. The 0->77 step reads old values
 * from the source provider and writes all its changes into the destination. It calls the tier's
 * support helpers in a fixed order and finishes with a menu rebuild. A false result means one step
 * refused after earlier steps had already changed the destination.
 */
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;
using Types.Vector;
using System;
using System.Linq;
using Tiers.T8200;
using XpaCore;

namespace Tiers.TxDmr
{
    static class BackwardsCompatibility
    {
        /// <summary>
        /// Runs the step for one conversion. Keys have the form "model.version", for example
        /// "TM9300.0076"; data older than version 77 loaded into version 77 takes the 0->77 step.
        /// Conversions with no step need no change.
        /// </summary>
        public static bool RunBackwardsCompatibility(ITier tier, string sourceKey, IProvider sourceProvider, string destKey, IProvider destProvider, bool lastBackwardsCompatibilityCall)
        {
            // Both keys are parsed here, so a key whose tail is not numeric throws from
            // Convert.ToInt32. For example, "TM9300.0076" to "TM9300.0077" compares 76 < 77 and
            // runs the step, while 77 to 77 does not.
            if (KeyVersion(destKey) == 77 && KeyVersion(sourceKey) < 77)
            {
                return BackwardsCompatibility0to77(sourceProvider, destProvider, TierSupportHelpers.Support(tier));
            }

            return true;
        }

        /// <summary>
        /// The version number after the last '.' of a key, for example 76 for "TM9300.0076".
        /// </summary>
        private static int KeyVersion(string key)
        {
            // A key with no '.' gives LastIndexOf -1, so the whole key is parsed. Leading zeros
            // are dropped, so "0076" becomes 76.
            return Convert.ToInt32(key.Substring(key.LastIndexOf('.') + 1));
        }

        /// <summary>
        /// 0->77
        /// </summary>
        private static bool BackwardsCompatibility0to77(IProvider sourceProvider, IProvider destProvider, TierSupport support)
        {
            IDbField deletePriorityChannels = sourceProvider.Items[16].Fields["DeletePriorityChannels"];

            // UIDM 37213 : "Nuisance Delete Priority1/2" fields default when 76 data loaded into 77

            for (int i = 1; i <= deletePriorityChannels.RecordCount; i++)
            {
                // Each record's old DeletePriorityChannels value is copied into both new nuisance
                // fields, so the two start out equal to the old setting instead of their defaults.
                // The loop runs over records 1 to RecordCount of the source field.
                destProvider.Items[16].Fields["NuisanceDeletePriorityChannels"].set_ValueLong(i, deletePriorityChannels.get_ValueLong(i));
                destProvider.Items[16].Fields["NuisanceDeletePriority2Channels"].set_ValueLong(i, deletePriorityChannels.get_ValueLong(i));
            }

            // Sets the three T99 vectors of every quick-setting record to 16 entries and rebuilds
            // their remap tables.
            CorrectT99ElementCounts(destProvider, 16);

            support.KeySettings.RemoveActionFromTorsoKeySettings(destProvider, uicmpa_radioProgrammableActionType_t.SW_POINTER_DETAIL);
            CommonBackwardsCompatiblity.RemoveActionFromProgIO(destProvider, uiprio_outputTriggerEvents_t.Event_DriverLock_Activated);
            support.AlphaLabelUtil.SyncroniseGlobalListPointerCount(destProvider);

            support.FleetIdentity.MigrateDynamicRegroupValue(sourceProvider, destProvider);
            support.SerialPortSettings.ForwardsCompatibilityFixInvalidLocationPortAssignment(sourceProvider, destProvider);

            // The 16-way selector copy and the trunked selector record are done only when the
            // destination is a portable.
            if (TierTypeProperties.IsPortable(destProvider))
            {
                CommonBackwardsCompatiblity.Copy16WaySelectorFieldsOldToNew(sourceProvider, destProvider);
                support.TrunkedSelectors.BackWardsCompatibilityAddRecord(destProvider);
            }

            // The new field takes the value the source kept in its spare-bit field, reading and
            // writing record 1 of each.
            destProvider.get_Field("DSDBM_MPT_DIAGNOSTICS_TTO").set_ValueLong(1, sourceProvider.get_Field("DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_6").get_ValueLong(1));

            support.DmrZones.BackwardsCompatibilityAddZerothRecord(destProvider);
            support.DmrWorkgroups.BackwardsCompatibilityAddZerothRecord(destProvider);

            support.TrunkedUserInterface.EnablePttCallFieldsOnBackwardsCompatibility(destProvider);

            CommonBackwardsCompatiblity.AccommodateBirdieKillerFieldRenaming(sourceProvider, destProvider);

            support.HuntingParameters.RemoveDuplicateEntries(destProvider);

            support.LoneWorker.BackwardsCompatibilityDb51ToDB52(destProvider);

            support.DmrWorkgroupSubscriptions.BackwardsCompatibilityRepairSubscriptionsWithZoneOrWorkgroupInTheWrongNetwork(destProvider);
            support.DmrWorkgroupSubscriptions
                   .BackwardsCompatibilityRemoveSubscribedZoneSubscriptionsThatHaveNoGroupAssignments(destProvider);

            support.ProgrammableIO.RemoveSendChannelPresetCall(destProvider);

            // A false result ends the step at once and is passed back to the caller. The changes
            // made above stay in the destination, and the steps below do not run.
            if (!support.DmrWorkgroupSubscriptions.TruncateZoneSubscriptions(destProvider))
            {
                return false;
            }

            support.Ptt.BackwardsCompatibilityRemoveSrcTapConfig4(destProvider);
            support.DmrWorkgroupSubscriptions.BackwardsCompatibilityCorrectForWorkgroupUi(destProvider);
            if (TierTypeProperties.IsPortable(destProvider))
            {
                support.TrunkedSelectors.BackwardsCompatibilityCorrectForWorkgroupUI(sourceProvider, destProvider);
            }

            support.TrunkedUserInterface.EnforcePTTLastCallRestrictions(destProvider);

            support.DataParams.TruncatePresetSdmsInRaw(destProvider, support.TrunkedNetworks);

            support.MDC1200.RebuildAniListsOnBackwardsCompatibility(destProvider);

            support.Networks.BackwardsCompatibilityPopulateEmptyChannelProfileLabels(destProvider);

            support.RadioSpecifications.MigrateSerialNumberToRadioAssembly(sourceProvider, destProvider);

            support.TrunkedNetworks.InitialiseNetworkRecordsForNewItem(destProvider, dsdbm_items_main.DSDBM_DMR_NETWORK_IDENTITY, "DSDBM_DMR_NETWORK_IDENTITY_NETWORK_ID", false);
            support.TrunkedNetworks.InitialiseNetworkRecordsForNewItem(destProvider, dsdbm_items_main.DSDBM_DMR_NIC, "DSDBM_DMR_NIC_NETWORK_ID", false);
            support.TrunkedNetworks.InitialiseNetworkRecordsForNewItem(destProvider, dsdbm_items_main.DSDBM_DMR_CHANNELS, "DSDBM_DMR_CHANNELS_NETWORK_ID", false);
            support.TrunkedNetworks.InitialiseNetworkRecordsForNewItem(destProvider, dsdbm_items_main.DSDBM_DMR_NETWORK_PARAMS, "DSDBM_DMR_NETWORK_PARAMS_NETWORK_ID", false);
            support.TrunkedNetworks.InitialiseNetworkRecordsForNewItem(destProvider, dsdbm_items_main.DSDBM_DMR_DATA_PARAMS, "DSDBM_DMR_DATA_PARAMS_NETWORK_ID", false);

            destProvider.Items[81].EmptyItem(false);

            support.ProgrammableIO.ResetThsdActions(destProvider);

            support.SerialPortSettings.BackwardsCompatibilityUpToVersion75RenameField(sourceProvider, destProvider);

            // The menu is rebuilt last, after every step that adds, removes or edits records has
            // run.
            support.Menu.RebuildMenu(destProvider);

            return true;
        }

        /// <summary>
        /// For each record of item 37, pads or trims the T99TableFreq, T99ToneSetLowerBound and
        /// T99ToneSetUpperBound vectors to newCount, then derives T99ToneSetRemapTable from the
        /// frequency vector. The remap comes last in each pass because it reads the frequency list
        /// after its count has been corrected.
        /// </summary>
        private static void CorrectT99ElementCounts(IProvider provider, int newCount)
        {
            IDbItem t99QuickSettings = provider.Items[37];
            for (int quickSetting = 1; quickSetting <= t99QuickSettings.RecordCount; quickSetting++)
            {
                CorrectFieldCount(
                        t99QuickSettings.Fields["T99TableFreq"].get_ValueNumList(quickSetting),
                        newCount,
                        t99QuickSettings.Fields["T99TableFreq"].DefaultValueNumList);
                CorrectFieldCount(
                        t99QuickSettings.Fields["T99ToneSetLowerBound"].get_ValueNumList(quickSetting),
                        newCount,
                        t99QuickSettings.Fields["T99ToneSetLowerBound"].DefaultValueNumList);
                CorrectFieldCount(
                        t99QuickSettings.Fields["T99ToneSetUpperBound"].get_ValueNumList(quickSetting),
                        newCount,
                        t99QuickSettings.Fields["T99ToneSetUpperBound"].DefaultValueNumList
                        );
                GenerateRemapTable(
                        t99QuickSettings.Fields["T99TableFreq"].get_ValueNumList(quickSetting),
                        t99QuickSettings.Fields["T99ToneSetRemapTable"].get_ValueNumList(quickSetting));
            }
        }
        /// <summary>
        /// Pads or trims a vector to exactly expectedVectorCount entries. Padding copies the
        /// default entry at the same position as the slot being added, so when growing from 10 to
        /// 16 the values come from default indices 10 to 15.
        /// </summary>
        private static void CorrectFieldCount(VLong fieldToCorrect, int expectedVectorCount, VLong defaultValue)
        {
            // Entries up to index expectedVectorCount - 1 may be read from defaultValue, so the
            // default vector must hold at least that many entries.
            while (fieldToCorrect.Count < expectedVectorCount)
            {
                fieldToCorrect.Add(defaultValue[fieldToCorrect.Count]);
            }
            while (fieldToCorrect.Count > expectedVectorCount)
            {
                fieldToCorrect.Remove(fieldToCorrect.Count - 1);
            }
            fieldToCorrect.Capacity = expectedVectorCount;
        }
        /// <summary>
        /// Builds a table in which entry k is the 1-based position in t99TableFreq of the k-th
        /// value of a sorted copy. For example, if the sorted copy orders [30, 10, 20] as [10, 20,
        /// 30], the table becomes [2, 3, 1].
        /// </summary>
        private static void GenerateRemapTable(VLong t99TableFreq, VLong t99ToneSetRemapTable)
        {
            VLong tempSortedList = new VLong();
            tempSortedList.Sorted = true;

            t99TableFreq.CopyTo(tempSortedList);

            // The table is emptied first so it is rebuilt from scratch, with capacity set to the
            // sorted copy's count.
            t99ToneSetRemapTable.Empty();
            t99ToneSetRemapTable.Capacity = tempSortedList.Count;

            for (int i = 0; i <= tempSortedList.Count - 1; ++i)
            {
                int[] matches;
                // When a value occurs more than once, the Contains check skips positions already
                // used, so each occurrence takes a different position. The break stops after the
                // first new position is added, and a value with no match adds nothing.
                if (t99TableFreq.FindMatches(tempSortedList[i], out matches))
                {
                    for (int j = 0; j <= matches.Length - 1; ++j)
                    {
                        int value = matches[j] + 1;
                        if (!t99ToneSetRemapTable.Contains(value))
                        {
                            t99ToneSetRemapTable.Add(value);
                            break;
                        }
                    }
                }
            }
        }

    }
}
