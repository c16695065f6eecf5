/*
 * Extends a channel reference keyed by a geo-fencing action type, so each row also carries UI-side
 * fields: a trunked network id and zone name, an address book id, a voice service, an audible
 * notification value and a manual-channel recall flag. Each field is bound by assigning a property
 * expression, which compiles a getter and setter and records the property name that IsMatch
 * compares against. MapToUI unpacks the row's single stored reference into whichever field the
 * action type uses, and MapFromUI packs it back, shifting values by one in either direction.
 * OnTypeValidated defaults or clears the fields when a row's type changes, and the Clear methods
 * queue resets through the tier's validator when a referenced network, zone or address book entry
 * is removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Garteno.DataSchema;
using Torso = Garteno.DataSchema.Torso;
using Tiers.Common.ForeignKeyRelationships;
using Types;
using XpaCore;

namespace Tiers.Common
{
    /// <summary>
    /// The type and reference accessors, Item, NoneType and IncludeBoth used below are inherited
    /// from ChannelReference; this class adds only the extra per-action fields.
    /// </summary>
    public class GeoFencingReference<TRow> : ChannelReference<TRow, dsdbm_geoFencingAction_t>, IGeoFencingReference
        where TRow : Row, new()
    {
        /// <summary>
        /// Each field has a getter, a setter and a name, all null until its property is assigned.
        /// Several methods call these delegates without a null check, so the matching properties
        /// must be bound before rows of that action type are handled.
        /// </summary>
        private Func<TRow, int> _networkIdGetter;
        private Action<TRow, int> _networkIdSetter;
        private string _networkIdUiid;

        private Func<TRow, string> _trunkedZoneGetter;
        private Action<TRow, string> _trunkedZoneSetter;
        private string _trunkedZoneUiid;

        private Func<TRow, int> _addressBookIdGetter;
        private Action<TRow, int> _addressBookIdSetter;
        private string _addressBookIdUiid;

        private Func<TRow, dsdbm_service_t> _serviceGetter;
        private Action<TRow, dsdbm_service_t> _serviceSetter;
        private string _serviceUiid;

        private Func<TRow, int> _audibleNotificationGetter;
        private Action<TRow, int> _audibleNotificationSetter;
        private string _audibleNotificationUiid;

        /// <summary>
        /// The recall flag has no stored name, so IsMatch never reports it.
        /// </summary>
        private Func<TRow, dsdbm_enable_t> _recallManualSelectedChannelGetter;
        private Action<TRow, dsdbm_enable_t> _recallManualSelectedChannelSetter;

        public Expression<Func<TRow, int>> TrunkedIdProperty
        {
            set
            {
                // Assigning null clears all three members together. A non-null expression such as
                // r => r.SomeInt yields a compiled getter, a setter built from the same member
                // access, and that member's name.
                _networkIdGetter = value?.Compile();
                _networkIdSetter = value != null ? ReflectionHelpers.MakeSetter(value).Compile() : (Action<TRow, int>)null;
                _networkIdUiid = value != null ? value.GetPropertyName() : null;
            }
        }

        public Expression<Func<TRow, string>> TrunkedZoneProperty
        {
            set
            {
                _trunkedZoneGetter = value?.Compile();
                _trunkedZoneSetter = value != null ? ReflectionHelpers.MakeSetter(value).Compile() : (Action<TRow, string>)null;
                _trunkedZoneUiid = value != null ? value.GetPropertyName() : null;
            }
        }

        public Expression<Func<TRow, int>> AddressBookIdProperty
        {
            set
            {
                _addressBookIdGetter = value?.Compile();
                _addressBookIdSetter = value != null ? ReflectionHelpers.MakeSetter(value).Compile() : (Action<TRow, int>)null;
                _addressBookIdUiid = value != null ? value.GetPropertyName() : null;
            }
        }

        public Expression<Func<TRow, dsdbm_service_t>> ServiceProperty
        {
            set
            {
                _serviceGetter = value?.Compile();
                _serviceSetter = value != null ? ReflectionHelpers.MakeSetter(value).Compile() : (Action<TRow, dsdbm_service_t>)null;
                _serviceUiid = value != null ? value.GetPropertyName() : null;
            }
        }

        public Expression<Func<TRow, int>> AudibleNotificationProperty
        {
            set
            {
                _audibleNotificationGetter = value?.Compile();
                _audibleNotificationSetter = value != null ? ReflectionHelpers.MakeSetter(value).Compile() : (Action<TRow, int>)null;
                _audibleNotificationUiid = value != null ? value.GetPropertyName() : null;
            }
        }

        public Expression<Func<TRow, dsdbm_enable_t>> RecallLastManualSelectedChannelProperty
        {
            set
            {
                _recallManualSelectedChannelGetter = value?.Compile();
                _recallManualSelectedChannelSetter = value != null ? ReflectionHelpers.MakeSetter(value).Compile() : (Action<TRow, dsdbm_enable_t>)null;
            }
        }

        /// <summary>
        /// Unbound fields keep a null name, so a null uiid matches whenever any of these fields is
        /// unbound.
        /// </summary>
        public override bool IsMatch(string uiid)
        {
            return base.IsMatch(uiid) || _networkIdUiid == uiid || _trunkedZoneUiid == uiid
                || _addressBookIdUiid == uiid || _serviceUiid == uiid
                || _audibleNotificationUiid == uiid;
        }

        /// <summary>
        /// The base handler runs first; the row's new type is then read back and each dependent
        /// field is either defaulted for that type or reset.
        /// </summary>
        public override void OnTypeValidated(IProvider provider, int recordNumber)
        {
            base.OnTypeValidated(provider, recordNumber);

            var row = Item(provider)[recordNumber];
            var type = _typeGetter(row);

            if (type == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_TRUNKED_ZONE)
            {
                // Defaults to the first trunked network listed by the relationship; First throws
                // if there are none.
                var networkId = GetTrunkedNetworkRelationship().GetItems(provider).First().Key;
                var zoneNames = GetTrunkedZoneComboItemsForNetwork(provider, networkId);
                _networkIdSetter(row, networkId);
                // The zone defaults to the first zone of that network, and First throws if the
                // network has no zones.
                _trunkedZoneSetter(row, zoneNames.First());
            }
            else
            {
                _networkIdSetter?.Invoke(row, 0);
                _trunkedZoneSetter?.Invoke(row, string.Empty);
            }

            // The trunked-zone and address-book setters are called without a null check on their
            // own type's branch but guarded elsewhere, so only those bindings are required.
            if (type == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK)
            {
                var addressBook = new AddressBookGeofencingForeignKeyRelationship(provider, false);
                var addressBookId = addressBook.GetItems(provider).First().Key;
                _addressBookIdSetter(row, addressBookId);
            }
            else
            {
                _addressBookIdSetter?.Invoke(row, 0);
            }

            if (type != dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_SELECT_VOICE_SERVICE)
            {
                // Any type other than voice-service selection has its service reset to
                // Unsubscribe.
                _serviceSetter?.Invoke(row, dsdbm_service_t.Unsubscribe);
            }

            if (type.IsAudibleNotificationAction())
            {
                // The UI value 1 is stored as 0 by MapFromUI, so this is the lowest stored
                // setting.
                _audibleNotificationSetter?.Invoke(row, 1);
            }

            if (type != dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_MANUAL_CHANNEL_SELECTION)
            {
                // The recall flag is kept only for manual channel selection and reset to _0
                // otherwise.
                _recallManualSelectedChannelSetter?.Invoke(row, dsdbm_enable_t._0);
            }
        }

        /// <summary>
        /// A new relationship is created on every call.
        /// </summary>
        public IForeignKeyRelationship GetTrunkedNetworkRelationship()
        {
            return new TrunkedNetworkForeignKeyRelationship(false);
        }

        /// <summary>
        /// Fills the zone combo for one row from that row's network id.
        /// </summary>
        public void PopulateTrunkedZoneComboItems(IProvider provider, int recordNumber,
                                                  ComboItems comboItems)
        {
            var items = Item(provider);
            // With no rows the combo is left untouched, not cleared.
            if (!items.Any())
            {
                return;
            }

            var networkId = _networkIdGetter(items[recordNumber]);

            comboItems.Clear();

            // A network id of 0 marks no trunked network, so the combo gets one empty entry, which
            // matches the empty zone name stored on such rows.
            if (networkId == 0)
            {
                comboItems.Add(string.Empty);
                return;
            }

            comboItems.AddRange(GetTrunkedZoneComboItemsForNetwork(provider, networkId));
        }

        /// <summary>
        /// Zone names come back in table order; an unknown network yields an empty array.
        /// </summary>
        private IEnumerable<string> GetTrunkedZoneComboItemsForNetwork(IProvider provider, int networkId)
        {
            return provider.Torso().DSDBM_MPT_DMR_ZONES
                           .Where(z => z.DSDBM_MPT_DMR_ZONES_NETWORK_ID == networkId)
                           .Select(z => z.DSDBM_VIRTUAL_MATRIX_ZONE_NAME)
                           .ToArray();
        }

        /// <summary>
        /// Writes each row's stored reference from its UI field according to the action type. Types
        /// not listed leave the reference unchanged.
        /// </summary>
        public void MapFromUI(IProvider provider)
        {
            var zonesTable = provider.Torso().DSDBM_MPT_DMR_ZONES;
            var addressBookTable = provider.Torso().DSDBM_ADDRESS_BOOK;

            foreach (var row in Item(provider))
            {
                var type = _typeGetter(row);

                if (type == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_MANUAL_CHANNEL_SELECTION)
                {
                    // The enable value is cast straight to int, with no offset.
                    _refSetter(row, (int)_recallManualSelectedChannelGetter(row));
                }
                else if (type == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_TRUNKED_ZONE)
                {
                    // The trunked networks' pre-write (TrunkedNetworks.OnPreWrite) has already
                    // stored the zones' network ids one lower, while the action still holds the id
                    // the user sees, so one is subtracted here.
                    var zone = zonesTable.FirstOrDefault(z => z.DSDBM_MPT_DMR_ZONES_NETWORK_ID == _networkIdGetter(row) - 1
                                                              && z.DSDBM_VIRTUAL_MATRIX_ZONE_NAME == _trunkedZoneGetter(row));
                    // A zone with this name and adjusted network id must exist, since RecordNumber
                    // is read without a null check. The reference is the record number minus one,
                    // so a zone at record 5 is stored as 4.
                    _refSetter(row, zone.RecordNumber - 1);
                }
                else if (type == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK)
                {
                    // As with zones, a matching entry must exist, and its record number minus one
                    // is stored.
                    var addressBookEntry = addressBookTable.FirstOrDefault(a => a.DSDBM_ADDRESS_BOOK_ENTRY_ID == _addressBookIdGetter(row));
                    _refSetter(row, addressBookEntry.RecordNumber - 1);
                }
                else if (type == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_SELECT_VOICE_SERVICE)
                {
                    // The service is stored as its underlying enum value.
                    _refSetter(row, (int)_serviceGetter(row));
                }
                else if (type.IsAudibleNotificationAction())
                {
                    // The UI value is shifted down by one, so a UI value of 1 is stored as 0.
                    var value = _audibleNotificationGetter(row) - 1;
                    _refSetter(row, value);
                }
            }
        }

        /// <summary>
        /// Reverses MapFromUI for every row: the stored reference is turned back into the UI field
        /// for the row's type.
        /// </summary>
        public void MapToUI(IProvider provider)
        {
            var zonesTable = provider.Torso().DSDBM_MPT_DMR_ZONES;
            var addressBookTable = provider.Torso().DSDBM_ADDRESS_BOOK;

            foreach (var row in Item(provider))
            {
                var type = _typeGetter(row);
                // Adding one turns the stored index back into a record number, undoing the minus
                // one in MapFromUI; a stored 4 reads record 5.
                var rowRef = _refGetter(row) + 1;

                if (type == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_MANUAL_CHANNEL_SELECTION)
                {
                    // Manual selection uses the raw reference, not rowRef, and skips the resets
                    // below.
                    _recallManualSelectedChannelSetter(row, (dsdbm_enable_t)_refGetter(row));
                    continue;
                }

                if (type == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_TRUNKED_ZONE)
                {
                    // The network id is copied from the zone row as stored in the table, without
                    // adjustment.
                    var zone = zonesTable[rowRef];
                    {
                        _networkIdSetter(row, zone.DSDBM_MPT_DMR_ZONES_NETWORK_ID);
                        _trunkedZoneSetter(row, zone.DSDBM_VIRTUAL_MATRIX_ZONE_NAME);
                    }
                }
                else
                {
                    // Rows of other types get network 0 and an empty zone, the same cleared state
                    // OnTypeValidated sets.
                    _networkIdSetter?.Invoke(row, 0);
                    _trunkedZoneSetter?.Invoke(row, string.Empty);
                }

                if (type == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK)
                {
                    // The address book entry at that record number supplies the id shown in the
                    // UI.
                    _addressBookIdSetter(row, addressBookTable[rowRef].DSDBM_ADDRESS_BOOK_ENTRY_ID);
                }
                else if (type == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_SELECT_VOICE_SERVICE)
                {
                    // The raw reference is cast back to the service enum.
                    _serviceSetter(row, (dsdbm_service_t)_refGetter(row));
                }
                else if (type.IsAudibleNotificationAction())
                {
                    // Adding one undoes the minus one applied in MapFromUI.
                    var value = _refGetter(row) + 1;
                    _audibleNotificationSetter(row, value);
                }
            }
        }

        /// <summary>
        /// After a row's network changes, its zone is reset to the first zone of the new network;
        /// this throws if that network has no zones.
        /// </summary>
        public void OnTrunkedNetworkValidated(IProvider provider, int recordNumber)
        {
            var row = Item(provider)[recordNumber];
            var zoneNames = GetTrunkedZoneComboItemsForNetwork(provider, _networkIdGetter(row));
            _trunkedZoneSetter(row, zoneNames.First());
        }

        /// <summary>
        /// Every row holding the old id is renumbered, whatever its action type.
        /// </summary>
        public void OnTrunkedNetworkIdChanged(IProvider provider, int oldNetworkId, int newNetworkId)
        {
            foreach (var row in Item(provider))
            {
                if (_networkIdGetter(row) == oldNetworkId)
                {
                    _networkIdSetter(row, newNetworkId);
                }
            }
        }

        /// <summary>
        /// A rename only affects rows whose network and old zone name both match, since zone names
        /// are compared within a network.
        /// </summary>
        public void OnTrunkedZoneNameChanged(IProvider provider, int networkId, string oldZoneName,
                                             string newZoneName)
        {
            foreach (var row in Item(provider))
            {
                if (_networkIdGetter(row) == networkId && _trunkedZoneGetter(row) == oldZoneName)
                {
                    _trunkedZoneSetter(row, newZoneName);
                }
            }
        }

        /// <summary>
        /// Rows are not changed here: a reset is queued per matching row as a validator side
        /// effect, and the return value tells whether any row matched. The action type is not
        /// checked, only the network id.
        /// </summary>
        public bool ClearTrunkedNetworkAssignment(ITier tier, int networkId)
        {
            var wasCleared = false;

            foreach (var row in Item(tier.CurrentProvider))
            {
                if (_networkIdGetter(row) != networkId)
                {
                    continue;
                }

                wasCleared = true;

                // The lambda captures the row, so the reset applies to that row whenever the side
                // effect runs.
                tier.Validator.AddSideEffect(() => ResetTrunkedZone(row));
            }

            return wasCleared;
        }

        /// <summary>
        /// Same as the network case, but a row must match both network id and zone name.
        /// </summary>
        public bool ClearTrunkedZoneAssignment(ITier tier, int networkId, string zoneName)
        {
            var wasCleared = false;

            foreach (var row in Item(tier.CurrentProvider))
            {
                if (_networkIdGetter(row) != networkId || _trunkedZoneGetter(row) != zoneName)
                {
                    continue;
                }

                wasCleared = true;

                tier.Validator.AddSideEffect(() => ResetTrunkedZone(row));
            }

            return wasCleared;
        }

        private void ResetTrunkedZone(TRow row)
        {
            // When IncludeBoth is true the action type is kept and only the network and zone are
            // cleared; otherwise the action type becomes NoneType.
            if (!IncludeBoth)
            {
                _typeSetter(row, NoneType);
            }
            _networkIdSetter(row, 0);
            _trunkedZoneSetter(row, string.Empty);
        }

        /// <summary>
        /// Queues an address book reset for each address book action row using the given entry id
        /// and reports whether any matched.
        /// </summary>
        public bool ClearAddressBookEntryAssignment(ITier tier, int addressBookEntryId)
        {
            var wasCleared = false;

            foreach (var row in Item(tier.CurrentProvider))
            {
                // Only address book action rows hold an address book id, so other types are skipped even
                // if a stale id matches.
                if (_typeGetter(row) != dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK
                    || _addressBookIdGetter(row) != addressBookEntryId)
                {
                    continue;
                }

                wasCleared = true;

                tier.Validator.AddSideEffect(() => ResetAddressBook(row));
            }

            return wasCleared;
        }

        private void ResetAddressBook(TRow row)
        {
            // Unlike ResetTrunkedZone, this resets the type to NoneType regardless of IncludeBoth.
            _typeSetter(row, NoneType);
            _addressBookIdSetter(row, 0);
        }

        public bool IsAnyActionOfType(IProvider provider, dsdbm_geoFencingAction_t type)
        {
            // False when there are no rows.
            return Item(provider).Any(r => _typeGetter(r) == type);
        }

        /// <summary>
        /// The service field applies to a service selection, the trunked network and zone fields
        /// to a trunked group selection, the types whose stored reference MapFromUI takes from
        /// them.
        /// </summary>
        public bool IsTrunkedType(IProvider provider, string uiid, int recordNumber)
        {
            // Any uiid other than the service field, including names not bound here, falls through
            // to the trunked-zone check.
            var type = _typeGetter(Item(provider)[recordNumber]);
            if (uiid == _serviceUiid)
            {
                return type == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_SELECT_VOICE_SERVICE;
            }

            return type == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_TRUNKED_ZONE;
        }

        /// <summary>
        /// Only trunked-zone rows on the given network count; duplicate zone names are kept, and
        /// the list is built at once rather than lazily.
        /// </summary>
        public IEnumerable<string> GetAssignedTrunkedZones(IProvider provider, int networkId)
        {
            return Item(provider).Where(r => _typeGetter(r) == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_TRUNKED_ZONE
                 && _networkIdGetter(r) == networkId).Select(r => _trunkedZoneGetter(r)).ToList();
        }
    }
}
