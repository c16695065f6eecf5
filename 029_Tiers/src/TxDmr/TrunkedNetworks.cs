using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Tiers.Common;
using Tiers.Common.AlphaLabel;
using Tiers.T8200;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Types.Handlers;
using XpaCore;
using Garteno.Utilities;

namespace Tiers.TxDmr
{
    /// <summary>
    /// Keeps trunked-network IDs in the tables listed in the constructor in step with the network
    /// table: replicates ID changes, shifts IDs by one on read and write, and adds, copies or
    /// clears dependent records when a network is added, repeated or deleted.
    /// </summary>
    public class TrunkedNetworks : MptBase
    {
        /// <summary>
        /// A list of raw items that have a networkID associated to them. These are raw because there is a virtual
        /// equivalent for each of them. The value is the field name that stores the ID of the associated network.
        /// The methods that replicate the network ID only need the raw db item keys, so this dictionary is used to
        /// store the relationships and then the methods can perform the actions needed regardless of which type of
        /// database is currently loaded.
        /// </summary>
        private IDictionary<dsdbm_items_main, string> _rawMappings;

        private IList<dsdbm_items_main> _rawDoNotAddRecordOnAddNetwork;
        private IList<dsdbm_items_main> _rawDoNotSortRecords;

        /// <summary>
        /// A list of virtual items that get replicated alongside each item in <see cref="_rawMappings"/>, these virtual
        /// items are used for calling into CPS and the GUI, but have no representation in a DZX file. The dictionary
        /// works exactly like <see cref="_rawMappings"/>.
        /// </summary>
        private IDictionary<dsdbm_items_main, string> _virtualMappings;

        /// <summary>
        /// Not all items in <see cref="_rawMappings"/> need to, or are allowed to, be filtered. As there is no way to
        /// note whether a database item supports filtering it must be kept track of here. When filtering is required
        /// this dictionary can be used to retrieve a function that returns true if the item with the given network ID
        /// is considered to be valid.
        /// </summary>
        /// <remarks>
        /// The key must be a member of <see cref="_rawMappings"/>, otherwise it should remain unresolvable.
        /// </remarks>
        private IDictionary<int, Func<IDbItem, int, bool>> _networkIdFilter;

        /// <summary>
        /// Each raw item is mapped to the name of the field that holds its network ID. Items absent
        /// from the loaded database are skipped everywhere they are used, so one table set serves
        /// every database type.
        /// </summary>
        public TrunkedNetworks()
        {
            _rawMappings = new Dictionary<dsdbm_items_main, string>();
            _rawDoNotAddRecordOnAddNetwork = new List<dsdbm_items_main>();
            _rawDoNotSortRecords = new List<dsdbm_items_main>();
            _virtualMappings = new Dictionary<dsdbm_items_main, string>();
            _networkIdFilter = new Dictionary<int, Func<IDbItem, int, bool>>();

            _rawMappings.Add(dsdbm_items_main.DSDBM_MPT_TRK_PROFILES, "DSDBM_MPT_TRK_PROFILES_NETWORK_ID");
            _virtualMappings.Add(dsdbm_items_main.DSDBM_MPT_TRK_PROFILES_UI, "DSDBM_MPT_TRK_PROFILES_NETWORK_ID");

            _rawMappings.Add(dsdbm_items_main.DSDBM_WORKGROUPS, "DSDBM_WORKGROUPS_NETWORK_ID");
            _virtualMappings.Add(dsdbm_items_main.DSDBM_WORKGROUPS_UI_VIRTUAL, "DSDBM_WORKGROUPS_NETWORK_ID");
            // Workgroup record 1 is skipped by the read/write index shift, so its network ID is
            // kept as stored.
            _networkIdFilter.Add((int)dsdbm_items_main.DSDBM_WORKGROUPS, (i, r) => r != 1);

            _rawMappings.Add(dsdbm_items_main.DSDBM_MPT_DMR_ZONES, "DSDBM_MPT_DMR_ZONES_NETWORK_ID");
            _virtualMappings.Add(dsdbm_items_main.DSDBM_MPT_DMR_ZONES_UI, "DSDBM_MPT_DMR_ZONES_NETWORK_ID");
            // Only zone records from 3 upwards are shifted; records 1 and 2 keep their stored
            // network ID.
            _networkIdFilter.Add((int)dsdbm_items_main.DSDBM_MPT_DMR_ZONES, (i, r) => r > 2);

            _rawMappings.Add(dsdbm_items_main.DSDBM_MATRIX, "DSDBM_MATRIX_NETWORK_ID");
            // Matrix, 16-way and address book items get no new record when a network is added, but
            // their IDs are still replicated, shifted and deleted like the others.
            _rawDoNotAddRecordOnAddNetwork.Add(dsdbm_items_main.DSDBM_MATRIX);
            _virtualMappings.Add(dsdbm_items_main.DSDBM_MATRIX_UI_VIRTUAL, "DSDBM_MATRIX_NETWORK_ID");

            _rawMappings.Add(dsdbm_items_main.DSDBM_MPT_DMR_TRUNKED, "DSDBM_MPT_DMR_NETWORK_ID_TRUNKED");

            _rawMappings.Add(dsdbm_items_main.DSDBM_MPT_DMR_16_WAY_NETWORKS, "DSDBM_MPT_DMR_16_WAY_NETWORK_ID");
            _rawDoNotAddRecordOnAddNetwork.Add(dsdbm_items_main.DSDBM_MPT_DMR_16_WAY_NETWORKS);
            // Only 16-way records whose record type is 1 carry a network ID to shift; other record
            // types are skipped.
            _networkIdFilter.Add((int)dsdbm_items_main.DSDBM_MPT_DMR_16_WAY_NETWORKS, (i, r) => i.Fields["DSDBM_16_WAY_RECORD_TYPE"].ValueLong(r) == 1);
            _virtualMappings.Add(dsdbm_items_main.DSDBM_MPT_DMR_16_WAY_NETWORKS_UI_VIRTUAL, "DSDBM_MPT_DMR_16_WAY_NETWORK_ID_TRUNKED");

            _rawMappings.Add(dsdbm_items_main.DSDBM_DMR_NETWORK_IDENTITY, "DSDBM_DMR_NETWORK_IDENTITY_NETWORK_ID");
            _rawMappings.Add(dsdbm_items_main.DSDBM_DMR_CALL_OPTIONS, "DSDBM_DMR_CALL_OPTIONS_NETWORK_ID");
            _rawMappings.Add(dsdbm_items_main.DSDBM_DMR_ENCRYPTION, "DSDBM_DMR_CRYPTO_NETWORK_ID");

            _rawMappings.Add(dsdbm_items_main.DSDBM_ADDRESS_MPT, "DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID");
            _rawDoNotAddRecordOnAddNetwork.Add(dsdbm_items_main.DSDBM_ADDRESS_MPT);
            // Address book rows are never reordered by network ID, neither on write nor on form
            // close.
            _rawDoNotSortRecords.Add(dsdbm_items_main.DSDBM_ADDRESS_MPT);
            // This virtual address book item sits in the raw map rather than the virtual map, so
            // it also takes part in the read/write shift and in add, repeat and delete handling.
            _rawMappings.Add(dsdbm_items_main.DSDBM_ADDRESS_MPT_UI_VIRTUAL, "DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID");
            _rawDoNotAddRecordOnAddNetwork.Add(dsdbm_items_main.DSDBM_ADDRESS_MPT_UI_VIRTUAL);
            _rawDoNotSortRecords.Add(dsdbm_items_main.DSDBM_ADDRESS_MPT_UI_VIRTUAL);
        }

