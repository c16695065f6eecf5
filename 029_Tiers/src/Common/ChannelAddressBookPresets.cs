/*
 * Lets the user edit DMR channel address-book presets one channel at a time. The stored presets
 * table holds rows for all channels. A virtual table holds only the navigator's current channel,
 * keyed by zone id and channel number. When the channel changes, the virtual table is refilled
 * from the stored table. When the channel form is validated, the stored rows for that channel are
 * replaced by the virtual rows. Before writing, each row's zone and channel and its entry id are
 * turned into zero-based references into the channel and address-book tables; after reading, those
 * references are turned back and the virtual table is reloaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common.ForeignKeyRelationships;
using Types;

namespace Tiers.Common
{
    public class ChannelAddressBookPresets : AddressBookPresets, IFeatureModule
    {
        public ChannelAddressBookPresets(IChannelProfile channelProfile, Func<IProvider, IForeignKeyRelationship> relationshipForAddressBookPresetEntryIdFactory) : base(channelProfile, relationshipForAddressBookPresetEntryIdFactory)
        {
        }

        /// <summary>
        /// Hooks are registered only for the DMR tiers; for other tiers this module stays
        /// inactive.
        /// </summary>
        public void Initialize(ITierHooks tierHooks)
        {
            // Any other tier returns here with no handler registered, so none of the methods below
            // run from hooks.
            if (tierHooks.TierType != TierType.TxDmr) return;

            // Adds in the grid go to the virtual table, so the add check and the post-add filling
            // are tied to it.
            tierHooks.RegisterAddRecordHandler(dsdbm_items_main.DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL, CanAddAddressBookPreset);
            tierHooks.RegisterPostAddProcessingHandler(nameof(ChannelAddressBookPresets), PostAddProcessingChannelAddressBookPresets);

            tierHooks.RegisterGetRelationshipsByUiidHandler("DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ID", GetRelationshipForAddressBookPresetId);
            tierHooks.RegisterGetRelationshipsByUiidHandler("DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID", GetRelationshipForAddressBookPresetEntryId);

            // Lets an entry id that the relationship no longer lists stay visible in the grid's
            // combo.
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID", ModifyEntryIdComboItems);
            // Validating the DMR channel form is where virtual edits get merged back into the
            // stored table.
            tierHooks.RegisterFormValidationHandler("usrctlChannelsDmr", FormValidationByFormNameHandler);

            // Moving the navigator to another channel reloads the virtual table.
            tierHooks.RegisterFieldValidatedHandler<int>("CurrentChannelNr", NavigatorValidatedHandler);
            // A network change only refreshes the grid, because the valid entries depend on the
            // channel's network.
            tierHooks.RegisterFieldValidatedHandler<int>("ChannelNetworkId_t9k", NetworkValidatedHandler);
        }

        private static int GetCurrentChannelRecord(Torso torso)
        {
            // Position 1 of the navigator storage holds the channel record the UI is showing.
            return torso.DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS[1].DSDBM_CURRENT_CHANNEL_NR;
        }

        private void NavigatorValidatedHandler(IProvider provider, int oldValue, int recordNumber)
        {
            var channelRecord = GetCurrentChannelRecord(provider.Torso());
            OnChannelChanged(provider, channelRecord);
        }

        internal virtual void OnChannelChanged(IProvider provider, int newChannelRecord)
        {
            var torso = provider.Torso();

            var channel = torso.DSDBM_CHANNEL[newChannelRecord];
            var zone = channel.DSDBM_5_ZONE_ID;
            var channelNumber = channel.DSDBM_CHANNEL_CHANNEL_NUMBER;

            var virt = torso.DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL;
            // The virtual table is cleared first so rows of the previous channel do not remain.
            virt.EmptyItem();
            var act = torso.DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS;

            // Copies only the stored rows whose zone id and channel number both equal the new
            // channel's, e.g. zone 2 and channel 5.
            act.DbItem.CopyToItemByFilter
            (
                virt.DbItem,
                new [] { act.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID.FieldName, act.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER.FieldName },
                new object[] { zone, channelNumber }
            );

            RefreshGrid(provider);
        }

        private void NetworkValidatedHandler(IProvider provider, int oldValue, int recordNumber)
        {
            RefreshGrid(provider);
        }

        private void RefreshGrid(IProvider provider)
        {
            var virt = provider.Torso().DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL;
            // Redraws the entry-id column so its combo reflects the current channel and network.
            provider.Messenger.RefreshGridByUIID(virt.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID.UIID);
        }

        private bool FormValidationByFormNameHandler(IProvider provider, FormValidationType validateType)
        {
            // before leaving the form, make sure the db item is prepared to be saved
            var channelRecord = GetCurrentChannelRecord(provider.Torso());
            // The current channel's old stored rows are removed before the virtual rows are copied
            // in, so edited or deleted presets are not kept twice.
            var presets = RemoveRawRecordsForChannel(provider, channelRecord);
            var virt = provider.Torso().DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL;
            // presets is null when the stored table does not exist, so the copy is skipped then.
            if (presets != null) virt.DbItem.CopyToItem(presets.DbItem);

            return true;
        }

        internal DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS RemoveRawRecordsForChannel(IProvider provider, int recordNumber)
        {
            // Returns null when the stored presets table does not exist, and nothing is removed.
            if (!ChannelAddressBookPresetsSupported(provider)) return null;

            var torso = provider.Torso();
            var channelId = _channelProfile.GetCurrentId(provider);

            var presets = torso.DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS;
            var currentChannel = torso.DSDBM_CHANNEL[recordNumber];

            // A row is removed only when both its zone id and channel number match the channel at
            // recordNumber.
            presets.RemoveRows(row =>
                row.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID == currentChannel.DSDBM_5_ZONE_ID
                && row.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER == currentChannel.DSDBM_CHANNEL_CHANNEL_NUMBER
            );

            return presets;
        }

        private bool CanAddAddressBookPreset(IProvider provider, int recordCount)
        {
            // With no address-book entry to choose, an added preset would have no entry id, so the
            // add is refused.
            var notAllowedDueToFkAbsence = !GetRelationshipForAddressBookPresetEntryId(provider, 1).GetItems(provider).Any();
            if (notAllowedDueToFkAbsence)
            {
                provider.Messenger.Notify(Resources.NoRelevantAddressBookItemsExist);
                return false;
            }

            var channelRecord = GetCurrentChannelRecord(provider.Torso());
            var currentChannel = provider.Torso().DSDBM_CHANNEL[channelRecord];
            var virt = provider.Torso().DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS;

            // notAllowedDueToMaximium
            var currentCount = virt.Count(r => r.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID != currentChannel.DSDBM_5_ZONE_ID || !(r.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER == currentChannel.DSDBM_CHANNEL_CHANNEL_NUMBER));
            var maximum = virt.DbItem.MaxRecords;
            // The limit is exclusive: with a maximum of 64, 60 other rows and recordCount 4, 64 >=
            // 64 refuses the add.
            if (currentCount + recordCount >= maximum)
            {
                provider.Messenger.Notify(Resources.Info_MaximumNumber_Tk0_AllowedOverAll_Tk1_Is_Tk2_, NotifyStyle.Information, virt.DbItem.Description, Resources.Channels, maximum);
                return false;
            }

            return true;
        }

        void PostAddProcessingChannelAddressBookPresets(IProvider provider)
        {
            var torso = provider.Torso();
            var presetsVirtual = torso.DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL;

            // The new row is the last one, so its index equals the record count.
            var newEntryIndex = presetsVirtual.DbItem.RecordCount;
            var row = presetsVirtual[newEntryIndex];
            // Assigns the next free preset id for the new row.
            row.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ID = presetsVirtual.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ID.GetNextAvailableId(newEntryIndex, -1);

            var channelRecord = GetCurrentChannelRecord(torso);
            var currentChannel = torso.DSDBM_CHANNEL[channelRecord];
            row.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID = currentChannel.DSDBM_5_ZONE_ID;
            row.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER = currentChannel.DSDBM_CHANNEL_CHANNEL_NUMBER;

            var entryIds = this.GetRelationshipForAddressBookPresetEntryId(provider, 1).GetItems(provider);
            // Defaults the entry to the first one offered; First throws on an empty list, and
            // CanAddAddressBookPreset refuses an add when that list is empty.
            row.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID = entryIds.First().Key;
        }

        public virtual void ProcessDeletedChannel(IProvider provider, int recordNumber)
        {
            RemoveRawRecordsForChannel(provider, recordNumber);

            // Picks a neighbouring channel to show: the previous record when recordNumber is at or
            // past the channel count, otherwise the next one; recordNumber 3 with 5 channels gives
            // 4.
            var goodRecord = recordNumber >= provider.Torso().DSDBM_CHANNEL.Count()
                ? recordNumber - 1
                : recordNumber + 1; // move to the next record rather than risk equaling zero.
            // Record 0 is not a channel, e.g. recordNumber 1 with a count of 1 gives 0, so the
            // virtual table is left as it is.
            if (goodRecord == 0) return;
            OnChannelChanged(provider, goodRecord);
        }

        private IForeignKeyRelationship GetRelationshipForAddressBookPresetId(IProvider provider, int foreignKeyRecordNumber)
        {
            var fk = provider.Torso().DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ID;
            // Preset ids are checked only for existence in the virtual table, and repeated ids are
            // accepted.
            return new IdOnlyForeignKeyRelationship((int)dsdbm_items_main.DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL, fk.UIID)
            {
                AllowDuplicates = true
            };
        }

        private void ModifyEntryIdComboItems(IProvider provider, int recordNumber, ComboItems comboItems)
        {
            var virt = provider.Torso().DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL;
            var currentAddressBookEntryId = virt[recordNumber].DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID;
            // Uses the entry id of the grid row being edited.
            AddCurrentValueIfRequired(provider, comboItems, currentAddressBookEntryId);
        }

        private bool ChannelAddressBookPresetsSupported(IProvider provider)
        {
            // Every path that touches the stored presets checks this first.
            return provider.Torso().DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS.Exists();
        }

        public virtual void PreWriteProcessing(IProvider provider, IDictionary<int, int> addressBookLookup)
        {
            if (!ChannelAddressBookPresetsSupported(provider)) return;

            var cibTable = TierSupportHelpers.SupportBase(provider).T8200.CibTable;
            var presets = provider.Torso().DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS;
            foreach (var row in presets)
            {
                // Finds the channel's record in the channel table; 0 or less means no match, and
                // the old reference is kept.
                var cr = cibTable.FindCibRecord(provider, row.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID, row.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER);
                // References are zero-based while record numbers start at 1, hence minus one.
                if (cr > 0) row.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_REF = cr - 1;

                // The indexer throws KeyNotFoundException if an entry id is missing from the
                // lookup.
                row.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_REF = addressBookLookup[row.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID];
            }

            // Written rows are ordered by channel reference.
            presets.DbItem.SortValuesByField(presets.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_REF);
        }

        public virtual void PostReadProcessing(IProvider provider)
        {
            if (!ChannelAddressBookPresetsSupported(provider)) return;

            var presets = provider.Torso().DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS;
            var inZone = provider.Torso().DSDBM_CHANNEL_IN_ZONE;
            var ab = provider.Torso().DSDBM_ADDRESS_BOOK;

            foreach (var row in presets)
            {
                // Reverses the write step: a zero-based reference plus one gives the record
                // number.
                var channelRow = inZone[row.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_REF + 1];
                row.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID = channelRow.DSDBM_CIB_ZONE_ID;
                row.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER = channelRow.DSDBM_CIB_CHANNEL_NUMBER;

                // The entry reference becomes a record number the same way, and its entry id
                // replaces the stored one.
                var abRow = ab[row.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_REF + 1];
                row.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID = abRow.DSDBM_ADDRESS_BOOK_ENTRY_ID;
            }

            // Reloads the virtual table for the navigator's current channel.
            OnChannelChanged(provider, GetCurrentChannelRecord(provider.Torso())); // assure that the UI is up to date.
        }

        public IEnumerable<string> FinalValidateChannelPresetsAreValid(IProvider provider)
        {
            // Reports each preset whose entry is not among the entries valid for its channel's
            // network, described as zone and channel.
            return FinalValidatePresetsAreValid
            (
                provider,
                provider.Torso().DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS,
                r => GetNetworkIdForChannel(provider, r),
                r => r.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID,
                r => BuildMessageForChannel(provider, r)
            );
        }

        private int GetNetworkIdForChannel(IProvider provider, DSDBM_CHANNEL_ADDRESS_BOOK_PRESETSRow presetRow)
        {
            var zoneRecord = presetRow.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID;
            var channelRecord = presetRow.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER;
            var db = TierSupportHelpers.SupportBase(provider).T8200;
            // Turns zone id and channel number into a record number in the channels-in-zone table,
            // whose network id decides the valid entries.
            var channel = db.ChannelUtils.GetChannelRecord(provider, zoneRecord, channelRecord, dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE);
            return provider.Torso().DSDBM_CHANNELS_IN_ZONE[channel].DSDBM_CHANNEL_NETWORK_ID_UI;
        }

        private string BuildMessageForChannel(IProvider provider, DSDBM_CHANNEL_ADDRESS_BOOK_PRESETSRow presetRow)
        {
            var zoneRecord = presetRow.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID;
            var db = TierSupportHelpers.SupportBase(provider).T8200;
            var zoneString = db.ZoneUtilities.GetZoneLabelForMessage(provider, zoneRecord);
            var channeString = db.ChannelUtils.GetChannelLabelForMessage(provider, zoneRecord, presetRow.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER);
            // Joins the zone and channel labels with the dash format so each preset reads as one
            // zone-channel text.
            return string.Format(Resources.Tk0_Dash_Tk1, zoneString, channeString);
        }

        public IEnumerable<string> GetChannelsUsingAddressBookEntry(IProvider provider, int addressBookEntryId)
        {
            // Lists, sorted and without repeats, the zone-channel texts of all presets that point
            // at the given entry.
            return GetEntitiesUsingAddressBookEntry
            (
                addressBookEntryId,
                provider.Torso().DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS,
                r => r.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID,
                r => BuildMessageForChannel(provider, r)
            );
        }
    }
}
