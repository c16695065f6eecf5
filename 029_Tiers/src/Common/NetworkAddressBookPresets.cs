using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common.AlphaLabel;
using Types;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.Common
{
    /// <summary>
    /// The purpose of this class is to encapsulate the extensive logic required for supporting the
    /// network address book presets feature. This is done within a separate class rather than within an existing Tier implementation in order to
    /// create one more level of abstraction between the address book presets feature and the individual Tiers.
    /// 
    /// For example two tiers
    /// ScansNetworkTier.cs and AddressBookTier.cs both have complex logic and XML format differences that differ when implementing the network
    /// address book preset feature. Therefore it is important to keep the networkAddressBookPreset functionality separate so that changes to one
    /// of the tiers above does not impact the other.
    /// </summary>
    public class NetworkAddressBookPresets : AddressBookPresets, IFeatureModule
    {
        public NetworkAddressBookPresets(IChannelProfile channelProfile, Func<IProvider, IForeignKeyRelationship> relationshipForAddressBookPresetEntryIdFactory)
            : base(channelProfile, relationshipForAddressBookPresetEntryIdFactory)
        {
        }

        /// <summary>
        /// Registers the preset hooks only for the DMR tiers; on any other tier this module does
        /// nothing and none of the handlers below are wired up.
        /// </summary>
        public void Initialize(ITierHooks tierHooks)
        {
            if (tierHooks.TierType != TierType.TxDmr)
            {
                return;
            }

            tierHooks.RegisterAddRecordHandler(dsdbm_items_main.Item1888_Network_Address_Book_Presets, new BoolProviderRecordHandler(CanAddAddressBookPreset));
            tierHooks.RegisterPostAddProcessingHandler("NetworkAddressBookPresets", new ProviderHandler(PostAddProcessingNetworkAddressBookPresets), false);

            tierHooks.RegisterGetRelationshipsByUiidHandler("DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ID", new RelationshipProviderRecordHandler(GetRelationshipForAddressBookPresetId));

            tierHooks.RegisterGetRelationshipsByUiidHandler("DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID", new RelationshipProviderRecordHandler(GetRelationshipForAddressBookPresetEntryId));
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID", new ProviderRecordComboItemsHandler(ModifyEntryIdComboItems));

            // Note that we must use the name of the form here instead of the item label. Therefore, the hook was changed
            // to take in a formName as a parameter. In the past this validation hook was intended for enum items and the
            // item label was good enough.
            tierHooks.RegisterFormValidationHandler("usrctlNetworkPresetCalls", new BoolProviderFormValidationTypeHandler(FormValidationByFormNameHandler));


            // If the network is changed then we need to adapt the pre-sets accordingly.
            tierHooks.RegisterFieldValidatedHandler<int>("CurrentNetworkNr", new ProviderValueRecordHandler<int>(NavigatorValidatedHandler));

        }

        /// <summary>
        /// Runs after the network selector field is validated, whatever the old value was. The
        /// current id is read back from the profile, so a cancelled selection just reloads the same
        /// network's presets.
        /// </summary>
        private void NavigatorValidatedHandler(IProvider provider, int oldValue, int recordNumber)
        {
            // The user hasn't actually necessarily changed the selected network because they may have
            // cancelled the operation on the network selector screen. Therefore we need to work it out in the code

            // Note: we can't perform this validation when the record is actually changed due to dbi-proxy
            // woes. Therefore we are doing it in a post-change validation step.
            var newNetworkId = _channelProfile.GetCurrentId(provider);
            OnNetworkChanged( provider, newNetworkId);
        }

        /// <summary>
        /// Rebuilds the virtual table from scratch for one network. The native table keeps the
        /// presets of every network; the grid only ever edits the filtered copy in the virtual
        /// table.
        /// </summary>
        internal virtual void OnNetworkChanged(IProvider provider, int newNetworkId)
        {
            var torso = provider.Torso();

            var virtualTable = torso.DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL;

            // Initialize an empty DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL table
            virtualTable.EmptyItem();

            var torsoPresetsItem = torso.DSDBM_NETWORK_ADDRESS_BOOK_PRESETS;

            // Based on the current network filter the raw record replacing the virtual repeater with the new values
            torsoPresetsItem.DbItem.CopyToItemByFilterLong(
                virtualTable.DbItem, 
                torsoPresetsItem.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID.FieldName, 
                newNetworkId );

            // Refresh the UI
            provider.Messenger.RefreshGridByUIID(virtualTable.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID.UIID);
        }

        private bool FormValidationByFormNameHandler( IProvider provider, FormValidationType validateType)
        {
            // This implementation corresponds to the logic of the valid types of AddressBookEntriesValidationHandler in the Tier and Page
            // classes.

            // Here we are going to remove all the current records in the native DSDBM_NETWORK_ADDRESS_BOOK_PRESETS table that correspond to
            // the current network, and when we are finished auto-calculate the un attached rows. We will still keep the calculated un-attached
            // rows in the virtual table instead of preserving them in the native field since this is logically all ready going into the native
            // field.

            var currentNetworkId = _channelProfile.GetCurrentId(provider);
            // Drops every native row for the current network first, so copying the virtual rows
            // back replaces that network's presets instead of adding duplicates. Rows of other
            // networks are left as they are.
            var nativeTable = RemoveRawRecordsForNetwork(provider, currentNetworkId);

            // Copy the virtual records to the native table
            provider.Torso().DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL.DbItem.CopyToItem(nativeTable.DbItem);

            return true;
        }

        private DSDBM_NETWORK_ADDRESS_BOOK_PRESETS RemoveRawRecordsForNetwork(IProvider provider, int networkId)
        {
            var nativeTable = provider.Torso().DSDBM_NETWORK_ADDRESS_BOOK_PRESETS;
            nativeTable.RemoveRows(r => r.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID == networkId);
            return nativeTable;
        }

        /// <summary>
        /// Refuses the add when no address book entry can be picked, because post-add processing
        /// takes the first valid value and would fail on an empty list.
        /// </summary>
        private bool CanAddAddressBookPreset(IProvider provider, int recordCount)
        {
            var relationship = GetRelationshipForAddressBookPresetEntryId(provider, foreignKeyRecordNumber: 1);
            var validValues = relationship.GetItems(provider);
            if (!validValues.Any())
            {
                provider.Messenger.Notify(Resources.NoRelevantAddressBookItemsExist, NotifyStyle.Ok);
                return false;
            }

            // Check how many entries there are across _all_ networks
            // This is because the limit was previously calculated on the page and we have now moved the logic to the tier.
            var currentNetworkId = _channelProfile.GetCurrentId(provider);

            var networkPresets = provider.Torso().DSDBM_NETWORK_ADDRESS_BOOK_PRESETS;

            // Counts only the presets of other networks. The current network's rows are covered by
            // recordCount, since its native rows are replaced on form validation.
            var currentPresetCount = networkPresets.Count(r => r.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID != currentNetworkId);
            var maxRecords = networkPresets.DbItem.MaxRecords;
            // The check uses >=, so the total must stay below MaxRecords. For example, with
            // MaxRecords 100, 90 rows on other networks and recordCount 10, the add is refused.
            if (currentPresetCount + recordCount >= maxRecords)
            {
                provider.Messenger.Notify(
                    Resources.Info_MaximumNumber_Tk0_AllowedOverAll_Tk1_Is_Tk2_,
                    NotifyStyle.Ok,
                    networkPresets.DbItem.Description,
                    Resources.FormName_Networks,
                    maxRecords);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fills in the row just appended to the virtual table: a fresh preset id, the current
        /// network, and a default entry id.
        /// </summary>
        private void PostAddProcessingNetworkAddressBookPresets(IProvider provider)
        {
            var torsoPresetsVirtual = provider.Torso().DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL;

            // RecordCount is actually the record count +1 which is exactly the record we want
            var newRecordNumber = torsoPresetsVirtual.DbItem.RecordCount;

            // Assumes RecordCount is the one-based number of the new row, so indexing with it
            // reaches the last record.
            var newRow = torsoPresetsVirtual[newRecordNumber];
            newRow.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ID =
                torsoPresetsVirtual.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ID.GetNextAvailableId(newRecordNumber);

            newRow.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID = _channelProfile.GetCurrentId(provider);

            var relationship = GetRelationshipForAddressBookPresetEntryId(provider, foreignKeyRecordNumber: 1);
            var validValues = relationship.GetItems(provider);

            // Set the first valid value. This is what dbi would have done without the memory mapped record handler present.
            newRow.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID = validValues.First().Key;
        }

        /// <summary>
        /// Removes the deleted network's presets even when another network is selected, then shows
        /// the presets of a neighbouring network.
        /// </summary>
        public virtual void ProcessDeletedNetwork(IProvider provider, int recordNumber)
        {
            var networkId = _channelProfile.GetId(provider, recordNumber);

            // Delete any pre-sets associated with the network even if the network isn't currently selected.
            RemoveRawRecordsForNetwork(provider, networkId);

            // If the deleted record number is at or past the current network count, the previous
            // record is used; otherwise the next one. For example, with 5 networks, deleting
            // record 5 selects record 4 and deleting record 2 selects record 3.
            var newRecordNumber = recordNumber >= provider.Torso().DSDBM_NETWORKS.Count() ? recordNumber - 1 : recordNumber + 1;
            var newNetworkId = _channelProfile.GetId(provider, newRecordNumber);

            // Refresh the address book display after an imported deleted a network.
            OnNetworkChanged(provider, newNetworkId);
        }

        /// <summary>
        /// Duplicate preset ids are allowed here, so this relationship does not reject repeated
        /// ids.
        /// </summary>
        private IForeignKeyRelationship GetRelationshipForAddressBookPresetId(IProvider provider, int foreignKeyRecordNumber)
        {
            return new IdOnlyForeignKeyRelationship(
                (int)dsdbm_items_main.Item1888_Network_Address_Book_Presets,
                provider.Torso().DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ID.UIID)
            {
                AllowDuplicates = true
            };
        }

        /// <summary>
        /// Keeps the row's current entry id in the combo even when it is no longer among the listed
        /// choices, so the value can still be shown.
        /// </summary>
        private void ModifyEntryIdComboItems(IProvider provider, int recordNumber, ComboItems comboItems)
        {
            var presetEntry = provider.Torso().DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL[recordNumber];
            var labelId = presetEntry.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID;
            AddressBookPresets.AddCurrentValueIfRequired(provider, comboItems, labelId);
        }

        /// <summary>
        /// Devices without the native presets table skip all read and write conversion.
        /// </summary>
        private bool NetworkAddressBookPresetsSupported(IProvider provider)
        {
            // Criteria for calling this table supported for pre-sets
            return provider.Torso().DSDBM_NETWORK_ADDRESS_BOOK_PRESETS.Exists();
        }

        /// <summary>
        /// Writes out the torso format into the correct format during processing before the write command happens.
        /// In this case only ++some++ fields need to be precaulcated into the correct final format since many of
        /// the fields are the same in torso format as well as in cps format.
        /// The cps format also has the same UIIDs as the torso format.
        /// For example, from the network presets from torso:
        /// DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID
        /// needs to be written to the correct formatted output column as:
        /// DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_REF.
        /// </summary>
        public virtual void PreWriteProcessing(IProvider provider, IDictionary<int, int> addressBookLookup)
        {
            if (!NetworkAddressBookPresetsSupported(provider))
            {
                return;
            }

            // We will refer to the virtual table so we can convert the address book entry id to a ref
            var deviceNetworkAddressBookPresets = provider.Torso().DSDBM_NETWORK_ADDRESS_BOOK_PRESETS;
            // Every entry id must be a key in addressBookLookup. The dictionary indexer throws
            // KeyNotFoundException for an id that is missing.
            foreach (var row in deviceNetworkAddressBookPresets)
            {
                row.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_REF = addressBookLookup[row.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID];
            }

            // Sort the created records in network order
            deviceNetworkAddressBookPresets.DbItem.SortValuesByField(deviceNetworkAddressBookPresets.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID);
        }

        public virtual void PostReadProcessing(IProvider provider)
        {
            if (!NetworkAddressBookPresetsSupported(provider))
            {
                return;
            }

            var networkAdressBookPresets = provider.Torso().DSDBM_NETWORK_ADDRESS_BOOK_PRESETS;
            var addressBookItem = provider.Torso().DSDBM_ADDRESS_BOOK;
            foreach (var row in networkAdressBookPresets)
            {
                // ENTRY_REF is treated as zero-based while the address book records are indexed
                // from one, hence the +1. For example, ref 0 reads record 1.
                row.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID = addressBookItem[row.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_REF + 1].DSDBM_ADDRESS_BOOK_ENTRY_ID;
            }

            // Reloads the virtual table so that the converted ids show for the current network.
            OnNetworkChanged(provider, _channelProfile.GetCurrentId(provider));
        }

        public IEnumerable<string> FinalValidateNetworkPresetsAreValid(IProvider provider)
        {
            return FinalValidatePresetsAreValid(
                provider,
                provider.Torso().DSDBM_NETWORK_ADDRESS_BOOK_PRESETS,
                r => r.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID,
                r => r.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID,
                r => _channelProfile.GetProfileLabelById(provider, r.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID));
        }

        public IEnumerable<string> GetNetworksUsingAddressBookEntry(IProvider provider, int addressBookEntryId)
        {
            return GetEntitiesUsingAddressBookEntry(
                addressBookEntryId,
                provider.Torso().DSDBM_NETWORK_ADDRESS_BOOK_PRESETS,
                r => r.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID,
                r => _channelProfile.GetProfileLabelById(provider, r.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID));
        }
    }
}
