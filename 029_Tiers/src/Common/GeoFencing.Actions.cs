/*
 * Converts geo-fencing actions between two forms and handles edits to them. In the working form,
 * each action holds a list set id and member id pair for its status or message, and another pair
 * for its talkgroup or unit destination. In the stored form, those pairs become zero-based row
 * pointers in a separate updates table, and each action's REF field points at its update row.
 * PreWriteProcessMessageStatusUpdates rebuilds that table from the actions, and
 * PostReadProcessMessageStatusUpdates resolves it back into id pairs, so a REF is only meaningful
 * against the table built in the same pass. The remaining methods run during editing: they check a
 * new action type, reset dependent ids, keep `_progIO` pin ownership in step, and adjust combo
 * lists.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using Types;
using Tiers.Common.ForeignKeyRelationships;
using FUQA = Garteno.DataSchema.FieldUniqueIdentifierAttribute;
using TerminalSupportSoftwareResources.Properties;
using Torso  = Garteno.DataSchema.Torso;

namespace Tiers.Common
{
    public partial class GeoFencing : EntityWithChildItemBase<
        Torso.DSDBM_GEO_FENCING_REGIONS,
        Torso.DSDBM_GEO_FENCING_POINTS,
        Torso.DSDBM_GEO_FENCING_POINTS_VIRTUAL
    >, IGeoFencing
    {
        /// <summary>
        /// Only status and message actions are resolved; for every other action type the REF is not
        /// read and its ids are left as they are. Each resolved REF must name an existing update
        /// row.
        /// </summary>
        public virtual void PostReadProcessMessageStatusUpdates(IProvider provider)
        {
            var actions = provider.Torso().DSDBM_GEO_FENCING_ACTIONS;
            var updates = provider.Torso().DSDBM_GEO_FENCING_ACTIONS_UPDATES;

            foreach (var action in actions)
            {
                if (action.DSDBM_GEO_FENCING_ACTION == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_STATUS)
                {
                    // A status action's pair comes from the status id table, with the member set
                    // id as the list id and the status id as the member id; a message action uses
                    // the message id table the same way.
                    SetUpdateActionIds(provider, action, updates,
                        (a, v) => a.DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID = v,
                        (a, v) => a.DSDBM_GEO_FENCING_ACTION_STATUS_ID = v,
                        provider.Torso().DSDBM_STATUSID,
                        s => s.DSDBM_STATUSID_MEMBER_SET_ID,
                        s => s.DSDBM_STATUS_ID
                    );
                }
                else if (action.DSDBM_GEO_FENCING_ACTION == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_MESSAGE)
                {
                    SetUpdateActionIds(provider, action, updates,
                        (a, v) => a.DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID = v,
                        (a, v) => a.DSDBM_GEO_FENCING_ACTION_MESSAGE_ID = v,
                        provider.Torso().DSDBM_MESSAGEID,
                        m => m.DSDBM_MESSAGEID_MEMBER_SET_ID,
                        m => m.DSDBM_MESSAGE_ID
                    );
                }
            }
        }

        /// <summary>
        /// Reverses CreateUpdateActionRow for one action. It looks up the action's update row,
        /// follows that row's item pointer into `item` to copy the list and member ids through the
        /// two setters, then copies the destination type and resolves the destination pointer the
        /// same way.
        /// </summary>
        private void SetUpdateActionIds<TRow>(IProvider provider, Torso.DSDBM_GEO_FENCING_ACTIONSRow action, Torso.DSDBM_GEO_FENCING_ACTIONS_UPDATES actionUpdates, Action<Torso.DSDBM_GEO_FENCING_ACTIONSRow, int> setAssignedListId, Action<Torso.DSDBM_GEO_FENCING_ACTIONSRow, int> setAssignedMemberId, DataSchemaItem<TRow> item, Func<TRow, int> getListId, Func<TRow, int> getMemberId) where TRow : Garteno.DataSchema.Row, new()
        {
            // REF is zero-based while the table indexer is 1-based, so REF 0 reads update record
            // 1.
            var actionUpdate = actionUpdates[action.DSDBM_GEO_FENCING_ACTION_REF + 1]; //+1 to account for offset used in writing to DAT/XML

            // The item pointer is zero-based too: a pointer of 2 reads record 3 of the status or
            // message table, whose ids are then written onto the action.
            var row = item[actionUpdate.DSDBM_GEO_FENCING_ACTION_ITEM_POINTER + 1];
            setAssignedListId(action, getListId(row));
            setAssignedMemberId(action, getMemberId(row));

            // Only talkgroup and individual unit destinations carry a pointer; for any other
            // destination type the action's talkgroup and call id fields are not touched.
            action.DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION = actionUpdate.DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION;
            if (action.DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION == dsdbm_updateDestination_t.DSDBM_UPDATE_DESTINATION_TALKGROUP)
            {
                var destination = provider.Torso().DSDBM_TALKGROUP[actionUpdate.DSDBM_GEO_FENCING_ACTION_DESTINATION_POINTER + 1];
                action.DSDBM_GEO_FENCING_ACTION_TALKGROUP_SET_ID = destination.DSDBM_TALKGROUP_MEMBER_SET_ID;
                action.DSDBM_GEO_FENCING_ACTION_TALKGROUP = destination.DSDBM_TALKGROUP_ROW_ID;
            }
            else if (action.DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION == dsdbm_updateDestination_t.DSDBM_UPDATE_DESTINATION_IND_UNIT)
            {
                var destination = provider.Torso().DSDBM_CALLID[actionUpdate.DSDBM_GEO_FENCING_ACTION_DESTINATION_POINTER + 1];
                action.DSDBM_GEO_FENCING_ACTION_CALLID_SET_ID = destination.DSDBM_CALLID_MEMBER_SET_ID;
                action.DSDBM_GEO_FENCING_ACTION_UNIT_ID = destination.DSDBM_CALLID_ROW_ID;
            }
        }

        /// <summary>
        /// The update table is emptied first, so its records are numbered from 1 in the order the
        /// actions are visited. Without this, old rows would remain and the new REFs would point
        /// past them. Each status or message action gets exactly one new row.
        /// </summary>
        public virtual void PreWriteProcessMessageStatusUpdates(IProvider provider)
        {
            var actions = provider.Torso().DSDBM_GEO_FENCING_ACTIONS;
            var actionUpdates = provider.Torso().DSDBM_GEO_FENCING_ACTIONS_UPDATES;
            actionUpdates.EmptyItem();

            foreach (var action in actions)
            {
                if (action.DSDBM_GEO_FENCING_ACTION == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_STATUS)
                {
                    // Worked through: if the first status action gets record 1, its REF becomes 0;
                    // a following message action gets record 2 and REF 1.
                    action.DSDBM_GEO_FENCING_ACTION_REF = CreateUpdateActionRow(provider, action, actionUpdates,
                        a => a.DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID,
                        a => a.DSDBM_GEO_FENCING_ACTION_STATUS_ID,
                        provider.Torso().DSDBM_STATUSID,
                        s => s.DSDBM_STATUSID_MEMBER_SET_ID,
                        s => s.DSDBM_STATUS_ID
                    );
                }
                else if (action.DSDBM_GEO_FENCING_ACTION == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_MESSAGE)
                {
                    action.DSDBM_GEO_FENCING_ACTION_REF = CreateUpdateActionRow(provider, action, actionUpdates,
                        a => a.DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID,
                        a => a.DSDBM_GEO_FENCING_ACTION_MESSAGE_ID,
                        provider.Torso().DSDBM_MESSAGEID,
                        m => m.DSDBM_MESSAGEID_MEMBER_SET_ID,
                        m => m.DSDBM_MESSAGE_ID
                    );
                }
            }
        }

        /// <summary>
        /// Adds one update row for the action, fills its item pointer by looking up the action's
        /// list and member ids in `item`, and copies the destination type. It then returns the new
        /// row's zero-based position, which becomes the action's REF. GetPointer can throw here
        /// when an id pair is not found.
        /// </summary>
        private int CreateUpdateActionRow<TRow>(IProvider provider, Torso.DSDBM_GEO_FENCING_ACTIONSRow action, Torso.DSDBM_GEO_FENCING_ACTIONS_UPDATES actionUpdates, Func<Torso.DSDBM_GEO_FENCING_ACTIONSRow, int> getAssignedListId, Func<Torso.DSDBM_GEO_FENCING_ACTIONSRow, int> getAssignedMemberId, DataSchemaItem<TRow> item, Func<TRow, int> getListId, Func<TRow, int> getMemberId) where TRow : Garteno.DataSchema.Row, new()
        {
            var updateAction = actionUpdates.Add(); //1-based

            // The two getters read the pair stored on the action; GetPointer turns it into the
            // zero-based position of the matching row in `item`.
            updateAction.DSDBM_GEO_FENCING_ACTION_ITEM_POINTER = GetPointer(item, getListId, getMemberId, getAssignedListId(action), getAssignedMemberId(action));

            // The destination pointer is set only for talkgroup and individual unit destinations,
            // mirroring what SetUpdateActionIds reads back.
            updateAction.DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION = action.DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION;
            if (action.DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION == dsdbm_updateDestination_t.DSDBM_UPDATE_DESTINATION_TALKGROUP)
            {
                updateAction.DSDBM_GEO_FENCING_ACTION_DESTINATION_POINTER = GetPointer(provider.Torso().DSDBM_TALKGROUP, t => t.DSDBM_TALKGROUP_MEMBER_SET_ID, t => t.DSDBM_TALKGROUP_ROW_ID, action.DSDBM_GEO_FENCING_ACTION_TALKGROUP_SET_ID, action.DSDBM_GEO_FENCING_ACTION_TALKGROUP);
            }
            else if (action.DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION == dsdbm_updateDestination_t.DSDBM_UPDATE_DESTINATION_IND_UNIT)
            {
                updateAction.DSDBM_GEO_FENCING_ACTION_DESTINATION_POINTER = GetPointer(provider.Torso().DSDBM_CALLID, c => c.DSDBM_CALLID_MEMBER_SET_ID, c => c.DSDBM_CALLID_ROW_ID, action.DSDBM_GEO_FENCING_ACTION_CALLID_SET_ID, action.DSDBM_GEO_FENCING_ACTION_UNIT_ID);
            }

            // Record 1 returns 0, which SetUpdateActionIds turns back into record 1 by adding 1.
            return updateAction.RecordNumber - 1; //-1 to account for offset used in reading from DAT/XML
        }

        /// <summary>
        /// Scans `item` in order and returns the zero-based position of the first row whose list id
        /// and member id both match. For example, a match at record 4 returns 3. When no row
        /// matches, a list id of 0 yields -1 and any other list id throws.
        /// </summary>
        private int GetPointer<TRow>(Garteno.DataSchema.DataSchemaItem<TRow> item, Func<TRow, int> getListId, Func<TRow, int> getMemberId, int listId, int memberId) where TRow : Garteno.DataSchema.Row, new()
        {
            foreach (var row in item)
            {
                if (getListId(row) == listId && getMemberId(row) == memberId)
                {
                    return row.RecordNumber - 1; //-1 to account for offset used in reading from DAT/XML
                }
            }

            // An action that names no list (none had members when its type was set) points at no
            // row; read back, it names none again.
            if (listId == 0)
            {
                return -1;
            }

            // A nonzero pair with no matching row cannot be turned into a pointer, so writing
            // stops with ArgumentOutOfRangeException naming the member id.
            throw new ArgumentOutOfRangeException(nameof(memberId));
        }

        /// <summary>
        /// Adjusts a zone channel group combo list. The default conventional zone field always gets
        /// a zero entry inserted. Every field then gets an entry for its current value if that
        /// value is not already one of the keys.
        /// </summary>
        private void ModifyZoneChannelGroupComboItems(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            if (uiid == FUQA.UIIDs.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID)
            {
                comboItems.InsertZero();
            }

            // Keys are compared as the decimal string of the field's long value at this record, so
            // the current value 7 matches only the key "7".
            var currentValue = provider.Field(uiid).ValueLong(recordNumber);
            if (comboItems.FindIndex(c => c.Key == currentValue.ToString()) == -1)
            {
                // The current channel group is not visible to the user
                if (currentValue == 0)
                {
                    comboItems.InsertZero();
                }
                else
                {
                    // A nonzero value missing from the list is still shown, labelled with the
                    // unsupported-value text, so the selection does not silently change.
                    comboItems.Add(currentValue.ToString(), string.Format(Resources.Unsupported_, currentValue));
                }
            }
        }

        /// <summary>
        /// A model without trunked networks gives no reference the trunked network field, so it
        /// has no relationship.
        /// </summary>
        public IForeignKeyRelationship GetTrunkedNetworkRelationship(string uiid)
        {
            // Yields null both when no reference matches the uiid and when the matching reference
            // is not an IGeoFencingReference.
            return (References.FirstOrDefault(r => r.IsMatch(uiid)) as IGeoFencingReference)?.GetTrunkedNetworkRelationship();
        }

        /// <summary>
        /// A model without trunked networks gives no reference the trunked zone field, so its list
        /// is left as it is.
        /// </summary>
        public void PopulateTrunkedZoneComboItems(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            (References.FirstOrDefault(r => r.IsMatch(uiid)) as IGeoFencingReference)?.PopulateTrunkedZoneComboItems(provider, recordNumber, comboItems);
        }

        /// <summary>
        /// Virtual so a model can supply its own relationship. ValidateAction calls it with
        /// `useVirtual` left false.
        /// </summary>
        internal virtual IForeignKeyRelationship GetAddressBookForeignKeyRelationship(IProvider provider, bool useVirtual = false)
        {
            return new AddressBookGeofencingForeignKeyRelationship(provider, useVirtual);
        }

        /// <summary>
        /// Returns false after notifying the user when the new action type has nothing to point at.
        /// Any type not tested here is accepted. A conventional group needs items in the zone
        /// relationship chosen by the new value, a trunked zone needs at least one MPT network with
        /// the workgroup UI setting not off, and an address book action needs at least one
        /// applicable entry.
        /// </summary>
        public bool ValidateAction(IProvider provider, string uiid, dsdbm_geoFencingAction_t newValue)
        {
            if (newValue == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_GROUP)
            {
                if (!GetZoneChannelGroupRelationship(provider, uiid).GetZoneRelationship((int)newValue).GetItems(provider).Any())
                {
                    provider.Messenger.Notify(Resources.NoApplicableScanGroupsCurrentlyExistPleaseCreateAtLeastOne);
                    return false;
                }
            }
            else if (newValue == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_TRUNKED_ZONE)
            {
                var networks = provider.Torso().DSDBM_MPT_NETWORKS;
                var common = provider.Torso().DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR;
                // The common behaviour table is read at record 1, its first record under the
                // 1-based indexer.
                var useWorkgroupUi = common[1].DSDBM_MPT_USE_ZONE_WORKGROUP_UI;
                if (!networks.Any() || useWorkgroupUi == dsdbm_enable_t.DSDBM_ENABLE_OFF)
                {
                    // The setting's own field label is passed into the message so the user is told
                    // which setting to enable.
                    var label = common.DSDBM_MPT_USE_ZONE_WORKGROUP_UI.GetFieldLabel();
                    provider.Messenger.Notify(Resources.GeoFencingTrunkedNetworkAndUseWorkgroupUIRequired, NotifyStyle.Exclamation, label);
                    return false;
                }
            }
            else if (newValue == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK)
            {
                if (!GetAddressBookForeignKeyRelationship(provider).GetItems(provider).Any())
                {
                    provider.Messenger.Notify(Resources.NoApplicableAddressBookEntriesForGeoFencing);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// First throws InvalidOperationException when no reference matches the uiid, so the uiid
        /// must belong to one of the references.
        /// </summary>
        public virtual void OnActionValidated(IProvider provider, string uiid, int recordNumber)
        {
            References.First(r => r.IsMatch(uiid)).OnTypeValidated(provider, recordNumber);
        }

        /// <summary>
        /// Runs after an action type is accepted. The status pair is set to the first available
        /// status only for a status action and cleared to zeros otherwise; the message pair is
        /// handled the same way, so at most one pair is nonzero. If the destination no longer
        /// applies, it is reset and its ids are recomputed. The pin is cleared for any action that
        /// is not a pin action, whether or not the id fields exist.
        /// </summary>
        public virtual void OnRegionActionValidated(IProvider provider, int recordNumber)
        {
            var actions = provider.Torso().DSDBM_GEO_FENCING_ACTIONS;
            var action = actions[recordNumber];
            var actionType = action.DSDBM_GEO_FENCING_ACTION;

            // This checks the field accessor, not a row value: the ids and destination are
            // processed only when the table exposes the status list set id field.
            if (actions.DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID != null)
            {
                ProcessActionType(provider, actionType == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_STATUS, GetStatusRelationship(), s => action.DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID = s, s => action.DSDBM_GEO_FENCING_ACTION_STATUS_ID = s);
                ProcessActionType(provider, actionType == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_MESSAGE, GetMessageRelationship(), m => action.DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID = m, m => action.DSDBM_GEO_FENCING_ACTION_MESSAGE_ID = m);

                if (!IsUpdateDestinationApplicable(provider, recordNumber))
                {
                    // The destination is reset before OnUpdateDestinationValidated runs, so the
                    // talkgroup and unit ids are recomputed for the default destination rather
                    // than the old one.
                    actions.DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION.ResetToDefault(recordNumber);
                    OnUpdateDestinationValidated(provider, recordNumber);
                }
            }

            if (!IsDigitalOutputPinAction(action))
            {
                ClearDigitalOutputPinIfRequired(provider, recordNumber);
            }
        }

        /// <summary>
        /// The old pin is captured before the reset so OnDigitalOutputPinValidated can release it
        /// once no action uses it.
        /// </summary>
        private void ClearDigitalOutputPinIfRequired(IProvider provider, int recordNumber)
        {
            var actions = provider.Torso().DSDBM_GEO_FENCING_ACTIONS;
            var oldPin = actions[recordNumber].DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN;
            actions.DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN.ResetToDefault(recordNumber);
            OnDigitalOutputPinValidated(provider, oldPin, recordNumber);
        }

        /// <summary>
        /// Pin 0 is accepted at once. Any other pin must pass IsPinClear. A pin already assigned to
        /// the geo-fencing PGIO function, or marked unused, is accepted without asking. Otherwise
        /// the user decides, and only Yes accepts.
        /// </summary>
        internal bool ValidateDigitalOutputPin(IProvider provider, iogpio_sysLineId_t pin)
        {
            // "Unused" is a valid choice
            if ((int)pin == 0)
            {
                return true;
            }

            // A failed check shows the error message returned by `_progIO` inside the notification
            // and rejects the pin.
            var clear = _progIO.IsPinClear(provider, pin.ToRecordNumber(), true, false);
            if (!clear.Successful)
            {
                provider.Messenger.Notify(Resources.ThisIoPinIsUsedBy_DisableThatFeature, NotifyStyle.Exclamation, clear.ErrorMessage);
                return false;
            }

            (var assignation, var groupName, var pgioFunction, var subMenuName)  = _progIO.GetPinDetails(provider, pin);
            // `&&` binds tighter than `||`, so a pin-unused function is accepted whatever its
            // assignation; the geo-fencing function is accepted only with the alarm PGIO
            // assignation.
            if (assignation == iogpio_assignation_t.IOGPIO_ASSIGNATION_ALARM_PGIO_FUNCTION && pgioFunction == (int)progioFunction_t.PROGIO_FUNCTION_EXTENSIBLE_IO_GEO_FENCING
                || pgioFunction == (int)progioFunction_t.PROGIO_FUNCTION_PIN_UNUSED)
            {
                // Since it is like using another feature, no need to ask the user
                return true;
            }

            // Ask user if they want to override
            var choice = provider.Messenger.Notify(Resources.TheProgrmmabelIoPin_InUseDoYouWishToOverride, NotifyStyle.YesNo, new object[] { groupName, subMenuName });
            // Any answer other than Yes, including closing the prompt, keeps the old pin.
            return choice == NotifyResult.Yes;
        }

        /// <summary>
        /// Keeps `_progIO` in step after a pin change. The old pin is released only if no pin
        /// action still uses it, and the new pin is claimed unless it is already assigned to
        /// geo-fencing. Example: record 2 moves from pin A to pin B with no other action on A, so A
        /// is cleared and then B is set.
        /// </summary>
        internal virtual void OnDigitalOutputPinValidated(IProvider provider, iogpio_sysLineId_t oldValue, int recordNumber)
        {
            var actions = provider.Torso().DSDBM_GEO_FENCING_ACTIONS;
            // The scan includes this record, which already holds the new pin, so reselecting the
            // same pin keeps it in use and it is not released.
            if (oldValue != iogpio_sysLineId_t.IOGPIO_SYSLINEID_UNUSED && !actions.Any(a => IsDigitalOutputPinAction(a) && a.DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN == oldValue))
            {
                _progIO.OnGeoFencingCleared(provider, oldValue);
            }

            var newPin = actions[recordNumber].DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN;
            if (newPin == iogpio_sysLineId_t.IOGPIO_SYSLINEID_UNUSED)
            {
                // Choosing unused claims nothing.
                return;
            }

            (var assignation, var groupName, var pgioFunction, var subMenuName) = _progIO.GetPinDetails(provider, newPin);
            // If they select a pin for itself then no need to modify things
            if (assignation != iogpio_assignation_t.IOGPIO_ASSIGNATION_ALARM_PGIO_FUNCTION || pgioFunction != (int)progioFunction_t.PROGIO_FUNCTION_EXTENSIBLE_IO_GEO_FENCING)
            {
                // The claim is skipped when the pin already carries the geo-fencing function, so
                // `_progIO` is not told to set it twice.
                _progIO.OnGeoFencingSet(provider, newPin);
            }
        }

        /// <summary>
        /// Sets the talkgroup pair to the first available talkgroup only for a talkgroup
        /// destination and the unit pair to the first unit only for an individual unit destination.
        /// The pair that does not apply is zeroed, so a stale destination is never written.
        /// </summary>
        public virtual void OnUpdateDestinationValidated(IProvider provider, int recordNumber)
        {
            var action = provider.Torso().DSDBM_GEO_FENCING_ACTIONS[recordNumber];
            var destinationType = action.DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION;

            ProcessActionType(provider, destinationType == dsdbm_updateDestination_t.DSDBM_UPDATE_DESTINATION_TALKGROUP, GetTalkgroupRelationship(), t => action.DSDBM_GEO_FENCING_ACTION_TALKGROUP_SET_ID = t, t => action.DSDBM_GEO_FENCING_ACTION_TALKGROUP = t);
            ProcessActionType(provider, destinationType == dsdbm_updateDestination_t.DSDBM_UPDATE_DESTINATION_IND_UNIT, GetUnitRelationship(), c => action.DSDBM_GEO_FENCING_ACTION_CALLID_SET_ID = c, c => action.DSDBM_GEO_FENCING_ACTION_UNIT_ID = c);
        }

        /// <summary>
        /// When `setFirstId` is true, the list id comes from the Key and the member id from the
        /// Value of the relationship's first id pair. When it is false, both become 0, which
        /// GetPointer stores as -1 when writing.
        /// </summary>
        private void ProcessActionType(IProvider provider, bool setFirstId, ParentChildForeignKeyRelationship relationship, Action<int> setListId, Action<int> setMemberId)
        {
            if (setFirstId)
            {
                var first = relationship.GetFirstIdDetails(provider);
                setListId(first.Key);
                setMemberId(first.Value);
            }
            else
            {
                setListId(0);
                setMemberId(0);
            }
        }

        /// <summary>
        /// Reads the new member set id and status id from the virtual status row at `recordNumber`
        /// and passes them, with the old status id, to ChangeFieldValues on the actions table's
        /// DbItem, so the geo-fencing actions follow the changed status.
        /// </summary>
        private void OnStatusIdChanged(IProvider provider, int oldId, int recordNumber)
        {
            // Use VIRTUAL tables to get new ids and so that FKRs are updated
            var virtualStatus = provider.Torso().DSDBM_VIRTUAL_STATUSID[recordNumber];
            provider.Torso().DSDBM_GEO_FENCING_ACTIONS.DbItem.ChangeFieldValues(
                FUQA.UIIDs.DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID, virtualStatus.DSDBM_STATUSID_MEMBER_SET_ID,
                FUQA.UIIDs.DSDBM_GEO_FENCING_ACTION_STATUS_ID, oldId, virtualStatus.DSDBM_STATUS_ID
            );
        }

        /// <summary>
        /// The same as OnStatusIdChanged, using the virtual message row and the message list and id
        /// fields.
        /// </summary>
        private void OnMessageIdChanged(IProvider provider, int oldId, int recordNumber)
        {
            // Use VIRTUAL tables to get new ids and so that FKRs are updated
            var virtualMessage = provider.Torso().DSDBM_VIRTUAL_MESSAGEID[recordNumber];
            provider.Torso().DSDBM_GEO_FENCING_ACTIONS.DbItem.ChangeFieldValues(
                FUQA.UIIDs.DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID, virtualMessage.DSDBM_MESSAGEID_MEMBER_SET_ID,
                FUQA.UIIDs.DSDBM_GEO_FENCING_ACTION_MESSAGE_ID, oldId, virtualMessage.DSDBM_MESSAGE_ID
            );
        }
    }
}
