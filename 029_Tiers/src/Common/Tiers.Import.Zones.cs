/*
 * Loads zones, channels, scan groups, group members and dependent settings from a spreadsheet into
 * the current provider, then commits on success or rolls back on failure. ImportZones reads the
 * file name and calls ImportZonesFromFile, which checks the worksheets, empties every target item,
 * and imports in a fixed order: zones, then channels, then scan groups and their members, then
 * network and other dependencies, stopping at the first failure. The AdminParameters fields
 * DSDBM_CURRENT_ZONE_NR and CurrentScanGroup act as shared 1-based cursors into Zones and the
 * filtered Groups item. Channels, Groups and GroupMembership hold one zone or group at a time,
 * while the matching _BACKUP items collect the records of every zone. The Commit callbacks move
 * the working records into their backup and advance the zone cursor, and the Filter methods refill
 * a working item from its backup for the cursor's zone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Properties = TerminalSupportSoftwareResources.Properties;
using Types;
using Garteno.Utilities;

namespace Tiers.Common
{
    public class ZoneImport : ImportBase
    {
        /// <summary>
        /// Returns whether the whole import succeeded. On success the views are reset to the first
        /// zone and group before Commit, and on failure Rollback drops everything the partial
        /// import wrote. ClearUnusedColumns runs on both paths.
        /// </summary>
        public virtual bool ImportZones(ITier tier)
        {
            // Record numbers in provider items are 1-based, so record 1 is the first and only
            // parameter row read here.
            var fileName = tier.CurrentProvider.Items[0].Fields["DSDBM_ZONE_CHANNEL_GROUP_IMPORT_FILENAME"].ValueString(1);

            var result = ImportZonesFromFile(tier, fileName);
            if (result.Successful)
            {
                // Filtering must come before Commit, so that the committed working items show zone
                // 1 and group 1 rather than whatever zone the import last touched.
                FilterAfterImport(tier);

                ReportUnusedColumns(tier.Messenger);

                tier.CurrentProvider.Commit();
            }
            else
            {
                // result.ErrorMessage can be empty, because the failures that ImportDependent
                // returns after a failed paste carry no text.
                tier.Messenger.Notify(string.Format(Properties.Resources.ImportFailed_, result.ErrorMessage));

                tier.CurrentProvider.Rollback();

                tier.Messenger.RefreshGridByUIID("DSDBM_ZONE_LABEL");
            }

            ClearUnusedColumns();

            return result.Successful;
        }

        /// <summary>
        /// ValidateWorksheets receives all eight worksheet names before any item is emptied, so a
        /// failure there returns without changing the provider.
        /// </summary>
        internal virtual ValidationResult ImportZonesFromFile(ITier tier, string fileName)
        {
            var result = ValidateWorksheets(fileName, 
                Properties.Resources.Version, 
                Properties.Resources.Zones, 
                Properties.Resources.Channels, 
                Properties.Resources.ScanGroups, 
                Properties.Resources.ScanGroupMembers,
                Properties.Resources.ScanGroupsDependent,
                Properties.Resources.NetworkDependencies,
                Properties.Resources.OtherDependencies);

            if (!result.Successful)
            {
                return result;
            }

            tier.Messenger.RaiseProcessingStart(Properties.Resources.ImportingData);

            // Working and backup items are cleared so the import replaces earlier data instead of
            // adding to it.
            EmptyItems(tier.CurrentProvider);

            tier.Messenger.ResetShowMessagesWhilePasting();

            // suppress UI notifications while updating for performance
            tier.CurrentProvider.UpdateUIOnFieldChange = false;

            // The order matters because channels and groups find their zone through
            // DSDBM_CURRENT_ZONE_NR, which indexes Zones, and the dependent sheets refer to zones,
            // channels and groups that must already exist.
            try
            {
                result = ImportZones(tier, fileName);
                if (!result.Successful)
                {
                    return result;
                }

                result = ImportChannels(tier, fileName);
                if (!result.Successful)
                {
                    return result;
                }

                result = ImportScanGroups(tier, fileName);
                if (!result.Successful)
                {
                    return result;
                }

                result = ImportDependent(tier, fileName);
                if (!result.Successful)
                {
                    return result;
                }
            }
            catch (Exception exception)
            {
                // An exception from any step becomes a failure carrying the exception message, and
                // the finally block still runs.
                return ValidationResult.Failure(string.Format(Properties.Resources.ImportFailedGenericError_, exception.Message));
            }
            finally
            {
                // The finally block also runs on the early returns inside try, so processing
                // always ends and UI updates are switched back on.
                tier.Messenger.ResetShowMessagesWhilePasting();
                tier.Messenger.RaiseProcessingEnd();

                // restore UI notifications
                tier.CurrentProvider.UpdateUIOnFieldChange = true;
            }

            return ValidationResult.Success();
        }

        /// <summary>
        /// Resets both cursors to 1 and reloads Channels, Groups and GroupMembership for the first
        /// zone and its first group.
        /// </summary>
        internal virtual void FilterAfterImport(ITier tier)
        {
            // filter to first zone now that everything is properly linked
            tier.CurrentProvider.Items[(int)dsdbm_items_main.AdminParameters].Fields["DSDBM_CURRENT_ZONE_NR"].ValueLong(1, 1);
            tier.Messenger.RefreshGridByUIID("DSDBM_ZONE_LABEL");
            tier.Messenger.UpdateNavigatorByGridId("Zones");
            FilterChannelsForCurrentZone(tier.CurrentProvider);

            // filter to first group now that everything is properly linked
            tier.CurrentProvider.Items[(int)dsdbm_items_main.AdminParameters].Fields["CurrentScanGroup"].ValueLong(1, 1);
            FilterGroupsForCurrentZone(tier.CurrentProvider);
            FilterMembersForCurrentGroup(tier.CurrentProvider);

            var groupsInCurrentZone = tier.CurrentProvider.Items[(int)dsdbm_items_main.Groups];
            // trackers is a lazy query over the groups of zone 1. For each tracker, the loop
            // copies that group's members from GroupsInAllZones_BACKUP into
            // GroupMembership_BACKUP.
            var trackers = groupsInCurrentZone.RecordNumbers.Select(r => groupsInCurrentZone["GroupIDTracker"].ValueLong(r));
            foreach (var tracker in trackers)
            {
                tier.CurrentProvider.Items[(int)dsdbm_items_main.GroupsInAllZones_BACKUP].CopyToItemByFilterLong(tier.CurrentProvider.Items[(int)dsdbm_items_main.GroupMembership_BACKUP], "GroupIdTracker", tracker);
            }
        }

        /// <summary>
        /// Clears every zone, channel, group and membership item, working and backup alike.
        /// </summary>
        internal virtual void EmptyItems(IProvider provider)
        {
            provider.Items[(int)dsdbm_items_main.Zones].EmptyItem(true);
            EmptyChannels(provider);
            provider.Items[(int)dsdbm_items_main.Groups].EmptyItem(true);
            provider.Items[(int)dsdbm_items_main.GroupsAll_BACKUP].EmptyItem(true);
            EmptyScanGroupMembers(provider);
        }

        private void EmptyChannels(IProvider provider)
        {
            provider.Items[(int)dsdbm_items_main.AllChannels_BACKUP].EmptyItem(true);
            provider.Items[(int)dsdbm_items_main.Channels].EmptyItem(true);
            provider.Items[(int)dsdbm_items_main.Channels_BACKUP].EmptyItem(true);
        }

        private void EmptyScanGroupMembers(IProvider provider)
        {
            provider.Items[(int)dsdbm_items_main.GroupMembership].EmptyItem(true);
            provider.Items[(int)dsdbm_items_main.GroupMembership_BACKUP].EmptyItem(true);
            provider.Items[(int)dsdbm_items_main.GroupsInAllZones_BACKUP].EmptyItem(true);
        }

        /// <summary>
        /// Zones need no per-zone callback, so rows go straight into the Zones item using the
        /// "Zones" grid.
        /// </summary>
        internal virtual ValidationResult ImportZones(ITier tier, string fileName)
        {
            return ImportWorksheetDataToNewRecords(tier, fileName, Properties.Resources.Zones, "Zones", dsdbm_items_main.Zones);
        }

        /// <summary>
        /// Channel rows are grouped by the ChannelZoneID column, with
        /// CommitAndSetCurrentZoneForChannels as the callback. The zone cursor starts at 1 so the
        /// first batch of channels belongs to the first zone record.
        /// </summary>
        internal virtual ValidationResult ImportChannels(ITier tier, string fileName)
        {
            EmptyChannels(tier.CurrentProvider);

            tier.CurrentProvider.Items[(int)dsdbm_items_main.AdminParameters].Fields["DSDBM_CURRENT_ZONE_NR"].ValueLong(1, 1);
            return ImportWorksheetDataToNewRecords(tier, fileName, Properties.Resources.Channels, "Channels9000", dsdbm_items_main.Channels,
                CommitAndSetCurrentZoneForChannels, "ChannelZoneID", true);
        }

        /// <summary>
        /// newValue is ignored: the current channels are always appended to Channels_BACKUP and the
        /// zone cursor moves up by one.
        /// </summary>
        internal virtual void CommitAndSetCurrentZoneForChannels(IProvider provider, string newValue)
        {
            CommitAndSetCurrentZone(provider, dsdbm_items_main.Channels, dsdbm_items_main.Channels_BACKUP);
        }

        /// <summary>
        /// Besides flushing groups into GroupsAll_BACKUP and advancing the zone, clears the
        /// membership items and reloads Channels from Channels_BACKUP for the new zone number.
        /// </summary>
        internal virtual void CommitAndSetCurrentZoneForGroups(IProvider provider, string newValue)
        {
            CommitAndSetCurrentZone(provider, dsdbm_items_main.Groups, dsdbm_items_main.GroupsAll_BACKUP);
            EmptyScanGroupMembers(provider);
            FilterChannelsForCurrentZone(provider);
        }

        /// <summary>
        /// newValue is a group name such as "3 - Fire". If the current zone's Groups has it, the
        /// zone stays and CurrentScanGroup goes up by one. Otherwise zones are advanced until one
        /// contains it, and CurrentScanGroup restarts at 1.
        /// </summary>
        internal virtual void CommitAndSetCurrentZoneForGroupMembers(IProvider provider, string newValue)
        {
            var allZones = provider.Items[(int)dsdbm_items_main.Zones];
            var allGroups = provider.Items[(int)dsdbm_items_main.Groups];

            // This is checked against Groups before the commit below, which empties
            // GroupMembership but leaves Groups as it is.
            var changeZone = !ZoneContainsGroup(allGroups, newValue);
            CommitAndSetCurrentZone(provider, dsdbm_items_main.GroupMembership, dsdbm_items_main.GroupsInAllZones_BACKUP, changeZone);

            var currentScanGroup = provider.Items[(int)dsdbm_items_main.AdminParameters].Fields["CurrentScanGroup"];
            if (changeZone)
            {
                var zoneRecordIndex = 0;

                FilterGroupsForCurrentZone(provider);

                // Example with three zones, cursor at 1, and the group only in zone 3: the call
                // above moves to 2, the check fails, the loop moves to 3, and the check succeeds.
                // If no zone matches, the cursor passes RecordCount and the loop stops. An empty
                // newValue skips the loop after one advance.
                while (!string.IsNullOrEmpty(newValue) && zoneRecordIndex <= allZones.RecordCount && !ZoneContainsGroup(allGroups, newValue))
                {
                    zoneRecordIndex = CommitAndSetCurrentZone(provider, dsdbm_items_main.GroupMembership, dsdbm_items_main.GroupsInAllZones_BACKUP, changeZone);

                    FilterGroupsForCurrentZone(provider);
                }

                currentScanGroup.ValueLong(1, 1);
            }
            else
            {
                currentScanGroup.ValueLong(1, currentScanGroup.ValueLong(1) + 1);
            }
        }

        /// <summary>
        /// Splits "number - label" on " - ". "3 - Fire" gives ["3","Fire"], which matches a group
        /// whose number is 3 and whose label is Fire. A label that itself contains " - ", or a
        /// missing part such as "3 - ", gives a count other than two and returns false.
        /// </summary>
        private bool ZoneContainsGroup(IDbItem groups, string groupName)
        {
            var splitName = groupName.Split(new[] {" - "}, StringSplitOptions.RemoveEmptyEntries);

            // group names come in the form of [group#] - [groupName]
            if (splitName.Length != 2)
            {
                return false;
            }

            return groups.RecordNumbers.Any(r =>
                groups["GroupLabel"].ValueString(r) == splitName[1] &&
                groups["DSDBM_GROUP_GROUP_NUMBER_UI"].ValueLong(r).ToString() == splitName[0]);
        }

        /// <summary>
        /// Appends the working item's records to its backup, empties the working item, and
        /// increments the zone cursor only when changeZone is true. Example: a cursor of 2 becomes
        /// 3, and 3 is returned.
        /// </summary>
        internal virtual int CommitAndSetCurrentZone(IProvider provider, dsdbm_items_main currentZoneItem, dsdbm_items_main allZonesItem, bool changeZone = true)
        {
            provider.Items[(int)currentZoneItem].CopyToItem(provider.Items[(int)allZonesItem]);

            provider.Items[(int)currentZoneItem].EmptyItem(true);

            var currentZone = provider.Items[(int)dsdbm_items_main.AdminParameters].Fields["DSDBM_CURRENT_ZONE_NR"];
            if (changeZone)
            {
                currentZone.ValueLong(1, currentZone.ValueLong(1) + 1);
            }
            return currentZone.ValueLong(1);
        }

        private void FilterChannelsForCurrentZone(IProvider provider)
        {
            FilterForCurrentZone(provider, dsdbm_items_main.Channels, dsdbm_items_main.Channels_BACKUP);
        }

        private void FilterGroupsForCurrentZone(IProvider provider)
        {
            FilterForCurrentZone(provider, dsdbm_items_main.Groups, dsdbm_items_main.GroupsAll_BACKUP);
        }

        /// <summary>
        /// The cursor is a record number in Zones, turned into that record's DSDBM_ZONE_ID. The
        /// working item is then refilled with the backup rows whose ZoneID matches. When the cursor
        /// is past the last zone, the working item is left untouched.
        /// </summary>
        private void FilterForCurrentZone(IProvider provider, dsdbm_items_main currentZoneItem, dsdbm_items_main allZonesItem)
        {
            var currentZoneRecord = provider.Items[(int)dsdbm_items_main.AdminParameters].Fields["DSDBM_CURRENT_ZONE_NR"].ValueLong(1);
            var allZones = provider.Items[(int)dsdbm_items_main.Zones];
            if (currentZoneRecord <= allZones.RecordCount)
            {
                var currentZoneId = allZones["DSDBM_ZONE_ID"].ValueLong(currentZoneRecord);

                provider.Items[(int)currentZoneItem].EmptyItem(true);
                provider.Items[(int)allZonesItem].CopyToItemByFilterLong(provider.Items[(int)currentZoneItem], "ZoneID", currentZoneId);
            }
        }

        /// <summary>
        /// CurrentScanGroup is a record number in the filtered Groups item, not a tracker. Its
        /// GroupIDTracker selects which members are loaded from GroupsInAllZones_BACKUP.
        /// </summary>
        private void FilterMembersForCurrentGroup(IProvider provider)
        {
            var currentGroupRecord = provider.Items[(int)dsdbm_items_main.AdminParameters].Fields["CurrentScanGroup"].ValueLong(1);
            var currentTracker = provider.Items[(int)dsdbm_items_main.Groups].Fields["GroupIDTracker"].ValueLong(currentGroupRecord);

            provider.Items[(int)dsdbm_items_main.GroupMembership].EmptyItem(true);
            provider.Items[(int)dsdbm_items_main.GroupsInAllZones_BACKUP].CopyToItemByFilterLong(provider.Items[(int)dsdbm_items_main.GroupMembership], "GroupIdTracker", currentTracker);
        }

        /// <summary>
        /// Runs three passes. Groups are split by zone through GroupZoneID. Members are split
        /// through MemberGroupId, starting from zone 1 and group 1. Existing group records are then
        /// updated from the dependent sheet through a zone-and-name lookup.
        /// </summary>
        internal virtual ValidationResult ImportScanGroups(ITier tier, string fileName)
        {
            var currentZone = tier.CurrentProvider.Items[(int)dsdbm_items_main.AdminParameters].Fields["DSDBM_CURRENT_ZONE_NR"];
            currentZone.ValueLong(1, 1);

            // Channels for zone 1 are loaded before the groups pass, which reloads them each time
            // the zone advances.
            FilterChannelsForCurrentZone(tier.CurrentProvider);

            var result = ImportWorksheetDataToNewRecords(tier, fileName, Properties.Resources.ScanGroups, "ScanGroups", dsdbm_items_main.Groups,
                CommitAndSetCurrentZoneForGroups, "GroupZoneID", false);

            if (!result.Successful)
            {
                return result;
            }

            // The groups pass left the cursor past zone 1, so it is reset before the members pass,
            // which also starts with zone 1.
            currentZone.ValueLong(1, 1);

            FilterGroupsForCurrentZone(tier.CurrentProvider);

            tier.CurrentProvider.Items[(int)dsdbm_items_main.AdminParameters].Fields["CurrentScanGroup"].ValueLong(1, 1);

            result = ImportWorksheetDataToNewRecords(tier, fileName, Properties.Resources.ScanGroupMembers, "GroupMembership", dsdbm_items_main.GroupMembership,
                CommitAndSetCurrentZoneForGroupMembers, "MemberGroupId", true);
            if (!result.Successful)
            {
                return result;
            }

            // The lookup is built from GroupsAll_BACKUP, so it sees only groups that the groups
            // pass has already moved into the backup.
            var groupLookup = BuildScanGroupLookup(tier.CurrentProvider);
            return ImportWorksheetDataToExistingRecords(tier, fileName, Properties.Resources.ScanGroupsDependent, dsdbm_items_main.Groups,
                "GroupIDTracker", "GroupZoneID", "GroupLabel", groupLookup, id => SetupGroupUpdateForRecord(tier.CurrentProvider, id), () => GroupUpdateComplete(tier.CurrentProvider));
        }

        /// <summary>
        /// Maps zone label to a dictionary that maps "number - label", formatted with Tk0_Dash_Tk1,
        /// to the group's tracker. Dictionary.Add throws on duplicate zone IDs or on a repeated
        /// name within one zone label. A group whose ZoneID matches no zone throws
        /// KeyNotFoundException, and zones sharing a label share one inner dictionary.
        /// </summary>
        internal virtual Dictionary<string, Dictionary<string, int>> BuildScanGroupLookup(IProvider provider)
        {
            var result = new Dictionary<string, Dictionary<string, int>>();

            var zones = provider.Items[(int)dsdbm_items_main.Zones];
            var groups = provider.Items[(int)dsdbm_items_main.GroupsAll_BACKUP];

            var zoneNames = new Dictionary<int, string>();
            foreach (var zone in zones.RecordNumbers)
            {
                var id = zones.Fields["DSDBM_ZONE_ID"].ValueLong(zone);
                var label = zones.Fields["DSDBM_ZONE_LABEL"].ValueString(zone);
                zoneNames.Add(id, label);
            }

            foreach (var group in groups.RecordNumbers)
            {
                var zoneName = zoneNames[groups.Fields["ZoneID"].ValueLong(group)];
                var number = groups.Fields["DSDBM_GROUP_GROUP_NUMBER_UI"].ValueLong(group);
                var label = groups.Fields["GroupLabel"].ValueString(group);
                var tracker = groups.Fields["GroupIDTracker"].ValueLong(group);
                if (!result.ContainsKey(zoneName))
                {
                    result.Add(zoneName, new Dictionary<string, int>());
                }
                result[zoneName].Add(string.Format(Properties.Resources.Tk0_Dash_Tk1, number, label), tracker);
            }

            return result;
        }

        /// <summary>
        /// Moves both cursors onto the group with the given tracker: it finds the group's zone,
        /// points the zone cursor at that zone's record, and reloads Groups. It then points
        /// CurrentScanGroup at the group's position there and loads its members. First throws
        /// InvalidOperationException if the tracker or its zone is not found.
        /// </summary>
        private int SetupGroupUpdateForRecord(IProvider provider, int groupId)
        {
            var allGroups = provider.Items[(int)dsdbm_items_main.GroupsAll_BACKUP];
            var recordNumber = allGroups.RecordNumbers.First(r => allGroups["GroupIDTracker"].ValueLong(r) == groupId);
            var zoneId = allGroups["ZoneID"].ValueLong(recordNumber);

            var zones = provider.Items[(int)dsdbm_items_main.Zones];
            var zoneRecordNumber = zones.RecordNumbers.First(r => zones["DSDBM_ZONE_ID"].ValueLong(r) == zoneId);

            provider.Items[(int)dsdbm_items_main.AdminParameters].Fields["DSDBM_CURRENT_ZONE_NR"].ValueLong(1, zoneRecordNumber);
            FilterGroupsForCurrentZone(provider);

            var groups = provider.Items[(int)dsdbm_items_main.Groups];
            recordNumber = groups.RecordNumbers.First(r => groups["GroupIDTracker"].ValueLong(r) == groupId);
            provider.Items[(int)dsdbm_items_main.AdminParameters].Fields["CurrentScanGroup"].ValueLong(1, recordNumber);
            FilterMembersForCurrentGroup(provider);

            // Returns the position in the filtered Groups item, which can differ from the record
            // number in GroupsAll_BACKUP.
            return recordNumber;
        }

        /// <summary>
        /// Replaces every GroupsAll_BACKUP row for the zone of Groups record 1 with the current
        /// Groups contents. This relies on Groups holding one zone only, as FilterForCurrentZone
        /// leaves it.
        /// </summary>
        private void GroupUpdateComplete(IProvider provider)
        {
            var allGroups = provider.Items[(int)dsdbm_items_main.Groups];
            if (allGroups.RecordCount > 0)
            {
                var zonedGroups = provider.Items[(int)dsdbm_items_main.GroupsAll_BACKUP];

                // the group we updated will now be sorted last
                // remove its representation in the "all groups" and put it back
                zonedGroups.EmptyItemByFilterLong("ZoneID", allGroups["ZoneID"].ValueLong(1), true);

                allGroups.CopyToItem(zonedGroups);
            }
        }

        /// <summary>
        /// Network Dependencies has one row per network after a header row, and each row is pasted
        /// into the matching Networks record. Other Dependencies is transposed first, so its labels
        /// run down the sheet, and it is pasted into record 1 and into the function key records.
        /// </summary>
        internal virtual ValidationResult ImportDependent(ITier tier, string fileName)
        {
            string[,] data;

            try
            {
                data = Reader.GetData(fileName, Properties.Resources.NetworkDependencies);
            }
            catch (Exception exception)
            {
                return ValidationResult.Failure(string.Format(
                    Properties.Resources.AnErrorOccuredWhileReadingWorksheet__, Properties.Resources.NetworkDependencies,
                    Environment.NewLine + Environment.NewLine + exception.Message));
            }

            // Any unknown network name fails here, before anything from this sheet is pasted.
            var lookupResult = BuildProfileRecordLookupByDataRow(tier, data);
            if (!lookupResult.Successful)
            {
                return ValidationResult.Failure(lookupResult.ErrorMessage);
            }

            var helpers = new List<IColumnImportHelper>();
            AddHelpersIfColumnsExist(tier, data, helpers, Properties.Resources.Emergency, "DSDBM_53_ZONE_ID", "DSDBM_53_CHANNEL_NUMBER");
            AddHelpersIfColumnsExist(tier, data, helpers, Properties.Resources.DynamicRegrouping, "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE", "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL");
            // Starts at row 1 to skip the header, and passes r - 1 as the data row counted from
            // zero.
            for (var r = 1; r < data.GetLength(0); r++)
            {
                var networkNumber = lookupResult.Result[r];

                if (!tier.Messenger.PasteDataToRecord(tier.CurrentProvider, networkNumber, r - 1, helpers, Properties.Resources.NetworkDependencies, false))
                {
                    return ValidationResult.Failure(string.Empty);
                }
            }

            try
            {
                var allOtherData = Reader.GetData(fileName, Properties.Resources.OtherDependencies);
                data = Transpose(allOtherData);
            }
            catch (Exception exception)
            {
                return ValidationResult.Failure(string.Format(
                    Properties.Resources.AnErrorOccuredWhileReadingWorksheet__, Properties.Resources.OtherDependencies,
                    Environment.NewLine + Environment.NewLine + exception.Message));
            }

            helpers.Clear();
            AddHelpersIfColumnsExist(tier, data, helpers, Properties.Resources.Startup, "DSDBM_STARTUP_ZONE_ID", "DSDBM_STARTUP_CHANNEL_GROUP_UI");
            AddHelpersIfColumnsExist(tier, data, helpers, Properties.Resources.ThreeWaySelectorScan, "DSDBM_3WAY_SCANNING_ZONEID", "DSDBM_3WAY_SCANNING_GROUP_NUMBER");

            // The paste is skipped when no helper has values. Because of the short-circuit, an
            // empty section does not count as a failure.
            if (helpers.Any(h => h.Values.Any()) &&
                !tier.Messenger.PasteDataToRecord(tier.CurrentProvider, 1, 0, helpers, Properties.Resources.OtherDependencies, true))
            {
                return ValidationResult.Failure(string.Empty);
            }
            
            // For each function key record, the parameter 1 and 2 columns are pasted only when
            // both are found, for the primary action and the long-press action separately. The
            // helpers list is cleared and reused for each pair.
            var functionKeys = tier.CurrentProvider.Torso().DSDBM_FUNCTION_KEYS_UI;
            foreach (var key in functionKeys)
            {
                var primary1 = FindColumn(string.Format(Properties.Resources.ImportFunctionKeyParamFormat, 1, key.RecordNumber), data);
                var primary2 = FindColumn(string.Format(Properties.Resources.ImportFunctionKeyParamFormat, 2, key.RecordNumber), data);
                if (primary1 != -1 && primary2 != -1)
                {
                    helpers.Clear();
                    helpers.Add(BuildColumnImportHelper(tier, functionKeys.DSDBM_PRIMARY_ACTION_PARAMETER_1.UIID, primary1, data));
                    helpers.Add(BuildColumnImportHelper(tier, functionKeys.DSDBM_PRIMARY_ACTION_PARAMETER_2.UIID, primary2, data));

                    if (!tier.Messenger.PasteDataToRecord(tier.CurrentProvider, key.RecordNumber, 0, helpers, Properties.Resources.OtherDependencies, true))
                    {
                        return ValidationResult.Failure(string.Empty);
                    }
                }

                var longPress1 = FindColumn(string.Format(Properties.Resources.ImportFunctionKeyParamFormatLong, 1, key.RecordNumber), data);
                var longPress2 = FindColumn(string.Format(Properties.Resources.ImportFunctionKeyParamFormatLong, 2, key.RecordNumber), data);
                if (longPress1 != -1 && longPress2 != -1)
                {
                    helpers.Clear();
                    helpers.Add(BuildColumnImportHelper(tier, functionKeys.DSDBM_LONGPRESS_ACTION_PARAMETER_1.UIID, longPress1, data));
                    helpers.Add(BuildColumnImportHelper(tier, functionKeys.DSDBM_LONGPRESS_ACTION_PARAMETER_2.UIID, longPress2, data));

                    if (!tier.Messenger.PasteDataToRecord(tier.CurrentProvider, key.RecordNumber, 0, helpers, Properties.Resources.OtherDependencies, true))
                    {
                        return ValidationResult.Failure(string.Empty);
                    }
                }
            }

            return ValidationResult.Success();
        }

        /// <summary>
        /// Swaps rows and columns: a 2×3 array becomes 3×2, with transposed[j, i] taken from
        /// baseData[i, j]. A zero-sized dimension gives a matching empty array.
        /// </summary>
        internal virtual string[,] Transpose(string[,] baseData)
        {
            var transposed = new string[baseData.GetLength(1), baseData.GetLength(0)];
            for (var i = 0; i < baseData.GetLength(0); i++)
            {
                for (var j = 0; j < baseData.GetLength(1); j++)
                {
                    transposed[j, i] = baseData[i, j];
                }
            }

            return transposed;
        }

        /// <summary>
        /// Only the zone field's existence is checked. The header looked for is the category, a
        /// space, and the field label, so a category X and a label Y give "X Y". With an empty
        /// category the label is used alone. Both columns must be found, and the zone helper is
        /// added before the channel helper.
        /// </summary>
        private void AddHelpersIfColumnsExist(ITier tier, string[,] data, List<IColumnImportHelper> importHelpers, string category, string zoneUiid, string channelUiid)
        {
            if (!tier.CurrentProvider.DoesFieldExist(zoneUiid))
            {
                return;
            }

            category = string.IsNullOrEmpty(category) ? category : category + " ";

            var zoneCol = FindColumn(category + tier.Messenger.GetFieldLabel(zoneUiid), data);
            var channelCol = FindColumn(category + tier.Messenger.GetFieldLabel(channelUiid), data);

            if (zoneCol != -1 && channelCol != -1)
            {
                importHelpers.Add(BuildColumnImportHelper(tier, zoneUiid, zoneCol, data));
                importHelpers.Add(BuildColumnImportHelper(tier, channelUiid, channelCol, data));
            }
        }

        /// <summary>
        /// Maps each data row r, from 1 upward, to the 1-based Networks record whose name equals
        /// the trimmed cell. Example: networks ["A","B"] and a cell "B " give index 1, which
        /// becomes record 2. IndexOf picks the first match, so a duplicated network name resolves
        /// to its earliest record.
        /// </summary>
        internal virtual ValidationResult<IDictionary<int, int>> BuildProfileRecordLookupByDataRow(ITier tier, string[,] data)
        {
            var networkNameLabel = tier.Messenger.GetFieldLabel("DSDBM_NETWORK_NAME_FOR_SERVICE_KIT");
            var networkNameCol = FindColumn(networkNameLabel, data);

            // Without the network name column no row can be matched, so the whole sheet is
            // rejected.
            if (networkNameCol == -1)
            {
                return ValidationResult<IDictionary<int, int>>.Failure(string.Format(Properties.Resources.TheRequiredField_WasNotFoundInThe_Worksheet, networkNameLabel, Properties.Resources.NetworkDependencies));
            }

            var networks = tier.CurrentProvider.Items[(int)dsdbm_items_main.Networks];
            var networkList = networks.RecordNumbers.Select(recordNumber => networks["DSDBM_NETWORK_NAME_FOR_SERVICE_KIT"].ValueString(recordNumber)).ToList();
            var result = new Dictionary<int, int>();

            for (var r = 1; r < data.GetLength(0); r++)
            {
                var dataNetworkName = data[r, networkNameCol].Trim();
                var index = networkList.IndexOf(dataNetworkName);
                if (index == -1)
                {
                    return ValidationResult<IDictionary<int, int>>.Failure(
                        string.Format(Properties.Resources._IsAnInvalidValueFor_InThe_Worksheet,
                            dataNetworkName, networkNameLabel, Properties.Resources.NetworkDependencies));
                }

                // use +1 because screen records are 1 based
                result.Add(r, index + 1);
            }

            return ValidationResult<IDictionary<int, int>>.Success(result);
        }
    }
}
