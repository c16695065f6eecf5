/*
 * Keeps DMR zone and workgroup group subscriptions in two shapes and moves data between them. The
 * raw item holds every network's subscriptions, each tagged with a network id, with zones and
 * workgroups stored as zero-based references and scan groups as numeric ids. The virtual item
 * holds only the current network's rows, by name. PostReadProcessing turns references into names,
 * moves each network's first two raw rows (startup, then home) into radio unit fields, deletes
 * them and loads the virtual item. PreWriteProcessing reverses this before a write: it reinserts
 * the two rows and recomputes references and assignment links. CopyRawToVirtual runs when the
 * network changes and CopyVirtualToRaw when the form validates; the compatibility methods adjust
 * or repair subscription data when converting between database versions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Tiers.Common;
using Types;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Garteno.Utilities;

namespace Tiers.TxDmr
{
    /// <summary>
    /// Feature module for DMR workgroup subscriptions. It holds no instance state; every method
    /// works on the items of the provider or tier it is given.
    /// </summary>
    class DmrWorkgroupsSubscriptions : IFeatureModule
    {
        #region IFeatureModule Members

        /// <summary>
        /// Registers the enable handlers for the allow affiliation fields and the affiliation
        /// compatibility handlers for the data, trunked and radio tiers.
        /// </summary>
        public void Initialize(ITierHooks tierHooks)
        {
            // The three name-based allow affiliation fields need both a suitable network type and
            // the workgroup UI. The raw group field registered after them needs only the network
            // type check.
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_STARTUP_GROUP_ALLOW_AFFILIATION", IsWorkgroupAllowAffiliationAvailable);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION", IsWorkgroupAllowAffiliationAvailable);
            tierHooks.RegisterFieldEnableHandler("DSDBM_GROUP_MEMBERSHIP_ALLOW_AFFILIATION", IsWorkgroupAllowAffiliationAvailable);
            tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION", IsAllowAffiliationAvailable);

            // The forward handler fills in the flags. The backward handler only checks them and
            // reports the first record that the target would force to YES.
            tierHooks.RegisterForwardsCompatibility(TierType.DATA | TierType.TRUNKED | TierType.RADIO, 248, ForwardsCompatibilitySetAllowAffiliationFlags);
            tierHooks.RegisterBackwardsCompatibility(TierType.DATA | TierType.TRUNKED | TierType.RADIO, 247, BackwardsCompatibilityCheckAllowAffiliationFlags);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Virtual item that holds the current network's subscriptions by zone and workgroup name.
        /// The copy methods, the add handler and the field handlers all read and write it.
        /// </summary>
        public dsdbm_items_main VirtualItemNumber
        {
            get
            {
                return dsdbm_items_main.DSDBM_DMR_GROUP_EXTRA_INFO_1;
            }
        }

        /// <summary>
        /// Field names are shared by the raw and virtual items. PostReadProcessing and
        /// PreWriteProcessing use ZoneNameField and WorkgroupNameField on the raw item as well.
        /// </summary>
        public string ZoneNameField
        {
            get { return "DSDBM_GROUP_MEMBERSHIP_ZONE_NAME"; }
        }

        public string WorkgroupNameField
        {
            get { return "DSDBM_GROUP_MEMBERSHIP_WORKGROUP_NAME"; }
        }

        /// <summary>
        /// Network id field of the raw item. It is the only field that tells which network a raw
        /// subscription belongs to, so every per-network filter in this class keys on it.
        /// </summary>
        public string RawNetworkIdField
        {
            get { return "DSDBM_MPT_GROUPS_NETWORK_ID"; }
        }

        public string NetworkIdField
        {
            get { return "DSDBM_GROUP_MEMBERSHIP_NETWORK_ID"; }
        }

        /// <summary>
        /// Raw item that holds the subscriptions for all networks, one record per subscription,
        /// grouped per network by RawNetworkIdField.
        /// </summary>
        public dsdbm_items_main RawItemNumber
        {
            get { return dsdbm_items_main.DSDBM_MPT_D_RU_GROUP_ADDRESSES; }
        }

        /// <summary>
        /// The newly added record is taken to be the last one, so RecordCount is its record number.
        /// It gets the current network id, the zone name of dimension row zero, the first workgroup
        /// valid for that zone, and the first scan label. Both First calls throw
        /// InvalidOperationException if no valid workgroup or no scan label exists.
        /// </summary>
        public bool PostAddProcessing(IProvider provider)
        {
            IDbItem virtualItem = provider.Items[(int)VirtualItemNumber];
            int recordNumber = virtualItem.RecordCount;
            virtualItem.Fields[NetworkIdField].set_ValueLong(recordNumber, provider.Support().TrunkedNetworks.GetCurrentNetworkId(provider));
            virtualItem.Fields[ZoneNameField].set_ValueString(recordNumber, provider.Support().DmrZones.DimensionNameRowZero(provider));
            // The workgroup list is built for the row-zero zone name, so the default workgroup is
            // one that is valid with the default zone just written.
            virtualItem.Fields[WorkgroupNameField].set_ValueString(recordNumber, provider.Support().DmrWorkgroups.ListValidWorkgroupsForZone(provider, WorkgroupNameField, provider.Support().DmrZones.DimensionNameRowZero(provider), recordNumber).First());
            virtualItem.Fields["DSDBM_GROUP_MEMBERSHIP_GROUP_SCAN_GROUP"].set_ValueString(recordNumber, GetScanGroupComboItems(provider).First());
            return true;
        }

        /// <summary>
        /// Clears the combo first, so repeated calls do not pile up duplicate labels.
        /// </summary>
        public void GetScanGroupComboItems(IProvider provider, ComboItems comboItems)
        {
            comboItems.Clear();

            comboItems.AddRange(GetScanGroupComboItems(provider));
        }

        /// <summary>
        /// The sequence is lazy. The labels are read from the virtual scan label item in record
        /// order each time it is enumerated, so callers see the labels current at enumeration time.
        /// </summary>
        public IEnumerable<string> GetScanGroupComboItems(IProvider provider)
        {
            IDbItem scanGroupLabels = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_GROUP_SCAN_LABELS_VIRTUAL];
            IDbField labelField = scanGroupLabels.Fields["DSDBM_SCAN_GROUP_LABEL"];

            return scanGroupLabels.RecordNumbers.Select(record => labelField.get_ValueString(record));
        }

        /// <summary>
        /// Returns the label of the first raw scan label record, in record order, whose network id
        /// matches. First throws InvalidOperationException when the network has no scan labels.
        /// </summary>
        public string GetFirstScanGroupLabel(IProvider provider, int networkId)
        {
            IDbItem mptScanGroupLabels = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_GROUP_SCAN_LABELS];
            IDbField scanGroupLabelsField = mptScanGroupLabels.Fields["DSDBM_SCAN_GROUP_LABEL"];
            IDbField networkIdField = mptScanGroupLabels.Fields["DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID"];

            return mptScanGroupLabels.RecordNumbers
                .Where(record => networkIdField.get_ValueLong(record) == networkId)
                .Select(record => scanGroupLabelsField.get_ValueString(record))
                .First();
        }


        /// <summary>
        /// The old label can only be read while the virtual scan label record still holds it. The
        /// name must be replaced in both items before that record takes the new value, otherwise
        /// the old name can no longer be found.
        /// </summary>
        public void UpdateScanLabel(ITier tier, string value, int record)
        {
            // The old label is read at the record being edited, then replaced by value in the
            // subscriptions' and the group view's scan name fields.
            string scanLabel = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_GROUP_SCAN_LABELS_VIRTUAL].Fields["DSDBM_SCAN_GROUP_LABEL"].get_ValueString(record);
            // Each item is refreshed right after its own replacement, so the grid bound to that
            // field shows the renamed scan group.
            tier.CurrentProvider.Items[(int)VirtualItemNumber].Fields["DSDBM_GROUP_MEMBERSHIP_GROUP_SCAN_GROUP"].ReplaceString(scanLabel, value);
            tier.Messenger.RefreshGridByUIID("DSDBM_GROUP_MEMBERSHIP_GROUP_SCAN_GROUP");

            tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_DMR_GROUP_ADDRESSES].Fields["DSDBM_DMR_GROUP_SCAN_GROUP_NAME"].ReplaceString(scanLabel, value);
            tier.Messenger.RefreshGridByUIID("DSDBM_DMR_GROUP_SCAN_GROUP_NAME");
        }

        /// <summary>
        /// Reloads the virtual item for the new network and then refreshes the zone name grid so
        /// the UI shows the new network's rows.
        /// </summary>
        public void OnChangeTrunkedNetwork(ITier tier, int newTrunkedNetworkId)
        {
            CopyRawToVirtual(tier.CurrentProvider, newTrunkedNetworkId);
            tier.Messenger.RefreshGridByUIID(ZoneNameField);
        }

        /// <summary>
        /// Empties the virtual item, then copies the raw rows for the given network into it. Fields
        /// that differ between the two shapes are filled by pairing virtual record n with the n-th
        /// matching raw record.
        /// </summary>
        public void CopyRawToVirtual(IProvider provider, int newTrunkedNetworkId)
        {
            IDbItem virtualItem = provider.Items[(int)VirtualItemNumber];
            // The item is emptied before the workgroup UI check, so the virtual item is left empty
            // when that UI is not used for this network.
            virtualItem.EmptyItem(rebuildIdTrackers: true);

            if (!provider.Support().TrunkedUserInterface.UseWorkgroupUI(provider))
            {
                // We've got no workgroup/zone fields in the virtual item, so if we don't have them available for this network we don't want to load them
                return;
            }

            IDbItem rawItem = provider.Items[(int)RawItemNumber];

            // Copies the raw rows whose network id equals newTrunkedNetworkId into the virtual
            // item.
            rawItem.CopyToItemByFilterLong(virtualItem, RawNetworkIdField, newTrunkedNetworkId);

            // Lists the same raw records in record order, for pairing with the copied rows. For
            // example, raw records 4, 5 and 9 on network 2 become virtual records 1, 2 and 3,
            // mapped to raw 4, 5 and 9. The pairing holds only if the copy keeps raw order.
            int[] rawRecordsOfSubscriptionsOnThisNetwork = rawItem.RecordNumbers
                .Where(record => rawItem.Fields[RawNetworkIdField].get_ValueLong(record) == newTrunkedNetworkId)
                .ToArray();

            // Record numbers start at 1, so virtual record n reads index n - 1 of the raw array.
            for (int record = 1; record <= virtualItem.RecordCount; record++)
            {
                virtualItem.Fields[NetworkIdField].set_ValueLong(record, newTrunkedNetworkId);

                // Each item in the raw item only gets copied once.  Some of the features are copied between raw and virtual, and this ensures we only copy features once.
                int rawRecord = rawRecordsOfSubscriptionsOnThisNetwork[record - 1];

                virtualItem.Fields["DSDBM_GROUP_MEMBERSHIP_GROUP_SELECT_ATTRIBUTES"].set_ValueLong(record, rawItem.Fields["DSDBM_MPT_GROUP_SELECT"].get_ValueLong(rawRecord));
                virtualItem.Fields["DSDBM_GROUP_MEMBERSHIP_ALLOW_AFFILIATION"].set_ValueLong(record, rawItem.Fields["DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION"].get_ValueLong(rawRecord));

                /// <summary>
                /// The raw item stores the scan group as a numeric id, while the virtual item shows
                /// a name. The name is resolved through ScanLabels and written to both items,
                /// keeping the raw name field consistent with the id.
                /// </summary>
                int scanLabelId = rawItem.Fields["DSDBM_MPT_GROUP_SCAN_GROUP"].get_ValueLong(rawRecord);
                string scanName = provider.Support().ScanLabels.GetNameFromRaw(provider, newTrunkedNetworkId, scanLabelId);
                virtualItem.Fields["DSDBM_GROUP_MEMBERSHIP_GROUP_SCAN_GROUP"].set_ValueString(record, scanName);
                rawItem.Fields["DSDBM_DMR_GROUP_SCAN_GROUP_NAME"].set_ValueString(rawRecord, scanName);
            }
        }

        /// <summary>
        /// Writes the edited virtual rows back to the raw item whenever the radio unit ID form
        /// validates; it returns true in every case.
        /// </summary>
        public bool OnFormValidateRadioUnitId(ITier tier)
        {
            this.CopyVirtualToRaw(tier.CurrentProvider);
            return true;
        }

        /// <summary>
        /// Replaces the current network's raw rows with the virtual rows. Nothing is done when no
        /// trunked network exists or the workgroup UI is off, so raw data for such networks is left
        /// untouched.
        /// </summary>
        internal void CopyVirtualToRaw(IProvider provider)
        {
            if (!provider.Support().TrunkedNetworks.TrunkedNetworkExists(provider) || !provider.Support().TrunkedUserInterface.UseWorkgroupUI(provider))
            {
                return;
            }

            int networkId = provider.Support().TrunkedNetworks.GetCurrentNetworkId(provider);
            IDbItem rawItem = provider.Items[(int)RawItemNumber];
            // Removes every raw row of the current network before the virtual rows are appended,
            // so rows are not duplicated on repeated validation.
            rawItem.EmptyItemByFilterLong(RawNetworkIdField, networkId, true);

            IDbItem virtualItem = provider.Items[(int)VirtualItemNumber];

            // The count is taken after the delete and before the copy, so the loop covers only the
            // appended rows. For example, 10 remaining raw rows and 3 virtual rows give raw
            // records 11 to 13, filled from virtual records 1 to 3.
            int rawItemRecordCount = rawItem.RecordCount;

            virtualItem.CopyToItem(rawItem);
            int fromRecord = 1;

            // Fields named differently in the two items are copied one by one, and the network id
            // is stamped on each new raw row.
            for (int record = rawItemRecordCount + 1; record <= rawItem.RecordCount; record++)
            {
                rawItem.Fields[RawNetworkIdField].set_ValueLong(record, networkId);
                rawItem.Fields["DSDBM_MPT_GROUP_SELECT"].set_ValueLong(record, virtualItem.Fields["DSDBM_GROUP_MEMBERSHIP_GROUP_SELECT_ATTRIBUTES"].get_ValueLong(fromRecord));
                rawItem.Fields["DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION"].set_ValueLong(record, virtualItem.Fields["DSDBM_GROUP_MEMBERSHIP_ALLOW_AFFILIATION"].get_ValueLong(fromRecord));

                string groupScanName = virtualItem.Fields["DSDBM_GROUP_MEMBERSHIP_GROUP_SCAN_GROUP"].get_ValueString(fromRecord);
                rawItem.Fields["DSDBM_DMR_GROUP_SCAN_GROUP_NAME"].set_ValueString(record, groupScanName);
                /// <summary>
                /// The raw scan group id is looked up from the virtual name, the reverse of the
                /// lookup in CopyRawToVirtual.
                /// </summary>
                rawItem.Fields["DSDBM_MPT_GROUP_SCAN_GROUP"].set_ValueLong(record, provider.Support().ScanLabels.GetIdFromVirtual(provider, groupScanName));

                fromRecord++;
            }
        }

        /// <summary>
        /// Keeps at most 32 raw subscriptions per network, the first ones in record order, and
        /// deletes the rest. It returns true whether or not anything was deleted.
        /// </summary>
        public bool TruncateZoneSubscriptions(IProvider provider)
        {
            const int MAXIMUM_WORKGROUP_SUBSCRIPTIONS_PER_NETWORK = 32;

            IDbItem rawItem = provider.Items[(int)RawItemNumber];

            var networkIdField = rawItem.Fields[RawNetworkIdField];

            // Index each of the subscriptions by network id
            var subscriptionsByNetworkRecord = rawItem.RecordNumbers.Select(record => new { subscriptionRecord = record, networkID = networkIdField.get_ValueLong(record) });

            // Group the subscriptions by their network id
            var groupedSubscriptionsByNetwork = subscriptionsByNetworkRecord
                .GroupBy(a => a.networkID, a => a.subscriptionRecord)
                .Select(g => g);

            // Each group is cut after its first 32 records. For example, a network with 35
            // subscriptions contributes its last 3 record numbers.
            var recordsToDelete = new List<int>();

            foreach (var subscriptionsForANetwork in groupedSubscriptionsByNetwork)
            {
                // Filter out the maximum allowed
                recordsToDelete.AddRange(subscriptionsForANetwork.Skip(MAXIMUM_WORKGROUP_SUBSCRIPTIONS_PER_NETWORK));
            }

            // Only bother doing the delete if we have something to delete
            if (recordsToDelete.Count > 0)
            {
                // Deletions run from the highest record number down. If records 40 and 45 must go,
                // 45 is deleted first, so 40 still names the same row when its turn comes.
                recordsToDelete.Sort();

                // We need to do it in reverse order so we don't screw our records up
                recordsToDelete.Reverse();

                foreach (int recordToDelete in recordsToDelete)
                {
                    rawItem.DeleteRecord(recordToDelete);
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the first raw record whose network id is at least networkId, or one past the
        /// last record if there is none. For example, network ids 0, 0, 1, 1 give 3 for network 1
        /// and 5 for network 2. The result marks the start of the network's block only when rows
        /// are ordered by network id.
        /// </summary>
        public int GetRecordNumberToInsertHomeAndStartupGroups(IProvider provider, int networkId)
        {
            DSDBM_MPT_D_RU_GROUP_ADDRESSES groupAddresses = provider.Torso().DSDBM_MPT_D_RU_GROUP_ADDRESSES;

            foreach (var groupAddressRow in groupAddresses)
            {
                if (groupAddressRow.DSDBM_MPT_GROUPS_NETWORK_ID >= networkId)
                {
                    return groupAddressRow.RecordNumber;
                }
            }

            return groupAddresses.DbItem.RecordCount + 1;
        }

        /// <summary>
        /// Runs before a write, and only when the zone and workgroup UI flag in the general record
        /// is set. For each radio unit network, it inserts that network's startup and home rows at
        /// the front of its block, then resolves zone and workgroup references and assignment links
        /// for every row of that network.
        /// </summary>
        public void PreWriteProcessing(IProvider provider)
        {
            if (provider.Items[(int)dsdbm_items_main.DSDBM_MPT_GENERAL].Fields["DSDBM_MPT_USE_ZONE_WORKGROUP_UI"].get_ValueLong(1) == 0)
            {
                return;
            }

            IDbItem rawItem = provider.Items[(int)RawItemNumber];
            // The radio unit item has one record per network. Its network id field drives the loop
            // below.
            IDbItem mptNetworks = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_D_RU_RADIO_UNIT];
            IDbItem dmrWorkgroups = provider.Items[(int)provider.Support().DmrWorkgroups.RawItemNumber];
            IDbItem dmrZones = provider.Items[(int)provider.Support().DmrZones.RawItemNumber];

            foreach (int radioUnitIdRecord in mptNetworks.RecordNumbers)
            {
                int networkId = mptNetworks.Fields["DSDBM_MPT_UNIT_ID_NETWORK_ID"].get_ValueLong(radioUnitIdRecord);
                // The insert position is computed for each network after earlier networks have
                // already received their two extra rows, because the lookup reads the current raw
                // item.
                int firstRecordForNetwork = this.GetRecordNumberToInsertHomeAndStartupGroups(provider, networkId);

                this.AddHomeAndStartupRecords(networkId, rawItem, firstRecordForNetwork, mptNetworks, radioUnitIdRecord);

                // The query is lazy, so the enumerations below see the inserted rows. It cannot be
                // empty here, because both inserted rows carry networkId.
                var subscribedRecords = rawItem.RecordNumbers.Where(record => rawItem.Fields[RawNetworkIdField].get_ValueLong(record) == networkId);
                // The first row of the network is the startup row just inserted.
                // SetGroupSubscriptionFieldsFromAssignment uses its zone reference as the fallback
                // when a row has no zone.
                int virtualStartupGroupRecord = subscribedRecords.First();

                foreach (int record in subscribedRecords)
                {
                    this.SetZoneAndWorkgroupRefFields(provider, rawItem, record, networkId, dmrZones, dmrWorkgroups);
                    this.SetGroupSubscriptionFieldsFromAssignment(provider, rawItem, record, virtualStartupGroupRecord);
                }
            }
        }

        /// <summary>
        /// Turns the zone and workgroup names of a raw row into zero-based references to the zone
        /// and workgroup items of the same network. A name that is not found gives record 0 from
        /// FirstOrDefault and so reference 0, the same as the first record.
        /// </summary>
        private void SetZoneAndWorkgroupRefFields(IProvider provider, IDbItem rawitem, int rawRecord, int networkId, IDbItem zonesItem, IDbItem workgroupsItem)
        {
            string zoneName = rawitem.Fields[ZoneNameField].get_ValueString(rawRecord);
            string workgroupName = rawitem.Fields[WorkgroupNameField].get_ValueString(rawRecord);
            // When a name-replace assignment matches, its workgroup name is used for the lookup
            // instead of the name shown in the row, reversing the substitution made in
            // PostReadProcessing.
            DSDBM_MATRIX_ZONE_WORKGROUPRow assignment = provider.Support().DmrWorkgroups.GetAssignmentsWithNameReplace(provider, networkId, zoneName, workgroupName);

            int zoneRecord = zonesItem.RecordNumbers
                .Where(record => zonesItem.Fields["DSDBM_MPT_DMR_ZONES_NETWORK_ID"].get_ValueLong(record) == networkId)
                .Where(record => zonesItem.Fields["DSDBM_VIRTUAL_MATRIX_ZONE_NAME"].get_ValueString(record) == zoneName)
                .FirstOrDefault();
            // A zone found at record 3 gives reference 2. Reference 0 covers both the first record
            // and a name that was not found.
            int zoneRef = zoneRecord > 0 ? zoneRecord - 1 : 0;

            if (assignment != null)
            {
                workgroupName = assignment.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME;
            }
            int workgroupRecord = workgroupsItem.RecordNumbers
                .Where(record => workgroupsItem.Fields["DSDBM_WORKGROUPS_NETWORK_ID"].get_ValueLong(record) == networkId)
                .Where(record => workgroupsItem.Fields["DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME"].get_ValueString(record) == workgroupName)
                .FirstOrDefault();
            int workgroupRef = workgroupRecord > 0 ? workgroupRecord - 1 : 0;

            // The network id is written again together with the references, so a row processed
            // here carries the id it was resolved against.
            rawitem.Fields["DSDBM_MPT_GROUP_ZONE_REF"].set_ValueLong(rawRecord, zoneRef);
            rawitem.Fields["DSDBM_MPT_GROUP_WORKGROUP_REF"].set_ValueLong(rawRecord, workgroupRef);
            rawitem.Fields["DSDBM_MPT_GROUPS_NETWORK_ID"].set_ValueLong(rawRecord, networkId);
        }

        /// <summary>
        /// Inserts the startup row at firstRecordForNetwork and the home row right after it. Both
        /// are filled from the radio unit's startup and home fields. PostReadProcessing relies on
        /// this order when it treats the first two rows of a network as startup and home.
        /// </summary>
        private void AddHomeAndStartupRecords(int networkId, IDbItem rawItem, int firstRecordForNetwork, IDbItem radioUnitIdItem, int radioUnitIdRecord)
        {
            int startupRecord = firstRecordForNetwork;
            int homeRecord = startupRecord + 1;

            rawItem.InsertRecord(startupRecord, false);
            rawItem.InsertRecord(homeRecord, false);

            rawItem.Fields[ZoneNameField].set_ValueString(startupRecord, radioUnitIdItem.Fields["DSDBM_DMR_STARTUP_ZONE_NAME"].get_ValueString(radioUnitIdRecord));
            rawItem.Fields[WorkgroupNameField].set_ValueString(startupRecord, radioUnitIdItem.Fields["DSDBM_DMR_STARTUP_WORKGROUP_NAME"].get_ValueString(radioUnitIdRecord));
            rawItem.Fields["DSDBM_MPT_GROUP_IS_SUBSCRIBED"].set_ValueLong(startupRecord, radioUnitIdItem.Fields["DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED"].get_ValueLong(radioUnitIdRecord));
            // The startup row's allow affiliation is set to YES, and the home row's group select
            // is set to SELECT. The other values come from the radio unit record.
            rawItem.Fields["DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION"].set_ValueLong(startupRecord, ((int)dsdbm_yesNo_t.DSDBM_YES));
            rawItem.Fields[RawNetworkIdField].set_ValueLong(startupRecord, networkId);

            rawItem.Fields[ZoneNameField].set_ValueString(homeRecord, radioUnitIdItem.Fields["DSDBM_DMR_HOME_ZONE_NAME"].get_ValueString(radioUnitIdRecord));
            rawItem.Fields[WorkgroupNameField].set_ValueString(homeRecord, radioUnitIdItem.Fields["DSDBM_DMR_HOME_WORKGROUP_NAME"].get_ValueString(radioUnitIdRecord));
            rawItem.Fields["DSDBM_MPT_GROUP_IS_SUBSCRIBED"].set_ValueLong(homeRecord, radioUnitIdItem.Fields["DSDBM_DMR_HOME_GROUP_SUBSCRIBED"].get_ValueLong(radioUnitIdRecord));
            rawItem.Fields["DSDBM_MPT_GROUP_SELECT"].set_ValueLong(homeRecord, ((int)dsdbm_groupSelect_t.DSDBM_SELECT));
            rawItem.Fields["DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION"].set_ValueLong(homeRecord, radioUnitIdItem.Fields["DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION"].get_ValueLong(radioUnitIdRecord));
            rawItem.Fields[RawNetworkIdField].set_ValueLong(homeRecord, networkId);
        }

        /// <summary>
        /// Runs after a read. It exits when no trunked network exists or the zone and workgroup UI
        /// flag is off. Otherwise it replaces references with names, fills the radio unit's startup
        /// and home fields from each network's first two raw rows, deletes those rows, and loads
        /// the virtual item for the current network.
        /// </summary>
        public void PostReadProcessing(IProvider provider)
        {
            if (!provider.Support().TrunkedNetworks.TrunkedNetworkExists(provider))
            {
                return;
            }

            if (provider.Items[(int)dsdbm_items_main.DSDBM_MPT_GENERAL].Fields["DSDBM_MPT_USE_ZONE_WORKGROUP_UI"].get_ValueLong(1) == 0)
            {
                return;
            }

            // The raw item is taken by its item number directly; it is the same item as
            // RawItemNumber.
            IDbItem rawItem = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_D_RU_GROUP_ADDRESSES];
            IDbItem mptNetworks = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_D_RU_RADIO_UNIT];
            IDbItem dmrWorkgroups = provider.Items[(int)provider.Support().DmrWorkgroups.RawItemNumber];
            IDbItem dmrZones = provider.Items[(int)provider.Support().DmrZones.RawItemNumber];
            IDbItem dmrAssignments = provider.Items[(int)provider.Support().DmrAssignments.RawItemNumber];

            // Iterate all of our MPT networks, that's all of our DMR radio units in the virtual item
            foreach (int radioUnitIdRecord in mptNetworks.RecordNumbers)
            {
                int networkId = mptNetworks.Fields["DSDBM_MPT_UNIT_ID_NETWORK_ID"].get_ValueLong(radioUnitIdRecord);

                // As we are in a new scope, re-enumerate the subscribed records for our network
                var subscribedRecords = rawItem.RecordNumbers.Where(record => rawItem.Fields[RawNetworkIdField].get_ValueLong(record) == networkId);

                // Convert the WorkgroupRef and ZoneRef into actual names.
                foreach (int rawRecord in subscribedRecords)
                {
                    // References are zero-based and records one-based, so reference 0 reads record
                    // 1 and reference 4 reads record 5.
                    int workgroupRecord = rawItem.Fields["DSDBM_MPT_GROUP_WORKGROUP_REF"].get_ValueLong(rawRecord) + 1;
                    string workgroupName = dmrWorkgroups.Fields["DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME"].get_ValueString(workgroupRecord);

                    int zoneRecord = rawItem.Fields["DSDBM_MPT_GROUP_ZONE_REF"].get_ValueLong(rawRecord) + 1;
                    string zoneName = dmrZones.Fields["DSDBM_VIRTUAL_MATRIX_ZONE_NAME"].get_ValueString(zoneRecord);

                    IEnumerable<int> assignmentRecords = this.GetAssignmentRecordsForNetworkZoneWorkgroupWithNameOverride(dmrAssignments, networkId, zoneName, workgroupName);
                    // When a name-replace assignment exists for this network, zone and workgroup,
                    // the assignment's name is shown in place of the workgroup name.
                    if (assignmentRecords.Any())
                    {
                        workgroupName = dmrAssignments.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME"].get_ValueString(assignmentRecords.First());
                    }

                    rawItem.Fields[ZoneNameField].set_ValueString(rawRecord, zoneName);
                    rawItem.Fields[WorkgroupNameField].set_ValueString(rawRecord, workgroupName);
                }

                // These must run before the startup and home rows are deleted, because they read
                // the network's first raw row, which is the startup row only until
                // RemoveRawHomeAndStartupRecords runs.
                this.PopulateVirtualStartupNameField(provider, radioUnitIdRecord, ZoneNameField, "DSDBM_DMR_STARTUP_ZONE_NAME", provider.Support().DmrZones);
                this.PopulateVirtualStartupNameField(provider, radioUnitIdRecord, WorkgroupNameField, "DSDBM_DMR_STARTUP_WORKGROUP_NAME", provider.Support().DmrWorkgroups);

                // The first and second rows of the network are taken as startup and home. A
                // network with fewer than two raw rows makes First throw
                // InvalidOperationException.
                this.RemoveRawHomeAndStartupRecords(subscribedRecords.First(), subscribedRecords.Skip(1).First(), rawItem, mptNetworks, radioUnitIdRecord);
            }

            // The current network value is used as a record number into the MPT networks item, and
            // that record's id tracker is passed on as the network id to load.
            int currentMptNetworkId = provider.get_Field("DSDBM_CURRENT_MPT_NETWORK_ID").get_ValueLong(1);

            this.CopyRawToVirtual(provider, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(currentMptNetworkId));
        }

        /// <summary>
        /// Matches assignment records with the given network, zone and workgroup names whose
        /// replace-workgroup-name flag is 1. The result is lazy.
        /// </summary>
        private IEnumerable<int> GetAssignmentRecordsForNetworkZoneWorkgroupWithNameOverride(IDbItem assignmentsItem, int networkId, string zoneName, string workgroupName)
        {
            return assignmentsItem.RecordNumbers
                .Where((assignmentRecord) => assignmentsItem.Fields["DSDBM_MATRIX_NETWORK_ID"].get_ValueLong(assignmentRecord) == networkId)
                .Where((assignmentRecord) => assignmentsItem.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME"].get_ValueString(assignmentRecord) == zoneName &&
                    assignmentsItem.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME"].get_ValueString(assignmentRecord) == workgroupName &&
                    assignmentsItem.Fields["DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME"].get_ValueLong(assignmentRecord) == 1);
        }

        /// <summary>
        /// Writes a startup zone or workgroup name into the radio unit record. When selectors are
        /// used for that dimension, the value is the From Selector text. Otherwise it is the name
        /// in the network's first raw row, blanked when it equals the dimension's row-zero name.
        /// </summary>
        internal void PopulateVirtualStartupNameField(IProvider provider, int radioUnitIdRecord, string sourceField, string destField, DmrMatrixDimension matrixDimension)
        {
            IDbItem rawItem = provider.Items[(int)RawItemNumber];
            IDbItem radioUnitIdItem = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_D_RU_RADIO_UNIT];

            string destFieldValue = null;
            if (((sourceField == ZoneNameField) && provider.Support().TrunkedSelectors.UsingZones(provider)) ||
                ((sourceField == WorkgroupNameField) && provider.Support().TrunkedSelectors.UsingWorkgroups(provider)))
            {
                destFieldValue = Resources.FromSelector;
            }
            else
            {
                int networkId = radioUnitIdItem.Fields["DSDBM_MPT_UNIT_ID_NETWORK_ID"].get_ValueLong(radioUnitIdRecord);
                // The first raw row of the network is the startup row only while
                // PostReadProcessing has not yet removed it. First throws
                // InvalidOperationException if the network has no raw rows.
                int startupRecord = rawItem.RecordNumbers.Where(record => rawItem.Fields[RawNetworkIdField].get_ValueLong(record) == networkId).First();

                destFieldValue = rawItem.Fields[sourceField].get_ValueString(startupRecord);
                string defaultDimensionValue = matrixDimension.DimensionNameRowZero(provider);
                // A name equal to the default row-zero name is stored as empty, so the radio unit
                // field stays blank for the default.
                destFieldValue = (destFieldValue == defaultDimensionValue) ? String.Empty : destFieldValue;
            }

            radioUnitIdItem.Fields[destField].set_ValueString(radioUnitIdRecord, destFieldValue);
        }

        /// <summary>
        /// Copies the startup row's subscribed and allow affiliation values and all home row values
        /// into the radio unit record, then deletes both raw rows. Startup zone and workgroup names
        /// are handled by PopulateVirtualStartupNameField instead.
        /// </summary>
        private void RemoveRawHomeAndStartupRecords(int startupRecordNumber, int homeRecordNumber, IDbItem rawItem, IDbItem radioUnitIdItem, int radioUnitIdRecord)
        {
            radioUnitIdItem.Fields["DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED"].set_ValueLong(radioUnitIdRecord, rawItem.Fields["DSDBM_MPT_GROUP_IS_SUBSCRIBED"].get_ValueLong(startupRecordNumber));
            radioUnitIdItem.Fields["DSDBM_DMR_STARTUP_GROUP_ALLOW_AFFILIATION"].set_ValueLong(radioUnitIdRecord, rawItem.Fields["DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION"].get_ValueLong(startupRecordNumber));
            radioUnitIdItem.Fields["DSDBM_DMR_HOME_ZONE_NAME"].set_ValueString(radioUnitIdRecord, rawItem.Fields[ZoneNameField].get_ValueString(homeRecordNumber));
            radioUnitIdItem.Fields["DSDBM_DMR_HOME_WORKGROUP_NAME"].set_ValueString(radioUnitIdRecord, rawItem.Fields[WorkgroupNameField].get_ValueString(homeRecordNumber));
            radioUnitIdItem.Fields["DSDBM_DMR_HOME_GROUP_SUBSCRIBED"].set_ValueLong(radioUnitIdRecord, rawItem.Fields["DSDBM_MPT_GROUP_IS_SUBSCRIBED"].get_ValueLong(homeRecordNumber));
            radioUnitIdItem.Fields["DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION"].set_ValueLong(radioUnitIdRecord, rawItem.Fields["DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION"].get_ValueLong(homeRecordNumber));

            // Remove the startup and home subscriptions, we will get them back by copying raw to virtual.
            rawItem.DeleteRecord(homeRecordNumber);
            // The home row comes after the startup row and is deleted first, so
            // startupRecordNumber still names the startup row.
            rawItem.DeleteRecord(startupRecordNumber);
        }

        //repair subscriptions that have a zone or workgroup attached to the wrong network. This was possible in MDK 2.10 and prior versions due to a dimension reference bug.
        public void BackwardsCompatibilityRepairSubscriptionsWithZoneOrWorkgroupInTheWrongNetwork(IProvider destProvider)
        {
            // Finds networks where a subscription points at a workgroup or zone of another
            // network. Each such network's subscriptions are cleared and rebuilt as one default
            // row, its startup and home names are reset, zone subscriptions are turned off, and
            // the user is warned with the affected network numbers.
            IDbItem groupAddresses = null;
            IDbItem workgroups = null;
            IDbItem zones = null;
            IDbItem radioUnitIds = null;
            groupAddresses = destProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_D_RU_GROUP_ADDRESSES];
            workgroups = destProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_WORKGROUPS];
            zones = destProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_DMR_ZONES];
            radioUnitIds = destProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_D_RU_RADIO_UNIT];
            // Subscription references are zero-based indices into the workgroup and zone items, so
            // the joins below match reference r to record r + 1.
            IDbField groupAddressNetworkIdField = groupAddresses.Fields["DSDBM_MPT_GROUPS_NETWORK_ID"];
            IDbField groupAddressWorkgroupRefField = groupAddresses.Fields["DSDBM_MPT_GROUP_WORKGROUP_REF"];
            IDbField groupAddressZoneRefField = groupAddresses.Fields["DSDBM_MPT_GROUP_ZONE_REF"];

            IDbField workgroupNetworkIdField = workgroups.Fields["DSDBM_WORKGROUPS_NETWORK_ID"];
            IDbField zoneNetworkIdField = zones.Fields["DSDBM_MPT_DMR_ZONES_NETWORK_ID"];

            // The query below skips subscriptions with workgroup reference 0. A subscription is
            // flagged when its network differs from its workgroup's network, or from its zone's
            // network where that is not 0. For example, a network 1 row with workgroup reference 2
            // pointing at a network 0 workgroup puts network 1 in the list. Distinct keeps each
            // network once.
            IDbField radioUnitIdNetworkIdField = radioUnitIds.Fields["DSDBM_MPT_UNIT_ID_NETWORK_ID"];

            // First get all the rows that have a workgroup or zone subscribed on the wrong network
            var networksToReset = groupAddresses.RecordNumbers
                .Where(subscriptionRecord => groupAddressWorkgroupRefField.get_ValueLong(subscriptionRecord) > 0)
                .Join(workgroups.RecordNumbers, subscriptionRecord => groupAddressWorkgroupRefField.get_ValueLong(subscriptionRecord), workgroupRecord => workgroupRecord - 1, (subscriptionRecord, workgroupRecord) => new { subscriptionRecord, workgroupRecord })
                .Join(zones.RecordNumbers, a => groupAddressZoneRefField.get_ValueLong(a.subscriptionRecord), zoneRecord => zoneRecord - 1, (a, zoneRecord) => new { a, zoneRecord })
                .Where(a => groupAddressNetworkIdField.get_ValueLong(a.a.subscriptionRecord) != workgroupNetworkIdField.get_ValueLong(a.a.workgroupRecord) ||
                    (zoneNetworkIdField.get_ValueLong(a.zoneRecord) != 0 && groupAddressNetworkIdField.get_ValueLong(a.a.subscriptionRecord) != zoneNetworkIdField.get_ValueLong(a.zoneRecord)))
                .Select(a => groupAddressNetworkIdField.get_ValueLong(a.a.subscriptionRecord))
                .Distinct()
                .ToList();

            // Each listed network is reset as a whole, not just the rows that were wrong.
            foreach (int rawNetworkId in networksToReset)
            {
                //clear all subscriptions
                groupAddresses.EmptyItemByFilterLong(groupAddressNetworkIdField.FieldName, rawNetworkId, rebuildIdTrackers: true);

                // The raw network id is looked up in the radio unit network id field, and the
                // result is used as the radio unit record number for the resets below.
                int virtualNetworkId = radioUnitIdNetworkIdField.FindLong(rawNetworkId);

                //reset uses zone subscriptions
                radioUnitIds.Fields["DSDBM_MPT_USE_ZONE_SUBSCRIPTIONS"].set_ValueLong(virtualNetworkId, 0);

                //reset startup/home records
                radioUnitIds.Fields["DSDBM_DMR_STARTUP_ZONE_NAME"].set_ValueString(virtualNetworkId, radioUnitIds.Fields["DSDBM_DMR_STARTUP_ZONE_NAME"].DefaultValueString);
                radioUnitIds.Fields["DSDBM_DMR_STARTUP_WORKGROUP_NAME"].set_ValueString(virtualNetworkId, radioUnitIds.Fields["DSDBM_DMR_STARTUP_WORKGROUP_NAME"].DefaultValueString);
                radioUnitIds.Fields["DSDBM_DMR_HOME_ZONE_NAME"].set_ValueString(virtualNetworkId, radioUnitIds.Fields["DSDBM_DMR_HOME_ZONE_NAME"].DefaultValueString);
                radioUnitIds.Fields["DSDBM_DMR_HOME_WORKGROUP_NAME"].set_ValueString(virtualNetworkId, radioUnitIds.Fields["DSDBM_DMR_HOME_WORKGROUP_NAME"].DefaultValueString);

                //create a single default subscription to workgroup 'None'
                int defaultSubscriptionRecord = groupAddresses.AddRecord();
                // The new row gets only the network id, and its other fields keep their defaults.
                groupAddressNetworkIdField.set_ValueLong(defaultSubscriptionRecord, rawNetworkId);

            }

            if (networksToReset.Any())
            {
                // Network ids are shown one-based, so raw ids 0 and 2 are reported as 1, 3.
                int[] resetNetworkIds = networksToReset.Select((rawId) => rawId + 1).ToArray();

                destProvider.Messenger.Notify(Resources.InvalidWorkgroupSubscriptionsDisabledForNetwork_Tk0, NotifyStyle.WARNING, string.Join(", ", resetNetworkIds));
            }
        }

        //For networks that are using zone subscriptions, find all the subscription records that are not needed to distribute subscriptions through the network, these need to be removed
        private IEnumerable<int> GetAllUserDefinedZoneSubscriptionRecords(IDbItem groupAddresses, IEnumerable<int> networkIdsUsingZoneSubscriptions)
        {

            // Keeps subscriptions that are not OFF on networks using zone subscriptions. It groups
            // them by network in record order and drops the first two of each group, leaving the
            // user-defined rows.
            var groupedAddresses = groupAddresses.RecordNumbers
                                .Where(subscriptionRecord => groupAddresses.Fields["DSDBM_MPT_GROUP_IS_SUBSCRIBED"].get_ValueLong(subscriptionRecord) != (int)dsdbm_groupIsSubscribed_t.DSDBM_GROUP_SUBSCRIBED_OFF)
                                .Select(subscriptionRecord => new { subscriptionRecord, networkID = groupAddresses.Fields["DSDBM_MPT_GROUPS_NETWORK_ID"].get_ValueLong(subscriptionRecord) })
                                .Where(a => networkIdsUsingZoneSubscriptions.Contains(a.networkID))
                                .GroupBy(a => a.networkID, a => a.subscriptionRecord)
                                .Select(wibble => wibble.Skip(2));

            var recordToDelete = new List<int>();

            foreach (var records in groupedAddresses)
            {
                recordToDelete.AddRange(records);
            }

            // Sorted descending, so the caller can delete the records in this order without
            // shifting the ones still to come.
            recordToDelete.Sort();
            recordToDelete.Reverse();

            return recordToDelete;
        }


        // get all networks that have the UseZoneSubscriptions flag on
        private IEnumerable<int> GetNetworkIdsUsingZoneSubscriptionRecords(IDbItem radioUnitId)
        {
            // Network ids of the radio unit records whose use-zone-subscriptions flag is 1. The
            // result is lazy.
            return radioUnitId.RecordNumbers
                .Where(networkRecord => radioUnitId.Fields["DSDBM_MPT_USE_ZONE_SUBSCRIPTIONS"].get_ValueLong(networkRecord) == 1)
                .Select(networkRecord => radioUnitId.Fields["DSDBM_MPT_UNIT_ID_NETWORK_ID"].get_ValueLong(networkRecord));
        }

        /// <summary>
        /// Matrix records whose element type is a group. The result is lazy and is re-filtered on
        /// each Any call in the caller's loop.
        /// </summary>
        private IEnumerable<int> GetGroupAssignmentRecords(IDbItem matrix)
        {
            return matrix.RecordNumbers
                         .Where(assignmentRecord => matrix.Fields["DSDBM_MATRIX_ELEMENT_TYPE"].get_ValueLong(assignmentRecord) == (int)uimpdm_matrixElementType_t.DSDBM_PDM_GROUP);
        }

        //remove all subscribed zone subscriptions that have no corresponding group assignment
        public void BackwardsCompatibilityRemoveSubscribedZoneSubscriptionsThatHaveNoGroupAssignments(IProvider destProvider)
        {

            IDbItem radioUnitId = null;
            IDbItem groupAddresses = null;
            IDbItem matrix = null;

            radioUnitId = destProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_D_RU_RADIO_UNIT];
            groupAddresses = destProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_D_RU_GROUP_ADDRESSES];
            matrix = destProvider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_RECORDS];

            // Deletes user-defined zone subscriptions that match no group assignment, then warns
            // with the affected one-based network numbers.
            var networkIdsUsingZoneSubscriptions = GetNetworkIdsUsingZoneSubscriptionRecords(radioUnitId);

            var allUserDefinedZoneSubscriptionRecords = GetAllUserDefinedZoneSubscriptionRecords(groupAddresses, networkIdsUsingZoneSubscriptions);

            var groupAssignments = GetGroupAssignmentRecords(matrix);

            var resetNetworkIds = new List<int>();

            // Records arrive highest first, so deleting one does not change the record numbers
            // still to be visited.
            foreach (int recordToDelete in allUserDefinedZoneSubscriptionRecords)
            {
                int subscribedWorkgroup = groupAddresses.Fields["DSDBM_MPT_GROUP_WORKGROUP_REF"].get_ValueLong(recordToDelete);
                int subscribedZone = groupAddresses.Fields["DSDBM_MPT_GROUP_ZONE_REF"].get_ValueLong(recordToDelete);

                bool foundAssignment = false;
                // Zone reference 0 matches any group assignment with the same workgroup reference.
                // Otherwise both references must match.
                if (subscribedZone == 0)
                {
                    // Only workgroup matters 
                    foundAssignment = groupAssignments.Any(g => matrix.Fields["DSDBM_MATRIX_WORKGROUP_REF"].get_ValueLong(g) == subscribedWorkgroup);
                }
                else
                {
                    // Zone and workgroup match 
                    foundAssignment = groupAssignments.Any(g => matrix.Fields["DSDBM_MATRIX_WORKGROUP_REF"].get_ValueLong(g) == subscribedWorkgroup && matrix.Fields["DSDBM_MATRIX_ZONE_REF"].get_ValueLong(g) == subscribedZone);
                }

                if (!foundAssignment)
                {
                    // The network id is read before the record is deleted and is stored one-based
                    // for the message.
                    int networkId = groupAddresses.Fields["DSDBM_MPT_GROUPS_NETWORK_ID"].get_ValueLong(recordToDelete) + 1;

                    groupAddresses.DeleteRecord(recordToDelete);

                    if (!resetNetworkIds.Contains(networkId))
                    {
                        resetNetworkIds.Add(networkId);
                    }

                }
            }

            // The warning lists each affected network once, because duplicates are skipped when
            // ids are added.
            if (resetNetworkIds.Any())
            {
                resetNetworkIds.Reverse();

                destProvider.Messenger.Notify(Resources.InvalidWorkgroupSubscriptionsDeletedInNetwork_Tk0, NotifyStyle.WARNING, string.Join(", ", resetNetworkIds));
            }
        }

        /// <summary>
        /// Sets allow affiliation on every raw subscription: YES when the subscription's network
        /// type is not repeat direct, NO otherwise. A record whose network id is not a key in the
        /// dictionary makes the lookup throw KeyNotFoundException.
        /// </summary>
        internal void ForwardsCompatibilitySetAllowAffiliationFlags(IProvider provider)
        {
            var requiredByNetwork = GetAllowAffiliationRequired(provider);

            var dmrGroupAddresses = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_D_RU_GROUP_ADDRESSES];
            var networkIdField = dmrGroupAddresses["DSDBM_MPT_GROUPS_NETWORK_ID"];
            var allowAffiliationField = dmrGroupAddresses["DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION"];
            foreach (var record in dmrGroupAddresses.RecordNumbers)
            {
                int networkId = networkIdField.get_ValueLong(record);
                allowAffiliationField.set_ValueLong(record, requiredByNetwork[networkId] ? (int)dsdbm_yesNo_t.DSDBM_YES : (int)dsdbm_yesNo_t.DSDBM_NO);
            }
        }

        /// <summary>
        /// Fails on the first raw subscription whose network requires allow affiliation but whose
        /// flag is not YES. It reports an error naming the field on the radio unit ID form and
        /// returns false. It returns true when every record passes.
        /// </summary>
        internal bool BackwardsCompatibilityCheckAllowAffiliationFlags(IProvider provider)
        {
            var requiredByNetwork = GetAllowAffiliationRequired(provider);

            var dmrGroupAddresses = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_D_RU_GROUP_ADDRESSES];
            var networkIdField = dmrGroupAddresses["DSDBM_MPT_GROUPS_NETWORK_ID"];
            var allowAffiliationField = dmrGroupAddresses["DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION"];
            foreach (var record in dmrGroupAddresses.RecordNumbers)
            {
                int networkId = networkIdField.get_ValueLong(record);
                if (requiredByNetwork[networkId] && allowAffiliationField.get_ValueLong(record) != (int)dsdbm_yesNo_t.DSDBM_YES)
                {
                    provider.Messenger.Notify(Resources._AlwaysEnabledInTheTargetDatabaseVersionPleaseCheck_, NotifyStyle.ERROR, Resources.FormName_usrctlDMRRadioUnitID.FormJoin(allowAffiliationField.GetFieldLabel()));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Maps each MPT network id to whether its type is not repeat direct. Two records with the
        /// same id make ToDictionary throw ArgumentException.
        /// </summary>
        private static Dictionary<int, bool> GetAllowAffiliationRequired(IProvider provider)
        {
            var mptNetworks = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS];
            return mptNetworks.RecordNumbers
                .Select(r => mptNetworks["DSDBM_MPT_NETWORKS_ID"].get_ValueLong(r))
                .ToDictionary(r => r, r => provider.Support().TrunkedNetworks.GetNetworkType(provider, r) != dsdbm_dmrNetworkType_t.DSDBM_REPEAT_DIRECT);
        }

        /// <summary>
        /// Enables the name-based allow affiliation fields only when the network type allows it and
        /// the workgroup UI is in use.
        /// </summary>
        private bool IsWorkgroupAllowAffiliationAvailable(IProvider provider)
        {
            return IsAllowAffiliationAvailable(provider) && provider.Support().TrunkedUserInterface.UseWorkgroupUI(provider);
        }

        /// <summary>
        /// Only standalone and repeater network types enable allow affiliation.
        /// </summary>
        private bool IsAllowAffiliationAvailable(IProvider provider)
        {
            var networkType = provider.Support().TrunkedNetworks.GetCurrentNetworkType(provider);
            return networkType == dsdbm_dmrNetworkType_t.DSDBM_STANDALONE || networkType == dsdbm_dmrNetworkType_t.DSDBM_REPEATER;
        }

        /*checks that the groupMembership record is valid, possibly update related fields to valid values
        also checks if the zone is valid, possibly update zone to orphaned value
        */
        public bool OnGroupSelectAttributesChanged(ITier tier, dsdbm_groupSelect_t groupSelectAttribute, int recordNumber)
        {
            //check that there are group assignments to point at if we are going to allow permanent subscription
            if (groupSelectAttribute == dsdbm_groupSelect_t.DSDBM_PERMANENT &&
                tier.CurrentProvider.Items[(int)tier.Support().DmrAssignments.VirtualItemNumber].FindMatch("DSDBM_MATRIX_ELEMENT_TYPE", uimpdm_matrixElementType_t.DSDBM_PDM_GROUP, MatchType.CaseInsensitive) == -1) //no groups in this network
            {
                // Permanent subscription is refused when the assignment item has no group element.
                // FindMatch returning -1 is treated as not found.
                tier.Messenger.Notify(Resources.PermanentWorkgroupSubscriptionsRequireAGroupAssignment);
                return false;
            }

            //If the user has made the subscription permanent and the tick is removed, reset to subscribe
            IDbItem virtualTable = tier.CurrentProvider.Items[(int)VirtualItemNumber];
            // Permanent needs the row to be subscribed. ON and AUTO are kept, and any other value
            // becomes ON.
            IDbField isSubscribedField = virtualTable.Fields["DSDBM_MPT_GROUP_IS_SUBSCRIBED"];

            if (groupSelectAttribute == dsdbm_groupSelect_t.DSDBM_PERMANENT &&
                isSubscribedField.get_ValueLong(recordNumber) != (int)dsdbm_groupIsSubscribed_t.DSDBM_GROUP_SUBSCRIBED_ON &&
                isSubscribedField.get_ValueLong(recordNumber) != (int)dsdbm_groupIsSubscribed_t.DSDBM_GROUP_SUBSCRIBED_AUTO)
            {
                isSubscribedField.set_ValueLong(recordNumber, (int)dsdbm_groupIsSubscribed_t.DSDBM_GROUP_SUBSCRIBED_ON);
            }

            // A zone rejected by OnChangeSubscriptionZone is replaced by the zone name of
            // dimension row zero.
            string zoneName = virtualTable.Fields[ZoneNameField].get_ValueString(recordNumber);
            if (!tier.Support().DmrZones.OnChangeSubscriptionZone(tier.CurrentProvider, zoneName, recordNumber))
            {
                virtualTable.Fields[ZoneNameField].set_ValueString(recordNumber, tier.Support().DmrZones.DimensionNameRowZero(tier.CurrentProvider));
            }

            string workgroupName = virtualTable.Fields[ZoneNameField].get_ValueString(recordNumber);
            if (!tier.Support().DmrZones.OnChangeSubscriptionZone(tier.CurrentProvider, workgroupName, recordNumber))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Turns an AUTO subscription into ON and leaves any other value unchanged.
        /// </summary>
        public void ResetSubscribedIfRequired(IProvider provider, int recordNumber)
        {
            var groupIsSubscribedField = provider.Items[(int)VirtualItemNumber].Fields["DSDBM_MPT_GROUP_IS_SUBSCRIBED"];
            if (groupIsSubscribedField.get_ValueLong(recordNumber) == (int)dsdbm_groupIsSubscribed_t.DSDBM_GROUP_SUBSCRIBED_AUTO)
            {
                groupIsSubscribedField.set_ValueLong(recordNumber, (int)dsdbm_groupIsSubscribed_t.DSDBM_GROUP_SUBSCRIBED_ON);
            }
        }

        /// <summary>
        /// Resets the DMR-only settings. The initiate TX interrupt field goes back to its default,
        /// and every allow affiliation flag becomes NO, both on the virtual group addresses and
        /// zone subscriptions and on the network's startup and home flags. The radio unit ID form
        /// is then revalidated by networks.
        /// </summary>
        internal virtual void ResetDmrOnlyFields(ITier tier, int networkRecordNumber)
        {
            var groupAddresses = tier.CurrentProvider.Torso().DSDBM_MPT_D_RU_GROUP_ADDRESSES_VIRTUAL;
            foreach (DSDBM_MPT_D_RU_GROUP_ADDRESSES_VIRTUALRow groupAddressRow in groupAddresses)
            {
                groupAddresses.DSDBM_DMR_GROUP_INITIATE_TX_INTERRUPT.ResetToDefault(groupAddressRow.RecordNumber);
                groupAddressRow.DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION = dsdbm_yesNo_t.DSDBM_NO;
            }

            foreach (DSDBM_DMR_ZONES_SUBSCRIPTIONSRow zoneSubscriptionRow in tier.CurrentProvider.Torso().DSDBM_DMR_ZONES_SUBSCRIPTIONS)
            {
                zoneSubscriptionRow.DSDBM_GROUP_MEMBERSHIP_ALLOW_AFFILIATION = dsdbm_yesNo_t.DSDBM_NO;
            }

            // networkRecordNumber indexes the radio unit record whose startup and home flags are
            // cleared.
            var mptRow = tier.CurrentProvider.Torso().DSDBM_MPT_D_RU_RADIO_UNIT[networkRecordNumber];
            mptRow.DSDBM_DMR_STARTUP_GROUP_ALLOW_AFFILIATION = dsdbm_yesNo_t.DSDBM_NO;
            mptRow.DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION = dsdbm_yesNo_t.DSDBM_NO;
            tier.Validator.FormValidationByFormName("usrctlDMRRadioUnitID", FormValidationType.ByNetworks);
        }

        /// <summary>
        /// Lists the zone names from the virtual zone item that have at least one valid workgroup
        /// for the given uiid and record. The result is lazy, and the workgroup check runs again
        /// for every zone each time it is enumerated.
        /// </summary>
        public virtual IEnumerable<string> GetListOfZoneNamesForCurrentNetwork(IProvider provider, string workgroupUiid, int recordNumber)
        {
            DmrZones zoneSupport = provider.Support().DmrZones;
            IDbItem zonesAvailable = provider.Items[(int)zoneSupport.VirtualItemNumber];
            IDbField labelField = zonesAvailable.Fields["DSDBM_VIRTUAL_MATRIX_ZONE_NAME"];

            return zonesAvailable.RecordNumbers
                .Select(record => new { record, zoneName = labelField.get_ValueString(record) })
                .Where(a => provider.Support().DmrWorkgroups.ListValidWorkgroupsForZone(provider, workgroupUiid, a.zoneName, recordNumber).Any())
                .Select(a => a.zoneName);
        }

        /// <summary>
        /// Special dimension names come first, followed by the filtered zone names.
        /// </summary>
        internal virtual IEnumerable<string> GetListOfZoneNamesForCurrentNetworkWithSpecialEntries(IProvider provider, string workgroupUiid, int recordNumber)
        {
            return provider.Support().DmrZones.GetSpecialDimensionNames(provider).Concat(this.GetListOfZoneNamesForCurrentNetwork(provider, workgroupUiid, recordNumber));
        }

        /// <summary>
        /// Combo filling is handed to AssignmentReferences with the same arguments.
        /// </summary>
        public void GetZonesComboItems(IProvider provider, ComboItems comboItems, string uiid, int recordNumber)
        {
            provider.Support().AssignmentReferences.GetZonesComboItems(provider, comboItems, uiid, recordNumber);
        }

        /// <summary>
        /// Fails when any network's startup or home workgroup, after name replacement, is hidden.
        /// </summary>
        public ValidationResult FinalValidateStartUpAndHomeAssignments(IProvider provider)
        {
            if (this.IsAnyStartUpOrHomeWorkgroupHidden(provider))
            {
                return Result.Failure(Resources.StartUpOrHomeWorkgroupsContainHiddenWorkgroups);
            }

            return Result.Success();
        }

        /// <summary>
        /// For each MPT network, its record number indexes the radio unit fields and its id tracker
        /// gives the network id. Empty names and the row-zero name are skipped for both startup and
        /// home, and the From Selector text is skipped only for the startup workgroup. The first
        /// hidden workgroup found returns true.
        /// </summary>
        public virtual bool IsAnyStartUpOrHomeWorkgroupHidden(IProvider provider)
        {
            var mptNetworks = provider.Torso().DSDBM_MPT_NETWORKS;
            var radioUnits = provider.Torso().DSDBM_MPT_D_RU_RADIO_UNIT;

            foreach (DSDBM_MPT_NETWORKSRow row in mptNetworks)
            {
                int networkId = row.DSDBM_MPT_NETWORK_IDTRACKER;

                string startupWorkgroup = GetWorkgroupName(provider, radioUnits.DSDBM_DMR_STARTUP_ZONE_NAME, radioUnits.DSDBM_DMR_STARTUP_WORKGROUP_NAME, networkId, row.RecordNumber);
                string homeWorkgroup = GetWorkgroupName(provider, radioUnits.DSDBM_DMR_HOME_ZONE_NAME, radioUnits.DSDBM_DMR_HOME_WORKGROUP_NAME, networkId, row.RecordNumber);

                if (!String.IsNullOrEmpty(startupWorkgroup) && (startupWorkgroup != Resources.FromSelector) && (startupWorkgroup != provider.Support().DmrWorkgroups.DimensionNameRowZero(provider)))
                {
                    if (provider.Support().DmrWorkgroups.IsWorkgroupHidden(provider, startupWorkgroup, networkId))
                    {
                        return true;
                    }
                }

                if (!String.IsNullOrEmpty(homeWorkgroup) && (homeWorkgroup != provider.Support().DmrWorkgroups.DimensionNameRowZero(provider)))
                {
                    if (provider.Support().DmrWorkgroups.IsWorkgroupHidden(provider, homeWorkgroup, networkId))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Reads the zone and workgroup names at the given radio unit record. It returns the
        /// name-replace assignment's workgroup name when one matches, otherwise the stored
        /// workgroup name.
        /// </summary>
        private static string GetWorkgroupName(IProvider provider, IDbField zoneField, IDbField workgroupField, int networkId, int networkRecordNumber)
        {
            string zoneName = zoneField.get_ValueString(networkRecordNumber);
            string workgroupName = workgroupField.get_ValueString(networkRecordNumber);

            DSDBM_MATRIX_ZONE_WORKGROUPRow replacementWorkgroup = provider.Support().DmrWorkgroups.GetAssignmentsWithNameReplace(provider, networkId, zoneName, workgroupName);

            if (replacementWorkgroup != null)
            {
                workgroupName = replacementWorkgroup.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME;
            }

            return workgroupName;
        }

        /// <summary>
        /// Links a raw subscription to the assignment matrix row with the same zone and workgroup
        /// references, and stores that row's zero-based reference and a set flag. For group
        /// elements it also copies prefix and ident from the referenced talkgroup. A zone reference
        /// of 0 takes the startup row's zone reference instead.
        /// </summary>
        private void SetGroupSubscriptionFieldsFromAssignment(IProvider provider, IDbItem rawItem, int recordNumber, int startupRecord)
        {
            int zoneRef = rawItem.Fields["DSDBM_MPT_GROUP_ZONE_REF"].get_ValueLong(recordNumber);
            int workgroupRef = rawItem.Fields["DSDBM_MPT_GROUP_WORKGROUP_REF"].get_ValueLong(recordNumber);

            if (zoneRef == 0)
            {
                zoneRef = rawItem.Fields["DSDBM_MPT_GROUP_ZONE_REF"].get_ValueLong(startupRecord);
            }

            IDbItem dmrAssignments = provider.Items[(int)provider.Support().DmrAssignments.RawItemNumber];
            // A result other than 0 is treated as a match, and the stored reference is the record
            // number minus one, so record 6 becomes reference 5.
            int assignmentRecordNumber = dmrAssignments.FindMatch(new string[] { "DSDBM_MATRIX_ZONE_REF", "DSDBM_MATRIX_WORKGROUP_REF" }, new object[] { zoneRef, workgroupRef }, MatchType.CaseInsensitive);

            if (assignmentRecordNumber != 0)
            {
                rawItem.Fields["DSDBM_MPT_GROUP_ASSIGNMENT_REF"].set_ValueLong(recordNumber, assignmentRecordNumber - 1);
                rawItem.Fields["DSDBM_MPT_GROUP_ASSIGNMENT_REF_SET"].set_ValueLong(recordNumber, 1);

                uimpdm_matrixElementType_t elementType = (uimpdm_matrixElementType_t)dmrAssignments.Fields["DSDBM_MATRIX_ELEMENT_TYPE"].get_ValueLong(assignmentRecordNumber);
                if (elementType == uimpdm_matrixElementType_t.DSDBM_PDM_GROUP || elementType == uimpdm_matrixElementType_t.DSDBM_PDM_GROUP_REPLACE)
                {
                    // Populate prefix and ident from the actual group
                    int groupIndex = dmrAssignments.Fields["DSDBM_MATRIX_ELEMENT_REF"].get_ValueLong(assignmentRecordNumber) + 1;
                    IDbItem mptGroups = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_GROUPS];
                    rawItem.Fields["DSDBM_MPT_GROUP_PREFIX"].set_ValueLong(recordNumber, mptGroups.Fields["DSDBM_TALKGROUP_INDIVIDUAL_PREFIX"].get_ValueLong(groupIndex));
                    rawItem.Fields["DSDBM_MPT_GROUP_IDENT"].set_ValueLong(recordNumber, mptGroups.Fields["DSDBM_TALKGROUP_INDIVIDUAL_IDENT"].get_ValueLong(groupIndex));
                }
            }
            else
            {
                // no assignment...blank out ref
                rawItem.Fields["DSDBM_MPT_GROUP_ASSIGNMENT_REF"].set_ValueLong(recordNumber, 0);
                rawItem.Fields["DSDBM_MPT_GROUP_ASSIGNMENT_REF_SET"].set_ValueLong(recordNumber, 0);
            }
        }

        /// <summary>
        /// Returns false without a message when the zone and workgroup UI flag is off. It returns
        /// false with an error when the virtual assignment item has no records, and true otherwise.
        /// </summary>
        public bool CanAddWorkgroupSubscription(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;

            if (provider.Items[(int)dsdbm_items_main.DSDBM_MPT_GENERAL].Fields["DSDBM_MPT_USE_ZONE_WORKGROUP_UI"].get_ValueLong(1) == 0)
            {
                return false;
            }

            if (provider.Items[(int)provider.Support().DmrAssignments.VirtualItemNumber].RecordCount == 0)
            {
                tier.Messenger.Notify(Resources.CannotCreateWorkgroupSubscriptionsWhenNoWorkgroupAssignmentsExist, NotifyStyle.ERROR);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Fails when any radio unit record has an empty startup zone or startup workgroup name.
        /// The From Selector text counts as filled.
        /// </summary>
        public virtual ValidationResult ValidateAllNetworksHaveAValidStartupZoneAndWorkgroup(IProvider provider)
        {
            IDbItem mptNetworks = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_D_RU_RADIO_UNIT];
            IDbField startupZoneName = mptNetworks.Fields["DSDBM_DMR_STARTUP_ZONE_NAME"];
            IDbField startupWorkgoupName = mptNetworks.Fields["DSDBM_DMR_STARTUP_WORKGROUP_NAME"];

            if (mptNetworks.RecordNumbers.Where(record => String.IsNullOrEmpty(startupZoneName.get_ValueString(record)) || String.IsNullOrEmpty(startupWorkgoupName.get_ValueString(record))).Any())
            {
                return ValidationResult.Failure(Resources.AllNetworksMustHaveStartupZonesAndWorkgroups);
            }

            return ValidationResult.Success();
        }

        /// <summary>
        /// Turns the zone and workgroup UI flag off, then lets TrunkedUserInterface reset the raw
        /// items that need that UI.
        /// </summary>
        public void BackwardsCompatibilityCorrectForWorkgroupUi(IProvider destinationProvider)
        {
            destinationProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_GENERAL].Fields["DSDBM_MPT_USE_ZONE_WORKGROUP_UI"].set_ValueLong(1, (int)dsdbm_yesNo_t.DSDBM_NO);

            destinationProvider.Support().TrunkedUserInterface.ResetRawItemsToDefaultsIfRequiresWorkgroupUI(destinationProvider);
        }

        /// <summary>
        /// A new network gets its startup zone and startup workgroup defaults, each decided by
        /// whether selectors use that dimension.
        /// </summary>
        public void PostAddNetworkProcessing(IProvider provider, int networkRecordNumber)
        {
            this.UpdateStartupZone(provider, new[] { networkRecordNumber });
            this.UpdateStartupWorkgroup(provider, new[] { networkRecordNumber });
        }

        /// <summary>
        /// When adding a network, need to provide a default value for the startup zone and the startup workgroup. 
        /// If the network is using the zone ui it's not possible to select the startup zone (it's blanked out)
        /// it uses 'From Selector'. Same thing with workgroups.
        /// </summary>
        public void UpdateStartupZone(IProvider provider, IEnumerable<int> networkRecords)
        {
            IDbField startupZoneField = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_D_RU_RADIO_UNIT].Fields["DSDBM_DMR_STARTUP_ZONE_NAME"];
            string zoneName = null;


            // The value is chosen once and written to every given record, so all networks in one
            // call get the same default.
            if (provider.Support().TrunkedSelectors.UsingZones(provider))
            {
                zoneName = Resources.FromSelector;
            }
            else
            {
                zoneName = String.Empty;
            }

            foreach (int row in networkRecords)
            {
                startupZoneField.set_ValueString(row, zoneName);
            }
        }

        public void UpdateStartupWorkgroup(IProvider provider, IEnumerable<int> networkRecords)
        {
            IDbField startupWorkgroupField = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_D_RU_RADIO_UNIT].Fields["DSDBM_DMR_STARTUP_WORKGROUP_NAME"];
            string workgroupName = null;


            // Uses the same rule as UpdateStartupZone, but checks workgroup selectors instead of
            // zone selectors.
            if (provider.Support().TrunkedSelectors.UsingWorkgroups(provider))
            {
                workgroupName = Resources.FromSelector;
            }
            else
            {
                workgroupName = String.Empty;
            }

            foreach (int row in networkRecords)
            {
                startupWorkgroupField.set_ValueString(row, workgroupName);
            }
        }

        /// <summary>
        /// Group select stays editable only while the current value is OPTIONAL or REQUIRED. Any
        /// other value, including PERMANENT, disables it.
        /// </summary>
        public virtual bool ShouldGroupSelectBeEnabled(IProvider provider, int recordNumber)
        {
            IDbField groupSelectField = provider.Items[(int)VirtualItemNumber].Fields["DSDBM_GROUP_MEMBERSHIP_GROUP_SELECT_ATTRIBUTES"];
            dsdbm_groupSelect_t groupSelect = (dsdbm_groupSelect_t)groupSelectField.get_ValueLong(recordNumber);

            return (groupSelect == dsdbm_groupSelect_t.DSDBM_OPTIONAL || groupSelect == dsdbm_groupSelect_t.DSDBM_REQUIRED);
        }

        #endregion
    }
}
