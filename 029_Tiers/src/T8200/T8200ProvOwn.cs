/*
 * Acts as the T8200 tier's provider owner: it answers per-field queries (combo box contents,
 * foreign-key relationships, value ranges) and reacts to grid edits, device reads and device
 * writes. Most entry points first let the tier hooks from TierSupportHelpers.Support claim the
 * request. They then match the upper-cased UI ID in a switch and pass anything unmatched to
 * _delegateTier.ProviderOwner or to the base class. Read and write work is not done inline:
 * PostReadProcessing and PreWriteProcessing queue handlers on an OrderDependentHandlers list
 * around the delegate tier's own, and the queued internal methods then run the TierSupport feature
 * helpers in a fixed order. All state lives in the provider's database items, addressed by numeric
 * item IDs and field names, and many steps are guarded by checks that an item or field exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Tiers.Common;
using Tiers.Common.Restrictions;
using Types;
using static Tiers.TierSupportHelpers;
using static XpaCore.TierTypeProperties;

namespace Tiers.T8200
{
    /// <summary>
    /// The T8200Tier type argument is the same type that the `_primaryTier is T8200Tier` tests
    /// check below; those tests decide whether the tier hooks run for combo edits, post-add,
    /// insert, paste and delete, and for read and write processing.
    /// </summary>
    public class T8200ProvOwn : ProviderOwner<T8200Tier>
    {
        /// <summary>
        ///     For debugging purposes, get the ITierHooks interface associated with the provider. 
        /// </summary>
        protected override ITierHooks GetTierHooks(IProvider provider) => TierSupportHelpers.Support(provider).TierHooks;

        #region ONLY overrides if we handle some mappings, otherwise let ProviderOwner defaults happen
        /// <summary>
        ///     Tell if the mapping ID falls into the range handled by this tier.
        /// </summary>
        /// <param name="dataType">Mapping ID of the dialog box/measurement</param>
        /// <returns>True if the mapping ID falls within the range handled by this tier, false otherwise</returns>
        public override bool MappingIdInRange(int dataType) => MappingIds.T8200.Includes(dataType);

        /// <summary>
        ///     This method is called when backwards compatibility is required.
        ///     If the tier hooks handler rejects the compatibility handling, <see langword="false"/> is returned to the caller.
        /// </summary>
        /// <param name="tier">Tier object</param>
        /// <param name="sourceKey">Key of the tier's vendor/owner list item from which the database is imported</param>
        /// <param name="sourceProvider">Provider of the database being imported</param>
        /// <param name="destKey">Key of the tier's vendor/owner list item for which the database is targeted</param>
        /// <param name="destProvider">Provider of the destination database</param>
        /// <param name="lastBackwardsCompatibilityCall">true if this is the last required backwards compatibility call</param>
        /// <returns>False if the tier hooks reject the handling, otherwise the result of the backwards compatibility run</returns>
        public override bool RunBackwardsCompatibility(Types.ITier tier, string sourceKey, Types.IProvider sourceProvider, string destKey, Types.IProvider destProvider, bool lastBackwardsCompatibilityCall)
        {
            // Let the tier decide if this handler goes ahead
            if (!TierSupportHelpers.Support(tier.CurrentProvider).TierHooks.HandleCompatibility(tier, sourceProvider, destProvider))
            {
                // The hook's verdict comes from the support object of tier.CurrentProvider, not of
                // sourceProvider or destProvider. A refusal skips the compatibility run entirely,
                // and the caller only sees false.
                return false;
            }
            // When the hooks accept, the result comes wholly from
            // BackwardsCompatibility.RunBackwardsCompatibility, which receives every argument
            // unchanged, including the lastBackwardsCompatibilityCall flag.
            return BackwardsCompatibility.RunBackwardsCompatibility(tier, sourceKey, sourceProvider, destKey, destProvider, lastBackwardsCompatibilityCall);
        }

        /// <summary>
        ///     Get the ComboItems for the specified field with UI ID
        /// </summary>
        /// <param name="uiid">UI ID of the field with whose ComboItems we want to populate.</param>
        /// <param name="provider">Provider from which the UI ID belongs to.</param>
        /// <param name="recordNumber">Record in the item to get the ComboItems from</param>
        /// <param name="comboItems">ComboItems to add items to</param>
        /// <returns>True if the UI ID falls within the range handled by this tier, false otherwise</returns>
        public override bool GetComboItemsByUIID(IProvider provider, string uiid, int recordNumber, Types.ComboItems comboItems)
        {
            // The field's mapping ID, not the UI ID text, decides who builds the list. The field
            // is resolved on the given provider, so the routing follows that provider's field
            // definition.
            int mappingId = provider.get_Field(uiid).MappingId;
            // MappingIdInRange tests the ID against MappingIds.T8200. For example, a field whose
            // MappingId lies outside that set skips T8200ComboItems and goes to the delegate tier.
            if (MappingIdInRange(mappingId))
            {
                // The list is built against _primaryTier, and the bool from T8200ComboItems is
                // passed straight back to the caller.
                return T8200ComboItems.GetComboItemsByUIID(_primaryTier, provider, uiid, recordNumber, comboItems);
            }

            // Fields outside this tier's mapping range are answered by the delegate tier's
            // provider owner with the same arguments.
            return _delegateTier.ProviderOwner.GetComboItemsByUIID(provider, uiid, recordNumber, comboItems);
        }

        /// <summary>
        ///     Modifies the text/values displayed in a controls combobox.
        /// </summary>
        /// <param name="provider">Provider from which the UI ID belongs to.</param>
        /// <param name="uiid">UI ID of the field with whose combobox text/values we want to modify.</param>
        /// <param name="recordNumber">Record in the item to get the combobox text/values from</param>
        /// <param name="comboItems">Existing list of combobox, text/values that will be diplayed in the control. These ComboItems may be modified directly.</param>
        public override void ModifyComboItemsByUiid(IProvider provider, string uiid, int recordNumber, Types.ComboItems comboItems)
        {
            // hand off to the tier hooks handler first, if the tier supplies one
            ITierHooks hooks = TierSupportHelpers.Support(provider).TierHooks;
            // Both conditions must hold: _primaryTier is a T8200Tier and the hooks claim this UI
            // ID. When they do, the hook alone edits comboItems and the switch is skipped, so a
            // hook entry overrides every case below, including the delegate fallback.
            if (_primaryTier is T8200Tier && hooks.HasModifyComboItemsByUiidHandler(uiid))
            {
                hooks.HandleModifyComboItemsByUiid(provider, uiid, recordNumber, comboItems);
                return;
            }

            // The UI ID is upper-cased with the invariant culture, so matching ignores case; for
            // example, "dsdbm_bcd_zone" hits the DSDBM_BCD_ZONE case. A case that ends in break
            // leaves the switch and the method ends. Break does not reach default, so those UI IDs
            // never go to the delegate tier.
            switch (uiid.ToUpperInvariant())
            {
                case "DSDBM_SPECS_RADIO_MODEL_TYPE":
                    // When the restriction manager reports entry-level support for this provider,
                    // the list is left exactly as given. Otherwise comboItems.Remove(1) is applied
                    // and the method returns.
                    if (TierSupportHelpers.Support(provider).RestrictionManager.SupportsEntryLevel(provider))
                    {
                        break;
                    }

                    comboItems.Remove(1);
                    return;

                #region InsertZero() cases

                // These seven profile and role UI IDs always get InsertZero, whatever the record.
                // In GetRelationshipsByUiid the same IDs get relationships built with false as the
                // last argument.
                case "DSDBM_NETWORK_TRU_PROFILE_ID":
                case "DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID":
                case "DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID":
                case "DSDBM_DMR_TRUNKED_TRU_PROFILE_ID":
                case "DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID":
                case "DSDBM_WIFI_TRU_PROFILE_ID":
                case "DSDBM_PPP_TRU_PROFILE_ID":
                    comboItems.InsertZero();
                    return;

                #endregion
                #region Menu QuickAccessMenu

                // The conventional quick-access and LSK menus both pass 5 to SortWithNoneAtTop,
                // while the two MPT menus below pass 2.
                case "DSDBM_CONV_QUICK_ACCESS_MENU":
                    comboItems.SortWithNoneAtTop(5);
                    return;

                #endregion
                #region Menu LskAccessMenu

                case "DSDBM_CONV_LSK_ACCESS_MENU":
                    comboItems.SortWithNoneAtTop(5);
                    return;

                #endregion
                #region Menu MptQuickAccessMenu

                // The MPT quick-access and MPT LSK menus share the argument 2 and return straight
                // after sorting.
                case "DSDBM_MPT_QUICK_ACCESS_MENU":
                    comboItems.SortWithNoneAtTop(2);
                    return;

                #endregion
                #region Menu MptLskAccessMenu

                case "DSDBM_MPT_LSK_ACCESS_MENU":
                    comboItems.SortWithNoneAtTop(2);
                    return;

                #endregion
                #region Key Actions

                // Primary and long-press action combos are filled by
                // KeySettings.ModifyActionCombos. It receives the uiid string as the caller gave
                // it, not the upper-cased form used for matching.
                case "DSDBM_PRIMARY_ACTION":
                case "DSDBM_LONGPRESS_ACTION":
                    TierSupportHelpers.Support(provider).KeySettings.ModifyActionCombos(provider, uiid, recordNumber, comboItems);
                    return;

                #endregion Key Actions
                #region Key Parameters

                // All four parameter fields share ModifyParametersCombos; the uiid and record
                // number passed along are what tell them apart.
                case "DSDBM_PRIMARY_ACTION_PARAMETER_1":
                case "DSDBM_PRIMARY_ACTION_PARAMETER_2":
                case "DSDBM_LONGPRESS_ACTION_PARAMETER_1":
                case "DSDBM_LONGPRESS_ACTION_PARAMETER_2":
                    TierSupportHelpers.Support(provider).KeySettings.ModifyParametersCombos(provider, uiid, recordNumber, comboItems);
                    return;

                #endregion Key Parameters
                #region Presets

                // Channel preset fields, activation and deactivation alike, pass
                // PCAPPS_FUNCTION_KEY_STA_CH_PRST. No record number is passed, so the list does
                // not depend on the record being edited.
                case "DSDBM_CHANNEL_PRESET_CALL_NR":
                case "DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION":
                    TierSupportHelpers.Support(provider).ProgIO.ModifyPresetComboItems(provider, uiid, comboItems, pcapps_functionKey_t.PCAPPS_FUNCTION_KEY_STA_CH_PRST);
                    return;
                // Network preset fields differ from the channel ones only in passing
                // PCAPPS_FUNCTION_KEY_STA_NW_PRST.
                case "DSDBM_NETWORK_PRESET_CALL_NR":
                case "DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION":
                    TierSupportHelpers.Support(provider).ProgIO.ModifyPresetComboItems(provider, uiid, comboItems, pcapps_functionKey_t.PCAPPS_FUNCTION_KEY_STA_NW_PRST);
                    return;

                #endregion Presets
                #region Bcd

                // The BCD zone list always gets an empty entry added, however many zones it
                // already holds.
                case "DSDBM_BCD_ZONE":
                    comboItems.InsertEmpty();
                    return;
                case "DSDBM_BCD_CHANNEL":
                    // The BCD channel list gets an empty entry only when it arrived with no items.
                    // For example, Count 0 becomes a single empty entry, while with Count 3 the
                    // break leaves the three channels untouched.
                    if (comboItems.Count != 0)
                    {
                        break;
                    }

                    comboItems.InsertEmpty();
                    return;

                #endregion Bcd
                #region AddressBook/CallInterface - AddressBookEntry

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID":
                    // Reads this record's stored zone from item 1802. For example, a stored 0
                    // leads to InsertZero and return, while a stored 4 breaks out and leaves the
                    // list unchanged.
                    if (provider.Items[1802]["DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID"].get_ValueLong(recordNumber) != 0)
                    {
                        break;
                    }

                    comboItems.InsertZero();
                    return;

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP":
                    // Zero is inserted only when both the zone and the channel/group of this
                    // record in item 1802 are 0. If either is non-zero, the list stays as it is.
                    if (provider.Items[1802]["DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID"].get_ValueLong(recordNumber) != 0 ||
                        provider.Items[1802]["DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP"].get_ValueLong(recordNumber) != 0)
                    {
                        break;
                    }

                    comboItems.InsertZero();
                    return;

                #endregion AddressBookEntry
                #region Global Preset Zone/Group

                case "DSDBM_GLOBAL_PRESET_ZONE":
                    // Follows the same rule as the address book zone, but on item 1803. On a
                    // provider where Is8200 holds, the zero entry is never added, whatever value
                    // is stored.
                    if (XpaCore.TierTypeProperties.Is8200(provider) || provider.Items[1803]["DSDBM_GLOBAL_PRESET_ZONE"].get_ValueLong(recordNumber) != 0)
                    {
                        break;
                    }

                    comboItems.InsertZero();
                    return;

                case "DSDBM_GLOBAL_PRESET_CHAN_GROUP":
                    // Mirrors the address book channel/group rule on item 1803, and is again
                    // skipped entirely for Is8200 providers.
                    if (XpaCore.TierTypeProperties.Is8200(provider) || provider.Items[1803]["DSDBM_GLOBAL_PRESET_ZONE"].get_ValueLong(recordNumber) != 0 ||
                        provider.Items[1803]["DSDBM_GLOBAL_PRESET_CHAN_GROUP"].get_ValueLong(recordNumber) != 0)
                    {
                        break;
                    }

                    comboItems.InsertZero();
                    return;

                #endregion Global Preset Zone/Group
                #region Emergency

                // The emergency zone and channel share ModifyEmergencyComboItems, which receives
                // both the UI ID and the record number.
                case "DSDBM_53_ZONE_ID":
                case "DSDBM_53_CHANNEL_NUMBER":
                    TierSupportHelpers.Support(provider).Emergency.ModifyEmergencyComboItems(provider, uiid, recordNumber, comboItems);
                    return;

                #endregion
                #region Gps

                // The GPS poll response zone and channel share ModifyGpsComboItems in the same
                // way.
                case "DSDBM_GPSPOLL_RESPONSE_ZONE_ID":
                case "DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR":
                    TierSupportHelpers.Support(provider).Gps.ModifyGpsComboItems(provider, uiid, recordNumber, comboItems);
                    return;

                #endregion Gps
                #region Misc

                // The startup channel/group and startup zone are both passed to
                // Startup.ModifyComboItems with the record number.
                case "DSDBM_STARTUP_CHANNEL_GROUP_UI":
                case "DSDBM_STARTUP_ZONE_ID":
                    TierSupportHelpers.Support(provider).Startup.ModifyComboItems(provider, uiid, recordNumber, comboItems);
                    return;

                #endregion Misc
                #region Radio Unit ID

                case "DSDBM_DMR_GROUP_SCAN_GROUP_NAME":
                    // A group names its scan group by label, which the page's check reads back to its value
                    // (ScanLabels.GetIdFromVirtual): the choices are the network's scan labels, as the DMR tier's
                    // list for the field's mapping (1106) gives them; the MPT-only tiers do not answer that mapping.
                    IDbItem scanLabels = provider.Items[DbItemId.DSDBM_MPT_LABELS_GS];
                    // The list is rebuilt from scratch: Clear drops whatever the caller supplied
                    // before the labels are added.
                    comboItems.Clear();
                    // Adds one label per record of DSDBM_MPT_LABELS_GS in RecordNumbers order,
                    // read from DSDBM_SCAN_GROUP_LABEL. With no label records the list ends up
                    // empty.
                    comboItems.AddRange(scanLabels.RecordNumbers.Select(record => scanLabels.Fields["DSDBM_SCAN_GROUP_LABEL"].ValueString(record)));
                    return;

                #endregion Radio Unit ID

                default:
                    // Every UI ID not named above goes to the delegate tier; the trailing break
                    // only ends the switch.
                    _delegateTier.ProviderOwner.ModifyComboItemsByUiid(provider, uiid, recordNumber, comboItems);
                    break;
            }
        }

        /// <summary>
        ///     Gets the relationship of a foreign key by UI ID
        /// </summary>
        /// <param name="provider">Provider from which the UI ID belongs to.</param>
        /// <param name="foreignKeyUiid">UI ID of the foreign key link's field with whose combobox text/values we want to modify.</param>
        /// <param name="foreignKeyRecordNumber">Record in the item to parent relationship from</param>
        /// <returns>The foreign key relationship to the parent if the <paramref name="foreignKeyUiid"/> falls within the range handled by this tier, otherwise the relationship given by the next provider owner</returns>
        public override Types.IForeignKeyRelationship GetRelationshipsByUiid(IProvider provider, string foreignKeyUiid, int foreignKeyRecordNumber)
        {
            // hand off to the tier hooks handler first, if the tier supplies one
            ITierHooks hooks = TierSupportHelpers.Support(provider).TierHooks;
            // Unlike the combo and post-processing handlers, this hook check does not test whether
            // _primaryTier is a T8200Tier. Any UI ID the hooks claim is answered by the hook, and
            // its result is returned as is.
            if (hooks.HasGetRelationshipsByUiidHandler(foreignKeyUiid))
            {
                return hooks.HandleGetRelationshipsByUiid(foreignKeyUiid, foreignKeyRecordNumber, provider);
            }

            // Every case returns, so leaving the switch means the UI ID is not handled here, and
            // the call then passes to the delegate tier. Matching ignores case, as in
            // ModifyComboItemsByUiid.
            switch (foreignKeyUiid.ToUpperInvariant())
            {
                #region FK - Channel

                case "CHANNELZONEID":
                case "GROUPZONEID":
                    // Channel and group zone links point at item 8, keyed by DSDBM_ZONE_ID and
                    // shown by DSDBM_ZONE_LABEL, with false as the last argument. The home, preset
                    // and three-way selector zones use the same target but pass true.
                    return new Types.ForeignKeyRelationship(8, "DSDBM_ZONE_ID", "DSDBM_ZONE_LABEL", false);

                #endregion
                #region FK - GroupsInZone

                case "MEMBERGROUPID":  // Member Channel Group of type group    -> to group id array tracker
                    // This five-argument form names GroupIDTracker on item 1016 alongside
                    // DSDBM_GROUP_GROUP_NUMBER_UI and GroupLabel, with true as the final argument.
                    return new Types.ForeignKeyRelationship(1016, "GroupIDTracker", "DSDBM_GROUP_GROUP_NUMBER_UI", "GroupLabel", true);

                #endregion GroupsInZone
                #region FK - Network

                case "CHANNELNETWORKID_T9K":
                    // The flag is true on non-P25 tiers and false on P25 tiers; it is read from
                    // _primaryTier, not from the provider argument.
                    bool isRequired = !XpaCore.TierTypeProperties.IsP25(_primaryTier);
                    return new Types.ForeignKeyRelationship(21, "DSDBM_NETWORK_ID", "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT", isRequired);

                case "NETWORKSIGNALLINGID":
                    // The signalling-type link depends on the record, so Networks builds it from
                    // foreignKeyRecordNumber instead of returning a fixed relationship.
                    return TierSupportHelpers.Support(provider).Networks.GetSignallingTypeRelationship(provider, foreignKeyRecordNumber);

                case "DSDBM_NETWORK_TALKGROUP_SET_ID":
                    // Talkgroup row, call list and status list set links are parent relationships
                    // taken from a helper object created anew on each call.
                    return new Common.ForeignKeyRelationships.TalkgroupRowForeignKeyRelationship().GetParentRelationship();

                case "DSDBM_NETWORK_CALLID_SET_ID":
                    return new Common.ForeignKeyRelationships.CallListForeignKeyRelationship().GetParentRelationship();

                case "DSDBM_NETWORK_MESSAGEID_SET_ID":
                case "DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID":
                    // The voice and text message list set IDs share one link to item 205, keyed by
                    // DSDBM_MESSAGELIST_SET_ID.
                    return new Types.ForeignKeyRelationship(205, "DSDBM_MESSAGELIST_SET_ID", "DSDBM_MESSAGE_LIST_VFIELD_LABEL", false);

                case "DSDBM_NETWORK_PHONE_CALLID_SET_ID":
                    return new Types.ForeignKeyRelationship(234, "DSDBM_PHONE_CALLLIST_SET_ID", "DSDBM_PHONE_CALLLIST_SET_LABEL", false);

                case "DSDBM_NETWORK_STATUSID_SET_ID":
                    return new Common.ForeignKeyRelationships.StatusListForeignKeyRelationship().GetParentRelationship();

                #endregion Network
                #region Fk - Presets

                case "DSDBM_CHANNEL_PRESET_CALL_NR":
                case "DSDBM_NETWORK_PRESET_CALL_NR":
                case "DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION":
                case "DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION":
                    // All four preset call fields (channel and network, activation and
                    // deactivation) get the one relationship from ProgIO.GetPresetComboItems,
                    // which takes only the provider. The channel/network split is made in
                    // ModifyComboItemsByUiid instead.
                    return TierSupportHelpers.Support(provider).ProgIO.GetPresetComboItems(provider);

                #endregion Presets
                #region FK - SCAN GROUP

                case "DSDBM_CHANNEL_TALKGROUP_ROW_ID":
                    return TierSupportHelpers.Support(provider).Talkgroups.GetChannelTalkgroupRelationship(provider, foreignKeyRecordNumber);

                case "DSDBM_GROUP_CHANNEL_ZONE_ID":
                    return TierSupportHelpers.Support(provider).ScanGroups.GetMemberZoneRelationship(provider, foreignKeyRecordNumber);

                case "DSDBM_GROUP_CHANNEL_NR":
                    // The member channel link is given the zone field name
                    // DSDBM_GROUP_CHANNEL_ZONE_ID together with the record number, so it is
                    // resolved against that record's zone field.
                    return TierSupportHelpers.Support(provider).ScanGroups.GetMemberChannelRelationship(provider, "DSDBM_GROUP_CHANNEL_ZONE_ID", foreignKeyRecordNumber);

                case "DSDBM_PRIORITY_1CHANNEL_ZONE_ID":
                case "DSDBM_PRIORITY_2CHANNEL_ZONE_ID":
                    // Priority zones pass true and the scan preset TX zone passes false. The
                    // matching channel cases below pass the same flag, and each names the zone
                    // field its channel depends on.
                    return TierSupportHelpers.Support(provider).ScanGroups.GetPresetPriorityZoneRelationship(provider, true, foreignKeyRecordNumber);

                case "DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID":
                    return TierSupportHelpers.Support(provider).ScanGroups.GetPresetPriorityZoneRelationship(provider, false, foreignKeyRecordNumber);

                case "PRIORITY1CHANNEL_T9K":
                    return TierSupportHelpers.Support(provider).ScanGroups.GetPresetPriorityChannelRelationship(provider, "DSDBM_PRIORITY_1CHANNEL_ZONE_ID", foreignKeyRecordNumber, true);

                case "PRIORITY2CHANNEL_T9K":
                    return TierSupportHelpers.Support(provider).ScanGroups.GetPresetPriorityChannelRelationship(provider, "DSDBM_PRIORITY_2CHANNEL_ZONE_ID", foreignKeyRecordNumber, true);

                case "SCANPRESETTXCHANNEL_T9K":
                    return TierSupportHelpers.Support(provider).ScanGroups.GetPresetPriorityChannelRelationship(provider, "DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID", foreignKeyRecordNumber, false);

                #endregion FK - SCAN GROUP
                #region FK - Indicators

                case "DSDBM_AUDIBLE_INDICATORS_OPTION":
                    // Audible indicators use a child relationship that depends on the record being
                    // edited.
                    return new Common.ForeignKeyRelationships.AudibleIndicatorsForeignKeyRelationship().GetChildRelationship(provider, foreignKeyRecordNumber);

                #endregion Indicators
                #region GPS

                case "DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID":
                case "DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID":
                    // The GPS report trigger profiles for MPT and network link to item 45, and the
                    // four TRU profile fields below link to item 246. Both pass false.
                    return new Types.ForeignKeyRelationship(45, "DSDBM_GPS_REPORT_TRIGGERS_PROFILE_ID", "DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL", false);

                case "DSDBM_NETWORK_TRU_PROFILE_ID":
                case "DSDBM_DMR_TRUNKED_TRU_PROFILE_ID":
                case "DSDBM_WIFI_TRU_PROFILE_ID":
                case "DSDBM_PPP_TRU_PROFILE_ID":
                    return new Types.ForeignKeyRelationship(246, "DSDBM_TRU_PROFILE_ID", "DSDBM_TRU_PROFILE_NAME", false);

                #endregion GPS
                #region Key Parameters

                case "DSDBM_PRIMARY_ACTION_PARAMETER_1":
                case "DSDBM_PRIMARY_ACTION_PARAMETER_2":
                case "DSDBM_LONGPRESS_ACTION_PARAMETER_1":
                case "DSDBM_LONGPRESS_ACTION_PARAMETER_2":
                    return TierSupportHelpers.Support(provider).KeySettings.GetParametersRelationship(provider, foreignKeyUiid, foreignKeyRecordNumber);

                #endregion Key Parameters
                #region Home Zone/Channel

                case "DSDBM_PRESET_ZONE_ID":
                case "DSDBM_HOME_ZONE_ID":
                    // Home and preset zones link to item 8 with true as the last argument, unlike
                    // the channel and group zone links above.
                    return new Types.ForeignKeyRelationship(8, "DSDBM_ZONE_ID", "DSDBM_ZONE_LABEL", true);

                case "DSDBM_HOME_CHANNEL_NR":
                    // Home and preset channels are looked up in the zone held by the corresponding
                    // zone field of the same record, through GetChannelInCurrentZoneRelationship
                    // with true.
                    return TierSupportHelpers.Support(provider).ChannelUtils.GetChannelInCurrentZoneRelationship(provider, "DSDBM_HOME_ZONE_ID", foreignKeyRecordNumber, true);

                case "DSDBM_PRESET_CHANNEL_NR":
                    return TierSupportHelpers.Support(provider).ChannelUtils.GetChannelInCurrentZoneRelationship(provider, "DSDBM_PRESET_ZONE_ID", foreignKeyRecordNumber, true);

                #endregion Home Zone/Channel
                #region D-Sub Bcd

                case "DSDBM_BCD_ZONE":
                    return TierSupportHelpers.Support(provider).ProgIO.GetBcdZoneRelationship(provider, foreignKeyRecordNumber);

                case "DSDBM_BCD_CHANNEL":
                    // The BCD channel uses the String variant of the current-zone lookup, keyed on
                    // DSDBM_BCD_ZONE, while the BCD zone link comes from ProgIO.
                    return TierSupportHelpers.Support(provider).ChannelUtils.GetChannelInCurrentZoneStringRelationship(provider, "DSDBM_BCD_ZONE", foreignKeyRecordNumber, true);

                #endregion D-Sub Bcd
                #region FK - AddressBookEntry

                case "DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID":
                    // MPT address book entries link to item 106 through
                    // DSDBM_MPT_NETWORK_IDTRACKER and pass true, unlike the role link at item 183,
                    // which passes false.
                    return new Types.ForeignKeyRelationship(106, "DSDBM_MPT_NETWORK_IDTRACKER", "DSDBM_MPT_NETWORK_LABEL", true);

                case "DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID":
                    return new Types.ForeignKeyRelationship(183, "DSDBM_ADDRESS_BOOK_ROLE_ID", "DSDBM_ADDRESS_BOOK_ROLE_LABEL_VIRTUAL", false);

                #endregion FK - AddressBookEntry
                #region FK - GlobalPresetEntry

                case "DSDBM_GLOBAL_PRESET_ZONE":
                    // The global preset zone and channel/group both come from one pair object
                    // built by GetAnalogZoneChannelGroupRelationship(provider). The
                    // P25/conventional address book pair below is built without the provider
                    // argument.
                    return TierSupportHelpers.Support(provider).AddressBookEntry.GetAnalogZoneChannelGroupRelationship(provider).GetZoneRelationship(provider, foreignKeyRecordNumber);

                case "DSDBM_GLOBAL_PRESET_CHAN_GROUP":
                    return TierSupportHelpers.Support(provider).AddressBookEntry.GetAnalogZoneChannelGroupRelationship(provider).GetChannelOrGroupRelationship(provider, foreignKeyRecordNumber);

                #endregion FK - GlobalPresetEntry
                #region FK - AddressBookEntry or CallInterface

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID":
                    return TierSupportHelpers.Support(provider).AddressBookEntry.GetConvOrP25ZoneChannelGroupRelationship().GetZoneRelationship(provider, foreignKeyRecordNumber);

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP":
                    return TierSupportHelpers.Support(provider).AddressBookEntry.GetConvOrP25ZoneChannelGroupRelationship().GetChannelOrGroupRelationship(provider, foreignKeyRecordNumber);

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID":
                    return new Common.ForeignKeyRelationships.TalkgroupForeignKeyRelationship().GetParentRelationship();

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP":
                    // Each child link gets the owning item (1802 for address book entries) and the
                    // name of the field holding the parent set ID, so its choices follow the set
                    // chosen in the same record. The parent link for that set field is returned by
                    // the case just above.
                    return new Common.ForeignKeyRelationships.TalkgroupForeignKeyRelationship().GetChildRelationship(provider, 1802, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID", foreignKeyRecordNumber);

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID":
                    return new Common.ForeignKeyRelationships.CallListForeignKeyRelationship().GetParentRelationship();

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID":
                    return new Common.ForeignKeyRelationships.CallListForeignKeyRelationship().GetChildRelationship(provider, 1802, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID", foreignKeyRecordNumber);

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID":
                    return new Common.ForeignKeyRelationships.PhoneCallForeignKeyRelationship().GetParentRelationship();

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID":
                    return new Common.ForeignKeyRelationships.PhoneCallForeignKeyRelationship().GetChildRelationship(provider, 1802, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID", foreignKeyRecordNumber);

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID":
                    return new Common.ForeignKeyRelationships.StatusListForeignKeyRelationship().GetParentRelationship();

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID":
                    return new Common.ForeignKeyRelationships.StatusListForeignKeyRelationship().GetChildRelationship(provider, 1802, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID", foreignKeyRecordNumber);

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID":
                // The address book and global preset message list sets share one parent link.
                // Their child links differ in item (1802 versus 1803) and in the set field they
                // read.
                case "DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID":
                    return new Common.ForeignKeyRelationships.MessageListForeignKeyRelationship().GetParentRelationship();

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID":
                    return new Common.ForeignKeyRelationships.MessageListForeignKeyRelationship().GetChildRelationship(provider, 1802, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID", foreignKeyRecordNumber);

                case "DSDBM_GLOBAL_PRESET_MESSAGE_ID":
                    return new Common.ForeignKeyRelationships.MessageListForeignKeyRelationship().GetChildRelationship(provider, 1803, "DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID", foreignKeyRecordNumber);

                #endregion
                #region Miscellaneous Stuff

                case "DSDBM_STARTUP_ZONE_ID":
                    // The startup links depend only on the provider; the record number is not
                    // used.
                    return TierSupportHelpers.Support(provider).Startup.GetStartUpZoneRelationship(provider);

                case "DSDBM_STARTUP_CHANNEL_GROUP_UI":
                    return TierSupportHelpers.Support(provider).Startup.GetStartUpChannelOrGroupRelationship(provider);

                #endregion Miscellaneous Stuff
                #region Emergency

                case "DSDBM_53_ZONE_ID":
                    // The emergency and GPS poll zone links take no arguments, while their channel
                    // links take the provider and the record number.
                    return TierSupportHelpers.Support(provider).Emergency.GetEmergencyZoneRelationship();

                case "DSDBM_53_CHANNEL_NUMBER":
                    return TierSupportHelpers.Support(provider).Emergency.GetEmergencyChannelRelationship(provider, foreignKeyRecordNumber);

                #endregion Emergency
                #region Gps Poll

                case "DSDBM_GPSPOLL_RESPONSE_ZONE_ID":
                    return TierSupportHelpers.Support(provider).Gps.GetGpsZoneRelationship();

                case "DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR":
                    return TierSupportHelpers.Support(provider).Gps.GetGpsChannelRelationship(provider, foreignKeyRecordNumber);

                #endregion Gps Poll
                #region Three Way Selectors

                case "DSDBM_16_WAY_POINTER_1":
                    // DSDBM_16_WAY_POINTER_1 is answered by Selectors, while the three switch
                    // values link straight to item 8 zones with true.
                    return TierSupportHelpers.Support(provider).Selectors.GetChannelGroupRelationship(provider);

                case "DSDBM_3WAY_SWITCH_VALUE_A":
                case "DSDBM_3WAY_SWITCH_VALUE_B":
                case "DSDBM_3WAY_SWITCH_VALUE_C":
                    return new Types.ForeignKeyRelationship(8, "DSDBM_ZONE_ID", "DSDBM_ZONE_LABEL", true);

                #endregion Three Way Selectors
                #region MPT Conventional Channels

                case "DSDBM_MPT_CONV_CHAN_ZONE_ID":
                    // The MPT conventional channel zone and channel/group links are both built per
                    // record by MptConventionalChannels.
                    return TierSupportHelpers.Support(provider).MptConventionalChannels.GetZoneRelationship(provider, foreignKeyRecordNumber);

                case "DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID":
                    return TierSupportHelpers.Support(provider).MptConventionalChannels.GetChannelOrGroupRelationship(provider, foreignKeyRecordNumber);

                    #endregion MPT Conventional Channels
            }

            // none identified within our range, so hand it off to the next provider owner
            return _delegateTier.ProviderOwner.GetRelationshipsByUiid(provider, foreignKeyUiid, foreignKeyRecordNumber);
        }

        /// <summary>
        /// Gets the Range for specific field by ui id.
        /// </summary>
        /// <param name="uiid">UI ID of the field that we want to get the range from.</param>
        /// <returns>Range for a field.</returns>
        public override Types.FieldRange GetRangeByUiid(string uiid, int recordNumber)
        {
            // Support is resolved from _primaryTier, and every range below is computed on
            // _primaryTier.CurrentProvider. There is no provider parameter, so ranges always
            // reflect the tier's current provider.
            TierSupport support = TierSupportHelpers.Support(_primaryTier);

            // Matching ignores case. Every case returns, so the local functions declared after the
            // switch run only when a case calls them.
            switch (uiid.ToUpperInvariant())
            {
                case "EMCALLOUTREPEATINTERVAL":
                    // The callout repeat interval range is per record and comes from the Emergency
                    // helper.
                    return support.Emergency.GetCalloutRepeatIntervalRange(_primaryTier.CurrentProvider, recordNumber);

                #region Fleet in UiNetworkId
                case "DSDBM_MPT_FLEET_NUMBER_PREFIX":
                    // Called with recordNumber and false, this gives the range for the network
                    // record being edited. The address book virtual prefix below passes true and a
                    // network record found from the entry instead.
                    return support.FleetIdentity.GetFleetPrefixRange(_primaryTier.CurrentProvider, recordNumber, false);

                case "DSDBM_MPT_FLEET_INDIVIDUAL_NUM":
                    return support.FleetIdentity.GetFleetIndividualNumberRange(_primaryTier.CurrentProvider, recordNumber);

                case "DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM":
                    return support.FleetIdentity.GetFleetHighIndividualNumberRange(_primaryTier.CurrentProvider, recordNumber);

                case "DSDBM_MPT_FLEET_GROUP_NUMBER":
                    return support.FleetIdentity.GetFleetGroupNumberRange(_primaryTier.CurrentProvider, recordNumber);

                case "DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER":
                    return support.FleetIdentity.GetFleetHighGroupNumberRange(_primaryTier.CurrentProvider, recordNumber);

                case "DSDBM_MPT_PRIME_DESPATCHER_NUMBER":
                    return support.FleetIdentity.GetDispatcherRange(_primaryTier.CurrentProvider, recordNumber);

                #endregion Fleet in UiNetworkId
                #region AddressBook Entry Virtual Fields
                case "DSDBM_ADDRESS_BOOK_MPT_FLEET_PREFIX_VIRTUAL":
                    // For address book virtual fields, the range is taken from the MPT network the
                    // entry refers to: AddressBookMptNetworkRecordNumber maps the entry's
                    // recordNumber to that network record. For example, if entry 7 points at
                    // network record 2, the prefix range of network record 2 is returned.
                    return support.FleetIdentity.GetFleetPrefixRange(_primaryTier.CurrentProvider, AddressBookMptNetworkRecordNumber(), true);

                case "DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL":
                    return support.FleetIdentity.GetFleetIndividualOrGroupNumberRange(_primaryTier.CurrentProvider, AddressBookMptNetworkRecordNumber(), true);

                case "DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL":
                    // The virtual number field passes the entry record itself to
                    // AddressBookEntry.GetFleetNumberRange rather than a network record.
                    return support.AddressBookEntry.GetFleetNumberRange(_primaryTier.CurrentProvider, recordNumber);

                case "DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER":
                    // The matrix number range comes from TxDmr.Matrix on SupportBase, not from the
                    // TierSupport object used by the other cases.
                    return Tiers.TierSupportHelpers.SupportBase(_primaryTier).TxDmr.Matrix.GetFleetNumberRange(_primaryTier.CurrentProvider, recordNumber);
                #endregion AddressBook Entry Virtual Fields
                #region MPT Prefixes
                case "DSDBM_MPT_AVL_STARTUP_MESSAGE_PREFIX":
                case "DSDBM_MPT_PRIME_EMERGENCY_PREFIX":
                case "DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_PREFIX":
                case "DSDBM_MPT_AVL_PREFIX":
                case "DSDBM_MPT_BLE_PREFIX":
                case "DSDBM_MPT_AVL_SRC_PREFIX":
                    // These six prefix fields take their range from the record being edited.
                    return support.FleetIdentity.GetPrefixRange(_primaryTier.CurrentProvider, recordNumber);

                case "DSDBM_ADDRESS_BOOK_MPT_PREFIX":
                    return support.FleetIdentity.GetPrefixRange(_primaryTier.CurrentProvider, AddressBookMptNetworkRecordNumber());

                case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX":
                    // The matrix talkgroup prefix uses the current MPT network record instead, so
                    // the edited record number is not consulted.
                    return support.FleetIdentity.GetPrefixRange(_primaryTier.CurrentProvider, MptNetworkRecordNumber());
                #endregion MPT Prefixes
                #region MPT Idents
                case "DSDBM_MPT_AVL_SRC_IDENT":
                case "DSDBM_MPT_AVL_STARTUP_MESSAGE_IDENT":
                case "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT":
                case "DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_IDENT":
                case "DSDBM_MPT_AVL_IDENT":
                case "DSDBM_MPT_BLE_IDENT":
                    // GetIdentRange is also given the UI ID, unlike GetPrefixRange; the address
                    // book and matrix variants below change only the record they pass.
                    return support.FleetIdentity.GetIdentRange(_primaryTier.CurrentProvider, uiid, recordNumber);

                case "DSDBM_ADDRESS_BOOK_MPT_IDENT":
                    return support.FleetIdentity.GetIdentRange(_primaryTier.CurrentProvider, uiid, AddressBookMptNetworkRecordNumber());

                case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT":
                    return support.FleetIdentity.GetIdentRange(_primaryTier.CurrentProvider, uiid, MptNetworkRecordNumber());
                #endregion MPT Idents
                #region MPT Radio Unit ID
                case "DSDBM_MPT_RADIO_UNIT_ID_UI":
                    return support.FleetIdentity.GetRadioUnitIdRange(_primaryTier.CurrentProvider, recordNumber);
                #endregion MPT Radio Unit ID
                #region MPT Fleet in ChannelNetworkId
                case "DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI":
                case "DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI":
                    // The individual and group min/max fields differ only in the dsdbm_fleetType_t
                    // value passed; all of them pass true.
                    return support.FleetIdentity.GetFleetNumRange(_primaryTier.CurrentProvider, recordNumber, dsdbm_fleetType_t.DSDBM_INDIVIDUAL_NUMBER, true);

                case "DSDBM_MPT_GROUP_CALL_MIN_UI":
                case "DSDBM_MPT_GROUP_CALL_MAX_UI":
                    return support.FleetIdentity.GetFleetNumRange(_primaryTier.CurrentProvider, recordNumber, dsdbm_fleetType_t.DSDBM_GROUP_NUMBER, true);

                case "DSDBM_MPT_GROUP_NUMBER":
                    // The group number and its prefix and ident resolve against the current MPT
                    // network record rather than recordNumber.
                    return support.FleetIdentity.GetFleetNumRange(_primaryTier.CurrentProvider, MptNetworkRecordNumber(), dsdbm_fleetType_t.DSDBM_GROUP_NUMBER, true);

                case "DSDBM_MPT_GROUP_PREFIX_UI":
                    return support.FleetIdentity.GetPrefixRange(_primaryTier.CurrentProvider, MptNetworkRecordNumber());

                case "DSDBM_MPT_GROUP_IDENT_UI":
                    return support.FleetIdentity.GetIdentRange(_primaryTier.CurrentProvider, uiid, MptNetworkRecordNumber());
                #endregion MPT Fleet in ChannelNetworkId
                #region Other MPT things
                case "DSDBM_MPT_TRK_STOP_CHANNEL_UI":
                case "DSDBM_MPT_TRK_START_CHANNEL_UI":
                    // Start and stop trunked channels share one range taken from the tier as a
                    // whole; recordNumber is not used.
                    return support.TrunkedChannelBlocks.GetTrunkedChannelRange(_primaryTier);
                #endregion Other MPT things
                default:
                    // Unmatched UI IDs fall back to the base ProviderOwner implementation, not to
                    // _delegateTier as the combo and relationship lookups do.
                    return base.GetRangeByUiid(uiid, recordNumber);
            }
            // Each call asks Mpt for the current network record number again; nothing is cached
            // between cases.
            int MptNetworkRecordNumber() => support.Mpt.GetCurrentNetworkRecordNumber(_primaryTier.CurrentProvider);
            // Captures recordNumber from the enclosing call and maps that address book entry to
            // its MPT network record.
            int AddressBookMptNetworkRecordNumber() => support.AddressBookEntry.GetNetworkRecordForEntry(_primaryTier.CurrentProvider, recordNumber);
        }

        /// <summary>
        /// The hook, when present and the tier is a T8200Tier, is called as a statement, so it
        /// cannot stop the checks that follow. Because of the ||, the delegate tier sees the add
        /// only when CheckAddedRecord returns false; a true from CheckAddedRecord skips the
        /// delegate entirely.
        /// </summary>
        public override bool PostAddProcessing(IProvider provider, string gridId)
        {
            // hand off to the tier hooks handler first, if the tier supplies one
            ITierHooks hooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if (_primaryTier is T8200Tier && hooks.HasPostAddProcessingHandler(gridId))
            {
                hooks.HandlePostAddProcessing(gridId, _primaryTier);
            }

            // may have processed the record, so no need to pass processing to the next tier
            return T8200PostAddProcessing.CheckAddedRecord(_primaryTier, _delegateTier, provider, gridId) ||
                _delegateTier.ProviderOwner.PostAddProcessing(provider, gridId);
        }

        /// <summary>
        /// Follows the same pattern as PostAddProcessing, with recordNumber passed to both the hook
        /// and CheckInsertedRecord. CheckInsertedRecord, unlike CheckAddedRecord, is not given
        /// _delegateTier.
        /// </summary>
        public override bool PostInsertProcessing(IProvider provider, string gridId, int recordNumber)
        {
            // hand off to the tier hooks handler first, if the tier supplies one
            ITierHooks hooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if (_primaryTier is T8200Tier && hooks.HasPostInsertProcessingHandler(gridId))
            {
                hooks.HandlePostInsertProcessing(gridId, _primaryTier, recordNumber);
            }

            // may have processed the record, so no need to pass processing to the next tier
            return T8200PostAddProcessing.CheckInsertedRecord(_primaryTier, provider, gridId, recordNumber) ||
                _delegateTier.ProviderOwner.PostInsertProcessing(provider, gridId, recordNumber);
        }

        /// <summary>
        /// Follows the same pattern for pastes: the delegate tier runs only when CheckPastedRecord
        /// returns false, and CheckPastedRecord is not given _delegateTier.
        /// </summary>
        public override bool PostPasteProcessing(IProvider provider, string gridId)
        {
            // hand off to the tier hooks handler first, if the tier supplies one
            ITierHooks hooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if (_primaryTier is T8200Tier && hooks.HasPostPasteProcessingHandler(gridId))
            {
                hooks.HandlePostPasteProcessing(gridId, _primaryTier);
            }

            // may have processed the record, so no need to pass processing to the next tier
            return T8200PostAddProcessing.CheckPastedRecord(_primaryTier, provider, gridId) ||
                _delegateTier.ProviderOwner.PostPasteProcessing(provider, gridId);
        }

        /// <summary>
        /// There is no || fallback here: the result comes wholly from
        /// T8200PostDeleteProcessing.RecordDeleted, which receives _delegateTier, the UI ID and the
        /// deleted record number. The hook gets the provider rather than the tier.
        /// </summary>
        public override bool PostDeleteProcessing(IProvider provider, string gridId, string uiid, int deletedRecordNumber)
        {
            // hand off to the tier hooks handler first, if the tier supplies one
            ITierHooks hooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if (_primaryTier is T8200Tier && hooks.HasPostDeleteProcessingHandler(gridId))
            {
                hooks.HandlePostDeleteProcessing(gridId, provider);
            }

            return T8200PostDeleteProcessing.RecordDeleted(_primaryTier, _delegateTier, provider, gridId, uiid, deletedRecordNumber);
        }

        /// <summary>
        ///     Executes processing specific to this tier after the database has been read from the device.
        /// </summary>
        /// <param name="provider">Provider that is being read/written</param>
        /// <param name="extraHandlers">Extra handlers associated with a post read</param>
        public override void PostReadProcessing(IProvider provider, Types.Handlers.OrderDependentHandlers extraHandlers)
        {
            #region Top order processing

            // The next two handlers are queued, not run. MapFromControlHead and the restriction
            // update execute later from extraHandlers, and they are added before the delegate tier
            // adds its own.
            TierSupport support = TierSupportHelpers.Support(provider);

            extraHandlers.AddAfter(Types.Handlers.Method.Id(this, x => x.MapFromControlHead(provider)));
            // The restriction set update receives the messenger's IsAlphaBuild flag, and the
            // lambda captures the provider passed in here.
            extraHandlers.AddAfter(Types.Handlers.Method.Id(support.RestrictionManager, x => x.UpdateRestrictionSet(provider, _primaryTier.Messenger.IsAlphaBuild)));

            #endregion Top order processing

            // handoff up the chain
            _delegateTier.ProviderOwner.PostReadProcessing(provider, extraHandlers);

            // This tier's own post-read work is queued only after the delegate tier has added its
            // handlers. Registration order is therefore: control-head mapping, restriction update,
            // delegate handlers, this tier's PostReadProcessing, then anything the hooks add.
            extraHandlers.AddAfter(Types.Handlers.Method.Id(this, x => x.PostReadProcessing(provider)));

            // hand off to the tier hooks handler, if the tier supplies one
            if (_primaryTier is T8200Tier)
            {
                // The hooks receive the same extraHandlers list so they can queue steps of their
                // own; this happens only when _primaryTier is a T8200Tier.
                support.TierHooks.HandlePostReadProcessing(_primaryTier, extraHandlers);
            }
        }

        /// <summary>
        /// Runs the tier's post-read steps in a fixed order. Several steps are guarded by
        /// provider.Items.Exists for an item ID, so a database without that item skips the step.
        /// </summary>
        internal void PostReadProcessing(IProvider provider)
        {
            TierSupport support = TierSupportHelpers.Support(provider);

            // Action parameters are read first, and PreWriteProcessing writes them back with
            // SetActionParameters as its first step.
            support.ProgIO.GetActionParameters(provider);
            // Alpha labels are deconstructed here and built again by ConstructAlphaLabels during
            // pre-write.
            support.ZoneChannels.DeconstructAlphaLabels(_primaryTier, provider);
            support.ZoneChannels.DeconstructZoneAndChannelIfRequired(provider);
            // VoiceAnnunciation, like several calls below, is given _primaryTier.CurrentProvider
            // rather than the provider argument.
            support.VoiceAnnunciation.PostReadProcessing(_primaryTier.CurrentProvider);

            support.Dtmf.GetDTMF(_primaryTier);
            support.GlobalPresets.LoadVirtualFields(provider, _primaryTier);

            // SubAudSignalling, Mpt/MptNetworks and AniDecode each run only when their item (40,
            // 106 or 143) exists in the provider.
            if (provider.Items.Exists(40))
            {
                support.SubAudSignalling.OnPostRead(_primaryTier);
            }

            if (provider.Items.Exists(106))
            {
                // Mpt runs before MptNetworks when item 106 exists, and pre-write uses the same
                // order.
                support.Mpt.OnPostRead(_primaryTier);
                support.MptNetworks.OnPostRead(_primaryTier);
            }

            support.Statuses.ConstructHomeStatuses(_primaryTier);
            support.PatchCalls.GetPatchCalls(_primaryTier);
            support.CibTable.BuildCib(_primaryTier);

            if (provider.Items.Exists(143))
            {
                support.AniDecode.OnPostReadProcessing(_primaryTier);
            }

            // The head partition may be null. No menu step runs unless the head exists and
            // contains item 4.
            IDbPartition headPartition = provider.HeadPartition;
            if (headPartition != null && headPartition.Items.Exists(4))
            {
                // The menu is rebuilt and its string language reset only when head item 4 has
                // DSDBM_MENU_LABEL_ID; Menu.OnPostRead runs whenever head item 4 exists.
                if (headPartition.Items[4].Fields.Exists("DSDBM_MENU_LABEL_ID"))
                {
                    support.Menu.RebuildMenu(provider);
                    support.Menu.ResetMenuStringLanguageOnPostRead(_primaryTier);
                }
                support.Menu.OnPostRead(_primaryTier);
            }

            // Key settings are checked against item 12 of _primaryTier.CurrentProvider, not of the
            // provider argument.
            if (_primaryTier.CurrentProvider.Items.Exists(12))
            {
                support.KeySettings.OnPostReadProcessing(_primaryTier);
            }

            support.ThreeWaySelector.OnPostReadProcessing(_primaryTier);
            support.ProgIO.OnPostRead(_primaryTier);

            // even though the audible indicators now only appear in the dbase for non-p25 tiers, we need to do this on all tiers in case a
            // non-p25 Md8200 is converted over to a p25 sub model.
            support.AudibleIndicators.OnPostRead(_primaryTier);

            // MDC - VMH is Conventional only
            if (!XpaCore.TierTypeProperties.IsP25(_primaryTier) && _primaryTier.CurrentProvider.Items.Exists(146))
            {
                support.Mdc1200.GetSequences(_primaryTier);
            }

            // MdcAniList depends only on item 26, so unlike Mdc1200 and Tdma it also runs on P25
            // tiers.
            if (provider.Items.Exists(26))
            {
                support.MdcAniList.OnPostReadProcessing(_primaryTier);
            }

            // TDMA - VMH is Conventional only
            if (!XpaCore.TierTypeProperties.IsP25(_primaryTier) && _primaryTier.CurrentProvider.Items.Exists(81))
            {
                support.Tdma.OnPostRead(_primaryTier);
            }

            // Everything in this block runs only when Is8200 is false for the tier, so 8200 tiers
            // skip custom strings, network address translation, the list processing and the
            // PPP/MDT address mapping.
            if (!XpaCore.TierTypeProperties.Is8200(_primaryTier))
            {
                support.CustomStringUtil.OnPostRead(provider);

                support.NetworkAddressTranslation.OnPostRead(_primaryTier.CurrentProvider);

                // need this processing becase Talkgroup rows need to be paritioned from other options and ordered correctly
                support.Talkgroups.OnPostReadProcessing(_primaryTier);

                // this list needs to be paritioned from other options
                support.CallLists.OnPostReadProcessing(_primaryTier);

                // these lists have to be ordered correctly
                support.MessageLists.OnPostReadProcessing(_primaryTier);
                support.PhoneCallLists.OnPostReadProcessing(_primaryTier);
                support.StatusLists.OnPostReadProcessing(_primaryTier);

                // needed for CLOG tab to show values correctly
                support.Gps.PostReadProcessing(_primaryTier.CurrentProvider);

                // label needs to be unpacked for the head to read it in
                support.DataChannel.PostReadProcessing(_primaryTier.CurrentProvider);

                // label needs to be unpacked for the head to read it in
                Tiers.TierSupportHelpers.SupportBase(provider).TxDmr.ChannelAddressBookPresets.PostReadProcessing(_primaryTier.CurrentProvider);

                // label needs to be unpacked for the head to read it in
                Tiers.TierSupportHelpers.SupportBase(provider).TxDmr.NetworkAddressBookPresets.PostReadProcessing(_primaryTier.CurrentProvider);

                // PPP and MDT IP addresses are mapped from the database here and back to it by the
                // matching To calls in pre-write.
                support.Ppp.MapPppIpAddressFromDatabase(_primaryTier);
                support.Ppp.MapMdtIpAddressFromDatabase(_primaryTier);
            }

            // set UI ability to display values
            support.Otap.PostReadProcessing(_primaryTier.CurrentProvider);

            // The startup channel/group is mapped to the UI here, and
            // MapStartupChannelOrGroupFromUi reverses it in pre-write.
            support.Startup.MapStartupChannelOrGroupToUi(_primaryTier);

            // Filtered channels are generated before ScanGroups runs its post-read step.
            support.ZoneChannels.GenerateFilteredChannels(_primaryTier);
            support.ScanGroups.PostReadProcessing(_primaryTier);

            IProvider currentProv = _primaryTier.CurrentProvider;
            // The ID trackers for channel numbers (item 5) and group numbers (item 16) are
            // initialised on the current partition, after the channel and scan group steps above.
            currentProv.Items[5].Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].InitialiseIdTracker(currentProv.Partitions.CurrentPartition);
            currentProv.Items[16].Fields["DSDBM_GROUP_GROUP_NUMBER_UI"].InitialiseIdTracker(currentProv.Partitions.CurrentPartition);

            // The GPS and selector steps close the sequence.
            support.Gps.OnPostReadProcessing(_primaryTier);
            support.Selectors.OnPostReadProcessing(_primaryTier);
        }

        /// <summary>
        ///     Executes any processing specific to this tier before the database is written to the device.
        /// </summary>
        /// <param name="provider">Provider that is being read/written</param>
        /// <param name="extraHandlers">Extra handlers associated with a pre write</param>
        public override void PreWriteProcessing(IProvider provider, Types.Handlers.OrderDependentHandlers extraHandlers)
        {
            // handoff up the chain
            _delegateTier.ProviderOwner.PreWriteProcessing(provider, extraHandlers);

            // Unlike post-read, the delegate tier adds its handlers first and nothing is queued
            // ahead of it. This tier's write steps, including control-head mapping, are queued
            // next, followed by any hook handlers.
            extraHandlers.AddAfter(Types.Handlers.Method.Id(this, x => x.PreWriteProcessing(provider)));

            // hand off to the tier hooks handler, if the tier supplies one
            if (_primaryTier is T8200Tier)
            {
                // The hooks get extraHandlers only when _primaryTier is a T8200Tier.
                TierSupportHelpers.Support(provider).TierHooks.HandlePreWriteProcessing(_primaryTier, extraHandlers);
            }
        }

        /// <summary>
        /// Runs the tier's pre-write steps. Order matters in several places: presets are sorted
        /// before the record-number and pointer updates, and control-head mapping comes after the
        /// key-setting and selector steps.
        /// </summary>
        internal void PreWriteProcessing(IProvider provider)
        {
            TierSupport support = TierSupportHelpers.Support(provider);

            // This reverses GetActionParameters from post-read.
            support.ProgIO.SetActionParameters(provider);
            support.ScanGroups.PreWriteProcessing(_primaryTier);
            support.Startup.MapStartupChannelOrGroupFromUi(_primaryTier);
            support.PatchCalls.SetPatchCalls(_primaryTier);
            // Global preset virtual values are written to raw fields early; their record numbers
            // are updated only after the preset sort further down.
            support.GlobalPresets.WriteVirtualValuesToRaw(_primaryTier, provider);

            // update the HomeStatuses data from the HomeStatus UI item
            support.Statuses.SetFilteredHomeStatusLabels(_primaryTier);
            // The home status table is generated after the filtered labels are set, so it is built
            // from them.
            support.Statuses.GenerateHomeStatusTable(_primaryTier);

            if (provider.Items.Exists(143))
            {
                // AniDecode commits here and creates its labels later; both happen only when item
                // 143 exists.
                support.AniDecode.Commit(_primaryTier);
            }

            // Sorting reorders the preset records before UpdateRecordNumbers and the pointer
            // updates below run, so those see the sorted order. The bool it returns is ignored.
            SortPresetsItems();

            support.GlobalPresets.UpdateRecordNumbers(_primaryTier);
            support.SelcallChannelPresets.UpdateCallDiallingPointers(_primaryTier);
            support.SelcallChannelPresets.UpdateChannelToneSettingsPointers(_primaryTier);
            // update the pointers after the User Labels are written so these will be included in the global list
            support.Dtmf.UpdateChannelPresetSequencesPointers(_primaryTier);

            // MDC - VMH is Conventional only
            if (!XpaCore.TierTypeProperties.IsP25(_primaryTier) && _primaryTier.CurrentProvider.Items.Exists(146))
            {
                support.Mdc1200.SetSequences(_primaryTier);
            }

            // Mdc1200 channel preset pointers are updated on every tier, even when SetSequences
            // was skipped for P25 or a missing item 146.
            support.Mdc1200.UpdateChannelPresetSequencesPointers(_primaryTier);
            // Global list pointers are reset before alpha labels and preset labels are rebuilt
            // below.
            support.AlphaLabelUtil.ResetGlobalListPointers(_primaryTier);

            // Rebuilds the labels that post-read deconstructed.
            support.ZoneChannels.ConstructAlphaLabels(_primaryTier, provider);
            support.SelcallNetworkPresets.PopulatePresetCallLabels(_primaryTier);
            support.SelcallChannelPresets.PopulateFixedFormatLabels(_primaryTier);

            support.Statuses.GenerateHomeSigSysStatusLabels(_primaryTier);
            support.Statuses.GenerateStatusDefaultLabels(_primaryTier);
            support.PatchCalls.WritePatchCallLabels(_primaryTier);
            support.Dtmf.SetDTMF(_primaryTier);
            support.GlobalPresets.PopulateNameAlphaLabels(_primaryTier);

            if (provider.Items.Exists(40))
            {
                support.SubAudSignalling.OnPreWrite(_primaryTier);
            }

            if (provider.Items.Exists(106))
            {
                support.Mpt.OnPreWrite(_primaryTier);
                support.MptNetworks.OnPreWrite(_primaryTier);
            }

            if (_primaryTier.CurrentProvider.Items.Exists(12))
            {
                support.KeySettings.OnPreWriteProcessing(_primaryTier);
            }

            support.ThreeWaySelector.OnPreWriteProcessing(_primaryTier);

            // Control-head mapping runs inline here, after the key-settings and three-way selector
            // steps; on read, the reverse mapping is a separately queued handler.
            MapToControlHead(provider);
            // Scan group zone references are built after the control-head mapping.
            support.ScanGroups.ConstructZoneReferences(_primaryTier);

            // only write the contact ID lookup table if the radio contains contact IDs
            if (provider.Items.Exists(144) && !provider.Items.Exists(180))
            {
                // The caller ID lookup is built when item 144 exists and item 180 does not; a
                // missing 144 or a present 180 skips it.
                support.GlobalPresets.PopulateCallerIdLookup(_primaryTier);
            }

            if (provider.Items.Exists(143))
            {
                support.AniDecode.CreateLabels(_primaryTier);
            }

            if (provider.Items.Exists(26))
            {
                support.MdcAniList.OnPrewriteProcessing(_primaryTier);
            }

            // Menu pre-write checks the head partition when there is one and turns to the torso
            // only when the head is null. A head without item 4 therefore means no menu pre-write,
            // even if the torso has item 4.
            IDbPartition torsoPartition = _primaryTier.CurrentProvider.TorsoPartition;
            IDbPartition headPartition = _primaryTier.CurrentProvider.HeadPartition;

            if (headPartition != null)
            {
                if (headPartition.Items.Exists(4))
                {
                    support.Menu.OnPreWrite(_primaryTier);
                }
            }
            else if (torsoPartition != null)
            {
                if (torsoPartition.Items.Exists(4))
                {
                    support.Menu.OnPreWrite(_primaryTier);
                }
            }

            // Audible indicators run on every tier, matching the post-read call.
            support.AudibleIndicators.OnPreWrite(_primaryTier.CurrentProvider);

            if (!XpaCore.TierTypeProperties.Is8200(_primaryTier))
            {
                support.CustomStringUtil.OnPreWrite(provider);

                if (XpaCore.TierTypeProperties.IsDmr(_primaryTier) || XpaCore.TierTypeProperties.IsP25Phase2(_primaryTier))
                {
                    // For DMR or P25 Phase 2 tiers, the control status label reference is set
                    // through the T8100 ControlStatus helper.
                    Tiers.T8100.ControlStatus.SetControlStatusLabelRef(provider);
                }

                if (!XpaCore.TierTypeProperties.IsP25(_primaryTier))
                {
                    // Talkgroups are processed only for non-P25 tiers, while the lists below run
                    // on every non-8200 tier.
                    support.Talkgroups.OnPrewriteProcessing(_primaryTier);
                }

                support.CallLists.OnPrewriteProcessing(_primaryTier);
                support.MessageLists.OnPrewriteProcessing(_primaryTier);
                support.PhoneCallLists.OnPrewriteProcessing(_primaryTier);
                support.StatusLists.OnPrewriteProcessing(_primaryTier);
                support.Gps.PreWriteProcessing(_primaryTier.CurrentProvider);
                support.DataChannel.PreWriteProcessing(_primaryTier.CurrentProvider);

                // write the new presets ID values to the scan groups
                if (_primaryTier.CurrentProvider.Torso().DSDBM_ADDRESS_BOOK.Exists())
                {
                    // Maps each address book entry ID to its zero-based record index; for example,
                    // entry ID 12 stored in record 3 becomes 12 → 2. ToDictionary throws if two
                    // entries share an ID.
                    Dictionary<int, int> presetRecordMapping = provider.Torso().DSDBM_ADDRESS_BOOK
                        .ToDictionary(a => a.DSDBM_ADDRESS_BOOK_ENTRY_ID, a => a.RecordNumber - 1);

                    // Both preset writers get the same mapping, which is built only when the torso
                    // has DSDBM_ADDRESS_BOOK.
                    Tiers.TierSupportHelpers.SupportBase(provider).TxDmr.ChannelAddressBookPresets.PreWriteProcessing(_primaryTier.CurrentProvider, presetRecordMapping);
                    Tiers.TierSupportHelpers.SupportBase(provider).TxDmr.NetworkAddressBookPresets.PreWriteProcessing(_primaryTier.CurrentProvider, presetRecordMapping);
                }

                // This reverses the PPP and MDT address mapping done in post-read.
                support.Ppp.MapPppIpAddressToDatabase(_primaryTier);
                support.Ppp.MapMdtIpAddressToDatabase(_primaryTier);

                // Network address translation is the last step of the non-8200 block.
                support.NetworkAddressTranslation.OnPreWrite(_primaryTier);
            }

            // The selector and Otap steps close the write sequence on every tier.
            support.Selectors.OnPrewriteProcessing(_primaryTier);

            support.Otap.PreWriteProcessing(_primaryTier.CurrentProvider);
        }

        #endregion

        public override bool TransformFromUI(IProvider provider, Types.IDbField field, int recordNumber)
        {
            // Field transforms go straight to the static T8200 helpers with _primaryTier; nothing
            // is passed to the delegate tier from here.
            return T8200TransformFromUI.TransformFromUI(_primaryTier, provider, field, recordNumber);
        }

        /// <summary>
        /// Same as TransformFromUI, in the other direction.
        /// </summary>
        public override bool TransformToUI(IProvider provider, Types.IDbField field, int recordNumber)
        {
            return T8200TransformToUI.TransformToUI(_primaryTier, provider, field, recordNumber);
        }

        /// <summary>
        /// Copies settings into the control head. It does nothing unless the provider has more than
        /// one partition.
        /// </summary>
        private void MapToControlHead(IProvider provider)
        {
            if (provider.Partitions.Count > 1)
            {
                TierSupport support = TierSupportHelpers.Support(provider);

                support.UI.MapUIPrefsToControlHead(provider);
                support.UI.MapUIIndicatorsToControlHead(provider);
                // Audio options and brightness items are mapped on every tier; the UI category is
                // mapped only where Is8200 holds.
                support.UI.MapItemToControlHead(provider, dsdbm_items_main.DSDBM_ITEMS_MAIN_AUDIOOPTIONS);
                support.UI.MapItemToControlHead(provider, dsdbm_items_main.DSDBM_ITEMS_MAIN_BRTNESS);

                // now map the UI options supported on 8200 only tiers
                if (XpaCore.TierTypeProperties.Is8200(_primaryTier))
                {
                    support.UI.MapItemToControlHead(provider, dsdbm_items_main.DSDBM_ITEMS_MAIN_UICATEGORY, dsdbm_items_head.DSDBM_ITEMS_HEAD_UICATEGORY);
                }

                // map all the MPT settings in the UI Configuration table so they are placed in the control head too.
                if (provider.Items.Exists(148))
                {
                    // Item 148 fields are copied to item 100 at record 1. The call-queued alert
                    // time and enable-options fields are copied only if the destination field
                    // exists; the other three are copied whenever item 148 exists.
                    if (provider.DoesFieldExist("100.DSDBM_MPT_CALL_QUEUED_ALERT_TIME"))
                    {
                        support.UI.MapFieldToControlHead(provider, "148.DSDBM_MPT_CALL_QUEUED_ALERT_TIME", "100.DSDBM_MPT_CALL_QUEUED_ALERT_TIME", 1);
                    }
                    support.UI.MapFieldToControlHead(provider, "148.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME", "100.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME", 1);
                    support.UI.MapFieldToControlHead(provider, "148.DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL", "100.DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL", 1);
                    support.UI.MapFieldToControlHead(provider, "148.DSDBM_MPT_IDLE_DISPLAY", "100.DSDBM_MPT_IDLE_DISPLAY", 1);
                    if (provider.DoesFieldExist("100.DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP"))
                    {
                        support.UI.MapFieldToControlHead(provider, "148.DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP", "100.DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP", 1);
                    }
                }

                // The back-to-idle and dynamic volume fields of item 38 map onto the same field
                // references, each only when item 38 has that field.
                if (provider.Items[38].Fields.Exists("DSDBM_BACK_TO_IDLE_TIMEOUT"))
                {
                    support.UI.MapFieldToControlHead(provider, "38.DSDBM_BACK_TO_IDLE_TIMEOUT", "38.DSDBM_BACK_TO_IDLE_TIMEOUT", 1);
                }

                if (provider.Items[38].Fields.Exists("DSDBM_UI_DYNAMIC_VOLUME_LEVEL"))
                {
                    support.UI.MapFieldToControlHead(provider, "38.DSDBM_UI_DYNAMIC_VOLUME_LEVEL", "38.DSDBM_UI_DYNAMIC_VOLUME_LEVEL", 1);
                }

                // The startup on selectors field is the only one on the head that does not map
                // one to one with a field in the main. We set the value to the head here.
                if (!XpaCore.TierTypeProperties.Is8200(_primaryTier))
                {
                    // Reads the startup choice from record 1 of item 145 and writes 1 to the
                    // head's startup-on-selectors field when it equals 3, else 0; for example, 3
                    // gives 1 and 2 gives 0.
                    int value = provider.Items[145].Fields["DSDBM_STARTUP_ON_CHANNEL_OR_GROUP"].get_ValueLong(1);
                    provider.get_Field("38.DSDBM_STARTUP_ON_SELECTORS").set_ValueLong(1, (value == 3 ? 1 : 0));
                }
            }
        }

        private void MapFromControlHead(IProvider provider)
        {
            // controlHead stays empty unless item 12 exists. In that case none of the string
            // comparisons below match, and only the generic mappings run.
            string controlHead = string.Empty;

            if (provider.Partitions.Count > 1)
            {
                TierSupport support = TierSupportHelpers.Support(provider);

                if (_primaryTier.CurrentProvider.Items.Exists(12))
                {
                    // The tier type and control head name come from the messenger's last decoded
                    // config data.
                    Types.IRadioInfo radioInfo = _primaryTier.Messenger.GetLastDecodedConfigData();
                    Types.TierType tierType = radioInfo.TierType;
                    controlHead = radioInfo.ControlHead;

                    // Torso key configuration is copied to the head only for a Single8200 tier
                    // whose control head is TMAC6, TMAC5 or TMAC2.
                    if (tierType == Types.TierType.Single8200)
                    {
                        if (controlHead == "TMAC6" || controlHead == "TMAC5" || controlHead == "TMAC2")
                        {
                            support.KeySettings.CopyTorsoKeyConfigToHead(_primaryTier);
                        }
                    }
                }

                // Prefs, audio options and brightness are mapped in the reverse direction of
                // MapToControlHead, and the UI category again only where Is8200 holds.
                support.UI.MapUIPrefsFromControlHead(provider);
                support.UI.MapItemFromControlHead(provider, dsdbm_items_head.DSDBM_ITEMS_HEAD_AUDIOOPTIONS);
                support.UI.MapItemFromControlHead(provider, dsdbm_items_head.DSDBM_ITEMS_HEAD_BRTNESS);

                // now map the UI options supported on 8200 only tiers
                if (XpaCore.TierTypeProperties.Is8200(_primaryTier))
                {
                    support.UI.MapItemFromControlHead(provider, dsdbm_items_head.DSDBM_ITEMS_HEAD_UICATEGORY, dsdbm_items_main.DSDBM_ITEMS_MAIN_UICATEGORY);
                }

                // map all the MPT settings in the UI Configuration table so they go in the control head too, others map directly by MappingRef
                if (controlHead == "TMAC4" || controlHead == "TMAC7")
                {
                    // Both items must exist here, and the two optional fields are checked on item
                    // 100, their source.
                    if (provider.Items.Exists(148) && provider.Items.Exists(100))
                    {
                        // The 8200Rt will display different messages if this field has no data set
                        if (provider.DoesFieldExist("100.DSDBM_MPT_CALL_QUEUED_ALERT_TIME"))
                        {
                            support.UI.MapFieldFromControlHead(provider, "100.DSDBM_MPT_CALL_QUEUED_ALERT_TIME", "148.DSDBM_MPT_CALL_QUEUED_ALERT_TIME", 1);
                        }
                        support.UI.MapFieldFromControlHead(provider, "100.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME", "148.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME", 1);
                        support.UI.MapFieldFromControlHead(provider, "100.DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL", "148.DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL", 1);
                        support.UI.MapFieldFromControlHead(provider, "100.DSDBM_MPT_IDLE_DISPLAY", "148.DSDBM_MPT_IDLE_DISPLAY", 1);
                        if (provider.DoesFieldExist("100.DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP"))
                        {
                            support.UI.MapFieldFromControlHead(provider, "100.DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP", "148.DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP", 1);
                        }
                    }

                    // map the home display time field
                    support.UI.MapFieldFromControlHead(provider, "38.DSDBM_BACK_TO_IDLE_TIMEOUT", "38.DSDBM_BACK_TO_IDLE_TIMEOUT", 1);
                }

                // TMAC6 is MPT only, so set certain defaults so the 8200 does't complain when it validates this
                if (controlHead == "TMAC6")
                {
                    // Loops over records 1 up to the record count of the SignallingType field and
                    // sets both monitor override fields of each record to
                    // DSDBM_MONOVERRIDES_MONITOR; a count of 0 skips the loop.
                    for (int i = 1; i <= provider.get_Field("SignallingType").RecordCount; i++)
                    {
                        provider.get_Field("HookswitchMonitorOverrides_t9k").set_ValueLong(i, Convert.ToInt32(dsdbm_monOverrides_t.DSDBM_MONOVERRIDES_MONITOR));
                        provider.get_Field("MonitorOverrides_t9k").set_ValueLong(i, Convert.ToInt32(dsdbm_monOverrides_t.DSDBM_MONOVERRIDES_MONITOR));
                    }

                    if (provider.Items.Exists(106))
                    {
                        // With item 106 present, the channel display in record 1 is set to 0.
                        provider.get_Field("DSDBM_MPT_CHANNEL_DISPLAY").set_ValueLong(1, 0);

                        IDbField idleDisplay = provider.get_Field("DSDBM_MPT_IDLE_DISPLAY");
                        // The idle display is kept if it already holds ADDRESSBOOK or CALLIDFULL;
                        // any other value is replaced with ADDRESSBOOK.
                        if (idleDisplay.get_ValueLong(1) != Convert.ToInt32(uichwm_mptIdleDisplay_t.UICHWM_MPT_IDLE_DISPLAY_ADDRESSBOOK)
                            && idleDisplay.get_ValueLong(1) != Convert.ToInt32(uichwm_mptIdleDisplay_t.UICHWM_MPT_IDLE_DISPLAY_CALLIDFULL))
                        {
                            idleDisplay.set_ValueLong(1, Convert.ToInt32(uichwm_mptIdleDisplay_t.UICHWM_MPT_IDLE_DISPLAY_ADDRESSBOOK));
                        }

                        // For each record of item 130, call queuing is disabled and DTMF dialling
                        // is set false at the same record index.
                        for (int i = 1; i <= provider.Items[130].RecordCount; i++)
                        {
                            provider.Items[130].Fields["DSDBM_MPT_CALL_QUEUING"].set_ValueLong(i, Convert.ToInt32(dsdbm_callQueue_t.DSDBM_QUEUE_CALL_DISABLE));
                            provider.get_Field("DSDBM_MPT_DTMF_DIALLING_ENABLED").set_ValueLong(i, Convert.ToInt32(dsdbm_enable_t.DSDBM_ENABLE_FALSE));
                        }

                        // The quick-access menu in record 1 is set to NONE.
                        provider.get_Field("DSDBM_MPT_QUICK_ACCESS_MENU").set_ValueLong(1, Convert.ToInt32(uichwm_mptQuickAccessMenu_t.DSDBM_MPT_QUICK_ACCESS_MENU_NONE));
                    }

                }
            }
        }

        /// <summary>
        /// Sorts preset-related items in place before a write and adds default records where
        /// needed. It always returns true.
        /// </summary>
        private bool SortPresetsItems()
        {
            IProvider currentProvider = _primaryTier.CurrentProvider;

            // Conventional Selcall Preset
            currentProvider.Items[49].SortValuesByField(new string[] { "FreeFormSigSysID", "FreeFormSeqID" });

            // UserLabels
            IDbItem userLabels = currentProvider.Items[76];

            // A record is added when the user labels item is empty, or when its first record's
            // DSDBM_SELCALL_FIXED_FORMAT_SEQ_TYPE is not 0; the sort that follows orders the
            // records by that field.
            if (userLabels.RecordCount == 0)
            {
                // insert a default
                userLabels.AddRecord();
            }
            else if (userLabels.Fields["DSDBM_SELCALL_FIXED_FORMAT_SEQ_TYPE"].get_ValueLong(1) != 0)
            {
                // insert a default
                userLabels.AddRecord();
            }

            userLabels.SortValuesByField(new string[] { "DSDBM_SELCALL_FIXED_FORMAT_SEQ_TYPE" });

            // Conventional Network preset
            IDbItem networkPresets = currentProvider.Items[66];
            // When the first network preset has a non-zero sequence type, a new record with type 0
            // and signalling system 0 is added; for example, a first record of type 2 leads to an
            // added (0, 0) record. The item is then sorted by signalling system, then type.
            if (networkPresets.Fields["DTMFNetworkPresetSeqType"].get_ValueLong(1) != 0)
            {
                int record = networkPresets.AddRecord();
                networkPresets.Fields["DTMFNetworkPresetSeqType"].set_ValueLong(record, 0);
                networkPresets.Fields["DTMFNetworkPresetSeqSigSysID"].set_ValueLong(record, 0);
            }
            networkPresets.SortValuesByField(new string[] { "DTMFNetworkPresetSeqSigSysID", "DTMFNetworkPresetSeqType" });

            // Item 1129 is sorted by zone reference, then channel reference, then call ID.
            currentProvider.Items[1129].SortValuesByField(new string[] { "DSDBM_PRESET_CALL_ZONE_REF", "DSDBM_PRESET_CALL_CHANNEL_REF", "DSDBM_DTMF_CHANNEL_PRESET_CALL_ID" });

            // Dtmf sets the sort order on item 65 before that item is sorted by its two fields
            // below.
            TierSupportHelpers.Support(currentProvider).Dtmf.SetChanPresetSortOrder(currentProvider.Items[65]);

            // conventional preset
            currentProvider.Items[65].SortValuesByField(new string[] { "DTMFChannelPresetSeqSigSysID", "DTMFChannelPresetSeqType" });

            // conventional Patch
            currentProvider.Items[68].SortValuesByField(new string[] { "DTMFPatchSeqNetworkID", "DTMFPatchSeqSequenceType" });

            if (currentProvider.Items.Exists(143))
            {
                // ANI decode records are sorted by network, then sequence, only when item 143
                // exists.
                currentProvider.Items[143].SortValuesByField(new string[] { "DSDBM_CONV_ANI_DECODE_NETWORK_ID", "DSDBM_CONV_ANI_DECODE_SEQUENCE_UI" });
            }

            return true;
        }

        /// <summary>
        /// Only the "Zones" grid is handled here, compared case-sensitively, unlike the UI ID
        /// switches. Moving up calls MoveZone from currentRow to currentRow - 1 (for example, row 3
        /// to 2), with no bounds check in this method, and reports true.
        /// </summary>
        public override bool MoveRecordUpByGridId(string gridId, int currentRow)
        {
            if (gridId == "Zones")
            {
                TierSupportHelpers.Support(_primaryTier).ZoneUtilities.MoveZone(_primaryTier.CurrentProvider, currentRow, currentRow - 1);
                return true;
            }

            return base.MoveRecordUpByGridId(gridId, currentRow);
        }

        /// <summary>
        /// Moving down targets currentRow + 1; any other grid goes to the base implementation.
        /// </summary>
        public override bool MoveRecordDownByGridId(string gridId, int currentRow)
        {
            if (gridId == "Zones")
            {
                TierSupportHelpers.Support(_primaryTier).ZoneUtilities.MoveZone(_primaryTier.CurrentProvider, currentRow, currentRow + 1);
                return true;
            }

            return base.MoveRecordDownByGridId(gridId, currentRow);
        }
    }
}
