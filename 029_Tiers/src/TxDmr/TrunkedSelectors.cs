/*
 * Manages the trunked-mode 3-way and 16-way selector settings of a DMR radio database for each MPT
 * network. Stored settings live in Trunked-type records of DSDBM_PORTABLE and
 * DSDBM_PORTABLE_16_WAY_SELECTOR as 0-based indices. PostReadProcessing turns them into names and
 * moves the settings into the trunked settings item, and PreWriteProcessing reverses that. Only
 * the current network's 16-way positions are edited in DSDBM_VIRTUAL_16_WAY_SELECTOR, loaded by
 * OnChangeTrunkedNetwork and saved by Persist16WayToRaw. Change handlers read the shared
 * assignment from settings record 1, validate, may prompt, then rewrite every network's values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Types;
using Types.Vector;

using Garteno.Utilities;

using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common;
using TerminalSupportSoftwareResources.Properties;
using XpaCore;

namespace Tiers.TxDmr
{
    /// <summary>
    /// Declares no fields; every method works through the IProvider or ITier it is given, so all
    /// state lives in the provider's database items. Trunked selector settings record N is treated
    /// as belonging to MPT network record N throughout, an alignment the two FixCorrupted methods
    /// restore.
    /// </summary>
    public class TrunkedSelectors : SelectorsBase, IFeatureModule
    {
        /// <summary>
        /// Registers the same Dynamic 16-way check for both DmrPortable and DmrMobile tiers at 325,
        /// so either tier type runs it when that backwards-compatibility step is reached.
        /// </summary>
        public void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterBackwardsCompatibility(TierType.DmrPortable, 325, BackwardsCompatibilityCheckForDynamic16);
            tierHooks.RegisterBackwardsCompatibility(TierType.DmrMobile, 325, BackwardsCompatibilityCheckForDynamic16);
        }

        /// <summary>
        /// Returns true to let the step proceed unless the 16-way selector is Dynamic and a stored
        /// 16-way option still holds the enum string read at 47 from the my-workgroups combo; in
        /// that case it tells the user which field is affected and returns false.
        /// </summary>
        private bool BackwardsCompatibilityCheckForDynamic16(ITier tier)
        {
            // Any non-Dynamic assignment passes at once, because only Dynamic takes its options
            // from that combo.
            if (Get16WayAssignmentType(tier.CurrentProvider) != iohp_portable16WayAssignment_t.Dynamic)
            {
                return true;
            }

            var options = tier.CurrentProvider.Torso().DSDBM_16_WAY_SELECTOR;
            var id = tier.CurrentProvider.Torso().DSDBM_VIRTUAL_16_WAY_SELECTOR.DSDBM_16_WAY_MY_WORKGROUPS_COMBO.GetEnumString(47);
            // All is true on an empty option table as well, so a database with no 16-way rows also
            // passes.
            if (options.All(r => r.DSDBM_16_WAY_OPTION_TRUNKED != id))
            {
                return true;
            }
            // The message names the offending value and joins the 16-way form name with the option
            // field label so the user can find the field.
            var message = Resources._IsNotASupportedValueFor_InTheTargetDatabaseVersion_Multiple.Format(id, Resources.FormName_usrctl16WaySelector.FormJoin(options.DSDBM_16_WAY_OPTION_TRUNKED.GetFieldLabel()));
            tier.Messenger.Notify(message);
            return false;
        }

        /// <summary>
        /// Reads only record 1 of the trunked settings; On16WaySelectorOperationChanged copies the
        /// operation to every network, so record 1 stands for all of them.
        /// </summary>
        public virtual bool Is16WaySelectorContinuous(IProvider provider)
        {
            var virtualTrunked = provider.Torso().DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED.Get(1);
            return virtualTrunked.DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED == iohp_portableSelectorOperation_t.Continuous;
        }

        /// <summary>
        /// Looks up the 3-way assignment stored on the given settings record and delegates to the
        /// overload, so the combo matches what that network currently holds.
        /// </summary>
        public void Get3WayComboItems(IProvider provider, ComboItems comboItems, int recordNumber)
        {
            var assignment = (iohp_portable3WayAssignment_t)provider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED].Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED"].ValueLong(recordNumber);
            Get3WayComboItems(provider, comboItems, recordNumber, assignment);
        }

        /// <summary>
        /// Rebuilds comboItems from scratch for one 3-way assignment type. recordNumber is also
        /// used as an MPT network record number, so settings record N must line up with network
        /// record N.
        /// </summary>
        public void Get3WayComboItems(IProvider provider, ComboItems comboItems, int recordNumber, iohp_portable3WayAssignment_t threeWayAssignmentType)
        {
            comboItems.Clear();
            // Despite its name this holds the network's ID tracker value, which PopulateComboItems
            // compares with each candidate record's network ID field.
            var mptNetworkRecordNumber = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].ValueLong(recordNumber);
            switch (threeWayAssignmentType)
            {
                // Disabled and Keypadlock give one blank entry so the combo is never empty;
                // Update3WayAssignmentType clears their positions with the string overload instead
                // of using this list.
                case iohp_portable3WayAssignment_t.Disabled:
                case iohp_portable3WayAssignment_t.Keypadlock:
                {
                    comboItems.Add(string.Empty);
                    break;
                }
                case iohp_portable3WayAssignment_t.NetworkId:
                {
                    var mptItem = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS];
                    // NetworkId lists the tracker value of every network in record order, not only
                    // the network of recordNumber; for example networks with trackers 1, 2 and 5
                    // give the items "1", "2" and "5".
                    for (var i = 1; i <= mptItem.RecordCount; i++)
                    {
                        comboItems.Add(mptItem.Fields["DSDBM_MPT_NETWORK_IDTRACKER"].ValueLong(i).ToString());
                    }
                    break;
                }
                case iohp_portable3WayAssignment_t.Workgroups:
                {
                    // Workgroups and Zones list only the names that belong to this network and
                    // survive the hidden and special-name filters.
                    PopulateComboItems(provider, dsdbm_items_main.DSDBM_WORKGROUPS, mptNetworkRecordNumber, "DSDBM_WORKGROUPS_NETWORK_ID", "DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME", comboItems);
                    break;
                }
                case iohp_portable3WayAssignment_t.Zones:
                {
                    PopulateComboItems(provider, dsdbm_items_main.DSDBM_MPT_DMR_ZONES, mptNetworkRecordNumber, "DSDBM_MPT_DMR_ZONES_NETWORK_ID", "DSDBM_VIRTUAL_MATRIX_ZONE_NAME", comboItems);
                    break;
                }
            }
        }

        /// <summary>
        /// Only ZonesAndWorkgroups uses a filter column: it offers the zones that have matrix
        /// assignments on the current network, passing true as the helper's last argument. Every
        /// other type gets a single blank entry.
        /// </summary>
        public void Get16WayFilterComboItems(IProvider provider, ComboItems comboItems)
        {
            var assignment = (iohp_portable16WayAssignment_t) provider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED].Fields["DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED"].ValueLong(1);
            comboItems.Clear();
            if (assignment == iohp_portable16WayAssignment_t.ZonesAndWorkgroups)
            {
                comboItems.AddRange(TierSupportHelpers.Support(provider).Matrix.GetZonesWithAssignmentsForNetwork(provider,TierSupportHelpers.Support(provider).TrunkedNetworks.GetCurrentNetworkId(provider), true));
            }
            else
            {
                comboItems.Add(string.Empty);
            }
        }

        /// <summary>
        /// Reads the 16-way assignment from settings record 1 and the current network record number
        /// from DSDBM_CURRENT_MPT_NETWORK_ID, then delegates; the local named threeWayAssignment
        /// holds the 16-way value.
        /// </summary>
        public void Get16WayComboItems(IProvider provider, ComboItems comboItems, int recordNumber, bool useVirtualItems = false)
        {
            var threeWayAssignment = (iohp_portable16WayAssignment_t)provider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED].Fields["DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED"].ValueLong(1);
            Get16WayComboItems(provider, recordNumber, provider.get_Field("DSDBM_CURRENT_MPT_NETWORK_ID").ValueLong(1), comboItems, threeWayAssignment, useVirtualItems);
        }

        /// <summary>
        /// recordNumber is read only by the ZonesAndWorkgroups case, where it selects the working
        /// 16-way row whose zone filter limits the list; the other cases ignore it, which is why -1
        /// can be passed for them. useVirtualItems switches PresetCall, Workgroups and Zones to
        /// their virtual items through GetItemNumber.
        /// </summary>
        public void Get16WayComboItems(IProvider provider, int recordNumber, int networkRecordNumber, ComboItems comboItems, iohp_portable16WayAssignment_t sixteenWayAssignmentType, bool useVirtualItems = false)
        {
            comboItems.Clear();
            var mptNetworkRecordNumber = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].ValueLong(networkRecordNumber);
            switch (sixteenWayAssignmentType)
            {
                case iohp_portable16WayAssignment_t.Disabled:
                {
                    comboItems.Add(string.Empty);
                    break;
                }
                case iohp_portable16WayAssignment_t.PresetCall:
                {
                    PopulateComboItems(provider, GetItemNumber(useVirtualItems, dsdbm_items_main.DSDBM_MPT_PRESET_CALL), mptNetworkRecordNumber, "DSDBM_MPT_PRESET_CALL_NETWORK_ID", "DSDBM_MPT_PRESET_CALL_LABEL", comboItems);
                    break;
                }
                case iohp_portable16WayAssignment_t.Workgroups:
                {
                    PopulateComboItems(provider, GetItemNumber(useVirtualItems, dsdbm_items_main.DSDBM_WORKGROUPS), mptNetworkRecordNumber, "DSDBM_WORKGROUPS_NETWORK_ID", "DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME", comboItems);
                    break;
                }
                case iohp_portable16WayAssignment_t.Zones:
                {
                    PopulateComboItems(provider, GetItemNumber(useVirtualItems, dsdbm_items_main.DSDBM_MPT_DMR_ZONES), mptNetworkRecordNumber, "DSDBM_MPT_DMR_ZONES_NETWORK_ID", "DSDBM_VIRTUAL_MATRIX_ZONE_NAME", comboItems);
                    break;
                }
                case iohp_portable16WayAssignment_t.ZonesAndWorkgroups:
                {
                    // The zone chosen in this row's filter column decides which workgroups are
                    // offered; the helper receives the network tracker value and that zone name.
                    var filterValue = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_16_WAY_SELECTOR].Fields["DSDBM_16_WAY_OPTION_FILTER_TRUNKED"].ValueString(recordNumber);
                    comboItems.AddRange(TierSupportHelpers.Support(provider).Matrix.GetWorkgroupsWithAssignmentsForZone(provider, mptNetworkRecordNumber, filterValue, true));
                    break;
                }
                case iohp_portable16WayAssignment_t.Dynamic:
                {
                    // Dynamic offers the full item list of the DSDBM_16_WAY_MY_WORKGROUPS_COMBO
                    // field of item 1205, with no network filtering.
                    comboItems.AddRange(provider.Items[1205].Fields["DSDBM_16_WAY_MY_WORKGROUPS_COMBO"].ComboItemArray);
                    break;
                }
            }
        }

        /// <summary>
        /// Adds the label of each record in itemNumber whose network ID field equals networkId, in
        /// record order. Workgroup items also drop hidden workgroups, and workgroup and zone items
        /// drop names their matrix dimension reports as special. Other items, such as preset calls,
        /// are filtered by network alone because no case sets a predicate or dimension for them.
        /// </summary>
        private void PopulateComboItems(IProvider provider, dsdbm_items_main itemNumber, int networkId, string networkIdFieldName, string labelFieldName, ComboItems comboItems)
        {
            var item = provider.Items[(int)itemNumber];
            var networkIdField = item.Fields[networkIdFieldName];
            var labelField = item.Fields[labelFieldName];
            // The default predicate keeps every record; only the workgroup case narrows it.
            Predicate<int> predicate = rec => true;
            DmrMatrixDimension dimension = null;
            switch (itemNumber)
            {
                case dsdbm_items_main.DSDBM_WORKGROUPS:
                case dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_WORKGROUPS:
                {
                    var workgroupHiddenField = item.Fields["DSDBM_WORKGROUP_HIDDEN"];
                    dimension = TierSupportHelpers.Support(provider).DmrWorkgroups;
                    // A record is kept when its hidden flag equals iohp_disabled, so only visible
                    // workgroups are offered.
                    predicate = rec => workgroupHiddenField.ValueLong(rec) == (int) iohp_enabled_t.iohp_disabled;
                    break;
                }
                case dsdbm_items_main.DSDBM_MPT_DMR_ZONES:
                case dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ZONES:
                {
                    dimension = TierSupportHelpers.Support(provider).DmrZones;
                    break;
                }
            }
            // With no dimension the list is empty and Contains never excludes anything.
            var restrictedLabels = dimension?.GetSpecialDimensionNames(provider) ?? new string[0];
            // The query is lazy and runs when AddRange enumerates it. Example: networkId 3,
            // records 1 to 4 with network IDs 3, 2, 3, 3 and record 4's label special gives the
            // labels of records 1 and 3.
            var labels = item.RecordNumbers.Select(record => new {record, label = labelField.ValueString(record)}).Where(a => networkIdField.ValueLong(a.record) == networkId && predicate(a.record) && !restrictedLabels.Contains(a.label)).Select(a => a.label);
            comboItems.AddRange(labels);
        }

        /// <summary>
        /// When the 16-way selector is enabled but Is16WayOptionAvailable says its positions cannot
        /// be chosen here, every entry is replaced with the AssignedByRadio text. A disabled
        /// selector or an available option leaves the list as it is.
        /// </summary>
        internal void Modify16WayComboItems(IProvider provider, ComboItems comboItems)
        {
            if (Get16WayAssignmentType(provider) == iohp_portable16WayAssignment_t.Disabled || Is16WayOptionAvailable(provider))
            {
                return;
            }
            for (var i = 0; i < comboItems.Count; i++)
            {
                comboItems.ReplaceValue(i, Resources.AssignedByRadio);
            }
        }

        /// <summary>
        /// True only for the 3-way types whose positions are filled from a combo list (NetworkId,
        /// Workgroups, Zones); Disabled and Keypadlock have no values to pick.
        /// </summary>
        public bool CanAssignValueToPosition(IProvider provider, int recordNumber)
        {
            var threeWayAssignment = (iohp_portable3WayAssignment_t)provider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED].Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED"].ValueLong(recordNumber);
            return threeWayAssignment == iohp_portable3WayAssignment_t.NetworkId ||
                   threeWayAssignment == iohp_portable3WayAssignment_t.Workgroups ||
                   threeWayAssignment == iohp_portable3WayAssignment_t.Zones;
        }

        /// <summary>
        /// The working 16-way rows are rebuilt before the grid is refreshed, so the grid redraws
        /// from the new network's rows.
        /// </summary>
        public virtual void OnChangeTrunkedNetworkAndRefresh(ITier tier, int newNetworkId)
        {
            OnChangeTrunkedNetwork(tier.CurrentProvider, newNetworkId);
            RefreshGrid(tier.Messenger);
        }

        private void RefreshGrid(IMessenger messenger)
        {
            messenger.RefreshGridByUIID("DSDBM_16_WAY_OPTION_TRUNKED");
        }

        /// <summary>
        /// Replaces the contents of DSDBM_VIRTUAL_16_WAY_SELECTOR with the raw 16-way rows whose
        /// record type is Trunked and whose network ID is newNetworkId, using the same "_TRUNKED"
        /// suffix that Persist16WayToRaw passes when copying back. EmptyItem discards any unsaved
        /// working edits, so Persist16WayToRaw has to run first to keep them.
        /// </summary>
        public virtual void OnChangeTrunkedNetwork(IProvider provider, int newNetworkId)
        {
            var fullDynamic = provider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_16_WAY_SELECTOR];
            var trunkedDynamic = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_16_WAY_SELECTOR];
            trunkedDynamic.EmptyItem(true);
            fullDynamic.CopyToItemByFilter(trunkedDynamic, new[] { "DSDBM_16_WAY_RECORD_TYPE", "DSDBM_MPT_DMR_16_WAY_NETWORK_ID" }, new object[] { iohp_portableSelectorSettings_t.Trunked, newNetworkId }, "_TRUNKED");
        }

        /// <summary>
        /// Rejects, in this order, both selectors on Workgroups, both on Zones, a
        /// ZonesAndWorkgroups 16-way with a Zones or Workgroups 3-way, and a latching Workgroups
        /// 3-way with a continuous Dynamic 16-way. The first rule broken is reported and false
        /// returned; only a form that passes every rule has its 16-way edits saved.
        /// </summary>
        public bool OnFormValidation(ITier tier)
        {
            var threeWay = tier.CurrentProvider.Torso().DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED.Get(1);
            var threeWayAssignment = threeWay.DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED;
            var sixteenWayAssignment = threeWay.DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED;
            if (threeWayAssignment == iohp_portable3WayAssignment_t.Workgroups
                && sixteenWayAssignment == iohp_portable16WayAssignment_t.Workgroups)
            {
                tier.Messenger.Notify(Resources.BothSelectorsCannotBeSetToWorkgroups);
                return false;
            }
            if (threeWayAssignment == iohp_portable3WayAssignment_t.Zones
                && sixteenWayAssignment == iohp_portable16WayAssignment_t.Zones)
            {
                tier.Messenger.Notify(Resources.BothSelectorsCannotBeSetToZones);
                return false;
            }
            if (threeWayAssignment == iohp_portable3WayAssignment_t.Workgroups
                || threeWayAssignment == iohp_portable3WayAssignment_t.Zones)
            {
                if (sixteenWayAssignment == iohp_portable16WayAssignment_t.ZonesAndWorkgroups)
                {
                    tier.Messenger.Notify(Resources.SixteenWaySelectorCannotBeZonesAndWorkgroupsIfThreeWaySelectorZonesOrWorkgroups);
                    return false;
                }
            }
            if (threeWayAssignment == iohp_portable3WayAssignment_t.Workgroups && threeWay.DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED == iohp_portableSelectorOperation_t.Latching
                && sixteenWayAssignment == iohp_portable16WayAssignment_t.Dynamic && threeWay.DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED == iohp_portableSelectorOperation_t.Continuous)
            {
                tier.Messenger.Notify(Resources.SelectorsCombinationIsInvalid);
                return false;
            }
            // Saving comes after every check, so a rejected form leaves the raw 16-way rows
            // untouched.
            Persist16WayToRaw(tier.CurrentProvider);
            return true;
        }

        /// <summary>
        /// Saves the current network's working 16-way rows: that network's Trunked raw rows are
        /// removed first and then every working row is copied in, so positions are not held twice.
        /// The network ID used here must be the one OnChangeTrunkedNetwork loaded.
        /// </summary>
        public void Persist16WayToRaw(IProvider provider)
        {
            var storedItem = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_16_WAY_SELECTOR];
            var fullDynamic = provider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_16_WAY_SELECTOR];
            var mptNetworkId = TierSupportHelpers.Support(provider).TrunkedNetworks.GetCurrentNetworkId(provider);
            fullDynamic.EmptyItemByFilter(new[] { "DSDBM_16_WAY_RECORD_TYPE", "DSDBM_MPT_DMR_16_WAY_NETWORK_ID" }, new object[] { iohp_portableSelectorSettings_t.Trunked, mptNetworkId });
            storedItem.CopyToItem(fullDynamic, "_TRUNKED");
        }

        /// <summary>
        /// Gives a newly added MPT network its trunked selector settings, 3-way values and 16-way
        /// rows. First throws if no settings row carries the new network's ID, so that row must
        /// already exist when this runs.
        /// </summary>
        public void OnPostAddNetwork(ITier tier, int mptNetworkId)
        {
            var virtualTrunkedTable = tier.CurrentProvider.Torso().DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED;
            var threeWay = virtualTrunkedTable.First(r => r.DSDBM_MPT_DMR_NETWORK_ID_TRUNKED == mptNetworkId);
            // A network other than the first copies the shared assignments, operations and 3-way
            // voice annunciation files and slots from record 1, keeping every network's selectors
            // alike.
            if (threeWay.RecordNumber != 1)
            {
                threeWay.DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED = virtualTrunkedTable.Get(1).DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED;
                threeWay.DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED = virtualTrunkedTable.Get(1).DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED;
                threeWay.DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED = virtualTrunkedTable.Get(1).DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED;
                threeWay.DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED = virtualTrunkedTable.Get(1).DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED;
                threeWay.DSDBM_3WAY_TRUNKED_VA_FILENAME_A = virtualTrunkedTable.Get(1).DSDBM_3WAY_TRUNKED_VA_FILENAME_A;
                threeWay.DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_A =  virtualTrunkedTable.Get(1).DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_A;
                threeWay.DSDBM_3WAY_TRUNKED_VA_FILENAME_B =  virtualTrunkedTable.Get(1).DSDBM_3WAY_TRUNKED_VA_FILENAME_B;
                threeWay.DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_B =  virtualTrunkedTable.Get(1).DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_B;
                threeWay.DSDBM_3WAY_TRUNKED_VA_FILENAME_C =  virtualTrunkedTable.Get(1).DSDBM_3WAY_TRUNKED_VA_FILENAME_C;
                threeWay.DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_C =  virtualTrunkedTable.Get(1).DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_C;
            }
            else
            {
                // For the first network the settings are seeded from conventional portable record
                // 1: a Keypadlock 3-way is carried over with its voice annunciation fields, and an
                // entry-level configuration forces both selectors to Latching.
                var portableItem = tier.CurrentProvider.Torso().DSDBM_PORTABLE.Get(1);
                var threeWayAssigment = portableItem.DSDBM_3WAY_SELECTOR_ASSIGNMENT;
                if (threeWayAssigment == iohp_portable3WayAssignment_t.Keypadlock)
                {
                    threeWay.DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED = threeWayAssigment;
                    threeWay.DSDBM_3WAY_TRUNKED_VA_FILENAME_A = portableItem.DSDBM_3WAY_VA_FILENAME_A;
                    threeWay.DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_A = portableItem.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_A;
                    threeWay.DSDBM_3WAY_TRUNKED_VA_FILENAME_B = portableItem.DSDBM_3WAY_VA_FILENAME_B;
                    threeWay.DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_B = portableItem.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_B;
                    threeWay.DSDBM_3WAY_TRUNKED_VA_FILENAME_C = portableItem.DSDBM_3WAY_VA_FILENAME_C;
                    threeWay.DSDBM_3WAY_TRUNKED_VOICE_ANNUNCIATION_SLOT_NUMBER_C = portableItem.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_C;
                }
                if (TierSupportHelpers.SupportBase(tier).RestrictionManager.IsConfigEntryLevel(tier.CurrentProvider))
                {
                    threeWay.DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED = iohp_portableSelectorOperation_t.Latching;
                    threeWay.DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED = iohp_portableSelectorOperation_t.Latching;
                }
            }
            // The 3-way values are computed from the assignment just settled above, so this must
            // follow the copying.
            var threeWayAssignmentType = threeWay.DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED;
            Update3WayAssignmentType(tier.CurrentProvider, threeWay.RecordNumber, threeWayAssignmentType);
            // The 16-way rows are created before the assignment is applied, because
            // Assign16WayValues writes into the Trunked rows it finds for this network.
            Create16WayRecordsForNetwork(tier.CurrentProvider, mptNetworkId);
            var sixteenWayAssignmentType = threeWay.DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED;
            OnChange16WayAssignmentType(tier.CurrentProvider, threeWay.RecordNumber, sixteenWayAssignmentType);
        }

        /// <summary>
        /// Appends one raw 16-way row per position, numbered 1 to the working item's MaxRecords,
        /// tagged Trunked and carrying the given network ID. It does not look for existing rows, so
        /// calling it twice for a network doubles its rows.
        /// </summary>
        private void Create16WayRecordsForNetwork(IProvider provider, int mptNetworkId)
        {
            var dynamic = provider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_16_WAY_SELECTOR];
            var sixteenWay = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_16_WAY_SELECTOR];
            for (var optionCount = 1; optionCount <= sixteenWay.MaxRecords; optionCount++)
            {
                var record = dynamic.AddRecord();
                dynamic.Fields["DSDBM_MPT_DMR_16_WAY_NETWORK_ID"].ValueLong(record, mptNetworkId);
                dynamic.Fields["DSDBM_16_WAY_POSITION"].ValueLong(record, optionCount);
                dynamic.Fields["DSDBM_16_WAY_RECORD_TYPE"].ValueLong(record, (int)iohp_portableSelectorSettings_t.Trunked);
            }
        }

        /// <summary>
        /// Repairs databases where an MPT network has no Trunked 16-way rows: each such network
        /// gets rows numbered 1 to 16 and the current 16-way assignment applied to them. One notice
        /// is shown after the loop if any network was repaired.
        /// </summary>
        private void Create16WayRecordsForNetworkIfRequired(IProvider provider)
        {
            var sixteenWayTable = provider.Torso().DSDBM_16_WAY_SELECTOR;
            var changed = false;
            foreach (var mptNetwork in provider.Torso().DSDBM_MPT_NETWORKS)
            {
                // A network with at least one Trunked row is left alone, even if it has fewer than
                // 16.
                if (sixteenWayTable.Any(r => r.DSDBM_MPT_DMR_16_WAY_NETWORK_ID == mptNetwork.DSDBM_MPT_NETWORK_IDTRACKER && r.DSDBM_16_WAY_RECORD_TYPE == iohp_portableSelectorSettings_t.Trunked))
                {
                    continue;
                }
                for (var i = 1; i <= 16; i++)
                {
                    var row = sixteenWayTable.Add();
                    row.DSDBM_MPT_DMR_16_WAY_NETWORK_ID = mptNetwork.DSDBM_MPT_NETWORK_IDTRACKER;
                    row.DSDBM_16_WAY_POSITION = i;
                    row.DSDBM_16_WAY_RECORD_TYPE = iohp_portableSelectorSettings_t.Trunked;
                }
                // The network's own record number is passed, since Assign16WayValues looks up the
                // tracker by record number.
                OnChange16WayAssignmentType(provider, mptNetwork.RecordNumber, Get16WayAssignmentType(provider));
                changed = true;
            }
            if (changed)
            {
                provider.Messenger.Notify(Resources._SelectorWereMissingPleaseReview.Format(Resources.TrunkedMode));
            }
        }


        /// <summary>
        /// Validates a new 16-way assignment and, if accepted, applies it to every network. The
        /// workgroup UI setting is checked first, then type-specific conditions, then, when
        /// manuallyValidating is true, the user is asked about startup workgroup subscriptions. Any
        /// refusal notifies and returns false with nothing changed; on success every settings
        /// record gets new values and the stored assignment, and the current network's working rows
        /// are reloaded.
        /// </summary>
        public virtual bool OnChange16WayAssignmentType(ITier tier, iohp_portable16WayAssignment_t newAssignment, bool manuallyValidating)
        {
            var selectorSettings = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED];
            var mptNetworksItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS];

            // Zones, Workgroups and ZonesAndWorkgroups need the workgroup UI, while PresetCall
            // must not be used with it; other types pass both checks.
            if (!TierSupportHelpers.Support(tier).TrunkedUserInterface.UseWorkgroupUI(tier.CurrentProvider) && SixteenWaySelectorTypesRequiringUseWorkgroupUI.Contains(newAssignment))
            {
                tier.Messenger.Notify(Resources.UseWorkgroupUiRequiredFor16WaySelector);
                return false;
            }
            if (TierSupportHelpers.Support(tier).TrunkedUserInterface.UseWorkgroupUI(tier.CurrentProvider) && SixteenWaySelectorTypesNotAllowedWithUseWorkgroupUI.Contains(newAssignment))
            {
                tier.Messenger.Notify(Resources.UseWorkgroupUiMustBeDisabledFor16WaySelector);
                return false;
            }
            switch (newAssignment)
            {
                // PresetCall is refused as soon as any network is found with zero preset calls
                // matching its tracker value.
                case iohp_portable16WayAssignment_t.PresetCall:
                    var presetCalls = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_PRESET_CALL];
                    foreach (var mptNetworkRecordNumber in mptNetworksItem.RecordNumbers)
                    {
                        var mptNetworkId = mptNetworksItem.Fields["DSDBM_MPT_NETWORK_IDTRACKER"].ValueLong(mptNetworkRecordNumber);
                        if (presetCalls.CountMatchesLong("DSDBM_MPT_PRESET_CALL_NETWORK_ID", mptNetworkId) == 0)
                        {
                            tier.Messenger.Notify(Resources.CannotSet16WaySelectorToPresetCallAsAtLeastOneNetworkHasNoPresetCalls);
                            return false;
                        }
                    }
                    break;
                // ZonesAndWorkgroups needs a latching 16-way operation and zone-workgroup
                // assignments on every network.
                case iohp_portable16WayAssignment_t.ZonesAndWorkgroups:
                {
                    if (Is16WaySelectorContinuous(tier.CurrentProvider))
                    {
                        tier.Messenger.Notify(Resources.CannotSet16WaySelectorToZonesAndWorkgroupsAsOperationIsContinuous);
                        return false;
                    }

                    if (!TierSupportHelpers.Support(tier).Matrix.DoAssignmentsExistOnAllNetworks(tier.CurrentProvider))
                    {
                        tier.Messenger.Notify(Resources.CannotSet16WaySelectorToZonesAndWorkgroupsAsAtLeastOneNetworkHasNoAssignments);
                        return false;
                    }
                    break;
                }
                case iohp_portable16WayAssignment_t.Workgroups:
                // Workgroups needs a visible workgroup on every network; that method shows its own
                // message.
                if (!ValidateAtLeastOneVisibleWorkgroup(tier.CurrentProvider, "DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED"))
                {
                    return false;
                }
                break;
            }
            // The confirmation comes after all checks, so the user is not asked about a change
            // that would be refused anyway.
            if (manuallyValidating && !OnChangeUsingZonesOrWorkgroups(tier, newAssignment))
            {
                return false;
            }
            // Settings record numbers are passed as network record numbers. Values are computed
            // before the assignment field is written; the per-network call takes newAssignment
            // directly rather than reading the field.
            foreach (var record in selectorSettings.RecordNumbers)
            {
                OnChange16WayAssignmentType(tier.CurrentProvider, record, newAssignment);
                selectorSettings.Fields["DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED"].ValueLong(record, (int)newAssignment);
            }

            // Once all networks are updated, the current network's working 16-way rows are
            // reloaded from raw and the grid refreshed.
            OnChangeTrunkedNetworkAndRefresh(tier, TierSupportHelpers.Support(tier).TrunkedNetworks.GetCurrentNetworkId(tier.CurrentProvider));
            return true;
        }

        /// <summary>
        /// Returns false, after naming the given field in a message, as soon as an MPT network has
        /// no non-hidden workgroup with its tracker value. A database with no networks returns
        /// true.
        /// </summary>
        internal virtual bool ValidateAtLeastOneVisibleWorkgroup(IProvider provider, string assignmentFieldUid)
        {
            var workgroups = provider.Torso().DSDBM_WORKGROUPS;
            foreach (var mptNetwork in provider.Torso().DSDBM_MPT_NETWORKS)
            {
                var networkId = mptNetwork.DSDBM_MPT_NETWORK_IDTRACKER;
                if (!workgroups.Any(r => r.DSDBM_WORKGROUPS_NETWORK_ID == networkId && !r.DSDBM_WORKGROUP_HIDDEN.ToBool()))
                {
                    var fieldLabel = provider.Messenger.GetFieldLabel(assignmentFieldUid);
                    provider.Messenger.Notify(Resources.CannotSet_ToWorkgroupsAsAtLeastOneNetworkHasNoVisibleWorkgroups.Format(fieldLabel));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Applies an assignment to one network using the raw items, with no validation or prompts.
        /// </summary>
        public virtual void OnChange16WayAssignmentType(IProvider provider, int networkRecordNumber, iohp_portable16WayAssignment_t newAssignment)
        {
            OnChange16WayAssignmentType(provider, networkRecordNumber, newAssignment, false);
        }

        /// <summary>
        /// A Continuous operation is refused while the 16-way is ZonesAndWorkgroups; otherwise the
        /// only gate is the startup-subscription confirmation.
        /// </summary>
        public virtual bool OnChange16WayOperation(ITier tier, iohp_portableSelectorOperation_t newValue)
        {
            if (Get16WayAssignmentType(tier.CurrentProvider) == iohp_portable16WayAssignment_t.ZonesAndWorkgroups && newValue == iohp_portableSelectorOperation_t.Continuous)
            {
                tier.Messenger.Notify(Resources.CannotSet16WaySelectorOperationToContinuousAsTypeIsZonesAndWorkgroups);
                return false;
            }
            return OnChangeUsingZonesOrWorkgroups16Way(tier, newValue);
        }

        /// <summary>
        /// 16-way positions can be chosen only when the selector is enabled and latching and, for
        /// Zones or Workgroups, only when the current network's list type is Channels. Example:
        /// Zones, Latching and list type ZoneAssignments gives false; the same with Channels gives
        /// true. PresetCall, ZonesAndWorkgroups and Dynamic are not limited by list type.
        /// </summary>
        public virtual bool Is16WayOptionAvailable(IProvider provider)
        {
            // Despite its name this is the current network's record number, used to index the
            // settings table.
            var networkId = TierSupportHelpers.Support(provider).TrunkedNetworks.GetCurrentNetworkRecordNumber(provider); 

            var virtualTrunked = provider.Torso().DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED[networkId];
            var option16WayAssignment = Get16WayAssignmentType(provider);
            var option16WayOperationMode = Get16WayOperationMode(provider);
            var listType = virtualTrunked.DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED;
            return option16WayAssignment != iohp_portable16WayAssignment_t.Disabled &&
                   option16WayOperationMode != iohp_portableSelectorOperation_t.Continuous
                   && (listType == pcapps_chanListTypeSelect_t.Channels ||
                       (option16WayAssignment != iohp_portable16WayAssignment_t.Zones &&
                        option16WayAssignment != iohp_portable16WayAssignment_t.Workgroups));
        }

        /// <summary>
        /// Works out whether zones and workgroups would still be in use if only the 16-way
        /// operation became newOperation, and hands both answers to the confirmation step.
        /// </summary>
        internal virtual bool OnChangeUsingZonesOrWorkgroups16Way(ITier tier, iohp_portableSelectorOperation_t newOperation)
        {
            var usingZonesIfChangeOperation = UsingZones(Get3WayAssignmentType(tier.CurrentProvider), Get3WayOperationMode(tier.CurrentProvider), Get16WayAssignmentType(tier.CurrentProvider), newOperation);
            var usingWorkgroupsIfChangeOperation = UsingWorkgroups(Get3WayAssignmentType(tier.CurrentProvider), Get3WayOperationMode(tier.CurrentProvider), Get16WayAssignmentType(tier.CurrentProvider), newOperation);
            return OnUsingZonesOrWorkgroupsChanging(tier, usingZonesIfChangeOperation, usingWorkgroupsIfChangeOperation);
        }

        /// <summary>
        /// Same as above for a change of the 3-way operation.
        /// </summary>
        internal virtual bool OnChangeUsingZonesOrWorkgroups3Way(ITier tier, iohp_portableSelectorOperation_t newOperation)
        {
            var usingZonesIfChangeOperation = UsingZones(Get3WayAssignmentType(tier.CurrentProvider), newOperation, Get16WayAssignmentType(tier.CurrentProvider), Get16WayOperationMode(tier.CurrentProvider));
            var usingWorkgroupsIfChangeOperation = UsingWorkgroups(Get3WayAssignmentType(tier.CurrentProvider), newOperation, Get16WayAssignmentType(tier.CurrentProvider), Get16WayOperationMode(tier.CurrentProvider));
            return OnUsingZonesOrWorkgroupsChanging(tier, usingZonesIfChangeOperation, usingWorkgroupsIfChangeOperation);
        }

        /// <summary>
        /// Same check for a new 16-way assignment with both operations unchanged.
        /// </summary>
        private bool OnChangeUsingZonesOrWorkgroups(ITier tier, iohp_portable16WayAssignment_t newAssignment)
        {
            var usingZonesIfChange16Way = UsingZones(Get3WayAssignmentType(tier.CurrentProvider), Get3WayOperationMode(tier.CurrentProvider), newAssignment, Get16WayOperationMode(tier.CurrentProvider));
            var usingWorkgroupsIfChange16Way = UsingWorkgroups(Get3WayAssignmentType(tier.CurrentProvider), Get3WayOperationMode(tier.CurrentProvider), newAssignment, Get16WayOperationMode(tier.CurrentProvider));
            return OnUsingZonesOrWorkgroupsChanging(tier, usingZonesIfChange16Way, usingWorkgroupsIfChange16Way);
        }

        /// <summary>
        /// Same check for a new 3-way assignment with the other three settings unchanged.
        /// </summary>
        private bool OnChangeUsingZonesOrWorkgroups(ITier tier, iohp_portable3WayAssignment_t newAssignment)
        {
            var usingZonesIfChange3Way = UsingZones(newAssignment, Get3WayOperationMode(tier.CurrentProvider), Get16WayAssignmentType(tier.CurrentProvider), Get16WayOperationMode(tier.CurrentProvider));
            var usingWorkgroupsIfChange3Way = UsingWorkgroups(newAssignment, Get3WayOperationMode(tier.CurrentProvider), Get16WayAssignmentType(tier.CurrentProvider), Get16WayOperationMode(tier.CurrentProvider));
            return OnUsingZonesOrWorkgroupsChanging(tier, usingZonesIfChange3Way, usingWorkgroupsIfChange3Way);
        }

        /// <summary>
        /// Asks the user to confirm only when zones or workgroups are in use now and would stop
        /// being used; starting to use them, or no change, returns true without a prompt. Only a No
        /// answer returns false. Example: a latching Zones 3-way beside a 16-way that is not
        /// zone-based, changed to Continuous, stops zone use and prompts.
        /// </summary>
        private bool OnUsingZonesOrWorkgroupsChanging(ITier tier, bool newUsingZones, bool newUsingWorkgroups)
        {
            var provider = tier.CurrentProvider;
            var zonesChanging = UsingZones(provider) && !newUsingZones;
            var workgroupsChanging = UsingWorkgroups(provider) && !newUsingWorkgroups;
            if (zonesChanging || workgroupsChanging)
            {
                var message = Resources.ThisChangeWillRequireYouToConfigureTheStartUpWorkgroupSubscriptions;
                var messageResult = tier.Messenger.Notify(message, NotifyStyle.YesNo);
                if (messageResult == NotifyResult.No)
                {
                    return false;
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// Computes and writes one network's 16-way position values for newAssignment. Types other
        /// than ZonesAndWorkgroups take their values from Get16WayComboItems; ZonesAndWorkgroups
        /// builds its own zone and workgroup lists.
        /// </summary>
        public virtual void OnChange16WayAssignmentType(IProvider provider, int networkRecordNumber, iohp_portable16WayAssignment_t newAssignment, bool useVirtualItems)
        {
            var comboItems = new ComboItems();
            if (newAssignment != iohp_portable16WayAssignment_t.ZonesAndWorkgroups)
            {
                // -1 is passed as the row number because only the ZonesAndWorkgroups case reads
                // it, and that case is skipped here.
                Get16WayComboItems(provider, -1, networkRecordNumber,comboItems, newAssignment, useVirtualItems);
            }
            // The combo keys are the values written into the positions.
            var values = comboItems.Keys.ToList();
            var mptNetworkId = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].ValueLong(networkRecordNumber);
            switch (newAssignment)
            {
                case iohp_portable16WayAssignment_t.Disabled:
                {
                    // Null lists make every position's option and filter empty.
                    Assign16WayValues(provider, networkRecordNumber, null, null);
                    break;
                }
                case iohp_portable16WayAssignment_t.PresetCall:
                {
                    // A network with no preset calls gets a new preset call record carrying its
                    // tracker value; that record's label, whatever it defaults to, becomes the
                    // only value, and the user is told about the added call.
                    if (values.Count == 0)
                    {
                        var presetCalls = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_PRESET_CALL];
                        var presetCallRecord = presetCalls.AddRecord();
                        presetCalls.Fields["DSDBM_MPT_PRESET_CALL_NETWORK_ID"].ValueLong(presetCallRecord, mptNetworkId);
                        values.Add(presetCalls.Fields["DSDBM_MPT_PRESET_CALL_LABEL"].ValueString(presetCallRecord));
                        provider.Messenger.Notify(Resources.APresetCallHasBeenAddedForTheNewNetwork, NotifyStyle.Information);
                    }
                    // PresetCall also turns on both PTT press call setup fields and sets the MPT
                    // idle display to DispNetIDPreset.
                    Assign16WayValues(provider, networkRecordNumber, null, values);
                    ChangePttPressCallSetupValues(provider, dsdbm_enable_t.iohp_enable);
                    ChangeIdleDisplayMode(provider, uichwm_mptIdleDisplay_t.DispNetIDPreset);
                    break;
                }
                case iohp_portable16WayAssignment_t.Workgroups:
                case iohp_portable16WayAssignment_t.Zones:
                case iohp_portable16WayAssignment_t.Dynamic:
                {
                    Assign16WayValues(provider, networkRecordNumber, null, values);
                    break;
                }
                case iohp_portable16WayAssignment_t.ZonesAndWorkgroups:
                {
                    // ZonesAndWorkgroups also turns on PTT press call setup but leaves the idle
                    // display alone.
                    Assign16WayTalkgroups(provider, networkRecordNumber, mptNetworkId, useVirtualItems);
                    ChangePttPressCallSetupValues(provider, dsdbm_enable_t.iohp_enable);
                    break;
                }
            }
        }

        /// <summary>
        /// Writes newState to both PTT press call setup fields of the default item.
        /// </summary>
        private void ChangePttPressCallSetupValues(IProvider provider, dsdbm_enable_t newState)
        {
            var dsdbm_item = provider.Items[(int)dsdbm_items_main.DSDBM_DEFAULT_DSDBM]; //Setting value = 1 on first record is hard-wired in Portable.
            dsdbm_item.Fields["PTTPressCallSetup1"].ValueLong(1, (int) newState);
            dsdbm_item.Fields["PTTPressCallSetup2"].ValueLong(1, (int) newState);
        }

        /// <summary>
        /// Writes the idle display mode on record 1 of the macro fleet parameters item.
        /// </summary>
        private void ChangeIdleDisplayMode(IProvider provider, uichwm_mptIdleDisplay_t newVaue)
        {
            var mptItem = provider.Items[(int)dsdbm_items_main.DSDBM_MACRO_FLEET_PARAMETERS];
            mptItem.Fields["DSDBM_MPT_IDLE_DISPLAY"].ValueLong(1, (int)newVaue);
        }

        /// <summary>
        /// Fills one network's positions for ZonesAndWorkgroups. When the network has matrix zones,
        /// the first one becomes every position's filter and the workgroups assigned to it fill the
        /// options in order. Otherwise the zone and workgroup of the last record of the raw zone
        /// and workgroup items are used for every position.
        /// </summary>
        private void Assign16WayTalkgroups(IProvider provider, int networkRecordNumber, int networkId, bool useVirtualItems)
        {
            var zoneNames = TierSupportHelpers.Support(provider).Matrix.GetZonesWithAssignmentsForNetwork(provider, networkId,true, useVirtualItems).ToList();
            if (zoneNames.Any())
            {
                var zoneName = zoneNames.First();
                var workgroups = TierSupportHelpers.Support(provider).Matrix.GetWorkgroupsWithAssignmentsForZone(provider, networkId, zoneName,true, useVirtualItems).ToList();
                Assign16WayValues(provider, networkRecordNumber, new List<string> { zoneName }, workgroups);
            }
            else
            {
                var workgroups = provider.Items[(int)dsdbm_items_main.DSDBM_WORKGROUPS];
                var workgroupName = workgroups.Fields["DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME"].ValueString(workgroups.RecordCount);

                var zones = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DMR_ZONES];
                var zoneName = zones.Fields["DSDBM_VIRTUAL_MATRIX_ZONE_NAME"].ValueString(zones.RecordCount);

                Assign16WayValues(provider, networkRecordNumber, new List<string> { zoneName }, new List<string> { workgroupName });
            }
        }

        /// <summary>
        /// Writes options and filters into one network's Trunked raw 16-way rows for positions 0 to
        /// MaxRecords - 1 of the working item. The rows from FindMatches are indexed by position in
        /// the order returned, so there must be at least MaxRecords of them, as
        /// Create16WayRecordsForNetwork provides.
        /// </summary>
        public virtual void Assign16WayValues(IProvider provider, int networkRecordNumber, List<string> zoneNameComboValues, List<string> optionComboValues)
        {
            var mptNetworkId = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].ValueLong(networkRecordNumber);
            var sixteenWayItem = provider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_16_WAY_SELECTOR];
            var cachedRecords = sixteenWayItem.FindMatches(new[] { "DSDBM_16_WAY_RECORD_TYPE", "DSDBM_MPT_DMR_16_WAY_NETWORK_ID" }, new object[] { iohp_portableSelectorSettings_t.Trunked, mptNetworkId });
            for (var selectorPosition = 0; selectorPosition <= provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_16_WAY_SELECTOR].MaxRecords - 1; selectorPosition++)
            {
                Assign16WayValueFromCollection(sixteenWayItem, "DSDBM_16_WAY_OPTION_TRUNKED", cachedRecords, selectorPosition, optionComboValues);
                Assign16WayValueFromCollection(sixteenWayItem, "DSDBM_16_WAY_OPTION_FILTER_TRUNKED", cachedRecords, selectorPosition, zoneNameComboValues);
            }
        }

        /// <summary>
        /// A null or empty list writes an empty string, and a list shorter than the selector
        /// repeats its last value. Example: values A and B over 16 positions give A at index 0 and
        /// B at indexes 1 to 15.
        /// </summary>
        private void Assign16WayValueFromCollection(IDbItem raw16WayItem, string fieldName, int[] recordNumbers, int index, List<string> comboValues)
        {
            if (comboValues == null || !comboValues.Any())
            {
                raw16WayItem.Fields[fieldName].ValueString(recordNumbers[index], string.Empty);
            }
            else if (index >= comboValues.Count)
            {
                raw16WayItem.Fields[fieldName].ValueString(recordNumbers[index], comboValues.Last());
            }
            else
            {
                raw16WayItem.Fields[fieldName].ValueString(recordNumbers[index], comboValues[index]);
            }
        }

        /// <summary>
        /// Validates a new 3-way assignment and, if accepted, applies it to every network. Checks
        /// run in order: workgroup UI, keypad lock transitions with their prompts, a visible
        /// workgroup on each network for Workgroups, then the startup-subscription prompt when
        /// manuallyValidating is true. A refusal or a No answer returns false before anything is
        /// written.
        /// </summary>
        public bool OnChange3WayAssignmentType(ITier tier, iohp_portable3WayAssignment_t newAssignment, bool manuallyValidating)
        {
            string message = null;
            var portableItem = tier.CurrentProvider.Torso().DSDBM_PORTABLE;
            var virtualPortable = tier.CurrentProvider.Torso().DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED;

            if (!TierSupportHelpers.Support(tier).TrunkedUserInterface.UseWorkgroupUI(tier.CurrentProvider) && ThreeWaySelectorTypesRequiringUseWorkgroupUI.Contains(newAssignment))
            {
                tier.Messenger.Notify(Resources.UseWorkgroupUiRequiredFor3WaySelector);
                return false;
            }
            // The previous assignment is read from record 1, which all networks share.
            var oldAssignment = virtualPortable.Get(1).DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED;
            // Moving to Keypadlock is refused while key settings have keypad lock on, and
            // otherwise needs the user's yes, because it also changes the conventional 3-way
            // selector.
            if (ChangingToKeypadLockAction(oldAssignment, newAssignment))
            {
                if (TierSupportHelpers.Support(tier).KeySettings.IsKeyLockOn(tier))
                {
                    message = Resources.CannotAssignThe3WaySelectorToKeypadLockAsTheLeftSelectionKeyIsSetToLockunlockKeypadOrKeypadLockViaRs;
                    tier.Messenger.Notify(message);
                    return false;
                }
                message = Resources.ThisWillForceConventional3WaySelectorToKeypadLock.Format(Environment.NewLine);
                if (tier.Messenger.Notify(message, NotifyStyle.YesNo) == NotifyResult.No)
                {
                    return false;
                }
            }
            // Leaving Keypadlock also changes the conventional selector, so it too needs the
            // user's yes.
            if (ChangingFromKeypadLockAction(oldAssignment, newAssignment))
            {
                message = Resources.ThisWillRemoveKeypadLockFromConventional3WaySelector.Format(Environment.NewLine);
                if (tier.Messenger.Notify(message, NotifyStyle.YesNo) == NotifyResult.No)
                {
                    return false;
                }
            }
            if (newAssignment == iohp_portable3WayAssignment_t.Workgroups
                && !ValidateAtLeastOneVisibleWorkgroup(tier.CurrentProvider, "DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED"))
            {
                return false;
            }
            if (manuallyValidating && !OnChangeUsingZonesOrWorkgroups(tier, newAssignment))
            {
                return false;
            }
            // Kept for the validator calls below, which are given the conventional value as it was
            // before this change.
            var oldNonVirtualAssignment = portableItem.Get(1).DSDBM_3WAY_SELECTOR_ASSIGNMENT;
            // Keypad lock is mirrored into both assignment fields of conventional portable record
            // 1, and the 3-way key type is set to 0.
            if (newAssignment == iohp_portable3WayAssignment_t.Keypadlock)
            {
                portableItem.Get(1).DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL = iohp_portable3WayAssignment_t.Keypadlock;
                portableItem.Get(1).DSDBM_3WAY_SELECTOR_ASSIGNMENT = iohp_portable3WayAssignment_t.Keypadlock;
                tier.Validator.FieldValidated("DSDBM_3WAY_SELECTOR_ASSIGNMENT", (int)oldNonVirtualAssignment, 1);
                tier.CurrentProvider.get_Field("DSDBM_3WAY_KEYTYPE").ValueLong(1, 0);
            }
            // Leaving keypad lock sets the conventional selector to Disabled so it does not stay
            // locked.
            if (oldAssignment == iohp_portable3WayAssignment_t.Keypadlock)
            {
                portableItem.Get(1).DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL = iohp_portable3WayAssignment_t.Disabled;
                portableItem.Get(1).DSDBM_3WAY_SELECTOR_ASSIGNMENT = iohp_portable3WayAssignment_t.Disabled;
                tier.Validator.FieldValidated("DSDBM_3WAY_SELECTOR_ASSIGNMENT", (int)oldNonVirtualAssignment, 1);
            }
            // The new assignment and its values reach every settings record only after all prompts
            // have been answered.
            Update3WayAssignmentTypes(tier.CurrentProvider, newAssignment);
            return true;
        }

        /// <summary>
        /// Takes the operation just edited on recordNumber and copies it to every network so the
        /// operation stays uniform, then updates startup zone and workgroup settings against
        /// oldValue.
        /// </summary>
        public void On3WaySelectorOperationChanged(IProvider provider, int recordNumber, iohp_portableSelectorOperation_t oldValue)
        {
            var virtualPortable = provider.Torso().DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED;
            var newValue = virtualPortable[recordNumber].DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED;
            foreach (var item in virtualPortable)
            {
                item.DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED = newValue;
            }
            UpdateStartupZoneAndWorkgroupAfter3WayOperationChanged(provider, oldValue);
        }

        /// <summary>
        /// Only the startup-subscription confirmation gates a 3-way operation change.
        /// </summary>
        public virtual bool OnChange3WayOperation(ITier tier, iohp_portableSelectorOperation_t newValue)
        {
            return OnChangeUsingZonesOrWorkgroups3Way(tier, newValue);
        }

        /// <summary>
        /// Spreads the operation the same way as the 3-way handler, then a continuous operation
        /// forces zone-assignment list types, startup settings are updated and the grid refreshed.
        /// </summary>
        public void On16WaySelectorOperationChanged(IProvider provider, int recordNumber, iohp_portableSelectorOperation_t oldValue)
        {
            var virtualPortable = provider.Torso().DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED;
            var newValue = virtualPortable[recordNumber].DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED;
            foreach (var item in virtualPortable)
            {
                item.DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED = newValue;
            }
            Update16WaySelectorTypeIfRequired(virtualPortable);
            UpdateStartupZoneAndWorkgroupAfter16WayOperationChanged(provider, oldValue);
            RefreshGrid(provider.Messenger);
        }

        /// <summary>
        /// After a 16-way assignment change, updates startup zone and workgroup, lets the
        /// restriction manager adjust the MPT DMR idle display, and refreshes the grid.
        /// </summary>
        public void On16WaySelectorAssignmentChanged(IProvider provider, iohp_portable16WayAssignment_t oldValue)
        {
            UpdateStartupZoneAndWorkgroupAfter16WayChanged(provider, oldValue);
            TierSupportHelpers.SupportBase(provider).RestrictionManager.UpdateMptDmrIdleDisplayIfRequired(provider);
            RefreshGrid(provider.Messenger);
        }

        /// <summary>
        /// During backwards compatibility, copies the 3-way and 16-way operations of the first
        /// Trunked raw record to every other Trunked record; nothing happens when there is none.
        /// </summary>
        public void MakeSelectorOperationTheSameAcrossNetworksOnBackwardsCompatibility(IProvider destProvider)
        {
            var portableNetworkItem = destProvider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE];
            var sixteenWayOperationField = portableNetworkItem.Fields["DSDBM_16WAY_SELECTOR_OPERATION"];
            var threeWayOperationField = portableNetworkItem.Fields["DSDBM_3WAY_SELECTOR_OPERATION"];
            var settingsTypeField = portableNetworkItem.Fields["DSDBM_SELECTOR_SETTINGS_TYPE"];

            // The query is lazy and is enumerated again by Any, First and Skip; each gives the
            // same records because the loop never changes a settings type.
            var trunkedRecords = portableNetworkItem.RecordNumbers.Select(record => new { record, settingsType = (iohp_portableSelectorSettings_t)settingsTypeField.ValueLong(record) }).Where(a => a.settingsType == iohp_portableSelectorSettings_t.Trunked).Select(a => a.record);
            if (!trunkedRecords.Any())
            {
                return;
            }
            var opoerationAssignmentToBeUsedForAllNetworks = trunkedRecords.First();
            // Each value is written back to the field it was read from: the local named threeWay
            // holds the 16-way operation and the one named sixteenWay holds the 3-way operation.
            var threeWayOperationToBeUsedForAllNetworks = (iohp_portableSelectorOperation_t)sixteenWayOperationField.ValueLong(opoerationAssignmentToBeUsedForAllNetworks);
            var sixteenWayOperationToBeUsedForAllNetworks = (iohp_portableSelectorOperation_t)threeWayOperationField.ValueLong(opoerationAssignmentToBeUsedForAllNetworks);

            foreach (var record in trunkedRecords.Skip(1))
            {
                sixteenWayOperationField.ValueLong(record, (int)threeWayOperationToBeUsedForAllNetworks);
                threeWayOperationField.ValueLong(record, (int)sixteenWayOperationToBeUsedForAllNetworks);
            }
        }

        /// <summary>
        /// Each of these four entry points passes the old value of the one setting that changed
        /// together with the current values of the other three.
        /// </summary>
        public void UpdateStartupZoneAndWorkgroupAfter3WayChanged(IProvider provider, iohp_portable3WayAssignment_t oldValue)
        {
            UpdateStartupZoneAndWorkgroupAfterChange(provider, oldValue, Get3WayOperationMode(provider), Get16WayAssignmentType(provider), Get16WayOperationMode(provider));
        }

        internal virtual void UpdateStartupZoneAndWorkgroupAfter3WayOperationChanged(IProvider provider, iohp_portableSelectorOperation_t oldValue)
        {
            UpdateStartupZoneAndWorkgroupAfterChange(provider, Get3WayAssignmentType(provider), oldValue, Get16WayAssignmentType(provider), Get16WayOperationMode(provider));
        }

        public void UpdateStartupZoneAndWorkgroupAfter16WayChanged(IProvider provider, iohp_portable16WayAssignment_t oldValue)
        {
            UpdateStartupZoneAndWorkgroupAfterChange(provider, Get3WayAssignmentType(provider), Get3WayOperationMode(provider), oldValue, Get16WayOperationMode(provider));
        }

        internal virtual void UpdateStartupZoneAndWorkgroupAfter16WayOperationChanged(IProvider provider, iohp_portableSelectorOperation_t oldValue)
        {
            UpdateStartupZoneAndWorkgroupAfterChange(provider, Get3WayAssignmentType(provider), Get3WayOperationMode(provider), Get16WayAssignmentType(provider), oldValue);
        }

        /// <summary>
        /// Updates startup zone and startup workgroup subscriptions for the records of item 120
        /// whenever zones, or workgroups, are used before or after the change. One side of each
        /// test comes from the provider and the other from the passed values; as each test is an
        /// OR, it does not matter which side holds the old state. Nothing happens without a
        /// DSDBM_PORTABLE item.
        /// </summary>
        private void UpdateStartupZoneAndWorkgroupAfterChange(IProvider provider, iohp_portable3WayAssignment_t threeWayAssignment, iohp_portableSelectorOperation_t threeWayOperation, iohp_portable16WayAssignment_t sixteenWayAssignment, iohp_portableSelectorOperation_t sixteenWayOperation)
        {
            if (provider.Items.Exists((int)dsdbm_items_main.DSDBM_PORTABLE))
            {
                var mptRecords = provider.Items[120].RecordNumbers;
                var oldUsingZones = UsingZones(provider);
                var newUsingZones = UsingZones(threeWayAssignment, threeWayOperation, sixteenWayAssignment, sixteenWayOperation);
                if (oldUsingZones || newUsingZones)
                {
                    TierSupportHelpers.Support(provider).DmrWorkgroupSubscriptions.UpdateStartupZone(provider, mptRecords);
                }
                var oldUsingWorkgroups = UsingWorkgroups(provider);
                var newUsingWorkgroups = UsingWorkgroups(threeWayAssignment, threeWayOperation, sixteenWayAssignment, sixteenWayOperation);
                if (oldUsingWorkgroups || newUsingWorkgroups)
                {
                    TierSupportHelpers.Support(provider).DmrWorkgroupSubscriptions.UpdateStartupWorkgroup(provider, mptRecords);
                }
            }
        }

        /// <summary>
        /// A continuous 16-way operation on record 1 sets every network's 16-way list type to
        /// ZoneAssignments; a latching one leaves list types unchanged.
        /// </summary>
        internal virtual void Update16WaySelectorTypeIfRequired(Garteno.DataSchema.Torso.DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED portableItem)
        {
            if (portableItem.Get(1).DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED == iohp_portableSelectorOperation_t.Continuous)
            {
                foreach (var row in portableItem)
                {
                    row.DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED = pcapps_chanListTypeSelect_t.ZoneAssignments;
                }
            }
        }

        /// <summary>
        /// For each settings record the values are computed first and the assignment field written
        /// after.
        /// </summary>
        public void Update3WayAssignmentTypes(IProvider provider, iohp_portable3WayAssignment_t newAssignment)
        {
            var selectorSettings = provider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED];
            foreach (var record in selectorSettings.RecordNumbers)
            {
                Update3WayAssignmentType(provider, record, newAssignment);
                selectorSettings.Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED"].ValueLong(record, (int)newAssignment);
            }
        }

        /// <summary>
        /// Fills one network's three 3-way position values for newAssignment. Disabled and
        /// Keypadlock clear all three. NetworkId gives record 1 the first networks from the list
        /// and every other record a copy of record 1's values, so all networks offer the same
        /// networks. Workgroups and Zones take the network's own list.
        /// </summary>
        public void Update3WayAssignmentType(IProvider provider, int recordNumber, iohp_portable3WayAssignment_t newAssignment)
        {
            var comboItems = new ComboItems();
            Get3WayComboItems(provider, comboItems, recordNumber, newAssignment);

            switch (newAssignment)
            {
                case iohp_portable3WayAssignment_t.Disabled:
                case iohp_portable3WayAssignment_t.Keypadlock:
                    Assign3WayValues(provider, recordNumber, string.Empty, string.Empty, string.Empty);
                    break;
                // Other records copy record 1, so record 1 has to be processed first when all
                // records are updated.
                case iohp_portable3WayAssignment_t.NetworkId:
                {
                    if (recordNumber != 1)
                    {
                        var selectorItem = provider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED];
                        Assign3WayValues(provider, recordNumber, selectorItem.Fields["DSDBM_3WAY_TRUNKED_VALUE_A"].ValueString(1), selectorItem.Fields["DSDBM_3WAY_TRUNKED_VALUE_B"].ValueString(1), selectorItem.Fields["DSDBM_3WAY_TRUNKED_VALUE_C"].ValueString(1));
                    }
                    else
                    {
                        Assign3WayValues(provider, recordNumber, comboItems);
                    }
                    break;
                }
                case iohp_portable3WayAssignment_t.Workgroups:
                case iohp_portable3WayAssignment_t.Zones:
                    Assign3WayValues(provider, recordNumber, comboItems);
                    break;
            }
        }

        /// <summary>
        /// Spreads a combo list over positions A, B and C: one item fills all three, two give A, B,
        /// B, and three or more give the first three. ElementAt(0) throws on an empty list, so the
        /// list must hold at least one item.
        /// </summary>
        private void Assign3WayValues(IProvider provider, int recordNumber, ComboItems values)
        {
            var value1 = values.ElementAt(0).Key;
            var value2 = value1;
            var value3 = value1;
            if (values.Count() > 1)
            {
                value2 = value3 = values.ElementAt(1).Key;
            }
            if (values.Count() > 2)
            {
                value3 = values.ElementAt(2).Key;
            }
            Assign3WayValues(provider, recordNumber, value1, value2, value3);
        }

        private void Assign3WayValues(IProvider provider, int recordNumber, string value1, string value2, string value3)
        {
            var selectorItem = provider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED];
            selectorItem.Fields["DSDBM_3WAY_TRUNKED_VALUE_A"].ValueString(recordNumber, value1);
            selectorItem.Fields["DSDBM_3WAY_TRUNKED_VALUE_B"].ValueString(recordNumber, value2);
            selectorItem.Fields["DSDBM_3WAY_TRUNKED_VALUE_C"].ValueString(recordNumber, value3);
        }

        /// <summary>
        /// For a NetworkId 3-way, an edited position value is copied into the same field of every
        /// record from 1 to the network count, keeping networks alike; other types change nothing
        /// here. Always returns true.
        /// </summary>
        public bool On3WaySelectorChange(IProvider provider, int recordNumber, string uiid, string value)
        {
            var selectorSettings = provider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED];
            var networkTable = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS];
            var _3WayAssignmentType = selectorSettings.Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED"].ValueLong(recordNumber);
            if (_3WayAssignmentType == (int)iohp_portable3WayAssignment_t.NetworkId)
            {
                for (var record = 1; record <= networkTable.RecordCount; record++)
                {
                    selectorSettings.Fields[uiid].ValueString(record, value);
                }
            }
            return true;
        }

        /// <summary>
        /// Converts freshly read data for editing. Each Trunked DSDBM_PORTABLE record has its
        /// network ID and 3-way switch values raised by 1 and its positions filled with names or
        /// tracker values. The Trunked records then move into DSDBM_PORTABLE_NETWORK_TRUNKED,
        /// 16-way pointers become names, missing 16-way rows are added on portables, and the first
        /// network's rows are loaded for editing. Nothing happens without the trunked item or a
        /// trunked network.
        /// </summary>
        public void PostReadProcessing(IProvider provider)
        {
            if (!provider.Items.Exists((int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED) || !TierSupportHelpers.Support(provider).TrunkedNetworks.TrunkedNetworkExists(provider))
            {
                return;
            }
            var portableTable = provider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED];
            var portableRaw = provider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE];
            foreach (var record in portableRaw.RecordNumbers.Where(record =>portableRaw.Fields["DSDBM_SELECTOR_SETTINGS_TYPE"].ValueLong(record) == (int)iohp_portableSelectorSettings_t.Trunked))
            {
                //FR#22669: We can no longer assume that network 0 is a valid network, therefore make the network ID 1 greater for each record.
                portableRaw.Fields["DSDBM_MPT_DMR_NETWORK_ID"].ValueLong(record, portableRaw.Fields["DSDBM_MPT_DMR_NETWORK_ID"].ValueLong(record) + 1);

                //FR#22669: We can no longer assume that network 0 is a valid network, therefore make the 3 way selector network ID references 1 greater for each record.
                var _3WayComboValues = portableRaw.Fields["DSDBM_3WAY_SWITCH_VALUES"].ValueNumList(record);
                _3WayComboValues[0] = _3WayComboValues[0] + 1;
                _3WayComboValues[1] = _3WayComboValues[1] + 1;
                _3WayComboValues[2] = _3WayComboValues[2] + 1;

                // The per-type helpers read the switch values again and use them as record numbers
                // in the network, workgroup or zone item.
                var _3WayAssignmentType = (iohp_portable3WayAssignment_t)portableRaw.Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT"].ValueLong(record);

                if (_3WayAssignmentType == iohp_portable3WayAssignment_t.Zones)
                {
                    PostReadProcess3WayZoneAssignment(provider, portableRaw, record);
                }
                else if (_3WayAssignmentType == iohp_portable3WayAssignment_t.Workgroups)
                {
                    PostReadProcess3WayWorkgroupAssignment(provider, portableRaw, record);
                }
                else if (_3WayAssignmentType == iohp_portable3WayAssignment_t.NetworkId)
                {
                    PostReadProcess3WayNetworkAssignment(provider, portableRaw, record);
                }
            }

            // Clear, copy, then remove: the working item ends with the Trunked records and the raw
            // item keeps only the others, which PreWriteProcessing reverses.
            portableTable.EmptyItem(true);
            portableRaw.CopyToItemByFilterLong(portableTable, "DSDBM_SELECTOR_SETTINGS_TYPE", (int)iohp_portableSelectorSettings_t.Trunked, "_TRUNKED");
            portableRaw.EmptyItemByFilterLong("DSDBM_SELECTOR_SETTINGS_TYPE", (int)iohp_portableSelectorSettings_t.Trunked, true);

            // Pointers of the rows read in are converted before any missing rows are added, so
            // only read rows go through the conversion.
            PostReadProcess16WayAssignments(provider);
            // Only a portable's network add makes 16-way records (TrunkedNetworks.OnPostAddTrunkedNetwork);
            // the shared data gives mobiles this item too, and a mobile's network has none to miss.
            if (provider.IsPortable())
            {
                Create16WayRecordsForNetworkIfRequired(provider);
            }

            // Loads the working 16-way rows for the network in record 1.
            OnChangeTrunkedNetwork(provider, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].ValueLong(1));
        }

        /// <summary>
        /// Each switch value is a network record number; the position value becomes that network's
        /// tracker value as text. Example: switch value 2 with record 2 holding tracker 7 gives
        /// "7".
        /// </summary>
        private void PostReadProcess3WayNetworkAssignment(IProvider provider, IDbItem portableRaw, int recordNumber)
        {
            var _3WayComboValues = portableRaw.Fields["DSDBM_3WAY_SWITCH_VALUES"].ValueNumList(recordNumber);
            var networkTable = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS];
            portableRaw.Fields["DSDBM_3WAY_TRUNKED_VALUE_A"].ValueString(recordNumber, networkTable.Fields["DSDBM_MPT_NETWORK_IDTRACKER"].ValueLong(_3WayComboValues[0]).ToString());
            portableRaw.Fields["DSDBM_3WAY_TRUNKED_VALUE_B"].ValueString(recordNumber, networkTable.Fields["DSDBM_MPT_NETWORK_IDTRACKER"].ValueLong(_3WayComboValues[1]).ToString());
            portableRaw.Fields["DSDBM_3WAY_TRUNKED_VALUE_C"].ValueString(recordNumber, networkTable.Fields["DSDBM_MPT_NETWORK_IDTRACKER"].ValueLong(_3WayComboValues[2]).ToString());
        }

        /// <summary>
        /// Switch values are workgroup record numbers and become workgroup names.
        /// </summary>
        private void PostReadProcess3WayWorkgroupAssignment(IProvider provider, IDbItem portableRaw, int recordNumber)
        {
            var _3WayComboValues = portableRaw.Fields["DSDBM_3WAY_SWITCH_VALUES"].ValueNumList(recordNumber);
            var workgroupTable = provider.Items[(int)dsdbm_items_main.DSDBM_WORKGROUPS];
            portableRaw.Fields["DSDBM_3WAY_TRUNKED_VALUE_A"].ValueString(recordNumber, workgroupTable.Fields["DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME"].ValueString(_3WayComboValues[0]));
            portableRaw.Fields["DSDBM_3WAY_TRUNKED_VALUE_B"].ValueString(recordNumber, workgroupTable.Fields["DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME"].ValueString(_3WayComboValues[1]));
            portableRaw.Fields["DSDBM_3WAY_TRUNKED_VALUE_C"].ValueString(recordNumber, workgroupTable.Fields["DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME"].ValueString(_3WayComboValues[2]));
        }

        /// <summary>
        /// Switch values are zone record numbers and become zone names.
        /// </summary>
        private void PostReadProcess3WayZoneAssignment(IProvider provider, IDbItem portableRaw, int recordNumber)
        {
            var _3WayComboValues = portableRaw.Fields["DSDBM_3WAY_SWITCH_VALUES"].ValueNumList(recordNumber);

            var zoneTable = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DMR_ZONES];
            // For the second settings record when only one zone record exists, all three switch
            // values are set to 1 so every position names that zone.
            if (recordNumber == 2 && zoneTable.RecordCount == 1)
            {
                _3WayComboValues[0] = 1;
                _3WayComboValues[1] = 1;
                _3WayComboValues[2] = 1;
            }

            portableRaw.Fields["DSDBM_3WAY_TRUNKED_VALUE_A"].ValueString(recordNumber, zoneTable.Fields["DSDBM_VIRTUAL_MATRIX_ZONE_NAME"].ValueString(_3WayComboValues[0]));
            portableRaw.Fields["DSDBM_3WAY_TRUNKED_VALUE_B"].ValueString(recordNumber, zoneTable.Fields["DSDBM_VIRTUAL_MATRIX_ZONE_NAME"].ValueString(_3WayComboValues[1]));
            portableRaw.Fields["DSDBM_3WAY_TRUNKED_VALUE_C"].ValueString(recordNumber, zoneTable.Fields["DSDBM_VIRTUAL_MATRIX_ZONE_NAME"].ValueString(_3WayComboValues[2]));
        }

        /// <summary>
        /// Raw 16-way pointers are 0-based record numbers, so each is raised by 1 before use. The
        /// type from settings record 1 decides which item the name comes from; ZonesAndWorkgroups
        /// also fills the zone filter from pointer 2. Any other type writes an empty option.
        /// </summary>
        private void PostReadProcess16WayAssignments(IProvider provider)
        {
            var assignmentType = Get16WayAssignmentType(provider);
            var sixteenWayItem = provider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_16_WAY_SELECTOR];
            foreach (var record in sixteenWayItem.RecordNumbers.Where(record => sixteenWayItem.Fields["DSDBM_16_WAY_RECORD_TYPE"].ValueLong(record) == (int)iohp_portableSelectorSettings_t.Trunked))
            {
                var pointer1 = sixteenWayItem.Fields["DSDBM_16_WAY_POINTER_1"].ValueLong(record);
                var optionValue = string.Empty;
                if (assignmentType == iohp_portable16WayAssignment_t.PresetCall)
                {
                    optionValue = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_PRESET_CALL].Fields["DSDBM_MPT_PRESET_CALL_LABEL"].ValueString(pointer1 + 1);
                }
                else if (assignmentType == iohp_portable16WayAssignment_t.Workgroups)
                {
                    optionValue = provider.Items[(int)dsdbm_items_main.DSDBM_WORKGROUPS].Fields["DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME"].ValueString(pointer1 + 1);
                }
                else if (assignmentType == iohp_portable16WayAssignment_t.Zones)
                {
                    optionValue = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DMR_ZONES].Fields["DSDBM_VIRTUAL_MATRIX_ZONE_NAME"].ValueString(pointer1 + 1);
                }
                else if (assignmentType == iohp_portable16WayAssignment_t.ZonesAndWorkgroups)
                {
                    optionValue = provider.Items[(int)dsdbm_items_main.DSDBM_WORKGROUPS].Fields["DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME"].ValueString(pointer1 + 1);
                    sixteenWayItem.Fields["DSDBM_16_WAY_OPTION_FILTER_TRUNKED"].ValueString(record,provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DMR_ZONES].Fields["DSDBM_VIRTUAL_MATRIX_ZONE_NAME"].ValueString(sixteenWayItem.Fields["DSDBM_16_WAY_POINTER_2"].ValueLong(record) + 1));
                }
                else if (assignmentType == iohp_portable16WayAssignment_t.Dynamic)
                {
                    var comboField = provider.Items[1205].Fields["DSDBM_16_WAY_MY_WORKGROUPS_COMBO"];
                    // Dynamic pointers are not record numbers: the pointer is looked up as text in
                    // the combo's index array and the item at the same position is taken. Example:
                    // indexes "0" and "3" with items X and Y, pointer 3 gives Y. A pointer missing
                    // from the index array gives an index of -1.
                    var zonesCorrespondingIndex = Array.IndexOf(comboField.ComboIndexArray, pointer1.ToString());
                    optionValue = comboField.ComboItemArray[zonesCorrespondingIndex];
                }
                
                sixteenWayItem.Fields["DSDBM_16_WAY_OPTION_TRUNKED"].ValueString(record, optionValue);
            }
        }
        
        /// <summary>
        /// Turns edited data back into stored form before writing. Trunked records in
        /// DSDBM_PORTABLE are replaced by the working settings records; each one's 3-way values
        /// become record numbers by type and its switch values are lowered by 1; the item is sorted
        /// by settings type and network ID, and 16-way rows are converted to pointers. Nothing
        /// happens without the trunked item or a trunked network.
        /// </summary>
        public void PreWriteProcessing(IProvider provider)
        {
            if (!provider.Items.Exists((int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED) || !TierSupportHelpers.Support(provider).TrunkedNetworks.TrunkedNetworkExists(provider))
            {
                return;
            }

            var portableTable = provider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED];
            var portableRaw = provider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE];
            // Old Trunked raw records are removed before the copy so the copy does not add to
            // them.
            portableRaw.EmptyItemByFilterLong("DSDBM_SELECTOR_SETTINGS_TYPE", (int)iohp_portableSelectorSettings_t.Trunked, true);
            portableTable.CopyToItem(portableRaw, "_TRUNKED");
            foreach (var record in portableRaw.RecordNumbers.Where(record => portableRaw.Fields["DSDBM_SELECTOR_SETTINGS_TYPE"].ValueLong(record) == (int)iohp_portableSelectorSettings_t.Trunked))
            {
                // networkId limits the workgroup and zone lookups to this record's network.
                int networkId = portableRaw.Fields["DSDBM_MPT_DMR_NETWORK_ID"].ValueLong(record);
                var _3WayAssignmentType = (iohp_portable3WayAssignment_t)portableRaw.Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT"].ValueLong(record);
                if (_3WayAssignmentType == iohp_portable3WayAssignment_t.Zones)
                {
                    PreWriteProcess3WayZoneAssignment(provider, portableRaw, networkId, record);
                }
                else if (_3WayAssignmentType == iohp_portable3WayAssignment_t.Workgroups)
                {
                    PreWriteProcess3WayWorkgroupAssignment(provider, portableRaw, networkId, record);
                }
                else if (_3WayAssignmentType == iohp_portable3WayAssignment_t.NetworkId)
                {
                    PreWriteProcess3WayNetworkAssignment(provider, portableRaw, record);
                }

                //FR#22669: Portable database uses 0 as the first index for networks, therefore decrement the network index references by 1.
                var _3WayComboValues = portableRaw.Fields["DSDBM_3WAY_SWITCH_VALUES"].ValueNumList(record);
                _3WayComboValues[0] = _3WayComboValues[0] - 1;
                _3WayComboValues[1] = _3WayComboValues[1] - 1;
                _3WayComboValues[2] = _3WayComboValues[2] - 1;
            }

            portableRaw.SortValuesByField(new[] { "DSDBM_SELECTOR_SETTINGS_TYPE", "DSDBM_MPT_DMR_NETWORK_ID" });
            PreWriteProcess16WayAssignments(provider);
        }

        /// <summary>
        /// Each position holds a tracker value as text; it is parsed, lowered by 1 and matched
        /// exactly against DSDBM_MPT_NETWORKS_ID, so the lookup assumes that field is one less than
        /// the tracker. int.Parse throws on an empty or non-numeric value.
        /// </summary>
        private void PreWriteProcess3WayNetworkAssignment(IProvider provider, IDbItem portableRaw, int recordNumber)
        {
            var mptNetworksItem = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS];
            var _3WayComboValues = new VLong
            {
                mptNetworksItem.FindMatch("DSDBM_MPT_NETWORKS_ID", (int.Parse(portableRaw.Fields["DSDBM_3WAY_TRUNKED_VALUE_A"].ValueString(recordNumber)) - 1), MatchType.Exact),
                mptNetworksItem.FindMatch("DSDBM_MPT_NETWORKS_ID", (int.Parse(portableRaw.Fields["DSDBM_3WAY_TRUNKED_VALUE_B"].ValueString(recordNumber)) - 1), MatchType.Exact),
                mptNetworksItem.FindMatch("DSDBM_MPT_NETWORKS_ID", (int.Parse(portableRaw.Fields["DSDBM_3WAY_TRUNKED_VALUE_C"].ValueString(recordNumber)) - 1), MatchType.Exact)
            };
            portableRaw.Fields["DSDBM_3WAY_SWITCH_VALUES"].ValueNumList(recordNumber, _3WayComboValues);
        }

        /// <summary>
        /// Each workgroup name is matched, together with the network ID, to its workgroup record
        /// number.
        /// </summary>
        private void PreWriteProcess3WayWorkgroupAssignment(IProvider provider, IDbItem portableRaw, int networkId, int recordNumber)
        {
            var workgroupsItem = provider.Items[(int)dsdbm_items_main.DSDBM_WORKGROUPS];
            var _3WayComboValues = new VLong
            {
                workgroupsItem.FindMatch(new[] { "DSDBM_WORKGROUPS_NETWORK_ID", "DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME" }, new object[] { networkId, portableRaw.Fields["DSDBM_3WAY_TRUNKED_VALUE_A"].ValueString(recordNumber) }, MatchType.Exact), 
                workgroupsItem.FindMatch(new[] { "DSDBM_WORKGROUPS_NETWORK_ID", "DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME" }, new object[] { networkId, portableRaw.Fields["DSDBM_3WAY_TRUNKED_VALUE_B"].ValueString(recordNumber) }, MatchType.Exact), 
                workgroupsItem.FindMatch(new[] { "DSDBM_WORKGROUPS_NETWORK_ID", "DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME" }, new object[] { networkId, portableRaw.Fields["DSDBM_3WAY_TRUNKED_VALUE_C"].ValueString(recordNumber) }, MatchType.Exact)
            };
            portableRaw.Fields["DSDBM_3WAY_SWITCH_VALUES"].ValueNumList(recordNumber, _3WayComboValues);
        }

        /// <summary>
        /// Each zone name is matched, together with the network ID, to its zone record number.
        /// </summary>
        private void PreWriteProcess3WayZoneAssignment(IProvider provider, IDbItem portableRaw, int networkId, int recordNumber)
        {
            var zonesItem = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DMR_ZONES];
            var _3WayComboValues = new VLong
            {
                zonesItem.FindMatch(new[] { "DSDBM_MPT_DMR_ZONES_NETWORK_ID", "DSDBM_VIRTUAL_MATRIX_ZONE_NAME" }, new object[] { networkId, portableRaw.Fields["DSDBM_3WAY_TRUNKED_VALUE_A"].ValueString(recordNumber) }, MatchType.Exact),
                zonesItem.FindMatch(new[] { "DSDBM_MPT_DMR_ZONES_NETWORK_ID", "DSDBM_VIRTUAL_MATRIX_ZONE_NAME" }, new object[] { networkId, portableRaw.Fields["DSDBM_3WAY_TRUNKED_VALUE_B"].ValueString(recordNumber) }, MatchType.Exact),
                zonesItem.FindMatch(new[] { "DSDBM_MPT_DMR_ZONES_NETWORK_ID", "DSDBM_VIRTUAL_MATRIX_ZONE_NAME" }, new object[] { networkId, portableRaw.Fields["DSDBM_3WAY_TRUNKED_VALUE_C"].ValueString(recordNumber) }, MatchType.Exact)
            };
            portableRaw.Fields["DSDBM_3WAY_SWITCH_VALUES"].ValueNumList(recordNumber, _3WayComboValues);
        }

        /// <summary>
        /// Turns each Trunked raw 16-way row's option, and its filter for ZonesAndWorkgroups, into
        /// pointers for the current 16-way type, matching names within the row's own network, then
        /// sorts the rows by record type and network ID.
        /// </summary>
        private void PreWriteProcess16WayAssignments(IProvider provider)
        {
            var assignmentType = Get16WayAssignmentType(provider);
            var _16WayItem = provider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_16_WAY_SELECTOR];
            foreach (var record in _16WayItem.RecordNumbers.Where(record => _16WayItem.Fields["DSDBM_16_WAY_RECORD_TYPE"].ValueLong(record) == (int)iohp_portableSelectorSettings_t.Trunked))
            {
                var networkId = _16WayItem.Fields["DSDBM_MPT_DMR_16_WAY_NETWORK_ID"].ValueLong(record);
                // Both pointers start at 1 so they are written as 0 when the type looks nothing
                // up, such as Disabled; pointer 2 is looked up only for ZonesAndWorkgroups.
                var pointer1 = 1;
                var pointer2 = 1;
                var optionValue = _16WayItem.Fields["DSDBM_16_WAY_OPTION_TRUNKED"].ValueString(record);
                if (assignmentType == iohp_portable16WayAssignment_t.PresetCall)
                {
                    pointer1 = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_PRESET_CALL].FindMatch(new[] { "DSDBM_MPT_PRESET_CALL_NETWORK_ID", "DSDBM_MPT_PRESET_CALL_LABEL" }, new object[] { networkId, optionValue }, MatchType.Exact);
                }
                else if (assignmentType == iohp_portable16WayAssignment_t.Workgroups)
                {
                    pointer1 = provider.Items[(int)dsdbm_items_main.DSDBM_WORKGROUPS].FindMatch(new[] { "DSDBM_WORKGROUPS_NETWORK_ID", "DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME" }, new object[] { networkId, optionValue }, MatchType.Exact);
                }
                else if (assignmentType == iohp_portable16WayAssignment_t.Zones)
                {
                    pointer1 = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DMR_ZONES].FindMatch(new[] { "DSDBM_MPT_DMR_ZONES_NETWORK_ID", "DSDBM_VIRTUAL_MATRIX_ZONE_NAME" }, new object[] { networkId, optionValue }, MatchType.Exact);
                }
                else if (assignmentType == iohp_portable16WayAssignment_t.ZonesAndWorkgroups)
                {
                    pointer1 = provider.Items[(int)dsdbm_items_main.DSDBM_WORKGROUPS].FindMatch(new[] { "DSDBM_WORKGROUPS_NETWORK_ID", "DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME" }, new object[] { networkId, optionValue }, MatchType.Exact);
                    var zoneName = _16WayItem.Fields["DSDBM_16_WAY_OPTION_FILTER_TRUNKED"].ValueString(record);
                    pointer2 = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DMR_ZONES].FindMatch(new[] { "DSDBM_MPT_DMR_ZONES_NETWORK_ID", "DSDBM_VIRTUAL_MATRIX_ZONE_NAME" }, new object[] { networkId, zoneName }, MatchType.Exact);
                }
                else if (assignmentType == iohp_portable16WayAssignment_t.Dynamic)
                {
                    var comboField = provider.Items[1205].Fields["DSDBM_16_WAY_MY_WORKGROUPS_COMBO"];
                    // The reverse of the read-time lookup: the option name is found among the
                    // combo items and the index string at the same position is parsed.
                    var comboIndex = Array.IndexOf(comboField.ComboItemArray, optionValue);
                    pointer1 = int.Parse(comboField.ComboIndexArray[comboIndex]);
                }

                // Dynamic values are already stored indexes; every other type found a 1-based
                // record number and is lowered to the 0-based form. FindMatch gives 0 when nothing
                // matches, as FinalValidateTrunkedSelectors assumes, so an unmatched name is
                // written as -1.
                if (assignmentType != iohp_portable16WayAssignment_t.Dynamic)
                {
                    pointer1--;
                    pointer2--;
                }
                
                _16WayItem.Fields["DSDBM_16_WAY_POINTER_1"].ValueLong(record, pointer1);
                _16WayItem.Fields["DSDBM_16_WAY_POINTER_2"].ValueLong(record, pointer2);
            }
            _16WayItem.SortValuesByField(new[] { "DSDBM_16_WAY_RECORD_TYPE", "DSDBM_MPT_DMR_16_WAY_NETWORK_ID" });
        }

        /// <summary>
        /// True when any settings record with a NetworkId 3-way holds the given network's tracker
        /// value in position A, B or C.
        /// </summary>
        public bool NetworkAssignedTo3WayPosition(ITier tier, int networkRecordNumber)
        {
            var selectorSettings = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED];
            var networkId = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].ValueLong(networkRecordNumber);
            return selectorSettings.RecordNumbers.Where(recordNumber => selectorSettings.Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED"].ValueLong(recordNumber) == (int)iohp_portable3WayAssignment_t.NetworkId && IsValueAssignedToAny3WayPosition(selectorSettings,recordNumber, networkId.ToString())).Any();   
        }

        /// <summary>
        /// Exact string comparison of value against the three 3-way positions of one record.
        /// </summary>
        public bool IsValueAssignedToAny3WayPosition(IDbItem trunkedSelectorSettings, int recordNumber, string value)
        {
            return trunkedSelectorSettings.Fields["DSDBM_3WAY_TRUNKED_VALUE_A"].ValueString(recordNumber) == value || trunkedSelectorSettings.Fields["DSDBM_3WAY_TRUNKED_VALUE_B"].ValueString(recordNumber) == value || trunkedSelectorSettings.Fields["DSDBM_3WAY_TRUNKED_VALUE_C"].ValueString(recordNumber) == value;
        }

        /// <summary>
        /// Record 1 of the trunked settings holds the assignment for all networks; an empty table
        /// counts as Disabled.
        /// </summary>
        public virtual iohp_portable16WayAssignment_t Get16WayAssignmentType(IProvider provider)
        {
            var virtualTrunkedTable = provider.Torso().DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED;
            if (!virtualTrunkedTable.Any())
            {
                return iohp_portable16WayAssignment_t.Disabled;
            }
            return virtualTrunkedTable.Get(1).DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED;
        }

        /// <summary>
        /// Unlike Get16WayAssignmentType, this and the two getters below read record 1 directly, so
        /// they expect the table to hold at least one record.
        /// </summary>
        public iohp_portableSelectorOperation_t Get16WayOperationMode(IProvider provider)
        {
            return provider.Torso().DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED.Get(1).DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED;
        }

        public iohp_portable3WayAssignment_t Get3WayAssignmentType(IProvider provider)
        {
            return provider.Torso().DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED.Get(1).DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED;
        }

        public iohp_portableSelectorOperation_t Get3WayOperationMode(IProvider provider)
        {
            return provider.Torso().DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED.Get(1).DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED;
        }

        /// <summary>
        /// Searches only the working 16-way item, so only the current network's positions are
        /// checked; FindString gives -1 when the value is absent.
        /// </summary>
        public bool IsValueAssignedTo16WayPostionForCurrentNetwork(IProvider provider, string value, string fieldName = "DSDBM_16_WAY_OPTION_TRUNKED")
        {
            var foundRecord = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_16_WAY_SELECTOR].Fields[fieldName].FindString(value);
            return foundRecord != -1;
        }

        /// <summary>
        /// Treats value as a zone and writes the first workgroup assigned to it on the current
        /// network into row recordNr of the working 16-way item. With no such workgroup it returns
        /// false and leaves the row as it is.
        /// </summary>
        public bool AssignFirstWorkgroup(IProvider provider, string value, int recordNr)
        {
            var networkId = TierSupportHelpers.Support(provider).TrunkedNetworks.GetCurrentNetworkId(provider);
            var assignedWorkgroups = TierSupportHelpers.Support(provider).Matrix.GetWorkgroupsWithAssignmentsForZone(provider, networkId, value, true);
            if (!assignedWorkgroups.Any())
            {
                return false;
            }
            provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_16_WAY_SELECTOR].Fields["DSDBM_16_WAY_OPTION_TRUNKED"].ValueString(recordNr, assignedWorkgroups.First());
            return true;
        }

        /// <summary>
        /// Gathers final validation messages for a portable with a trunked network; otherwise the
        /// set is empty. The 3-way checks run whatever the 16-way type is.
        /// </summary>
        public IEnumerable<ValidationResult> FinalValidateTrunkedSelectors(IProvider provider)
        {
            var results = new ValidationResultSet();
            if (provider.IsPortable() && TierSupportHelpers.Support(provider).TrunkedNetworks.TrunkedNetworkExists(provider))
            {
                var sixteenWayType = Get16WayAssignmentType(provider);
                if (sixteenWayType == iohp_portable16WayAssignment_t.ZonesAndWorkgroups)
                {
                    var matrixDimension = provider.Torso().DSDBM_MATRIX_ZONE_WORKGROUP.DbItem;
                    var dynamicRecord = provider.Torso().DSDBM_16_WAY_SELECTOR.Where(r => r.DSDBM_16_WAY_RECORD_TYPE == iohp_portableSelectorSettings_t.Trunked);
                    foreach (var record in dynamicRecord)
                    {
                        // A Trunked 16-way row whose network, zone filter and workgroup have no
                        // matrix entry adds one message, and the loop stops so the message appears
                        // once.
                        if (matrixDimension.FindMatch(new[] { "DSDBM_MATRIX_NETWORK_ID", "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME", "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME" }, new object[] { record.DSDBM_MPT_DMR_16_WAY_NETWORK_ID, record.DSDBM_16_WAY_OPTION_FILTER_TRUNKED, record.DSDBM_16_WAY_OPTION_TRUNKED }, MatchType.Exact) == 0)
                        {
                            results.Add(Resources.OneOrMore16WaySelectorAssignmentsHaveNoValueInTheMatrix);
                            break;
                        }
                    }
                }
                else if (sixteenWayType == iohp_portable16WayAssignment_t.PresetCall)
                {
                    var extCallsTable = provider.Torso().DSDBM_MPT_EXTERNAL_CALLS;
                    // A PresetCall 16-way cannot coexist with any external call that has a PTT
                    // preset call string; the message names both fields and the fleet parameters
                    // form.
                    if (extCallsTable.Any(r => !string.IsNullOrEmpty(r.DSDBM_MPT_PTT_PRESET_CALL_STRING)))
                    {
                        var fieldLabel = provider.Torso().DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED.DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED.GetFieldLabel();
                        var option = provider.Torso().DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED.DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED.GetEnumString((int)iohp_portable16WayAssignment_t.PresetCall);
                        var network = Resources.Network.ToLower();
                        var formName = Resources.FormName_usrctlDmrFleetParameters;
                        var otherFieldLabel = extCallsTable.DSDBM_MPT_PTT_PRESET_CALL_STRING.GetFieldLabel();
                        results.Add(Resources._CannotBeSetTo_AsAtLeastOne_Has_Configured.Format(fieldLabel, option, network, formName.FormJoin(otherFieldLabel)));
                    }
                }
                var threeWayType = Get3WayAssignmentType(provider);
                // A latching NetworkId 3-way rules out an enabled change-network menu item and
                // cross-network assignments; each adds its own message.
                if (threeWayType == iohp_portable3WayAssignment_t.NetworkId && Get3WayOperationMode(provider) == iohp_portableSelectorOperation_t.Latching)
                {
                    if (TierSupportHelpers.Support(provider).Menu.IsMenuItemEnabledInTrunked(provider, uichwm_menuActionId_t.uichwm_menuActiveDmrNetwork))
                    {
                        results.Add(Resources.ThreeWaySetToLimitedNetworksChangeNetworkCannotBeSelected);
                    }
                    if (TierSupportHelpers.Support(provider).DmrAssignments.CrossNetworkAssignmentsExist(provider, -1))
                    {
                        results.Add(Resources.ThreeWaySetToLimitedNetworksCrossNetworkAssignmentsNotAllowed);
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// DSDBM_CURRENT_MPT_NETWORK_ID holds the current network's record number, which indexes
        /// the settings item here and in the getter below.
        /// </summary>
        public void SetSelectorAssignmentMode(IProvider provider, pcapps_chanListTypeSelect_t newValue)
        {
            var networkRecord = provider.get_Field("DSDBM_CURRENT_MPT_NETWORK_ID").ValueLong(1);
            provider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED].Fields["DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED"].ValueLong(networkRecord, (int)newValue);
        }

        public pcapps_chanListTypeSelect_t GetSelectorAssignmentMode(IProvider provider)
        {
            var networkRecord = provider.get_Field("DSDBM_CURRENT_MPT_NETWORK_ID").ValueLong(1);
            return (pcapps_chanListTypeSelect_t) provider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED].Fields["DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED"].ValueLong(networkRecord);
        }

        /// <summary>
        /// Refills the current network's 16-way values from the virtual items when its assignment
        /// is one of assignmentTypes and its list type is not Channels, then reloads the working
        /// rows. Mobiles are skipped.
        /// </summary>
        public void AssignNewComboValuesIfRequired(ITier tier, params iohp_portable16WayAssignment_t[] assignmentTypes)
        {
            if (tier.IsMobile())
            {
                return;
            }
            var networkRecord = tier.CurrentProvider.get_Field("DSDBM_CURRENT_MPT_NETWORK_ID").ValueLong(1);
            var listType = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED].Fields["DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED"].ValueLong(networkRecord);
            var assignmentType = Get16WayAssignmentType(tier.CurrentProvider);
            if (listType == (int)pcapps_chanListTypeSelect_t.Channels || !assignmentTypes.Contains(assignmentType))
            {
                return;
            }
            OnChange16WayAssignmentType(tier.CurrentProvider, networkRecord, assignmentType, true);
            OnChangeTrunkedNetworkAndRefresh(tier, TierSupportHelpers.Support(tier).TrunkedNetworks.GetCurrentNetworkId(tier.CurrentProvider));
        }

        /// <summary>
        /// Any list type other than ZoneAssignments only redraws the grid. ZoneAssignments
        /// recomputes the current network's values from the raw items for the current assignment
        /// and reloads the working rows.
        /// </summary>
        public void OnChange16WayListType(ITier tier, int recordNumber)
        {
            var virtualTrunkedTable = tier.CurrentProvider.Torso().DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED;
            var row = virtualTrunkedTable[recordNumber];
            var listType = row.DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED;
            if (listType != pcapps_chanListTypeSelect_t.ZoneAssignments)
            {
                RefreshGrid(tier.Messenger);
                return;
            }
            var networkRecord = tier.CurrentProvider.get_Field("DSDBM_CURRENT_MPT_NETWORK_ID").ValueLong(1);
            var assignmentType = Get16WayAssignmentType(tier.CurrentProvider);
            OnChange16WayAssignmentType(tier.CurrentProvider, networkRecord, assignmentType);
            OnChangeTrunkedNetworkAndRefresh(tier, TierSupportHelpers.Support(tier).TrunkedNetworks.GetCurrentNetworkId(tier.CurrentProvider));
        }

        /// <summary>
        /// Maps a raw item to its virtual counterpart when useVirtualItems is true; a raw item
        /// outside the four mapped ones becomes item 0 in that case. With false the raw item is
        /// returned unchanged.
        /// </summary>
        internal dsdbm_items_main GetItemNumber(bool useVirtualItems, dsdbm_items_main rawItem)
        {
            var virtualItem = (dsdbm_items_main)0;
            switch (rawItem)
            {
                case dsdbm_items_main.DSDBM_MPT_PRESET_CALL:
                    virtualItem = dsdbm_items_main.DSDBM_VIRTUAL_PRESET_CALL;
                    break;
                case dsdbm_items_main.DSDBM_WORKGROUPS:
                    virtualItem = dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_WORKGROUPS;
                    break;
                case dsdbm_items_main.DSDBM_MPT_DMR_ZONES:
                    virtualItem = dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ZONES;
                    break;
                case dsdbm_items_main.DSDBM_MPT_NETWORKS:
                    virtualItem = dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_NETWORK;
                    break;
            }
            return useVirtualItems ? virtualItem : rawItem;
        }
        /// <summary>
        /// After a transfer to a portable, rebuilds trunked selector data from scratch: clears the
        /// settings item and every Trunked 16-way raw row, then adds one settings record and a full
        /// set of 16-way rows per MPT network.
        /// </summary>
        public void OnPostTransferToPortable(ITier tier)
        {
            var mptRecords = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS];
            var trunkedDsdbmItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED];
            trunkedDsdbmItem.EmptyItem(true);
            tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_16_WAY_SELECTOR].EmptyItemByFilterLong("DSDBM_16_WAY_RECORD_TYPE", (int)iohp_portableSelectorSettings_t.Trunked, true);
            foreach (var mptRecordNumber in mptRecords.RecordNumbers)
            {
                var newRecord = trunkedDsdbmItem.AddRecord();
                var mptId = mptRecords.Fields["DSDBM_MPT_NETWORK_IDTRACKER"].ValueLong(mptRecordNumber);
                trunkedDsdbmItem.Fields["DSDBM_SELECTOR_SETTINGS_TYPE_TRUNKED"].ValueLong(newRecord, 1);
                trunkedDsdbmItem.Fields["DSDBM_MPT_DMR_NETWORK_ID_TRUNKED"].ValueLong(newRecord, mptId);
                Create16WayRecordsForNetwork(tier.CurrentProvider, mptId);
            }
            // With at least one network, both assignment fields of record 1 are set to 0 and the
            // change handlers run for that value without the startup-subscription prompt, so every
            // network gets matching values.
            if (mptRecords.RecordCount > 0)
            {
                trunkedDsdbmItem.Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED"].ValueLong(1, 0);
                trunkedDsdbmItem.Fields["DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED"].ValueLong(1, 0);
                OnChange3WayAssignmentType(tier, (iohp_portable3WayAssignment_t)trunkedDsdbmItem.Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED"].ValueLong(1), false);
                OnChange16WayAssignmentType(tier, (iohp_portable16WayAssignment_t)trunkedDsdbmItem.Fields["DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED"].ValueLong(1), false);
            }
        }

        /// <summary>
        /// On a portable, finds the settings record of the workgroup's network and returns true
        /// when that network's 3-way is Workgroups and the workgroup's name sits in a position; a
        /// given message is shown first. Non-portable tiers get false.
        /// </summary>
        public bool IsWorkgroupUsedByThreeWaySelector(ITier tier, int workgroupRecordNumber, string message = null)
        {
            if (tier.IsPortable())
            {
                var networkId = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_WORKGROUPS].Fields["DSDBM_WORKGROUPS_NETWORK_ID"].ValueLong(workgroupRecordNumber);
                var workgroupName = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_WORKGROUPS].Fields["DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME"].ValueString(workgroupRecordNumber);
                
                var selectorSettings = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED];
                // FindLong locates the settings record by network ID, so the network must have
                // one.
                var networkRecordNumber = selectorSettings.Fields["DSDBM_MPT_DMR_NETWORK_ID_TRUNKED"].FindLong(networkId);
                if (selectorSettings.Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED"].ValueLong(networkRecordNumber) == (int) iohp_portable3WayAssignment_t.Workgroups && IsValueAssignedToAny3WayPosition(selectorSettings, networkRecordNumber, workgroupName))
                {
                    if (!string.IsNullOrEmpty(message))
                    {
                        tier.Messenger.Notify(message);
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// On a portable, true only when the list type is Channels, the 16-way is Workgroups or
        /// ZonesAndWorkgroups, and the workgroup's name is in the current network's working rows; a
        /// given message is shown first. Non-portable tiers get false.
        /// </summary>
        public bool IsWorkgroupUsedBySixteenWaySelector(ITier tier, int workgroupRecordNumber, string message = null)
        {
            if (tier.IsPortable())
            {
                var workgroupName = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_WORKGROUPS].Fields["DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME"].ValueString(workgroupRecordNumber);
                var option16WayAssignmentType = Get16WayAssignmentType(tier.CurrentProvider);
                var assignmentMode = GetSelectorAssignmentMode(tier.CurrentProvider);
                if (assignmentMode != pcapps_chanListTypeSelect_t.Channels)
                {
                    return false;
                }
                if (option16WayAssignmentType != iohp_portable16WayAssignment_t.Workgroups && option16WayAssignmentType != iohp_portable16WayAssignment_t.ZonesAndWorkgroups)
                {
                    return false;
                }
                if (IsValueAssignedTo16WayPostionForCurrentNetwork(tier.CurrentProvider, workgroupName))
                {
                    if (!string.IsNullOrEmpty(message))
                    {
                        tier.Messenger.Notify(message);
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// For backwards compatibility, appends one Trunked raw record per MPT network carrying its
        /// DSDBM_MPT_NETWORKS_ID and three switch values of 0.
        /// </summary>
        public void BackWardsCompatibilityAddRecord(IProvider destProvider)
        {
            var mptItem = destProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS];
            var portableNetworkItem = destProvider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE];
            foreach (var mptRecord in mptItem.RecordNumbers)
            {
                var trunkedRecord = portableNetworkItem.AddRecord();
                portableNetworkItem["DSDBM_SELECTOR_SETTINGS_TYPE"].ValueLong(trunkedRecord, (int)iohp_portableSelectorSettings_t.Trunked);
                var networkId = mptItem["DSDBM_MPT_NETWORKS_ID"].ValueLong(mptRecord);
                portableNetworkItem["DSDBM_MPT_DMR_NETWORK_ID"].ValueLong(trunkedRecord, networkId);
                var _3WayComboValues = new VLong
                {
                    0,
                    0,
                    0
                };
                portableNetworkItem.Fields["DSDBM_3WAY_SWITCH_VALUES"].ValueNumList(trunkedRecord, _3WayComboValues);
            }
        }

        /// <summary>
        /// 16-way types refused while the workgroup UI is on; a new array is returned on each read.
        /// </summary>
        public static IEnumerable<iohp_portable16WayAssignment_t> SixteenWaySelectorTypesNotAllowedWithUseWorkgroupUI
        {
            get { return new[] { iohp_portable16WayAssignment_t.PresetCall }; }
        }

        /// <summary>
        /// The 16-way types that list zones or workgroups, which exist only with the workgroup UI.
        /// </summary>
        public static IEnumerable<iohp_portable16WayAssignment_t> SixteenWaySelectorTypesRequiringUseWorkgroupUI
        {
            get { return new[] { iohp_portable16WayAssignment_t.Zones, iohp_portable16WayAssignment_t.Workgroups, iohp_portable16WayAssignment_t.ZonesAndWorkgroups }; }
        }

        /// <summary>
        /// 3-way types refused while the workgroup UI is off.
        /// </summary>
        public static IEnumerable<iohp_portable3WayAssignment_t> ThreeWaySelectorTypesRequiringUseWorkgroupUI
        {
            get { return new[] { iohp_portable3WayAssignment_t.Zones, iohp_portable3WayAssignment_t.Workgroups }; }
        }

        /// <summary>
        /// When the workgroup UI is turned on, a PresetCall 16-way is switched to Disabled.
        /// Disabled is in neither type list, has no case in the handler and manual validation is
        /// off, so the handler always applies it; the assignment field is then written 0 as well.
        /// </summary>
        public void DisableAssignmentsNotAllowedWithUseWorkgroupUI(ITier tier)
        {
            var sixteenWayAssignment = Get16WayAssignmentType(tier.CurrentProvider);
            if (SixteenWaySelectorTypesNotAllowedWithUseWorkgroupUI.Contains(sixteenWayAssignment))
            {
                OnChange16WayAssignmentType(tier, iohp_portable16WayAssignment_t.Disabled, false);
                tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED].Fields["DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED"].ValueLong(1, 0);
            }
        }

        /// <summary>
        /// When the workgroup UI is turned off, 16-way and 3-way types that need it are switched to
        /// Disabled through their change handlers and their record 1 assignment fields written 0.
        /// </summary>
        public void DisableAssignmentsRequiringUseWorkgroupUI(ITier tier)
        {
            var sixteenWayAssignment = Get16WayAssignmentType(tier.CurrentProvider);
            if (SixteenWaySelectorTypesRequiringUseWorkgroupUI.Contains(sixteenWayAssignment))
            {
                OnChange16WayAssignmentType(tier, iohp_portable16WayAssignment_t.Disabled, false);
                tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED].Fields["DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED"].ValueLong(1, 0);
            }
            var threeWayAssignment = Get3WayAssignmentType(tier.CurrentProvider);
            if (ThreeWaySelectorTypesRequiringUseWorkgroupUI.Contains(threeWayAssignment))
            {
                OnChange3WayAssignmentType(tier, iohp_portable3WayAssignment_t.Disabled, false);
                tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE_NETWORK_TRUNKED].Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED"].ValueLong(1, 0);
            }
        }

        /// <summary>
        /// When the destination's workgroup UI flag is 0, disables in the destination any 3-way or
        /// 16-way assignment that needs the workgroup UI. The record number of the first Trunked
        /// record in the destination is also used to read the source, so both must hold it at the
        /// same place.
        /// </summary>
        public void BackwardsCompatibilityCorrectForWorkgroupUI(IProvider sourceProvider, IProvider destinationProvider)
        {
            var macroFleetTable = destinationProvider.Items[(int)dsdbm_items_main.DSDBM_MACRO_FLEET_PARAMETERS];
            var sourcePortableNetworkTable = sourceProvider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE];
            var destPortableNetworkTable = destinationProvider.Items[(int)dsdbm_items_main.DSDBM_PORTABLE];
            if (macroFleetTable.Fields["DSDBM_MPT_USE_ZONE_WORKGROUP_UI"].ValueLong(1) == 0)
            {
                var recordNumber = destPortableNetworkTable.Fields["DSDBM_SELECTOR_SETTINGS_TYPE"].FindLong((int) iohp_portableSelectorSettings_t.Trunked);
                var sourceThreeWayAssignment = (iohp_portable3WayAssignment_t)sourcePortableNetworkTable.Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT"].ValueLong(recordNumber);
                if (ThreeWaySelectorTypesRequiringUseWorkgroupUI.Contains(sourceThreeWayAssignment))
                {
                    destPortableNetworkTable.Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT"].ValueLong(recordNumber, (int) iohp_portable3WayAssignment_t.Disabled);
                }
                var sourceSixteenWayAssignment = (iohp_portable16WayAssignment_t)sourcePortableNetworkTable.Fields["DSDBM_16WAY_SELECTOR_ASSIGNMENT"].ValueLong(recordNumber);
                if (SixteenWaySelectorTypesRequiringUseWorkgroupUI.Contains(sourceSixteenWayAssignment))
                {
                    destPortableNetworkTable.Fields["DSDBM_16WAY_SELECTOR_ASSIGNMENT"].ValueLong(recordNumber, (int) iohp_portable16WayAssignment_t.Disabled);
                }
            }
        }

        /// <summary>
        /// Zones are in use when a latching 16-way is Zones or ZonesAndWorkgroups, or a latching
        /// 3-way is Zones; continuous operation never counts. Example: a continuous Zones 3-way
        /// with a latching Zones 16-way gives true.
        /// </summary>
        private bool UsingZones(iohp_portable3WayAssignment_t threeWayAssignmentType, iohp_portableSelectorOperation_t threeWayOperation,
            iohp_portable16WayAssignment_t sixteenWayAssignmentType, iohp_portableSelectorOperation_t sixteenWayOperation)
        {
            var dynamicZones = (sixteenWayAssignmentType == iohp_portable16WayAssignment_t.Zones || sixteenWayAssignmentType == iohp_portable16WayAssignment_t.ZonesAndWorkgroups) && sixteenWayOperation == iohp_portableSelectorOperation_t.Latching;
            var threeWayZones = threeWayAssignmentType == iohp_portable3WayAssignment_t.Zones && threeWayOperation == iohp_portableSelectorOperation_t.Latching;
            return dynamicZones || threeWayZones;
        }

        /// <summary>
        /// False when the trunked settings table does not exist; otherwise evaluated from record 1.
        /// </summary>
        public virtual bool UsingZones(IProvider provider)
        {
            if (provider.Torso().DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED.Exists())
            {
                var sixteenWayAssignmentType = Get16WayAssignmentType(provider);
                var sixteenWayOperation = Get16WayOperationMode(provider);
                var threeWayAssignmentType = Get3WayAssignmentType(provider);
                var threeWayOperation = Get3WayOperationMode(provider);
                return UsingZones(threeWayAssignmentType, threeWayOperation, sixteenWayAssignmentType, sixteenWayOperation);
            }
            return false;
        }

        /// <summary>
        /// Same rule for workgroups: a latching 16-way Workgroups or ZonesAndWorkgroups, or a
        /// latching 3-way Workgroups; the local named threeWayZones holds the 3-way workgroup test.
        /// </summary>
        private bool UsingWorkgroups(iohp_portable3WayAssignment_t threeWayAssignmentType, iohp_portableSelectorOperation_t threeWayOperation,
            iohp_portable16WayAssignment_t sixteenWayAssignmentType, iohp_portableSelectorOperation_t sixteenWayOperation)
        {
            var dynamicWorkgroups = (sixteenWayAssignmentType == iohp_portable16WayAssignment_t.Workgroups || sixteenWayAssignmentType == iohp_portable16WayAssignment_t.ZonesAndWorkgroups) && sixteenWayOperation == iohp_portableSelectorOperation_t.Latching;
            var threeWayZones = threeWayAssignmentType == iohp_portable3WayAssignment_t.Workgroups && threeWayOperation == iohp_portableSelectorOperation_t.Latching;
            return dynamicWorkgroups || threeWayZones;
        }
        public virtual bool UsingWorkgroups(IProvider provider)
        {
            if (provider.Torso().DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED.Exists())
            {
                var sixteenWayAssignmentType = Get16WayAssignmentType(provider);
                var sixteenWayOperation = Get16WayOperationMode(provider);
                var threeWayAssignmentType = Get3WayAssignmentType(provider);
                var threeWayOperation = Get3WayOperationMode(provider);
                return UsingWorkgroups(threeWayAssignmentType, threeWayOperation, sixteenWayAssignmentType, sixteenWayOperation);
            }
            return false;
        }

        /// <summary>
        /// Repairs raw selector records and shows one notice if anything changed. After the
        /// duplicate fix, Trunked records are matched to MPT networks by position, the n-th record
        /// to network record n, and given that network's DSDBM_MPT_NETWORKS_ID.
        /// </summary>
        public void FixCorruptedSelectorsInRaw(IProvider provider)
        {
            var correctionMade = false;
            var torso = provider.Torso();
            var portableRaw = torso.DSDBM_PORTABLE;
            if (!portableRaw.Exists())
            {
                return;
            }
            // More than one Disabled raw record means duplicates. Every Disabled record after the
            // first becomes Trunked with its 16-way disabled.
            if (portableRaw.Count(row => row.DSDBM_SELECTOR_SETTINGS_TYPE == iohp_portableSelectorSettings_t.Disabled) > 1)
            {
                //One disabled record was expected
                foreach (var duplicateRecord in portableRaw.Where(row => row.DSDBM_SELECTOR_SETTINGS_TYPE == iohp_portableSelectorSettings_t.Disabled).ToArray().Skip(1))
                {
                    duplicateRecord.DSDBM_SELECTOR_SETTINGS_TYPE = iohp_portableSelectorSettings_t.Trunked;
                    duplicateRecord.DSDBM_16WAY_SELECTOR_ASSIGNMENT = iohp_portable16WayAssignment_t.Disabled;
                }
                correctionMade = true;
            }
            var records = portableRaw.Where(row => row.DSDBM_SELECTOR_SETTINGS_TYPE == iohp_portableSelectorSettings_t.Trunked).ToArray();

            if (records.Length != 0)
            {
                foreach (var mptNetwork in torso.DSDBM_MPT_NETWORKS)
                {
                    // The indexing needs at least as many Trunked records as there are networks.
                    var trunkedSelector = records[mptNetwork.RecordNumber - 1];
                    if (mptNetwork.DSDBM_MPT_NETWORKS_ID != trunkedSelector.DSDBM_MPT_DMR_NETWORK_ID)
                    {
                        trunkedSelector.DSDBM_MPT_DMR_NETWORK_ID = mptNetwork.DSDBM_MPT_NETWORKS_ID;
                        correctionMade = true;
                    }
                }
            }
            if (correctionMade)
            {
                provider.Messenger.Notify(Resources.SelectorCorruptionResolved);
            }
        }

        /// <summary>
        /// Same repair on the working settings table at final validation. Extra Disabled raw
        /// records become Trunked, and each MPT network gets a settings record at its own record
        /// number, added if missing, carrying its tracker value. Returns false after the notice
        /// whenever anything was corrected, true otherwise.
        /// </summary>
        public bool FixCorruptedSelectorsOnFinalValidation(IProvider provider)
        {
            var torso = provider.Torso();
            var correctionMade = false;
            var portableRaw = torso.DSDBM_PORTABLE;
            if (!portableRaw.Exists())
            {
                return true;
            }
            var disabledRecords = portableRaw.Where(row => row.DSDBM_SELECTOR_SETTINGS_TYPE == iohp_portableSelectorSettings_t.Disabled).ToArray();
            if (disabledRecords.Length > 1)
            {
                // Unlike FixCorruptedSelectorsInRaw, the 16-way assignment of these records is
                // left as it was.
                foreach (var duplicateRecord in disabledRecords.Skip(1))
                {
                    duplicateRecord.DSDBM_SELECTOR_SETTINGS_TYPE = iohp_portableSelectorSettings_t.Trunked;
                }
                correctionMade = true;
            }
            var trunkedSelectorTable = torso.DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED;
            foreach (var mptRecord in torso.DSDBM_MPT_NETWORKS)
            {
                DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKEDRow trunkedSelectorRecord = null;
                var recordCount = trunkedSelectorTable.DbItem.RecordCount;
                // A missing record is added as a copy of record 1, so it inherits the shared
                // settings; in an empty table the first one gets a Disabled 16-way. Its network ID
                // is set just below.
                if (mptRecord.RecordNumber > recordCount)
                {
                    trunkedSelectorRecord = trunkedSelectorTable.Add();
                    if (recordCount >= 1)
                    {
                        var item = trunkedSelectorTable.DbItem;
                        item.CopyRecordToItem(1, item, trunkedSelectorRecord.RecordNumber);
                    }
                    else
                    {
                        trunkedSelectorRecord.DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED = iohp_portable16WayAssignment_t.Disabled;
                    }
                    correctionMade = true;
                }
                else
                {
                    trunkedSelectorRecord = trunkedSelectorTable[mptRecord.RecordNumber];
                }
                if (mptRecord.DSDBM_MPT_NETWORK_IDTRACKER != trunkedSelectorRecord.DSDBM_MPT_DMR_NETWORK_ID_TRUNKED)
                {
                    trunkedSelectorRecord.DSDBM_MPT_DMR_NETWORK_ID_TRUNKED = mptRecord.DSDBM_MPT_NETWORK_IDTRACKER;
                    correctionMade = true;
                }
            }
            if (correctionMade)
            {
                provider.Messenger.Notify(Resources.SelectorCorruptionResolved);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Appends one Trunked raw selector record per MPT network carrying its
        /// DSDBM_MPT_NETWORKS_ID; existing records are not checked.
        /// </summary>
        public void PreparePostTransferProcessingTrunkedSelectors(IProvider provider)
        {
            var torso = provider.Torso();
            var table = torso.DSDBM_PORTABLE;
            foreach (var mptRecord in torso.DSDBM_MPT_NETWORKS)
            {
                var newSelector = table.Add();
                newSelector.DSDBM_SELECTOR_SETTINGS_TYPE = iohp_portableSelectorSettings_t.Trunked;
                newSelector.DSDBM_MPT_DMR_NETWORK_ID = mptRecord.DSDBM_MPT_NETWORKS_ID;
            }
        }
    }
}
