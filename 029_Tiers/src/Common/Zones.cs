/*
 * Manages zone records for the Dsdbm tier and keeps other records in step with them. Initialize
 * registers a field configuration for the zone item, in which new zones get the next free id and a
 * formatted label, and a backwards-compatibility record-count check. The UI field
 * DSDBM_CURRENT_ZONE_NR at record 1 acts as a shared cursor: GetCurrentZoneId reads it, and
 * MoveZone checks it, reorders records, swaps ids through the invariant helper and then updates
 * it. The UpdateChannels overloads copy the chosen zone's channel number and id tracker into the
 * matching channel fields. The migration methods convert between alpha-label or 16-way selector
 * records and zone records.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.Common
{
    public class Zones : IFeatureModule, IHasMappingMigration
    {
        /// <summary>
        /// Used only by MoveZone to swap two zone ids after records are reordered; the internal
        /// constructor lets a caller supply its own instance.
        /// </summary>
        private ZoneIdInvariant _invariant;
        private CommonBackwardsCompatibility _backwardsCompatibility;

        private const dsdbm_items_main Item = dsdbm_items_main.DSDBM_ZONES;

        /// <summary>
        /// Field-name pairs shared by the FleetPro mapping update and GetMappingMigrationPairs,
        /// which both hand out this same array.
        /// </summary>
        private static readonly StringPair[] _zonePairs = new[]
        {
            new StringPair("CurrentZoneNr", "DSDBM_CURRENT_ZONE_NR"),
            new StringPair("ZoneLabel", "DSDBM_ZONE_LABEL")
        };

        /// <summary>
        /// Builds a fresh ZoneIdInvariant and delegates to the internal constructor.
        /// </summary>
        public Zones(CommonBackwardsCompatibility backwardsCompatibility)
            : this(new ZoneIdInvariant(), backwardsCompatibility)
        {}

        internal Zones(ZoneIdInvariant invariant, CommonBackwardsCompatibility backwardsCompatibility)
        {
            _invariant = invariant;
            _backwardsCompatibility = backwardsCompatibility;
        }

        public void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterGetItemConfigurationHandler(Item, GetItemConfiguration);

            // The handler only compares record counts of the zone item between the source and
            // destination providers.
            tierHooks.RegisterBackwardsCompatibility(SupportedTiers.Dsdbm, 223, delegate(IProvider sourceProvider, IProvider destProvider)
            {
                return _backwardsCompatibility.CheckRecordCount(sourceProvider, destProvider, Item);
            });
        }

        private TierItemConfiguration GetItemConfiguration()
        {
            var fc = new TierItemConfiguration(false);

            // Zone ids are filled from the next available value rather than entered by hand.
            fc.Add("DSDBM_ZONE_ID", TierFieldConfiguration.SetNextAvailable(-1));
            // The label is formatted from the record's DSDBM_ZONE_ID using one of two resource
            // format strings.
            fc.Add("DSDBM_ZONE_LABEL", TierFieldConfiguration.SetFormat("DSDBM_ZONE_ID", () => Resources.Zone_Tk0_, () => Resources.Zn_Tk0_));

            return fc;
        }

        public virtual int GetCurrentZoneId(IProvider provider)
        {
            // Record 1 of this UI field holds the record index of the selected zone, not the zone
            // id itself.
            var currentZoneNrField = provider.Items[DataSchemaItems.UI]["DSDBM_CURRENT_ZONE_NR"];

            var currentZoneIndex = currentZoneNrField.ValueLong(1);

            // Translates the cursor's record index into the zone id stored at that record; the
            // long is narrowed to int.
            return (int)provider.Items[(int)Item].Fields["DSDBM_ZONE_ID"].GetValueLong(currentZoneIndex);
        }

        public void MoveZone(IProvider provider, int currentRow, int newRow)
        {
            var currentZoneField = provider.Items[DataSchemaItems.UI]["DSDBM_CURRENT_ZONE_NR"];
            var currentZone = currentZoneField.ValueLong(1);
            // A move is refused unless the cursor sits on the row being moved, and the message
            // reports both rows.
            if (currentZone != currentRow)
            {
                var message = string.Format(Resources.AttemptToMoveRecord_Tk0_TheCursorForTheTableIsOnRow_Tk1, currentRow,
                    currentZone);
                throw new InvalidOperationException(message);
            }

            var item = provider.Items[(int)Item];

            var zoneIdField = item.Fields["DSDBM_ZONE_ID"];

            // Both ids are read before the move, because the move changes which record holds which
            // id.
            var currentId = (int)zoneIdField.GetValueLong(currentRow);
            var newId = (int)zoneIdField.GetValueLong(newRow);

            bool success;

            // Only currentRow is passed to the move call, so newRow sets only the direction and
            // which id is swapped; for example, currentRow 3 and newRow 2 calls MoveRecordUp(3),
            // while equal rows go down.
            var movingUp = newRow < currentRow;
            if (movingUp)
                success = item.MoveRecordUp(currentRow);
            else
                success = item.MoveRecordDown(currentRow);

            // If the move fails, nothing else changes: ids stay as they were, the cursor stays put
            // and nothing is refreshed.
            if (success)
            {
                // The swap is done after the move, and the cursor is then set to newRow so it
                // follows the moved record.
                _invariant.SwapZoneIds(provider, currentId, newId);
                currentZoneField.ValueLong(1, newRow);
                //Refresh the the navigator and all of the affected fields
                provider.Messenger.UpdateNavigatorByGridId("Zones");
                provider.Messenger.RefreshGridByUIID("DSDBM_ZONE_LABEL");
            }
        }

        /// <summary>
        /// Updates all fields related to zones and channels in a consistent matter
        /// </summary>
        /// <param name="provider">The current provider</param>
        /// <param name="zoneField">The field being changed, likely the _ZONE_ID field</param>
        /// <param name="recordNumber">The record containing the field being changed</param>
        /// <param name="newChannelRecordNumber">The zone being updated and written</param>
        public void UpdateChannels(IProvider provider, IDbField zoneField, int recordNumber, int newChannelRecordNumber)
        {
            // A record number of -1 means no channel, and maps to zone id 0; otherwise the zone id
            // is read from that channels-in-zone record.
            var newZoneId = newChannelRecordNumber == -1 ? 0 : provider.Torso().DSDBM_CHANNELS_IN_ZONE[newChannelRecordNumber].DSDBM_1123_ZONE_ID;

            //Update the Zone field.
            zoneField.ValueLong(recordNumber, newZoneId);

            // The explicit record number is passed on so that the private overload uses it rather
            // than searching by zone id.
            UpdateChannels(provider, zoneField.UIID, recordNumber, newChannelRecordNumber);
        }

        /// <summary>
        /// Updates all fields related to zones and channels in a consistent matter
        /// </summary>
        /// <param name="provider">The current provider</param>
        /// <param name="uiid">The field being changed, likely the _ZONE_ID field</param>
        /// <param name="recordNumber">The record containing the field being changed</param>
        public void UpdateChannels(IProvider provider, string uiid, int recordNumber)
        {
            // Null makes the private overload pick the first channels-in-zone record whose zone id
            // matches.
            UpdateChannels(provider, uiid, recordNumber, null);
        }

        /// <summary>
        /// Updates all fields related to zones and channels in a consistent matter
        /// </summary>
        /// <param name="provider">The current provider</param>
        /// <param name="uiid">The field being changed, likely the _ZONE_ID field</param>
        /// <param name="recordNumber">The record containing the field being changed</param>
        /// <param name="newChannelRecordNumber">The zone being updated and written</param>
        private void UpdateChannels(IProvider provider, string uiid, int recordNumber, int? newChannelRecordNumber)
        {
            var channelNrFieldUiid = string.Empty;
            var channelIdFieldUiid = string.Empty;
            // The new zone id is read from the field that changed, at the given record.
            var newZoneValue = (int)provider.Field(uiid).GetValueLong(recordNumber);

            // Each zone-selection field maps to its own channel-number and channel-id fields; any
            // other uiid returns without touching anything.
            switch (uiid)
            {
                case "DSDBM_PRESET_ZONE_ID":
                    channelNrFieldUiid = "DSDBM_PRESET_CHANNEL_NR";
                    channelIdFieldUiid = "ActionParamPresetChannel";
                    break;
                case "DSDBM_HOME_ZONE_ID":
                    channelNrFieldUiid = "DSDBM_HOME_CHANNEL_NR";
                    channelIdFieldUiid = "ActionParamHomeChannel";
                    break;
                case "DSDBM_MANUAL_MODE_ZONE_ID":
                    channelNrFieldUiid = "DSDBM_MANUAL_MODE_CHANNEL_NR";
                    channelIdFieldUiid = "DSDBM_MANUAL_MODE_CHANNEL_ID";
                    break;
                case "DSDBM_GPSPOLL_RESPONSE_ZONE_ID":
                    channelNrFieldUiid = "DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR";
                    channelIdFieldUiid = "GPSPollResponseChannel";
                    break;
                default:
                    return;
            }

            // Zone 0 means no zone, so both channel fields are cleared.
            if (newZoneValue == 0)
            {
                provider.Field(channelNrFieldUiid).ValueLong(recordNumber, 0);
                provider.Field(channelIdFieldUiid).ValueLong(recordNumber, 0);
                return;
            }

            var channelsInZones = provider.Torso().DSDBM_CHANNELS_IN_ZONE;

            //We have a new channel record number has been specified -- use that, and don't attempt to calculate it --
            //the calculation cannot be performed accurately in some scenarios.
            var selectedZone = newChannelRecordNumber.HasValue ? channelsInZones[newChannelRecordNumber.Value] : channelsInZones.FirstOrDefault(c => c.DSDBM_1123_ZONE_ID == newZoneValue);
            // When no channels-in-zone record matches the zone, both channel fields are cleared,
            // as for zone 0.
            if (selectedZone == null)
            {
                provider.Field(channelNrFieldUiid).ValueLong(recordNumber, 0);
                provider.Field(channelIdFieldUiid).ValueLong(recordNumber, 0);
                return;
            }
            
            // The channel number and the channel id tracker come from the same selected record,
            // which keeps the two fields consistent.
            provider.Field(channelNrFieldUiid).ValueLong(recordNumber, selectedZone.DSDBM_CHANNEL_CHANNEL_NUMBER);
            provider.Field(channelIdFieldUiid).ValueLong(recordNumber, selectedZone.DSDBM_CHANNEL_IDTRACKER);
        }

        public virtual void BackwardsCompatibilityMigrateToZonesItem(IProvider sourceProvider, IProvider destProvider)
        {
            // Reads zones from the alpha-label item; the destination zone item is emptied first,
            // so the migration rebuilds it.
            var sourceItem = sourceProvider.Items[(int)dsdbm_items_main.DSDBM_ALPHA_LABELS];
            var destItem = destProvider.Items[(int)Item];
            IDbField iSelectorType = null;
            // Selector types are copied only when the source still has the 16-way selector item.
            if (sourceProvider.Items.Exists((int)dsdbm_items_main.DSDBM_16_WAY_SELECTOR_MODES))
                iSelectorType = sourceProvider.Items[(int)dsdbm_items_main.DSDBM_16_WAY_SELECTOR_MODES]["DSDBM_16_WAY_SELECTOR_TYPE"];
            destItem.EmptyItem(true);

// ReSharper disable once LoopCanBePartlyConvertedToQuery
            foreach(var recordNumber in sourceItem.RecordNumbers)
            {
                // Zone labels become zone records, labels of other types are skipped, and the
                // first Parameter label ends the migration.
                var labelType = (LabelType)sourceItem["DSDBM_ALPHA_LABEL_TYPE"].ValueLong(recordNumber);
                if (labelType == LabelType.Zone)
                {
                    var rn = destItem.AddRecord();
                    // Each new zone id equals its new record number.
                    destItem["DSDBM_ZONE_ID"].ValueLong(rn, rn);
                    // The source record number minus one is stored as the label reference; for
                    // example, source record 3 gives reference 2.
                    destItem["DSDBM_ZONE_LABEL_REF"].ValueLong(rn, recordNumber - 1);  //first table entry was always a dummy entry
                    // The selector type is read at the destination record number rn, not at the
                    // source label's record number.
                    if (iSelectorType != null)
                        destItem["DSDBM_16_WAY_SELECTOR_TYPE"].ValueLong(rn, iSelectorType.ValueLong(rn));
                }
                else if (labelType == LabelType.Parameter)
                {
                    // Returning here ends the whole migration, so any labels after the first
                    // Parameter label are ignored.
                    return; // End of zone list.
                }
            }
        }

        public virtual void BackwardsCompatibilityMigrateFromZonesItem(IProvider sourceProvider, IProvider destProvider)
        {
            // Reverse migration runs only if the destination has a 16-way selector item, and new
            // records are appended to what that item already holds.
            if (!destProvider.Items.Exists((int)dsdbm_items_main.DSDBM_16_WAY_SELECTOR_MODES))
                return;
            var srcItem = sourceProvider.Items[(int)dsdbm_items_main.DSDBM_ZONES];
            var destItem = destProvider.Items[(int)dsdbm_items_main.DSDBM_16_WAY_SELECTOR_MODES];

            foreach (var i in srcItem.RecordNumbers) 
            {
                var num = destItem.AddRecord();
                // The label reference is copied unchanged, along with the selector type of the
                // same zone record.
                destItem["DSDBM_16_WAY_SELECTOR_MODE_ZONE_LABEL_REF"].ValueLong(num, srcItem["DSDBM_ZONE_LABEL_REF"].ValueLong(i));
                destItem["DSDBM_16_WAY_SELECTOR_TYPE"].ValueLong(num, srcItem["DSDBM_16_WAY_SELECTOR_TYPE"].ValueLong(i));                
            }
        }

        public virtual void BackwardsCompatibilityUpdateZoneFleetProMappings(IMessenger messenger,bool reverse)
        {
            // The reverse flag is passed through to the messenger together with the shared name
            // pairs.
            messenger.UpdateFleetProMappings(_zonePairs, reverse);
        }

        internal static IEnumerable<StringPair> GetMappingMigrationPairs()
        {
            // Returns the static array itself, so every caller sees the same two pairs.
            return _zonePairs;
        }
    }
}
