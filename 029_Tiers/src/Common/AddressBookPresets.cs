/*
 * Holds the logic shared by address-book preset modules: a channel profile and a factory that
 * builds the foreign-key relationship listing selectable address-book entries. Derived modules
 * pass in a table plus row accessors. One helper keeps a preset's current entry visible in a combo
 * box even when the relationship no longer offers it. Another checks every row's entry against the
 * entries valid for that row's network. A third collects the descriptions of rows that point at a
 * given entry.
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
    public abstract class AddressBookPresets
    {
        protected readonly IChannelProfile _channelProfile;
        /// <summary>
        /// Builds the relationship that supplies the valid address-book entries; it is called again
        /// for each provider-based lookup.
        /// </summary>
        private readonly Func<IProvider, IForeignKeyRelationship> _relationshipForAddressBookPresetEntryIdFactory;

        public AddressBookPresets(IChannelProfile channelProfile, Func<IProvider, IForeignKeyRelationship> relationshipForAddressBookPresetEntryIdFactory)
        {
            _channelProfile = channelProfile;
            _relationshipForAddressBookPresetEntryIdFactory = relationshipForAddressBookPresetEntryIdFactory;
        }

        protected IForeignKeyRelationship GetRelationshipForAddressBookPresetEntryId(IProvider provider, int foreignKeyRecordNumber)
        {
            // Only the provider reaches the factory.
            return _relationshipForAddressBookPresetEntryIdFactory(provider);
        }

        protected static void AddCurrentValueIfRequired(IProvider provider, ComboItems comboItems, int currentAddressBookEntryId)
        {
            // Combo keys are entry ids written as decimal strings, so the current id is converted
            // the same way before the lookup.
            if (!comboItems.ContainsKey(currentAddressBookEntryId.ToString()))
            {
                string currentLabel = TierSupportHelpers.SupportBase(provider).T8200.AddressBookEntry.GetEntryLabelById(provider, currentAddressBookEntryId);
                // The label of an entry the list does not offer is wrapped in the unsupported
                // text, so the stored value still shows instead of leaving the combo blank.
                string unsupportedMarker = string.Format(Resources.Unsupported_, currentLabel);
                comboItems.Add(currentAddressBookEntryId.ToString(), unsupportedMarker);
            }
        }

        protected IEnumerable<string> FinalValidatePresetsAreValid<TRow>(IProvider provider, DataSchemaItem<TRow> item, Func<TRow, int> getNetworkId, Func<TRow, int> getEntryId, Func<TRow, string> getDescription) where TRow : Row, new()
        {
            // A sorted set returns the descriptions in order, and rows that describe themselves
            // the same way are reported once.
            var badPresets = new SortedSet<string>();
            // The cast throws InvalidCastException if the factory returns another relationship
            // type, since OverrideNetworkId is needed below.
            var frkAddressBookEntryId = (AddressBookPresetEntryIdRelationship)GetRelationshipForAddressBookPresetEntryId(provider, -1);
            foreach (var row in item)
            {
                var networkId = getNetworkId(row);
                var entryId = getEntryId(row);
                // One relationship object serves every row, so the network override must be set
                // before each GetItems call; after the loop it keeps the last row's network.
                frkAddressBookEntryId.OverrideNetworkId = networkId;
                // validate that the fk exists, according to the fk
                var items = frkAddressBookEntryId.GetItems(provider);
                if (!items.Any(kv => kv.Key == entryId))
                    badPresets.Add(getDescription(row));
            }
            return badPresets;
        }

        protected IEnumerable<string> GetEntitiesUsingAddressBookEntry<TRow>(int addressBookEntryId, DataSchemaItem<TRow> item, Func<TRow, int> getEntryId, Func<TRow, string> getDescription) where TRow : Row, new()
        {
            // Returns an empty set when no row uses the entry.
            var entities = new SortedSet<string>();
            foreach (var row in item)
            {
                if (getEntryId(row) == addressBookEntryId)
                {
                    var description = getDescription(row);
                    entities.Add(description);
                }
            }
            return entities;
        }
    }
}