        public override void Initialize(ITierHooks tierHooks)
        {
            base.Initialize(tierHooks);

            tierHooks.RegisterFieldValidatedHandler("DSDBM_CURRENT_MPT_NETWORK_ID", OnChangeTrunkedNetworkHandler);
            tierHooks.RegisterFieldValidatedHandler<int>("DSDBM_MPT_NETWORK_IDTRACKER", OnTrunkedNetworkIdChanged);
            tierHooks.RegisterFieldValidatedHandler("DSDBM_TRUNKED_NETWORK_TYPE", OnNetworkTypeChanged);
            tierHooks.RegisterFieldValidatedHandler("DSDBM_DMR_STUN_ENABLED", DmrStunValidated);

            tierHooks.RegisterFieldValidatingHandler<int>("DSDBM_MPT_NETWORK_IDTRACKER", OnChangeTrunkedNetworkId);
            tierHooks.RegisterFieldValidatingHandler<dsdbm_dmrNetworkType_t>("DSDBM_TRUNKED_NETWORK_TYPE", ValidateNetworkTypeChange);

            tierHooks.RegisterPostReadProcessing(Method.Id(this, (network, provider) => network.OnPostRead(provider)), Method.Id<T8200ProvOwn>(p => p.PostReadProcessing(null)));
            tierHooks.RegisterPreWriteProcessing(Method.Id(this, (network, provider) => network.OnPreWrite(provider)), Method.Id<T8200ProvOwn>(p => p.PreWriteProcessing(null)));

            tierHooks.RegisterFormValidationHandler("usrctlTrunkedNetworks", ValidateTrunkedNetworkForm);
            tierHooks.RegisterPostAddProcessingHandler("Trunked Networks", OnPostAddTrunkedNetwork);
            tierHooks.RegisterPostInsertProcessingHandler("Trunked Networks", OnPostRepeatTrunkedNetwork);
            tierHooks.RegisterPostDeleteProcessingHandler("Trunked Networks", OnPostDeleteTrunkedNetwork);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_MPT_NETWORKS, TrunkedNetworkDeleteRecords);
            tierHooks.RegisterFinalValidationHandler(FinalValidate);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_NOISE_BLANKER", GetNoiseBlankerEnabledState);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_TX_VOICE_HEADERS", GetTxVoiceHeadersEnabledState);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_AMBIENT_LISTENING_TX_TIME", GetAmbientListeningRxEnabledState);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_STUN_REQUIRES_AUTH", ShouldDmrStunRequiresAuthBeEnabled);
        }

        /// <summary>
        /// The current trunked network ID field held in the navigator storage position table is an index that indicates
        /// the current trunked network to be displayed. This method will take the index value held in the field and
        /// determine the correct logical trunked network ID and pass it through to be processed by the other methods.
        /// </summary>
        /// <param name="tier">General tier access.</param>
        /// <seealso cref="OnChangeTrunkedNetwork(Types.ITier,int)"/>
        private void OnChangeTrunkedNetworkHandler(ITier tier)
        {
            var newMptNetworkRecord = tier.CurrentProvider.Torso().DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS[1].DSDBM_CURRENT_MPT_NETWORK_ID;

            OnChangeTrunkedNetwork(tier, newMptNetworkRecord);
        }

        /// <summary>
        /// Update the GUI display and memory items current trunked network items to display the settings of a new MPT
        /// network.
        /// </summary>
        /// <param name="tier">General tier access.</param>
        /// <param name="newMptNetworkRecord">The record number (not the trunked network ID) of the new network to display.</param>
        private void OnChangeTrunkedNetwork(ITier tier, int newMptNetworkRecord)
        {
            // Record 0 means no network is selected, so nothing is refreshed.
            if (newMptNetworkRecord == 0) { return; }

            var trunkIndex = newMptNetworkRecord;
            var mptNetId = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS]
                               .Fields["DSDBM_MPT_NETWORK_IDTRACKER"]
                               .ValueLong(trunkIndex);

            // Profiles are copied to their virtual form before the grid refresh so the grid shows
            // the new network's profiles.
            TierSupportHelpers.Support(tier).TrunkedChannelProfiles.CopyRawToVirtual(tier.CurrentProvider, mptNetId);
            tier.Messenger.RefreshGridByUIID("DSDBM_MPT_TRK_START_CHANNEL_UI");

            TierSupportHelpers.Support(tier).Matrix.OnChangeTrunkedNetwork(tier.CurrentProvider, mptNetId);

            if (TierTypeProperties.IsPortable(tier))
            {
                TierSupportHelpers.Support(tier).TrunkedSelectors.OnChangeTrunkedNetworkAndRefresh(tier, mptNetId);
            }

            TierSupportHelpers.Support(tier).DmrWorkgroupSubscriptions.OnChangeTrunkedNetwork(tier, mptNetId);
        }

        /// <summary>
        /// Perform replication of the provided network ID to all the items that make use of it. The specified
        /// network ID must be sane (it will not be range checked).
        /// </summary>
        /// <param name="tier">General tier access.</param>
        /// <param name="newMptNetworkId">The logical DSDBM_MPT_NETWORK_IDTRACKER field that needs to be replicated.</param>
        /// <param name="recordNumber">The record number of the network whose ID is being changed.</param>
        /// <returns>Always true, provided to allow this method to be partially exported to an automation API.</returns>
        public bool OnChangeTrunkedNetworkId(ITier tier, int newMptNetworkId, int recordNumber)
        {
            // Must run first: the old ID is read from the network record below and is assumed to
            // still hold its previous value, since the replacement searches for it in every
            // dependent field.
            OnChangeMPTNetworkID(tier, newMptNetworkId, recordNumber);
            var provider = tier.CurrentProvider;
            var networkIdToReplace = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS]
                                             .Fields["DSDBM_MPT_NETWORK_IDTRACKER"]
                                             .ValueLong(recordNumber);

            foreach (var rawMappingkvp in _rawMappings)
            {
                if (!provider.Items.Exists((int)rawMappingkvp.Key)) { continue; }

                // Every row holding the old ID is rewritten. If the new ID already belongs to
                // another network, the two sets of rows merge and cannot be told apart afterwards.
                provider.Items[(int)rawMappingkvp.Key].Fields[_rawMappings[rawMappingkvp.Key]]
                                                      .ReplaceLong(networkIdToReplace, newMptNetworkId);
            }

            foreach (var virtualMappingKvp in _virtualMappings)
            {
                if (!provider.Items.Exists((int)virtualMappingKvp.Key)) { continue; }

                provider.Items[(int)virtualMappingKvp.Key].Fields[_virtualMappings[virtualMappingKvp.Key]]
                                                          .ReplaceLong(networkIdToReplace, newMptNetworkId);
            }

            return true;
        }

        /// <summary>
        /// Runs after validation, when the record already holds the new ID, so the old ID comes in
        /// as a parameter.
        /// </summary>
        public void OnTrunkedNetworkIdChanged(IProvider provider, int oldNetworkId, int recordNumber)
        {
            var newNetworkId = provider.Torso().DSDBM_MPT_NETWORKS[recordNumber].DSDBM_MPT_NETWORK_IDTRACKER;
            TierSupportHelpers.Support(provider).DmrAssignments.OnNetworkIdChanged(provider, oldNetworkId, newNetworkId);
            TierSupportHelpers.Support(provider).Startup.OnNetworkIdChanged(provider, oldNetworkId, newNetworkId);
        }

        /// <summary>
        /// Perform the zero-based-index to one-based-index translation if required for any RDM or MPT indices.
        /// </summary>
        /// <param name="provider">The provider to act on.</param>
        /// <seealso cref="DatabaseLookupHelpers.MptNetworkIdDisplayToStorage(IProvider,int?)"/>
        public void OnPostRead(IProvider provider)
        {
            foreach (var rawMappingKvp in _rawMappings)
            {
                if (!provider.Items.Exists((int)rawMappingKvp.Key)) { continue; }

                var filter = default(Func<IDbItem, int, bool>);
                if (_networkIdFilter.ContainsKey((int)rawMappingKvp.Key)) { filter = _networkIdFilter[(int)rawMappingKvp.Key]; }

                var currentItem = provider.Items[(int)rawMappingKvp.Key];
                for (int i = 1; i <= currentItem.RecordCount; i++)
                {
                    if (filter != null && !filter(currentItem, i)) { continue; }
                    // Only records that pass the item's filter are shifted, so filtered-out
                    // records keep their stored value. OnPreWrite must use the same filter, or
                    // those values would drift by one on every read/write cycle.
                    currentItem.Fields[_rawMappings[rawMappingKvp.Key]].ValueLong(i, currentItem.Fields[_rawMappings[rawMappingKvp.Key]].ValueLong(i) + 1);
                }
            }
        }

        /// <summary>
        /// Perform the one-based-index to zero-based-index translation if required for any RDM or MPT indices.
        /// </summary>
        /// <param name="provider">The provider to act on.</param>
        /// <seealso cref="DatabaseLookupHelpers.MptNetworkIdStorageToDisplay(IProvider,int?)"/>
        public void OnPreWrite(IProvider provider)
        {
            foreach (var rawMapping in _rawMappings)
            {
                if (!provider.Items.Exists((int)rawMapping.Key)) { continue; }

                var filter = default(Func<IDbItem, int, bool>);
                if (_networkIdFilter.ContainsKey((int)rawMapping.Key)) { filter = _networkIdFilter[(int)rawMapping.Key]; }

                var currentItem = provider.Items[(int)rawMapping.Key];
                var currentField = currentItem.Fields[_rawMappings[rawMapping.Key]];
                for (int i = 1; i <= currentItem.RecordCount; i++)
                {
                    if (filter != null && !filter(currentItem, i)) { continue; }
                    // Reverses OnPostRead using the same filter. A stored 3 reads as 4 and is
                    // written back as 3; skipping either half shifts every dependent network ID by
                    // one.
                    currentField.ValueLong(i, currentField.ValueLong(i) - 1);
                }

                // Sorting happens after the decrement, so rows are ordered by the stored
                // (zero-based) network ID. Address book items are left in their own order.
                if (!_rawDoNotSortRecords.Contains(rawMapping.Key)) { currentItem.SortValuesByField(_rawMappings[rawMapping.Key]); }
            }
        }

        private void ValidateTrunkedNetworkForm(ITier tier, FormValidationType validationType)
        {
            // Sorting is done only when the form closes, so rows don't reorder while the user
            // edits them.
            if (!validationType.IsFormClosing()) { return; }

            SortMpt(tier);
            SortDependentTrunkedItems(tier.CurrentProvider);
        }

        private void SortDependentTrunkedItems(IProvider provider)
        {
            foreach (var rawMapping in _rawMappings)
            {
                if (!provider.Items.Exists((int)rawMapping.Key) || _rawDoNotSortRecords.Contains(rawMapping.Key)) { continue; }
                provider.Items[(int)rawMapping.Key].SortValuesByField(_rawMappings[rawMapping.Key]);
            }
        }

        /// <summary>
        /// Un-hardcoding several MPT trunked items including: DSDBM_MPT_TRK_PROFILES, DSDBM_WORKGROUPS, and
        /// DSDBM_MPT_DMR_ZONES
        /// </summary>
        /// <param name="tier"></param>
        public override void OnPostAddTrunkedNetwork(ITier tier)
        {
            base.OnPostAddTrunkedNetwork(tier);
            var mptNetworksTrackerId = 0;
            var initialRecordNumberForRecordInsertion = 0;

            var currentProvider = tier.CurrentProvider;
            var mptNetworkItem = currentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS];
            // Assumes the new network was appended as the last record, so its tracker ID is read
            // from the final record.
            mptNetworksTrackerId = mptNetworkItem.Fields["DSDBM_MPT_NETWORK_IDTRACKER"].ValueLong(mptNetworkItem.RecordCount);

            foreach (var rawMappingKvp in _rawMappings)
            {
                if (!currentProvider.Items.Exists((int)rawMappingKvp.Key)) { continue; }

                var currentItem = currentProvider.Items[(int)rawMappingKvp.Key];

                // The existence check comes first, so items not in the database are never touched.
                if (_rawDoNotAddRecordOnAddNetwork.Contains(rawMappingKvp.Key)) { continue; }

                // Each dependent item gets one new record holding the new network's ID. Only the
                // last inserted record number survives the loop, and that number is passed to the
                // workgroup subscriptions below.
                initialRecordNumberForRecordInsertion = currentItem.AddRecord(true, true);
                currentItem.Fields[_rawMappings[rawMappingKvp.Key]].ValueLong(initialRecordNumberForRecordInsertion, mptNetworksTrackerId);
            }

            if (TierTypeProperties.IsPortable(tier))
            {
                TierSupportHelpers.Support(currentProvider).TrunkedSelectors.OnPostAddNetwork(tier, mptNetworksTrackerId);
                TierSupportHelpers.Support(currentProvider).DmrWorkgroupSubscriptions.PostAddNetworkProcessing(tier.CurrentProvider, initialRecordNumberForRecordInsertion);
                TierSupportHelpers.SupportBase(currentProvider).RestrictionManager.UpdateMptDmrIdleDisplayIfRequired(tier.CurrentProvider);
            }

            var trunkedChannels = tier.CurrentProvider.Torso().DSDBM_MPT_TRUNKED_CHANNELS.DbItem;
            // Compliance power is applied to the last trunked channel record, which is taken to be
            // the one just added with the network.
            TierSupportHelpers.Support(currentProvider).TrunkedChannels.SetPowerForCompliance(tier.CurrentProvider, trunkedChannels, trunkedChannels.RecordCount);

            TierSupportHelpers.Support(currentProvider).AddressBookEntry.OnPostAddMptNetwork(currentProvider);
            TierSupportHelpers.Support(currentProvider).VoiceAnnunciation.AssignDefaultAnnunciationIfRequired(tier, uicmau_voiceAnnunciationIndicatorId_t.DSDBM_MPT_DMR_ANNUNCIATION_IND);
            TierSupportHelpers.Support(currentProvider).VoiceAnnunciation.AssignDefaultAnnunciationIfRequired(tier, dsdbm_items_main.DSDBM_MPT_DMR_ZONES);
            TierSupportHelpers.Support(currentProvider).VoiceAnnunciation.AssignDefaultAnnunciationIfRequired(tier, dsdbm_items_main.DSDBM_WORKGROUPS);
            TierSupportHelpers.Support(currentProvider).Startup.UpdateDefaultTrunkedNetwork(currentProvider);
        }

        /// <summary>
        /// Perform the same actions as on add, but instead of adding new records, copy existing rows and rewrite them
        /// to match the new network ID.
        /// </summary>
        /// <param name="tier">General tier access.</param>
        /// <param name="recordNumber">The record number of the source network.</param>
        /// <seealso cref="OnChangeTrunkedNetwork(Types.ITier,int)"/>
        public override void OnPostRepeatTrunkedNetwork(ITier tier, int recordNumber)
        {
            base.OnPostRepeatTrunkedNetwork(tier, recordNumber);

            var provider = tier.CurrentProvider;
            // The repeated network is assumed to be inserted right after its source, so the
            // source's ID is read from recordNumber - 1 and the copy's ID from recordNumber.
            var oldMptNetId = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS]
                                      .Fields["DSDBM_MPT_NETWORK_IDTRACKER"]
                                      .ValueLong(recordNumber - 1);
            var newMptNetId = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS]
                                      .Fields["DSDBM_MPT_NETWORK_IDTRACKER"]
                                      .ValueLong(recordNumber);

            foreach (var rawMappingKvp in _rawMappings)
            {
                if (!provider.Items.Exists((int)rawMappingKvp.Key)) { continue; }
                RepeatRecordsByNetworkID(tier, provider.Items[(int)rawMappingKvp.Key], _rawMappings[rawMappingKvp.Key], oldMptNetId, newMptNetId);
            }

            // Switches the display to the newly repeated network.
            OnChangeTrunkedNetwork(tier, recordNumber);
        }

        public void OnPostDeleteTrunkedNetwork(IProvider provider)
        {
            TierSupportHelpers.Support(provider).Startup.UpdateDefaultTrunkedNetwork(provider);
        }

        /// <summary>
        /// Validate that the given trunked network can be deleted and, if so, delete its dependent records.
        /// </summary>
        /// <param name="tier">General tier access.</param>
        /// <param name="recordNumber">The record number of the network that should be deleted.</param>
        /// <returns>True if the network may be deleted; otherwise false.</returns>
        /// <seealso cref="ValidateDeleteTrunkedNetwork"/>
        public bool TrunkedNetworkDeleteRecords(ITier tier, int recordNumber)
        {
            // Dependent records are removed only after every check passes, so a refused delete
            // changes nothing.
            if (!ValidateDeleteTrunkedNetwork(tier, recordNumber)) { return false; }
            OnDeleteTrunkedNetwork(tier, recordNumber);
            return true;
        }

        private bool ValidateDeleteTrunkedNetwork(ITier tier, int recordNumber)
        {
            var provider = tier.CurrentProvider;

            // A network that is used by assignments in other networks, or is assigned to a 3-way
            // selector position, cannot be deleted. The user is told which reason applies.
            if (TierSupportHelpers.Support(tier).DmrAssignments.CrossNetworkAssignmentsExist(provider, recordNumber))
            {
                tier.Messenger.Notify(Resources.CannotRemoveTrunkedNetworkDueToCrossNetworkAssignments);
                return false;
            }

            // The selector check applies only when the trunked selector item exists in this
            // database.
            if (provider.Items.Exists((int) dsdbm_items_main.DSDBM_MPT_DMR_TRUNKED)
                && TierSupportHelpers.Support(tier).TrunkedSelectors.NetworkAssignedTo3WayPosition(tier, recordNumber))
            {
                tier.Messenger.Notify(Resources.CannotRemoveTrunkedNetworkDueToThreeWaySelectorAssignment);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Delete additional records from items other than the MPT network item. In addition to relational values,
        /// additional rows are stored for things like control and aux radio IDs.
        /// </summary>
        /// <param name="tier">General tier access.</param>
        /// <param name="recordNumber">The record number of the trunked network that should be deleted.</param>
        /// <seealso cref="OnChangeTrunkedNetwork(Types.ITier,int)"/>
        public override void OnDeleteTrunkedNetwork(ITier tier, int recordNumber)
        {
            base.OnDeleteTrunkedNetwork(tier, recordNumber);
            var provider = tier.CurrentProvider;
            // The ID is read at recordNumber after the base call, so that record must still hold
            // the network being deleted when this line runs.
            var netIdToDelete = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].ValueLong(recordNumber);

            foreach (var rawMappingkvp in _rawMappings)
            {
                if (!provider.Items.Exists((int)rawMappingkvp.Key)) { continue; }
                // Clears every dependent row that carries the deleted network's ID.
                provider.Items[(int)rawMappingkvp.Key].EmptyItemByFilterLong(_rawMappings[rawMappingkvp.Key],  netIdToDelete);
            }

            TierSupportHelpers.Support(provider).VoiceAnnunciation.ClearVoiceAnnunciationFileNameIfRequired(tier, uicmau_voiceAnnunciationIndicatorId_t.DSDBM_MPT_DMR_ANNUNCIATION_IND, recordNumber);
            TierSupportHelpers.Support(provider).VoiceAnnunciation.ClearAllUnusedSlots(tier.CurrentProvider);

            // Picks a neighbouring network to display. If the deleted record was at or past the
            // end of the table, the previous record is shown; otherwise the next one.
            if (recordNumber >= provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].RecordCount)
                recordNumber--;
            else
                recordNumber++;

            OnChangeTrunkedNetwork(tier, recordNumber);
        }


        /// <summary>
        /// Displays wether a DMR Network exists in the current provider
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <returns></returns>
        public virtual bool DmrNetworkExists(IProvider provider)
        {
            bool exists = false;
            int[] matchingValues = null;
            int[] networkTypes = new int[] {
                (int)dsdbm_dmrNetworkType_t.DSDBM_DMR_NETWORK_TYPE_SINGLE,
                (int)dsdbm_dmrNetworkType_t.DSDBM_DMR_NETWORK_TYPE_MULTIPROTOCOL};

            exists = false;
            // True if any network is single DMR or multiprotocol. The matching record numbers are
            // not used.
            if (provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS]
                       .GetMatchingValuesListLong(
                           "DSDBM_TRUNKED_NETWORK_TYPE",
                           networkTypes,
                           ref matchingValues))
            {
                return true;
            }

            return exists;
        }


        /// <summary>
        /// Displays wether a MPT Network exists in the current provider
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <returns></returns>
        public bool MPTNetworkExists(IProvider provider)
        {
            int[] matchingValues = null;
            // Conventional counts as MPT here, and multiprotocol counts as both MPT and DMR.
            int[] networkTypes = new int[] {(int)dsdbm_dmrNetworkType_t.DSDBM_DMR_NETWORK_TYPE_CONVENTIONAL, (int)dsdbm_dmrNetworkType_t.DSDBM_DMR_NETWORK_TYPE_MULTIPROTOCOL};

            if (provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].GetMatchingValuesListLong("DSDBM_TRUNKED_NETWORK_TYPE", networkTypes, ref matchingValues))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Ensure the configured trunked network list is sane and meaningful overall.
        /// </summary>
        /// <param name="tier">General tier access.</param>
        /// <returns>A successful validation result or an unsuccessful validation result depending on the checks performed.</returns>
        /// <seealso cref="Select.FinalValidate"/>
        public ValidationResult FinalValidate(ITier tier)
        {
            var tmResult = IsTrunkedModeAccessible(tier);
            // Fails only when some setting needs trunked mode and there is no trunked network. The
            // message then lists the settings that need one.
            if (tmResult.Successful && !TrunkedNetworkExists(tier.CurrentProvider))
            {
                return Result.Failure(Resources.TheFollowingConfigurationSettingsRequiredATrunkedNetwork, Environment.NewLine, tmResult.ErrorMessage);
            }

            return Result.Success();
        }

        private bool GetNoiseBlankerEnabledState(IProvider provider)
        {
            var netWorkType = (dsdbm_dmrNetworkType_t)GetCurrentNetworkType(provider);

            // Noise blanker is enabled only on single DMR or multiprotocol networks.
            if (netWorkType != dsdbm_dmrNetworkType_t.DSDBM_DMR_NETWORK_TYPE_SINGLE && netWorkType != dsdbm_dmrNetworkType_t.DSDBM_DMR_NETWORK_TYPE_MULTIPROTOCOL)
            {
                return false;
            }

            return TierSupportHelpers.Support(provider).NoiseBlanker.IsNoiseBlankerEnabled(provider);
        }

        private bool GetTxVoiceHeadersEnabledState(IProvider provider, int recordNumber)
        {
            var networkId = provider.Items[(int)dsdbm_items_main.DSDBM_DMR_NETWORK_IDENTITY].Fields["DSDBM_DMR_NETWORK_IDENTITY_NETWORK_ID"].ValueLong(recordNumber);

            // Voice headers are enabled for any network type except conventional, looked up by the
            // identity record's network ID.
            return GetNetworkType(provider, networkId, "DSDBM_MPT_NETWORK_IDTRACKER") != dsdbm_dmrNetworkType_t.DSDBM_DMR_NETWORK_TYPE_CONVENTIONAL;
        }

        private bool GetAmbientListeningRxEnabledState(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_DMR_CALL_OPTIONS[recordNumber].DSDBM_DMR_AMBIENT_LISTENING_RX_ENABLE == dsdbm_enable_t.DSDBM_ENABLE;
        }

        public virtual bool ValidateNetworkTypeChange(ITier tier, dsdbm_dmrNetworkType_t newValue, int recordNumber)
        {
            // The checks are joined with &&, so they stop at the first refusal and the later
            // validators never run.
            return TierSupportHelpers.Support(tier).DataParams.ValidatePresetSdmOnNetworkChange(tier, newValue, this)
                && TierSupportHelpers.Support(tier).DmrEncryption.ValidateNetworkTypeChange(tier.CurrentProvider, recordNumber, newValue)
                && TierSupportHelpers.Support(tier).FleetIdentity.ValidateNetworkTypeChange(tier.CurrentProvider, recordNumber, newValue)
                && TierSupportHelpers.Support(tier).TrunkedChannels.ValidateNetworkTypeChange(tier.CurrentProvider, newValue);
        }

        public void OnNetworkTypeChanged(ITier tier, int recordNumber)
        {
            var provider = tier.CurrentProvider;
            var networkType = GetNetworkType(provider, recordNumber);

            // Switching to conventional (MPT-only) resets the DMR-only settings for this record to
            // their defaults.
            if (networkType == dsdbm_dmrNetworkType_t.DSDBM_DMR_NETWORK_TYPE_CONVENTIONAL)
            {
                provider.Torso().DSDBM_DMR_NETWORK_IDENTITY.DSDBM_DMR_TX_VOICE_HEADERS.ResetToDefault(recordNumber);
                provider.Torso().DSDBM_MPT_D_RU_RADIO_UNIT.DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE.ResetToDefault(recordNumber);

                var dmrNetworkParams = provider.Torso().DSDBM_DMR_NETWORK_PARAMS;
                dmrNetworkParams.DSDBM_DMR_STUN_ENABLED.ResetToDefault(recordNumber);
                dmrNetworkParams.DSDBM_DMR_STUN_REQUIRES_AUTH.ResetToDefault(recordNumber);

                provider.Torso().DSDBM_MPT_HUNTING_PARAMETERS.DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT.ResetToDefault(recordNumber);
                provider.Torso().DSDBM_MPT_HUNTING_PARAMETERS.DSDBM_DMR_STORE_ADJACENT_SITES.ResetToDefault(recordNumber);

                provider.Torso().DSDBM_DMR_NETWORK_PARAMS.DSDBM_DMR_REGISTRATION_TIMEOUT.ResetToDefault(recordNumber);
                provider.Torso().DSDBM_DMR_NETWORK_PARAMS.DSDBM_DMR_AUTH_KEY_STATE.ResetToDefault(recordNumber);
                provider.Torso().DSDBM_DMR_NETWORK_PARAMS.DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL.ResetToDefault(recordNumber);

                provider.Torso().DSDBM_DMR_CALL_OPTIONS.DSDBM_DMR_AMBIENT_LISTENING_RX_ENABLE.ResetToDefault(recordNumber);
                provider.Torso().DSDBM_DMR_CALL_OPTIONS.DSDBM_DMR_AMBIENT_LISTENING_TX_ENABLE.ResetToDefault(recordNumber);

                provider.Torso().DSDBM_DMR_CALL_OPTIONS.DSDBM_DMR_INITIATE_TX_INTERRUPT.ResetToDefault(recordNumber);
                // Raises the validated event by hand after the reset, so handlers tied to TX
                // interrupt still run.
                tier.Validator.FieldValidated(provider.Torso().DSDBM_DMR_CALL_OPTIONS.DSDBM_DMR_INITIATE_TX_INTERRUPT.UIID, 0, recordNumber);

                TierSupportHelpers.Support(provider).DmrWorkgroupSubscriptions.ResetDmrOnlyFields(tier, recordNumber);
                TierSupportHelpers.Support(provider).DmrWorkgroups.ResetInitiateTxInterruptIfRequired(provider);

                // The network ID field is left out of the reset so the encryption row stays linked
                // to its network.
                provider.Torso().DSDBM_DMR_ENCRYPTION.DbItem.ResetToDefault(recordNumber, new[] { "DSDBM_DMR_CRYPTO_NETWORK_ID" });
                TierSupportHelpers.Support(provider).DmrEncryption.OnEncryptionStateChanged(provider, recordNumber, dsdbm_enable_t.DSDBM_ENABLE, false);
                provider.Torso().DSDBM_DMR_DATA_PARAMETERS.DSDBM_DMR_TRUNKED_TRU_PROFILE_ID.ResetToDefault(recordNumber);

                TierSupportHelpers.Support(provider).Compliance.UpdateMptTrunkedChannelConfigurationForBrazilCompliance(tier);
            }
            else if (networkType == dsdbm_dmrNetworkType_t.DSDBM_DMR_NETWORK_TYPE_SINGLE)
            {
                provider.Torso().DSDBM_MPT_CALL_OPTIONS.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS.ResetToDefault(recordNumber);
            }
            else
            {
                // Multiprotocol
                TierSupportHelpers.Support(provider).Compliance.UpdateMptTrunkedChannelConfigurationForBrazilCompliance(tier);
            }
        }

        /// <summary>
        /// Adds one destination record for each network and copies the network's
        /// DSDBM_MPT_NETWORKS_ID into it, optionally emptying the item first.
        /// </summary>
        public virtual void InitialiseNetworkRecordsForNewItem(IProvider provider, dsdbm_items_main newItemNumber, string networkIdUiid, bool clearItem = false)
        {
            var networks = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS];
            var destination = provider.Items[(int)newItemNumber];
            if (clearItem) { destination.EmptyItem(true); }

            foreach (var srcRecordNumber in networks.RecordNumbers)
            {
                var dstRecordNumber = destination.AddRecord();
                destination.Fields[networkIdUiid].ValueLong(dstRecordNumber, networks.Fields["DSDBM_MPT_NETWORKS_ID"].ValueLong(srcRecordNumber));
            }
        }

        private bool ShouldDmrStunRequiresAuthBeEnabled(IProvider provider, int recordNumber)
        {
            return IsDmrStunEnabled(provider, recordNumber) && IsNetworkDmrOrDualMode(provider, recordNumber);
        }

        public virtual bool IsDmrStunEnabled(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_DMR_NETWORK_PARAMS[recordNumber].DSDBM_DMR_STUN_ENABLED.ToBool();
        }

        public virtual void DmrStunValidated(IProvider provider, int recordNumber)
        {
            var networkParams = provider.Torso().DSDBM_DMR_NETWORK_PARAMS[recordNumber];
            if (networkParams.DSDBM_DMR_STUN_ENABLED == dsdbm_enable_t.DSDBM_DISABLE)
            {
                // Auth is forced off when STUN is off, matching its enable rule, which needs STUN
                // on.
                networkParams.DSDBM_DMR_STUN_REQUIRES_AUTH = dsdbm_enable_t.DSDBM_DISABLE;
            }
        }

        public virtual void BackwardsCompatibilityClearFieldIfMpt(IProvider destProvider, dsdbm_items_main item, string fieldName)
        {
            var field = destProvider.Items[(int) item][fieldName];

            foreach (var recordNumber in field.RecordNumbers)
            {
                // Only records of conventional networks are zeroed; this looks up the network type
                // by the field's own record number.
                if (GetNetworkType(destProvider, recordNumber) != dsdbm_dmrNetworkType_t.DSDBM_DMR_NETWORK_TYPE_CONVENTIONAL) { continue; }
                field.ValueLong(recordNumber, 0);
            }
        }

        public virtual bool BackwardsCompatibilityEnsureTxInterruptSetToDefaults(IProvider sourceProvider)
        {
            var messenger = sourceProvider.Messenger;
            // Messages are suppressed while the checks run, so only the combined notice below is
            // shown.
            messenger.EnableMessageSuppression();
            
            var enabledAreas = new List<string>();
            // Uses a non-short-circuit & so every item is checked and every non-default area is
            // listed in the single message.
            var ret = CheckValuesAreDefault(sourceProvider, dsdbm_items_main.DSDBM_DMR_CALL_OPTIONS, "DSDBM_DMR_INITIATE_TX_INTERRUPT", enabledAreas)
                & CheckValuesAreDefault(sourceProvider, dsdbm_items_main.DSDBM_DMR_GROUP, "DSDBM_DMR_GROUP_INITIATE_TX_INTERRUPT", enabledAreas)
                & CheckValuesAreDefault(sourceProvider, dsdbm_items_main.DSDBM_WORKGROUPS, "DSDBM_WORKGROUP_INITIATE_TX_INTERRUPT", enabledAreas);

            messenger.DisableMessageSuppression();

            if (!ret)
            {
                var description = messenger.GetFieldLabel("DSDBM_DMR_INITIATE_TX_INTERRUPT");
                messenger.Notify(Resources._NotSupportedInTheTargetDatabaseVersion, default(NotifyStyle), description, string.Join(Environment.NewLine, enabledAreas));
            }

            return ret;
        }

        private static bool CheckValuesAreDefault(IProvider sourceProvider, dsdbm_items_main item, string field, List<string> enabledAreas)
        {
            if (!TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility.EnsureValuesAreDefault(sourceProvider, item, field))
            {
                enabledAreas.Add(sourceProvider.Items[(int)item].Description);
                return false;
            }

            return true;
        }

        ///<summary>
        /// Called after a valid db.DZX has been converted to Multiprotocol.
        /// 12/13 Way MPT datasets must be updated to fit with ADP requirements ie. All 13 Alpha Labels must be populated.
        ///</summary>
        public void OnPostTransferFromDmrToMultiProtocol(IProvider provider)
        {
            // If no label set is defined for this type, nothing is changed.
            if (!AlphaLabelHelper.DmrT3Labels.TryGetValue(dsdbm_alphaLabelType_t.DSDBM_16_WYT3_MPT_CNV_NETWORK_NAMES, out var entries)) { return; }

            var network = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS];
            var filter = new List<string>(entries.Select(trunk => trunk.Item2));

            AlphaLabelHelper.EnsureItemLabelField(network, network.Fields["DSDBM_MPT_NETWORK_LABEL"], filter, dsdbm_alphaLabelType_t.DSDBM_16_WYT3_MPT_CNV_NETWORK_NAMES);
        }
    }
}
