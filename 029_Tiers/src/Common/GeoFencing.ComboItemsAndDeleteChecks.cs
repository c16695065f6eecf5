/*
 * Filters and relabels the combo box choices for geo-fencing action fields, reacts to validation
 * of triggers, zones and networks, and decides whether entities that geo-fencing actions point at
 * may be deleted or changed. Reference-based checks go through
 * ValidateDeleteOrUpdateReferencedEntity, which runs a per-reference function over References and
 * asks the user Yes/No if any of them reports a hit. Field-based checks go through
 * ValidateDeleteReferencedItem, which finds the action rows using an item, asks the user, and on
 * Yes queues a validator side effect that resets those rows' action to its default. Both helpers
 * return false only when the user declines the prompt. The References collection,
 * InvalidExitActions and _scanGroups are shared with the other parts of this partial class.
 */
using System;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Tiers.Common
{
    public partial class GeoFencing : EntityWithChildItemBase<DSDBM_GEO_FENCING_REGIONS, DSDBM_GEO_FENCING_POINTS, DSDBM_GEO_FENCING_POINTS_VIRTUAL>, IGeoFencing
    {
        /// <summary>
        /// Reads the UI row at recordNumber and always the first specs row, and shows an OK-only
        /// hint only when global auto mode is enabled and the radio model type matches one specific
        /// value; otherwise nothing is shown.
        /// </summary>
        private void NotifyAutoModeChanged(IProvider provider, dsdbm_enable_t oldValue, int recordNumber)
        {
            var torso = provider.Torso();
            var uiRow = torso.DSDBM_UI[recordNumber];
            var specsRow = torso.DSDBM_SPECS[1];

            if (uiRow.DSDBM_GLOBAL_ALLOW_AUTO_MODE == dsdbm_enable_t.config_enable && specsRow.DSDBM_SPECS_RADIO_MODEL_TYPE == dsdbm_radioModel_t.TS5400_Tm)
            {
                provider.Messenger.Notify(Resources.ConsiderConfiguringAFunctionKeyToToggleAutoModeSoThatItsStateIsReflectedByTheFunctionKeysCorrespondingLed, NotifyStyle.OkOnly);
            }
        }

        /// <summary>
        /// Re-checks an action row after its trigger changes: an invalid-at-exit trigger cannot
        /// keep an action from InvalidExitActions.
        /// </summary>
        public void OnTriggerValidated(IProvider provider, int recordNumber)
        {
            var actionsTable = provider.Torso().DSDBM_GEO_FENCING_ACTIONS;
            var row = actionsTable[recordNumber];
            if (row.DSDBM_GEO_FENCING_ACTION_TRIGGER == dsdbm_geoFencingActionTrigger_t.config_geoFencingInvalidAtExit &&
                InvalidExitActions.Contains(row.DSDBM_GEO_FENCING_ACTION))
            {
                // The action is reset before OnActionValidated runs, so the follow-up validation
                // sees the default action rather than the rejected one.
                actionsTable.DSDBM_GEO_FENCING_ACTION.ResetToDefault(recordNumber);
                OnActionValidated(provider, actionsTable.DSDBM_GEO_FENCING_ACTION.UIID, recordNumber);
            }
        }

        /// <summary>
        /// Trims the action list for one actions row and moves the blank entry to the top; record 0
        /// keeps the full list unchanged.
        /// </summary>
        public void ModifyActionComboItems(IProvider provider, int recordNumber, ComboItems comboItems)
        {
            if (recordNumber == 0)
            {
                // Don't allow users to do anything weird as this is the default case and triggers are ignored
                return;
            }

            var actionsTable = provider.Torso().DSDBM_GEO_FENCING_ACTIONS;
            var row = actionsTable[recordNumber];
            // Actions in InvalidExitActions are only offered when the trigger is something other
            // than invalid-at-exit.
            if (row.DSDBM_GEO_FENCING_ACTION_TRIGGER == dsdbm_geoFencingActionTrigger_t.config_geoFencingInvalidAtExit)
            {
                foreach (var action in InvalidExitActions)
                {
                    comboItems.Remove((int)action);
                }
            }

            // Transmit-denied is removed for every non-default record, whatever the trigger.
            comboItems.Remove((int)dsdbm_geoFencingAction_t.config_geoFencingTransmitDenied);
            
            // We remove item 0 and re-add it sorted so it will be added right after the normal 'None' item which is 0 by default
            comboItems.SortWithNoneAtTop((int)dsdbm_geoFencingAction_t.config_blank);
        }

        /// <summary>
        /// The default-action list loses the transmit-permitted entries and every transmit-action
        /// entry (status, message, text message, ring call, private call, Aodo and their Once
        /// variants), leaving the remaining actions with blank sorted first.
        /// </summary>
        private void ModifyGeoFencingDefaultActionComboItems(ComboItems comboItems)
        {
            comboItems.Remove((int)dsdbm_geoFencingAction_t.config_geoFencingVirtualMatrixAgreeCode2A);
            comboItems.Remove((int)dsdbm_geoFencingAction_t.config_geoFencingTransmitPermitted);
            comboItems.Remove((int)dsdbm_geoFencingAction_t.config_geoFencingTransmitPermittedNotInAutoMode);
            comboItems.Remove((int)dsdbm_geoFencingAction_t.config_geoFencingTransmitActionStatus);
            comboItems.Remove((int)dsdbm_geoFencingAction_t.config_geoFencingTransmitActionStatusOnce);
            comboItems.Remove((int)dsdbm_geoFencingAction_t.config_geoFencingTransmitActionMessage);
            comboItems.Remove((int)dsdbm_geoFencingAction_t.config_geoFencingTransmitActionMessageOnce);
            comboItems.Remove((int)dsdbm_geoFencingAction_t.config_geoFencingTransmitActionTextMessage);
            comboItems.Remove((int)dsdbm_geoFencingAction_t.config_geoFencingTransmitActionTextMessageOnce);
            comboItems.Remove((int)dsdbm_geoFencingAction_t.config_geoFencingTransmitActionRingCall);
            comboItems.Remove((int)dsdbm_geoFencingAction_t.config_geoFencingTransmitActionRingCallOnce);        
            comboItems.Remove((int)dsdbm_geoFencingAction_t.config_geoFencingTransmitActionPrivateCall);
            comboItems.Remove((int)dsdbm_geoFencingAction_t.config_geoFencingTransmitActionPrivateCallOnce);
            comboItems.Remove((int)dsdbm_geoFencingAction_t.config_geoFencingTransmitActionAodo);
            comboItems.Remove((int)dsdbm_geoFencingAction_t.config_geoFencingTransmitActionAodoOnce);

            // We remove item 0 and re-add it sorted so it will be added right after the normal 'None' item which is 0 by default
            comboItems.SortWithNoneAtTop((int)dsdbm_geoFencingAction_t.config_blank);
        }

        /// <summary>
        /// Takes the PTT and numbered input-pressed functions out of the digital-output function
        /// key list.
        /// </summary>
        private void ModifyActionDigitalOutputFunctionKeyComboItems(ComboItems comboItems)
        {
            comboItems.Remove((int)dsdbm_digitalIoFunction_t.config_digitalIoInputPttPressed);
            comboItems.Remove((int)dsdbm_digitalIoFunction_t.config_digitalIoInputPttReady);
            comboItems.Remove((int)dsdbm_digitalIoFunction_t.config_digitalIoInputPttMicHotPressed);
            comboItems.Remove((int)dsdbm_digitalIoFunction_t.config_digitalIoInputPttMicHotReady);
            comboItems.Remove((int)dsdbm_digitalIoFunction_t.config_digitalIoInput1PressedChannelDown);
            comboItems.Remove((int)dsdbm_digitalIoFunction_t.config_digitalIoInput2PressedChannelUp);
            comboItems.Remove((int)dsdbm_digitalIoFunction_t.config_digitalIoInput3PressedVolumeDown);
            comboItems.Remove((int)dsdbm_digitalIoFunction_t.config_digitalIoInput4PressedVolumeUp);
            comboItems.Remove((int)dsdbm_digitalIoFunction_t.config_digitalIoInput5Pressed1);
            comboItems.Remove((int)dsdbm_digitalIoFunction_t.config_digitalIoInput6Pressed2);
        }

        private void ModifyActionDigitalOutputPinComboItems(IProvider provider, int recordNumber, ComboItems comboItems)
        {
            // Append the label of the matching digital IO entry to each pin
            var digitalIoRows = provider.Torso().DSDBM_DIGITAL_IO_ENTRIES;
            for (var i = 0; i < comboItems.Count; i++)
            {
                var item = comboItems[i];

                // Each combo key is the numeric pin id as text; int.Parse throws FormatException
                // on a key that is not an integer.
                var pin = (iogpio_sysLineId_t) int.Parse(item.Key);
                if (pin == iogpio_sysLineId_t.config_iogpiolId_unassigned)
                {
                    // The unassigned entry has no digital IO row, so its text is left as is.
                    continue;
                }

                // Pins map to digital IO rows by offset from the first output line: the base pin
                // itself gives row 1, the next pin gives row 2, and so on.
                var digitalIoRowId = (int) pin - (int) iogpio_sysLineId_t.config_iogpioLineId_ioOutput2IsochronousAudio1 + 1;
                // The value is replaced at index i without adding or removing items, so Count and
                // the loop index stay in step.
                comboItems.ReplaceValue(i, string.Format(Resources.Tk0SpaceTk1InBracket, item.Value, digitalIoRows[digitalIoRowId].DSDBM_LABEL));
            }

            // Any() keeps the indexer from being used on an empty actions table; once a pin is
            // assigned, the unassigned choice is no longer offered for that row.
            if (provider.Torso().DSDBM_GEO_FENCING_ACTIONS.Any() && provider.Torso().DSDBM_GEO_FENCING_ACTIONS[recordNumber].DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN !=
                iogpio_sysLineId_t.config_iogpiolId_unassigned)
            {
                comboItems.Remove((int)iogpio_sysLineId_t.config_iogpiolId_unassigned);
            }
        }

        /// <summary>
        /// Collects the notification value of every action whose action type counts as audible,
        /// with duplicates dropped; ToList evaluates the query now, so later edits to the table do
        /// not change the returned list.
        /// </summary>
        public System.Collections.Generic.IEnumerable<int> GetConfiguredAudibleNotifications(IProvider provider)
        {
            return provider.Torso().DSDBM_GEO_FENCING_ACTIONS.Where(a => a.DSDBM_GEO_FENCING_ACTION.IsAudibleNotificationAction()).Select(a => a.DSDBM_GEO_FENCING_ACTION_AUDIBLE_NOTIFICATION).Distinct().ToList();
        }

        /// <summary>
        /// Defaults to the same set as InvalidExitActions; being virtual, a subclass can supply a
        /// different set.
        /// </summary>
        internal virtual System.Collections.Generic.IEnumerable<dsdbm_geoFencingAction_t> AutoModeActions => InvalidExitActions;

        /// <summary>
        /// Forwards to the first reference whose IsMatch accepts the uiid; First throws
        /// InvalidOperationException when none matches.
        /// </summary>
        public void OnConventionalZoneValidated(IProvider provider, string uiid, int recordNumber)
        {
            References.First(r => r.IsMatch(uiid)).OnZoneValidated(provider, recordNumber);
        }

        /// <summary>
        /// Same lookup as for conventional zones, but the matched reference is used through
        /// IGeoFencingReference.
        /// </summary>
        public void OnTrunkedNetworkValidated(IProvider provider, string uiid, int recordNumber)
        {
            (References.First(r => r.IsMatch(uiid)) as IGeoFencingReference).OnTrunkedNetworkValidated(provider, recordNumber);
        }

        /// <summary>
        /// The zone id and channel number are read from the row before the lambda is built, so each
        /// reference is given the identity of the channel being deleted.
        /// </summary>
        public bool ValidateDeleteConventionalChannel(ITier tier, int recordNumber)
        {
            var channelsTable = tier.CurrentProvider.Torso().DSDBM_CHANNEL;
            var channelRow = channelsTable[recordNumber];
            var channelZoneNumber = channelRow.DSDBM_5_ZONE_ID;
            var channelNumber = channelRow.DSDBM_CHANNEL_CHANNEL_NUMBER;
            return ValidateDeleteOrUpdateReferencedEntity<IChannelReference>(tier, r => r.ClearChannelOrGroupAssignment(tier, channelZoneNumber, channelNumber), Resources.Channel);
        }

        /// <summary>
        /// A zone is identified by its zone id alone, so every reference is asked to clear
        /// assignments to that zone.
        /// </summary>
        public virtual bool ValidateDeleteConventionalZone(ITier tier, int recordNumber)
        {
            var zoneId = tier.CurrentProvider.Torso().DSDBM_ZONES[recordNumber].DSDBM_ZONE_ID;
            return ValidateDeleteOrUpdateReferencedEntity<IChannelReference>(tier, r => r.ClearZoneAssignment(tier, zoneId), Resources.Zone);
        }

        /// <summary>
        /// A scan group is identified by its zone id plus its UI group number, reusing the same
        /// per-reference call as channels.
        /// </summary>
        public bool ValidateDeleteConventionalGroup(ITier tier, int recordNumber)
        {
            var groupsTable = tier.CurrentProvider.Torso().DSDBM_GROUP;
            var row = groupsTable[recordNumber];
            var zoneId = row.DSDBM_16_ZONE_ID;
            var scanGroupNumber = row.DSDBM_GROUP_GROUP_NUMBER_UI;
            return ValidateDeleteOrUpdateReferencedEntity<IChannelReference>(tier, r => r.ClearChannelOrGroupAssignment(tier, zoneId, scanGroupNumber), Resources.ScanGroup);
        }

        /// <summary>
        /// Only references implementing IGeoFencingReference take part; the network is identified
        /// by its IDTRACKER value.
        /// </summary>
        public bool ValidateDeleteTrunkedNetwork(ITier tier, int recordNumber)
        {
            var networkId = tier.CurrentProvider.Torso().DSDBM_MPT_NETWORKS[recordNumber].DSDBM_MPT_NETWORK_IDTRACKER;
            return ValidateDeleteOrUpdateReferencedEntity<IGeoFencingReference>(tier, r => r.ClearTrunkedNetworkAssignment(tier, networkId), Resources.Network);
        }

        /// <summary>
        /// A trunked zone is identified by its network id together with its zone name, read from
        /// the virtual zones table for the current network.
        /// </summary>
        public bool ValidateDeleteTrunkedZone(ITier tier, int recordNumber)
        {
            var zonesTable = tier.CurrentProvider.Torso().DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK;
            var row = zonesTable[recordNumber];
            var networkId = row.DSDBM_MPT_DMR_ZONES_NETWORK_ID;
            var zoneName = row.DSDBM_VIRTUAL_MATRIX_ZONE_NAME;
            return ValidateDeleteOrUpdateReferencedEntity<IGeoFencingReference>(tier, r => r.ClearTrunkedZoneAssignment(tier, networkId, zoneName), Resources.Zone);
        }

        /// <summary>
        /// The prompt text uses the label of the actions table's address book field rather than a
        /// fixed resource string.
        /// </summary>
        public bool ValidateDeleteAddressBookEntry(ITier tier, int recordNumber)
        {
            var torso = tier.CurrentProvider.Torso();
            var addressBookEntryId = torso.DSDBM_ADDRESS_BOOK[recordNumber].DSDBM_ADDRESS_BOOK_ENTRY_ID;
            var entity = torso.DSDBM_GEO_FENCING_ACTIONS.DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK_ID.GetFieldLabel();
            return ValidateDeleteOrUpdateReferencedEntity<IGeoFencingReference>(tier, r => r.ClearAddressBookEntryAssignment(tier, addressBookEntryId), entity);
        }

        /// <summary>
        /// Changing a scan group's type needs no check when _scanGroups.IsForeground accepts the
        /// old and new types; otherwise it is treated like deleting that scan group.
        /// </summary>
        public bool ValidateChangeConventionalScanGroupType(ITier tier, pscvcs_scanType_t value, int recordNumber)
        {
            var scanGroupRow = tier.CurrentProvider.Torso().DSDBM_GROUP[recordNumber];
            if (_scanGroups.IsForeground(scanGroupRow.DSDBM_GROUP_TYPE, value))
            {
                return true;
            }

            var zoneId = scanGroupRow.DSDBM_16_ZONE_ID;
            var scanGroupNumber = scanGroupRow.DSDBM_GROUP_GROUP_NUMBER_UI;
            return ValidateDeleteOrUpdateReferencedEntity<IChannelReference>(tier, r => r.ClearChannelOrGroupAssignment(tier, zoneId, scanGroupNumber), Resources.ScanGroup);
        }

        /// <summary>
        /// ToArray forces validateFunc to run on every reference of type T instead of stopping at
        /// the first true as Any alone would; the prompt is then shown once, and only if at least
        /// one call returned true.
        /// </summary>
        private bool ValidateDeleteOrUpdateReferencedEntity<T>(ITier tier, Func<T, bool> validateFunc, string entity) where T : class, IChannelReference
        {
            var forceFunctions =
                References.Where(r => ConvertAndRunFunction(r, validateFunc, false)).ToArray();
            return !forceFunctions.Any() || tier.Messenger.Notify(Resources._UsedByGeoFencingActionsPrompt, NotifyStyle.YesNo, entity) == NotifyResult.Yes;
        }

        /// <summary>
        /// References that are not of type T are skipped by returning defaultIfNotMatch, which the
        /// caller passes as false.
        /// </summary>
        private static TResult ConvertAndRunFunction<T, TResult>(IChannelReference r, Func<T, TResult> function, TResult defaultIfNotMatch) where T : class, IChannelReference
        {
            var typedReference = r as T;
            if (typedReference == null)
            {
                return defaultIfNotMatch;
            }

            return function(typedReference);
        }

        /// <summary>
        /// A status list is in use when any action row stores its list set id.
        /// </summary>
        public bool ValidateDeleteStatusList(ITier tier, int recordNumber)
        {
            var listRow = tier.CurrentProvider.Torso().DSDBM_STATUSLIST_SET[recordNumber];
            return ValidateDeleteReferencedItem(tier, "DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID",
                a => a.DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID == listRow.DSDBM_STATUSLIST_SET_ID);
        }

        /// <summary>
        /// A status id is only unique within its list, so a row counts as using it only when both
        /// the list set id and the status id match.
        /// </summary>
        public bool ValidateDeleteStatusId(ITier tier, int recordNumber)
        {
            var memberRow = tier.CurrentProvider.Torso().DSDBM_VIRTUAL_STATUSID[recordNumber];
            return ValidateDeleteReferencedItem(tier, "DSDBM_GEO_FENCING_ACTION_STATUS_ID",
                a => a.DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID == memberRow.DSDBM_STATUSID_MEMBER_SET_ID &&
                     a.DSDBM_GEO_FENCING_ACTION_STATUS_ID == memberRow.DSDBM_STATUS_ID);
        }

        /// <summary>
        /// A message list is in use when any action row stores its list set id.
        /// </summary>
        public bool ValidateDeleteMessageList(ITier tier, int recordNumber)
        {
            var listRow = tier.CurrentProvider.Torso().DSDBM_MESSAGELIST_SET[recordNumber];
            return ValidateDeleteReferencedItem(tier, "DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID",
                a => a.DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID == listRow.DSDBM_MESSAGELIST_SET_ID);
        }

        /// <summary>
        /// As with status ids, both the list set id and the message id have to match.
        /// </summary>
        public bool ValidateDeleteMessageId(ITier tier, int recordNumber)
        {
            var memberRow = tier.CurrentProvider.Torso().DSDBM_VIRTUAL_MESSAGEID[recordNumber];
            return ValidateDeleteReferencedItem(tier, "DSDBM_GEO_FENCING_ACTION_MESSAGE_ID",
                a => a.DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID == memberRow.DSDBM_MESSAGEID_MEMBER_SET_ID &&
                     a.DSDBM_GEO_FENCING_ACTION_MESSAGE_ID == memberRow.DSDBM_MESSAGE_ID);
        }

        /// <summary>
        /// A talkgroup list is in use when any action row stores its set id.
        /// </summary>
        public bool ValidateDeleteTalkgroupList(ITier tier, int recordNumber)
        {
            var listRow = tier.CurrentProvider.Torso().DSDBM_TALKGROUP_SET[recordNumber];
            return ValidateDeleteReferencedItem(tier, "DSDBM_GEO_FENCING_ACTION_TALKGROUP_SET_ID",
                a => a.DSDBM_GEO_FENCING_ACTION_TALKGROUP_SET_ID == listRow.DSDBM_TALKGROUP_SET_ID);
        }

        /// <summary>
        /// A talkgroup counts as used only when an action row matches both its set id and its row
        /// id.
        /// </summary>
        public bool ValidateDeleteTalkgroup(ITier tier, int recordNumber)
        {
            var memberRow = tier.CurrentProvider.Torso().DSDBM_VIRTUAL_TALKGROUP[recordNumber];
            return ValidateDeleteReferencedItem(tier, "DSDBM_GEO_FENCING_ACTION_TALKGROUP",
                a => a.DSDBM_GEO_FENCING_ACTION_TALKGROUP_SET_ID == memberRow.DSDBM_TALKGROUP_MEMBER_SET_ID &&
                     a.DSDBM_GEO_FENCING_ACTION_TALKGROUP == memberRow.DSDBM_TALKGROUP_ROW_ID);
        }

        

        /// <summary>
        /// A call list is in use when any action row stores its call id set id.
        /// </summary>
        public bool ValidateDeleteCallList(ITier tier, int recordNumber)
        {
            var listRow = tier.CurrentProvider.Torso().DSDBM_CALLLIST_SET[recordNumber];
            return ValidateDeleteReferencedItem(tier, "DSDBM_GEO_FENCING_ACTION_CALLID_SET_ID",
                a => a.DSDBM_GEO_FENCING_ACTION_CALLID_SET_ID == listRow.DSDBM_CALLLIST_SET_ID);
        }

        /// <summary>
        /// The parent call list is the one recorded as current in the first navigator storage
        /// positions row, and a row must match both that list and the call id of the member being
        /// deleted.
        /// </summary>
        public bool ValidateDeleteUnitId(ITier tier, int recordNumber)
        {
            var torso = tier.CurrentProvider.Torso();
            var listRow = torso.DSDBM_CALLLIST_SET[torso.DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS[1].DSDBM_CURRENT_CALLLIST_SET_RECORD];
            var memberRow = torso.DSDBM_VIRTUAL_CALLLIST[recordNumber];
            return ValidateDeleteReferencedItem(tier, "DSDBM_GEO_FENCING_ACTION_UNIT_ID", a => a.DSDBM_GEO_FENCING_ACTION_CALLID_SET_ID == listRow.DSDBM_CALLLIST_SET_ID &&
                                                                                               a.DSDBM_GEO_FENCING_ACTION_UNIT_ID == memberRow.DSDBM_VIRTUAL_CALL_ID);
        }

        /// <summary>
        /// Shared body of the field-based delete checks: entityUiid names the action field both for
        /// the existence test and for the prompt label, and isInUse picks the action rows that
        /// refer to the item.
        /// </summary>
        private bool ValidateDeleteReferencedItem(ITier tier, string entityUiid, Func<DSDBM_GEO_FENCING_ACTIONSRow, bool> isInUse)
        {
            if (!tier.CurrentProvider.DoesFieldExist(entityUiid))
            {
                // We can early out if the item doesn't exist in the product
                return true;
            }

            var actions = tier.CurrentProvider.Torso().DSDBM_GEO_FENCING_ACTIONS;
            // ToArray takes a snapshot, so the side effect later resets exactly the rows that were
            // found when the user was asked.
            var assignedRows = actions.Where(r => isInUse(r)).ToArray();
            if (assignedRows.Any())
            {
                var fieldLabel = tier.Messenger.GetFieldLabel(entityUiid);
                // Declining the prompt returns false and queues nothing.
                if (tier.Messenger.Notify(Resources._UsedByGeoFencingActionsPrompt, NotifyStyle.YesNo, fieldLabel) != NotifyResult.Yes)
                {
                    return false;
                }

                // The reset is queued on the validator rather than done here; each affected row
                // has its action reset to default and is then run through OnRegionActionValidated.
                tier.Validator.AddSideEffect(() =>
                {
                    foreach (var row in assignedRows)
                    {
                        actions.DSDBM_GEO_FENCING_ACTION.ResetToDefault(row.RecordNumber);
                        OnRegionActionValidated(tier.CurrentProvider, row.RecordNumber);
                    }
                });
            }

            return true;
        }

        /// <summary>
        /// Turning the workgroup UI off asks the user for confirmation when geo-fencing references
        /// reported a hit for any trunked network.
        /// </summary>
        public bool ValidateUseWorkgroupUI(ITier tier, dsdbm_enable_t newValue)
        {
            if (newValue == dsdbm_enable_t.config_enable)
            {
                // Nothing to do if enabling the workgroup UI
                return true;
            }

            // This sequence is lazy and is filtered again for each network inside SelectMany.
            var geoFencingReferences = References.Select(r => r as IGeoFencingReference).Where(r => r != null);
            var torso = tier.CurrentProvider.Torso();
            var networksTable = torso.DSDBM_MPT_NETWORKS;
            var workgroupUiLabel = torso.DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR.DSDBM_MPT_USE_ZONE_WORKGROUP_UI.GetFieldLabel();
            // The prompt names the workgroup UI field and the display text of the transmit-denied
            // action.
            var disabledGeoFencingActionString = torso.DSDBM_GEO_FENCING_ACTIONS_DEFAULT.DSDBM_GEO_FENCING_DEFAULT_ACTION.GetEnumString((int) dsdbm_geoFencingAction_t.config_geoFencingTransmitDenied);
            // The inner and outer ToArray make ClearTrunkedNetworkAssignment run for every
            // reference on every network before Any is checked; the user is asked only if at least
            // one call returned true.
            return !networksTable.SelectMany(n => geoFencingReferences.Where(r => r.ClearTrunkedNetworkAssignment(tier, n.DSDBM_MPT_NETWORK_IDTRACKER)).ToArray()).ToArray().Any() ||
                   tier.Messenger.Notify(Resources._RequiredByGeoFencingActions, NotifyStyle.YesNo, workgroupUiLabel, disabledGeoFencingActionString) == NotifyResult.Yes;
        }

        /// <summary>
        /// Each getter builds a new relationship instance with IncludeKeyInChild set to false.
        /// </summary>
        private static Common.ForeignKeyRelationships.ParentChildForeignKeyRelationship GetStatusRelationship()
        {
            return new Common.ForeignKeyRelationships.StatusListForeignKeyRelationship {IncludeKeyInChild = false};
        }

        private static Common.ForeignKeyRelationships.ParentChildForeignKeyRelationship GetMessageRelationship()
        {
            return new Common.ForeignKeyRelationships.MessageListForeignKeyRelationship {IncludeKeyInChild = false };
        }

        private static Common.ForeignKeyRelationships.ParentChildForeignKeyRelationship GetTalkgroupRelationship()
        {
            return new Common.ForeignKeyRelationships.TalkgroupRowForeignKeyRelationship {IncludeKeyInChild = false };
        }

        private static Common.ForeignKeyRelationships.ParentChildForeignKeyRelationship GetUnitRelationship()
        {
            return new Common.ForeignKeyRelationships.CallListRowForeignKeyRelationship {IncludeKeyInChild = false };
        }

        /// <summary>
        /// Passes the status list relationship and the names of the list and member fields so
        /// OnDropDownListValidated can handle the status id field that depends on the chosen status
        /// list.
        /// </summary>
        public void OnStatusListListValidated(IProvider provider, int recordNumber)
        {
            OnDropDownListValidated(provider, recordNumber, GetStatusRelationship(), nameof(DSDBM_GEO_FENCING_ACTIONSRow.DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID),
                nameof(DSDBM_GEO_FENCING_ACTIONSRow.DSDBM_GEO_FENCING_ACTION_STATUS_ID));
        }
    }
}
