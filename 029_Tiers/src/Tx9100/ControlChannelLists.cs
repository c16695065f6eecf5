/*
 * Manages control channel lists and their member channels. The members live in one master channel
 * item keyed by list ID, and a virtual item holds only the members of the list being edited.
 * OnControlChannelListChanged refills the virtual item from the master. FormValidation writes it
 * back by deleting that list's master rows and appending the virtual ones. Before a write,
 * OnPreWrite sorts the master by list ID, then rebuilds profile channel ranges and crossband alpha
 * labels, stored as 0-based pointers into 1-based records. The two conversion methods move
 * channels between per-list storage and per-profile storage.
 */
using Garteno.DataSchema;
using Garteno.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.XpaDiscovery2Interface;
using TerminalSupportSoftwareResources.Properties;
using Tiers.T8200;
using Types;
using XpaCore;

namespace Tiers.Tx9100
{
    /// <summary>
    /// List and member handling for control channel lists on top of ListBase; the overrides below
    /// tell the base which items, ID fields and alpha label fields hold the lists and their
    /// channels.
    /// </summary>
    public class ControlChannelLists : ListBase
    {
        /// <summary>
        /// Item index used as a raw number rather than a dsdbm_items_main member; both conversion
        /// methods read its NetworkPointer field from the destination provider.
        /// </summary>
        private const int NetworkPointerItem = 21;

        /// <summary>
        /// Virtual field holding the record number of the list currently shown;
        /// OnControlChannelListChanged(ITier) reads it from record 1.
        /// </summary>
        protected override string NavigatorField => "DSDBM_CURRENT_CONTROL_CHANNEL_LIST_RECORD";

        protected override dsdbm_items_main ListItem => dsdbm_items_main.DSDBM_APCO_CONTROL_CHANNEL_LIST;

        protected override string ListIdField => Torso.DSDBM_APCO_CONTROL_CHANNEL_LIST.DSDBM_APCO_CONTROL_CHANNEL_LIST_ID;

        protected override string ListLabelField => Torso.DSDBM_APCO_CONTROL_CHANNEL_LIST.DSDBM_CONTROL_CHANNEL_LIST_VFIELD_LABEL;

        protected override string ListLabelPointerField => Torso.DSDBM_APCO_CONTROL_CHANNEL_LIST.DSDBM_APCO_CONTROL_CHANNEL_LIST_LABEL_POINTER;

        protected override dsdbm_alphaLabelType_t ListLabelType => dsdbm_alphaLabelType_t.DSDBM_APCO_CONTROL_CHANNEL_LIST_LABEL_TYPE;

        /// <summary>
        /// Members are stored in the master channel item, while MembersItemVirtual is the one-list
        /// view that OnControlChannelListChanged fills and FormValidation writes back.
        /// </summary>
        protected override dsdbm_items_main MembersItem => dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF;

        protected override dsdbm_items_main MembersItemVirtual => dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF_VIRTUAL_ItemID;

        protected override string MemberListIdField => Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_CC_CHANNEL_LIST_ID;

        protected override string MemberIdField => string.Empty;

        protected override string MemberLabelField => Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_CC_VFIELD_LABEL;

        protected override string MemberLabelPointerField => Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_TRUNKED_CC_LABEL_POINTER;

        protected override dsdbm_alphaLabelType_t MemberLabelType => dsdbm_alphaLabelType_t.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LABEL_TYPE;

        public ControlChannelLists()
        {
            // Links the trunked setup's control channel list ID field to this list's ID through
            // the base class.
            AddForeignKey(p => p.Torso().DSDBM_APCO_TRUNKED_SETUP, n => n.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID);
        }

        /// <summary>
        /// Fills the UI-only fields of one master channel record from its stored values: RX and TX
        /// frequencies go from Hz numbers to MHz strings, and the channel type is copied unchanged.
        /// </summary>
        public void GetControlChannelFrequencies(IProvider provider, int recordNumber)
        {
            var ccRssi = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF];

            ccRssi.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_CC_RX_FREQ_UI].SetValueString(recordNumber,
                CommonGlobals.ConvertHzToMHz(ccRssi.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_TRUNKED_CC_RX_FREQUENCY]
                .GetValueLong(recordNumber)));

            ccRssi.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_CC_TX_FREQ_UI].SetValueString(recordNumber,
                CommonGlobals.ConvertHzToMHz(ccRssi.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_TRUNKED_CC_TX_FREQUENCY]
                .GetValueLong(recordNumber)));

            ccRssi.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_CC_CHANNEL_TYPE_UI]
                .SetValueLong(recordNumber, ccRssi.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_TRUNKED_CC_CHANNEL_TYPE]
                .GetValueLong(recordNumber));
        }

        /// <summary>
        /// Reverse of GetControlChannelFrequencies for the same record: parses the MHz strings back
        /// to Hz and copies the UI channel type into the stored field.
        /// </summary>
        public void SetControlChannelFrequencies(IProvider provider, int recordNumber)
        {
            var ccRssi = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF];

            ccRssi.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_TRUNKED_CC_RX_FREQUENCY].SetValueLong(recordNumber,
                CommonGlobals.ConvertMHzToHz(ccRssi.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_CC_RX_FREQ_UI]
                .GetValueString(recordNumber)));

            ccRssi.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_TRUNKED_CC_TX_FREQUENCY].SetValueLong(recordNumber,
                CommonGlobals.ConvertMHzToHz(ccRssi.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_CC_TX_FREQ_UI]
                .GetValueString(recordNumber)));

            ccRssi.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_TRUNKED_CC_CHANNEL_TYPE].SetValueLong(recordNumber,
                ccRssi.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_CC_CHANNEL_TYPE_UI]
                .GetValueLong(recordNumber));
        }

        /// <summary>
        /// Adds one empty channel to the most recently added list. The list ID is read from the
        /// list record at index RecordCount, so with 3 lists the new master channel gets the ID of
        /// list record 3. Always returns true.
        /// </summary>
        public bool AddTrunkControlChannelList(ITier tier)
        {
            // get current record count and max record id
            IDbItem apcoControlChannelList = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_CONTROL_CHANNEL_LIST];
            int rowCount = apcoControlChannelList.RecordCount;
            int listId = apcoControlChannelList.Fields[Torso.DSDBM_APCO_CONTROL_CHANNEL_LIST.DSDBM_APCO_CONTROL_CHANNEL_LIST_ID].GetValueLong(rowCount);

            IDbItem apcoTrunkedCCChannelAndRSSICutoff = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF];
            // AddRecord returns the new record's number, which is then used directly as the target
            // for the list ID.
            int rowCountChannel = apcoTrunkedCCChannelAndRSSICutoff.AddRecord();
            apcoTrunkedCCChannelAndRSSICutoff.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_CC_CHANNEL_LIST_ID].SetValueLong(rowCountChannel, listId);

            return true;
        }

        /// <summary>
        /// Tags the last virtual record (index RecordCount) with the current list's ID, then
        /// appends a master record and copies the virtual record into it, so the channel is present
        /// in both items. Always returns true.
        /// </summary>
        public bool AddTrunkControlChannel(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;

            int recordNo = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF_VIRTUAL_ItemID].RecordCount;

            int controlChannelID = GetCurrentListId(tier.CurrentProvider);
            provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF_VIRTUAL_ItemID].Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_CC_CHANNEL_LIST_ID].SetValueLong(recordNo, controlChannelID);

            // The master record has to exist before the copy; after AddRecord, the master's
            // RecordCount is the new record's number and becomes the copy target.
            provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF].AddRecord();
            provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF_VIRTUAL_ItemID].CopyRecordToItem(recordNo, provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF], provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF].RecordCount);

            return true;
        }

        /// <summary>
        /// Sorting first makes each list's channels a contiguous run of master records.
        /// OnPreWriteTrunkedControlChannelLabels relies on this when it stores each profile's
        /// channels as a first/last range.
        /// </summary>
        public virtual void OnPreWrite(IProvider provider)
        {
            //Sort the trunked control channel for current list
            provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF].SortValuesByField(new string[] { Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_CC_CHANNEL_LIST_ID });

            OnPreWriteTrunkedControlChannelLabels(provider);
        }

        /// <summary>
        /// After a read, loads list and member labels through the base class, then shows list
        /// record 1 in the virtual view.
        /// </summary>
        public void OnPostRead(ITier tier)
        {
            this.GetListAndMemberLabels(tier.CurrentProvider);

            OnControlChannelListChanged(tier, 1);
        }

        /// <summary>
        /// Shows the list whose record number the navigator field holds in virtual record 1.
        /// </summary>
        public void OnControlChannelListChanged(ITier tier)
        {
            OnControlChannelListChanged(tier, tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_CONTROL_CHANNEL_LIST_VIRTUAL]
                .Fields[Torso.DSDBM_APCO_CONTROL_CHANNEL_LIST_VIRTUAL.DSDBM_CURRENT_CONTROL_CHANNEL_LIST_RECORD].GetValueLong(1));            
        }

        /// <summary>
        /// Rebuilds the virtual view for the list at newRecord: empties it, copies in every master
        /// channel whose list ID matches, then refreshes the frequency grid. Any virtual edits not
        /// yet written back by FormValidation are lost when the view is emptied.
        /// </summary>
        private void OnControlChannelListChanged(ITier tier, int newRecord)
        {
            var provider = tier.CurrentProvider;
            IDbItem dsdbmApcoTrunkedControlChannelListAndChannelsAndRssi = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF];
            IDbItem dsdbmApcoTrunkedCChannelListVirtual = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF_VIRTUAL_ItemID];

            // Get control channel list ID
            int listId = GetListId(provider, newRecord);

            // Clear control channel list virtual table for copy
            dsdbmApcoTrunkedCChannelListVirtual.EmptyItem(true);

            // Only master rows carrying this list ID are copied, so the view holds exactly one
            // list's members.
            dsdbmApcoTrunkedControlChannelListAndChannelsAndRssi.CopyToItemByFilterLong(dsdbmApcoTrunkedCChannelListVirtual, Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_CC_CHANNEL_LIST_ID, listId);

            tier.Messenger.RefreshGridByUIID("DSDBM_APCO_CC_RX_FREQ_UI");
        }

        /// <summary>
        /// Commits the edited list. It stops early when a crossband label is blank or duplicated;
        /// otherwise it replaces the list's master rows with the virtual rows. The list ID is taken
        /// from virtual record 1, because every virtual row carries the same ID.
        /// </summary>
        public bool FormValidation(ITier tier)
        {
            if (!ValidateCrossbandControlChannelLabels(tier))
            {
                return false;
            }

            //Copy edited list into master table
            IProvider provider = tier.CurrentProvider;
            IDbItem dsdbmApcoTrunkedCChannelList = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF];
            IDbItem dsdbmApcoTrunkedCChannelListVirtual = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF_VIRTUAL_ItemID];

            int listId = dsdbmApcoTrunkedCChannelListVirtual.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_CC_CHANNEL_LIST_ID].GetValueLong(1);

            // Deleting before copying keeps the master from holding the list's channels twice. The
            // copied rows are appended at the end, which is why OnPreWrite re-sorts by list ID.
            dsdbmApcoTrunkedCChannelList.EmptyItemByFilterLong(Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_CC_CHANNEL_LIST_ID, listId, false);
            dsdbmApcoTrunkedCChannelListVirtual.CopyToItem(dsdbmApcoTrunkedCChannelList);



            return true;
        }

        /// <summary>
        /// Validates the control channel lists.
        /// A control channel list must have at least one control channel.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <returns>ValidationResult</returns>
        public Garteno.Utilities.ValidationResult FinalValidation(IProvider provider)
        {
            // The scan stops at the first list with no channels and reports only that one failure.
            var controlChannelListItem = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_CONTROL_CHANNEL_LIST];

            //Each control channel list must have at least 1 control channel.
            foreach (var record in controlChannelListItem.RecordNumbers)
            {
                // GetControlChannelsForList filters the master item by the list's ID, so Any() is
                // false when no master channel carries that ID.
                if (!GetControlChannelsForList(provider, record).Any())
                {
                    return Result.Failure(Resources.EmptyControlChannelList);
                }
            }

            return Result.Success();
        }

        /// <summary>
        /// Checks that adding a control channel does not exceed the maximum number of control channels
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <returns>True if another control channel can be added</returns>
        public virtual bool ValidateMaxControlChannels(ITier tier)
        {
            var provider = tier.CurrentProvider;
            // The count is taken on the master item, so the limit covers channels across every
            // list, not only the one being edited. For example, with MaxRecords 16 and 16 channels
            // spread over all lists, adding another is refused.
            var dsdbmApcoTrunkedCChannelListVirtual = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF];

            // Not allowed to have more control channels than the provider supports
            if (dsdbmApcoTrunkedCChannelListVirtual.RecordCount >= dsdbmApcoTrunkedCChannelListVirtual.MaxRecords)
            {
                tier.Messenger.Notify(Resources.CanNotExceed_Tk0_ControlChannelsAccrossAllLists, NotifyStyle.Information, dsdbmApcoTrunkedCChannelListVirtual.MaxRecords.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// Finds the master channel by searching the master list ID field for the virtual row's
        /// list ID, then deletes the record that FindLong returns.
        /// </summary>
        public void OnDeleteVirtualControlChannel(IProvider provider, int virtualRecordNumber)
        {
            var virtualChannelList = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF_VIRTUAL_ItemID];
            var channelList = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF];

            var listId = virtualChannelList.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_CC_CHANNEL_LIST_ID].GetValueLong(virtualRecordNumber);
            var physRecord = channelList.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_CC_CHANNEL_LIST_ID].FindLong(listId);

            channelList.DeleteRecord(physRecord);
        }

        /// <summary>
        /// Refuses while any trunked profile uses the list, and notifies the user. Otherwise it
        /// removes the list's channels from the master and shows a neighbouring list. This method
        /// does not remove the list record itself.
        /// </summary>
        public bool ValidateDeleteControlChannelList(ITier tier, int record)
        {
            var provider = tier.CurrentProvider;
            var listItem = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_CONTROL_CHANNEL_LIST];
            var listId = listItem.Fields[Torso.DSDBM_APCO_CONTROL_CHANNEL_LIST.DSDBM_APCO_CONTROL_CHANNEL_LIST_ID].GetValueLong(record);

            if (GetTrunkedProfilesUsingList(provider, listId).Any())
            {
                tier.Messenger.Notify(Resources._InUseByProfile, NotifyStyle.Information, Resources.ControlChannelList);
                return false;
            }

            // delete children
            provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF].
                EmptyItemByFilterLong(Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_CC_CHANNEL_LIST_ID, listId, false);

            // Chooses the neighbour to show: the previous record when the last one is being
            // deleted, otherwise the next. With 3 lists, deleting record 3 shows record 2, and
            // deleting record 1 also shows record 2.
            var newRecord = record;
            if (newRecord == listItem.RecordCount)
            {
                newRecord -= 1;
            }
            else
            {
                newRecord += 1;
            }

            OnControlChannelListChanged(tier, newRecord);

            return true;
        }

        /// <summary>
        /// The control channels shown (record numbers of the member view) all belong to the list
        /// being edited, so a member is locked while a protected trunk network uses that list.
        /// </summary>
        public bool IsListMemberUsedByProtectedTrunkNetwork(ITier tier, int recordNumber)
        {
            return IsCurrentListUsedByProtectedTrunkNetwork(tier);
        }

        /// <summary>
        /// Checks to see if the control channel labels are enabled or not
        /// </summary>
        /// <param name="tier">The ITier object</param>
        /// <param name="recordNumber">The record in question</param>
        /// <returns>True if label is enabled, false otherwise</returns>
        public bool GetControlChannelLabelEnabled(ITier tier, int recordNumber)
        {
            var provider = tier.CurrentProvider;
            var virtualChannelList = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF_VIRTUAL_ItemID];

            // Reads the UI copy of the channel type from the virtual view, so the answer follows
            // the user's current, unsaved choice.
            var channelType = (pscvcc_controlChannelType_t)virtualChannelList.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_CC_CHANNEL_TYPE_UI].GetValueLong(recordNumber);

            if (channelType == pscvcc_controlChannelType_t.PSCVCC_CROSSBAND_CONTROL_CHANNEL)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Handles the event when the control channel is being changed
        /// </summary>
        /// <param name="tier">The ITier object</param>
        /// <param name="recordNumber">The record number</param>
        public void OnControlChannelTypeChanged(ITier tier, int recordNumber)
        {
            // Non-crossband channels carry no label, so a label typed earlier is cleared once the
            // type leaves crossband.
            if (!GetControlChannelLabelEnabled(tier, recordNumber))
            {
                var provider = tier.CurrentProvider;
                var virtualChannelList = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF_VIRTUAL_ItemID];
                virtualChannelList.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_CC_VFIELD_LABEL].SetValueString(recordNumber, string.Empty);
            }
        }

        /// <summary>
        /// Validates the control channel labels if there's a crossband.
        /// </summary>
        /// <param name="tier">The ITier object</param>
        /// <returns>True if all labels are valid, false otherwise</returns>
        public bool ValidateCrossbandControlChannelLabels(ITier tier)
        {
            var provider = tier.CurrentProvider;
            var channels = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF_VIRTUAL_ItemID];

            int[] channelMatches = null;
            // FindMatches fills channelMatches with the virtual records whose UI channel type is
            // crossband. When it finds none there is nothing to check and validation passes.
            if (channels.FindMatches(new string[] { Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_CC_CHANNEL_TYPE_UI }, new object[] { pscvcc_controlChannelType_t.PSCVCC_CROSSBAND_CONTROL_CHANNEL }, ref channelMatches))
            {
                return ValidateLabelUniqueness(tier, dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF_VIRTUAL_ItemID, channelMatches);
            }

            return true;
        }

        /// <summary>
        /// Fails on the first crossband label that is blank, whitespace only, or already seen.
        /// HashSet&lt;string&gt; uses ordinal comparison, so "R1" and "r1" differ. For "R1", "R2",
        /// "R1" the third fails. Uniqueness matters because CreateLabelsForControlChannels keys a
        /// SortedDictionary by label.
        /// </summary>
        private bool ValidateLabelUniqueness(ITier tier, dsdbm_items_main itemId, IEnumerable<int> crossbandChannels)
        {
            var trackingDict = new HashSet<string>();

            foreach (var channel in crossbandChannels)
            {
                var label = tier.CurrentProvider.Items[(int)itemId].Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_CC_VFIELD_LABEL].GetValueString(channel);
                if (string.IsNullOrWhiteSpace(label) || trackingDict.Contains(label))
                {
                    tier.Messenger.Notify(Resources.AllP25TrunkedRepeaterControlChannelsMustHaveUniqueNonBlankLabels, NotifyStyle.Information);
                    return false;
                }
                trackingDict.Add(label);
            }

            return true;
        }

        /// <summary>
        /// Handles the pre write behaviour for the trunked control channels
        /// </summary>
        /// <param name="provider">The IProvider object</param>
        private void OnPreWriteTrunkedControlChannelLabels(IProvider provider)
        {
            // Expects the sort done in OnPreWrite. Copies list labels into the alpha label item
            // through the shared helper. Then, for each list, it writes the 0-based first and last
            // channel record into every profile using that list and builds the list's crossband
            // channel labels.
            var controlChannelListItem = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_CONTROL_CHANNEL_LIST];
            var profileItem = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_PROFILE];
            var cChannelListItem = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF];
            var labelField = cChannelListItem.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_CC_VFIELD_LABEL];

            //Copy the control channel list field into the alpha label
            TierSupportHelpers.Support(provider).AlphaLabelUtil
                .CopyLabelsToAlphaLabelItem(provider,
                dsdbm_items_main.DSDBM_APCO_CONTROL_CHANNEL_LIST,
                Torso.DSDBM_APCO_CONTROL_CHANNEL_LIST.DSDBM_CONTROL_CHANNEL_LIST_VFIELD_LABEL,
                Torso.DSDBM_APCO_CONTROL_CHANNEL_LIST.DSDBM_APCO_CONTROL_CHANNEL_LIST_LABEL_POINTER,
                dsdbm_alphaLabelType_t.DSDBM_APCO_CONTROL_CHANNEL_LIST_LABEL_TYPE);

            //Loop through each control channel list, and start generating labels
            foreach (int listRecord in controlChannelListItem.RecordNumbers)
            {
                int listId = GetListId(provider, listRecord);

                //Get the profiles that uses this list
                IEnumerable<int> profileRecords = GetTrunkedProfilesUsingList(provider, listId);
                // Lazy query: it is re-evaluated against the master item on each enumeration,
                // including First() and Last() below.
                IEnumerable<int> channelRecords = GetControlChannelsForList(provider, listRecord);
                
                foreach (int profile in profileRecords)
                {
                    // Record numbers are 1-based while the profile stores 0-based indexes, hence
                    // the -1; a list in master records 4 to 6 gives first 3 and last 5. First()
                    // throws for a list with no channels, which FinalValidation reports as a
                    // failure.
                    profileItem.Fields[Torso.DSDBM_APCO_PROFILE.DSDBM_APCO_TRUNKED_FIRST_CONTROL_CHANNEL]
                        .SetValueLong(profile, channelRecords.First() - 1);

                    profileItem.Fields[Torso.DSDBM_APCO_PROFILE.DSDBM_APCO_TRUNKED_LAST_CONTROL_CHANNEL]
                        .SetValueLong(profile, channelRecords.Last() - 1);
                }
                
                // Only crossband channels are passed on to receive alpha labels.
                IEnumerable<int> crossbandChannelRecords = FilterForCrossbandChannels(provider, channelRecords);
                CreateLabelsForControlChannels(provider, r => labelField.GetValueString(r), profileRecords, crossbandChannelRecords);
            }
        }

        /// <summary>
        /// Handles the create of labels on a control channel level
        /// </summary>
        /// <param name="provider">The IProvider object</param>
        /// <param name="getLabel">The method that the label can retrieve from</param>
        /// <param name="profileRecords">This list's trunked profile records </param>
        /// <param name="crossbandControlChannels">Crossband control channel records</param>
        private void CreateLabelsForControlChannels(IProvider provider, Func<int, string> getLabel, IEnumerable<int> profileRecords, IEnumerable<int> crossbandControlChannels)
        {
            // Appends one alpha label per crossband channel, in label sort order, and links them
            // into a circular doubly linked chain through 0-based PREV/NEXT indexes. Each
            // channel's label pointer and each profile's first-label pointer get 0-based indexes
            // of the new records. Pre-write generation and conversion share this method and differ
            // only in how getLabel reads the text.
            var profileItem = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_PROFILE];
            var alphaLabelItem = provider.Items[(int)dsdbm_items_main.DSDBM_ALPHA_LABEL];
            var labelPointer = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF].Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_TRUNKED_CC_LABEL_POINTER];

            // firstNewRecord and lastNewRecord use -1 to mean no label has been added yet.
            int newRecord = 0;
            int firstNewRecord = -1;
            int lastNewRecord = -1;

            //Per profile label record starts here
            //If no crossband is found, point the label for all trunked profiles at 0
            if (!crossbandControlChannels.Any())
            {
                foreach (int profileRecord in profileRecords)
                {
                    profileItem.Fields[Torso.DSDBM_APCO_PROFILE.DSDBM_APCO_TRUNKED_FIRST_CC_LABEL_POINTER].SetValueLong(profileRecord, 0);
                }

                return;
            }

            //Create a sorted label list from the crossband channels
            var sortedLabels = new SortedDictionary<string, int>();
            // Sorting by label fixes the chain order regardless of channel record order.
            // SortedDictionary.Add throws ArgumentException on a duplicate label, so each
            // crossband label in the list must be distinct.
            foreach (int controlChannel in crossbandControlChannels)
            {
                sortedLabels.Add(getLabel(controlChannel), controlChannel);
            }

            // Worked example: labels added at alpha records 5, 6 and 7 give profiles first pointer
            // 4 and link 5↔6↔7 via indexes. The closing lines after the loop then set record 5's
            // PREV to 6 (record 7) and record 7's NEXT to 4 (record 5). A single label ends up
            // pointing at itself both ways.
            foreach (string label in sortedLabels.Keys)
            {
                //Assign the created label to the channel
                newRecord = alphaLabelItem.AddRecord();
                int record = sortedLabels[label];

                //If this is the first record, point the trunked profiles at the label
                if (firstNewRecord == -1)
                {
                    // Profiles point only at the first label record; the rest are reached by
                    // following the chain.
                    firstNewRecord = newRecord;
                    foreach (int profileRecord in profileRecords)
                    {
                        profileItem.Fields[Torso.DSDBM_APCO_PROFILE.
                            DSDBM_APCO_TRUNKED_FIRST_CC_LABEL_POINTER].SetValueLong(profileRecord, newRecord - 1);
                    }
                }

                // The channel gets its label's 0-based index, and REF_ITEM_ID below gets the
                // channel's 0-based index, so each record points back at the other.
                labelPointer.SetValueLong(record, newRecord - 1);

                //Populate the item with the labels
                alphaLabelItem.Fields[Torso.DSDBM_ALPHA_LABEL.DSDBM_ALPHA_LABEL_LABEL].SetValueString(newRecord, label);
                alphaLabelItem.Fields[Torso.DSDBM_ALPHA_LABEL.DSDBM_ALPHA_LABEL_REF_ITEM_ID].SetValueLong(newRecord, record - 1);
                alphaLabelItem.Fields[Torso.DSDBM_ALPHA_LABEL.DSDBM_ALPHA_LABEL_TYPE].SetValueLong(newRecord, (int)dsdbm_alphaLabelType_t.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LABEL_TYPE);

                // Links the new record to the previous one in both directions; skipped for the
                // first label.
                if (lastNewRecord != -1)
                {
                    alphaLabelItem.Fields[Torso.DSDBM_ALPHA_LABEL.DSDBM_ALPHA_LABEL_PREV_ITEM].SetValueLong(newRecord, lastNewRecord - 1);
                    alphaLabelItem.Fields[Torso.DSDBM_ALPHA_LABEL.DSDBM_ALPHA_LABEL_NEXT_ITEM].SetValueLong(lastNewRecord, newRecord - 1);
                }
                lastNewRecord = newRecord;
            }

            //Make the item a loop          
            alphaLabelItem.Fields[Torso.DSDBM_ALPHA_LABEL.DSDBM_ALPHA_LABEL_PREV_ITEM].SetValueLong(firstNewRecord, newRecord - 1);
            alphaLabelItem.Fields[Torso.DSDBM_ALPHA_LABEL.DSDBM_ALPHA_LABEL_NEXT_ITEM].SetValueLong(newRecord, firstNewRecord - 1);
        }

        /// <summary>
        /// Retrieves the controlchannels given a listrecord in subirective provider
        /// </summary>
        /// <param name="provider">The IProvider object</param>
        /// <param name="listRecord">The list record</param>
        /// <returns>Enumerated control channels</returns>
        private IEnumerable<int> GetControlChannelsForList(IProvider provider, int listRecord)
        {
            // Returns master channel records whose list ID matches the list at listRecord, in
            // record order. The query is lazy and re-reads the field on each enumeration.
            int listId = GetListId(provider, listRecord);

            IDbItem trunkedControlChannels = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF];

            return trunkedControlChannels.RecordNumbers.Where(
                delegate (int recordNumber)
                {
                    return trunkedControlChannels.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_CC_CHANNEL_LIST_ID].GetValueLong(recordNumber) == listId;
                });
        }

        /// <summary>
        /// Filters for crossband channels.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="channelList">The channel list.</param>
        /// <returns></returns>
        private IEnumerable<int> FilterForCrossbandChannels(IProvider provider, IEnumerable<int> channelList)
        {
            // Tests the stored channel type in the master item, not the UI copy.
            var channelType = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF].Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_TRUNKED_CC_CHANNEL_TYPE];
            return channelList.Where(r => channelType.GetValueLong(r) == (int)pscvcc_controlChannelType_t.PSCVCC_CROSSBAND_CONTROL_CHANNEL);
        }

        /// <summary>
        /// Generates the crossband control channel labels when needed before validation.
        /// </summary>
        /// <param name="provider">The IProvider object</param>
        public virtual void GenerateCrossbandControlChannelLabels(IProvider provider)
        {
            // Names each crossband channel by its position within its own list, starting at 1,
            // overwriting any existing label. A list whose crossband channels are master records 2
            // and 5 gets Repeater_Tk0_ formatted with 1 and 2. Numbering restarts for every list.
            var listRecords = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_CONTROL_CHANNEL_LIST].RecordNumbers;
            int[] crossbandRecords = null;

            foreach (int listRecord in listRecords)
            {
                crossbandRecords = FilterForCrossbandChannels(provider, GetControlChannelsForList(provider, listRecord)).ToArray();
                for (int i = 0; i <= crossbandRecords.Length - 1; i++)
                {
                    provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF].Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_CC_VFIELD_LABEL]
                        .SetValueString(crossbandRecords[i], string.Format(Resources.Repeater_Tk0_, i + 1));
                }
            }
        }

        /// <summary>
        /// Converts the profile lists to control channel lists.
        /// </summary>
        /// <param name="src">The src. For the version u' wanna convert FROM</param>
        /// <param name="dest">The dest. For the version you wanna convert TO</param>
        public virtual void ConvertProfileListsToControlChannelLists(IProvider src, IProvider dest)
        {
            // Rebuilds lists in dest from per-profile channel storage in src. Each member's
            // profile ID becomes its list ID. Every network record with Phase II TDMA trunking
            // modulation gets a list whose ID is its network pointer, plus a list alpha label;
            // members of other networks are dropped. Network and profile records share record
            // numbers.
            IDbField profileTypeField = src.Items[(int)dsdbm_items_main.DSDBM_NETWORK].Fields[Torso.DSDBM_NETWORK.DSDBM_NETWORK_MODULATION_TYPE];
            IDbItem alphaLabelItem = dest.Items[(int)dsdbm_items_main.DSDBM_ALPHA_LABEL];
            IDbField networkPointerField = dest.Items[NetworkPointerItem].Fields["NetworkPointer"];
            bool hasTrunked = false;
            IDbItem controlChannelListItem = dest.Items[(int)dsdbm_items_main.DSDBM_APCO_CONTROL_CHANNEL_LIST];

            controlChannelListItem.EmptyItem(true);

            // Writes to the same record numbers in dest, relying on dest holding matching member
            // records.
            foreach (int record in src.Items[(int)MembersItem].RecordNumbers)
            {
                dest.Items[(int)MembersItem].Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_CC_CHANNEL_LIST_ID].
                    SetValueLong(record, src.Items[(int)MembersItem].Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_CC_CHANNEL_PROFILE_ID].GetValueLong(record));
            }

            foreach (int record in profileTypeField.RecordNumbers)
            {
                int listId = networkPointerField.GetValueLong(record);

                if (profileTypeField.GetValueLong(record) == (int)pscmod_modulationType_t.PSCMOD_PHASE_II_P25_TDMA_TRUNKING)
                {
                    hasTrunked = true;

                    // Each trunked network becomes one list, and the profile at the same record
                    // number is pointed at it.
                    int listRecord = controlChannelListItem.AddRecord();
                    controlChannelListItem.Fields[Torso.DSDBM_APCO_CONTROL_CHANNEL_LIST.DSDBM_APCO_CONTROL_CHANNEL_LIST_ID].SetValueLong(listRecord, listId);

                    dest.Items[(int)dsdbm_items_main.DSDBM_APCO_PROFILE].Fields[Torso.DSDBM_APCO_PROFILE.DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID].SetValueLong(record, listId);
                    int labelRecord = alphaLabelItem.AddRecord();
                    alphaLabelItem.Fields[Torso.DSDBM_ALPHA_LABEL.DSDBM_ALPHA_LABEL_LABEL].SetValueString(labelRecord, string.Format(Resources.List_, listId));
                    alphaLabelItem.Fields[Torso.DSDBM_ALPHA_LABEL.DSDBM_ALPHA_LABEL_TYPE].SetValueLong(labelRecord, (int)dsdbm_alphaLabelType_t.DSDBM_APCO_CONTROL_CHANNEL_LIST_LABEL_TYPE);
                    // The label pointer is 0-based, hence labelRecord - 1.
                    controlChannelListItem.Fields[Torso.DSDBM_APCO_CONTROL_CHANNEL_LIST.DSDBM_APCO_CONTROL_CHANNEL_LIST_LABEL_POINTER].SetValueLong(listRecord, labelRecord - 1);
                }
                else
                {
                    // Removes dest members whose list ID equals this non-trunked network's
                    // pointer.
                    dest.Items[(int)MembersItem].EmptyItemByFilterLong(Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_CC_CHANNEL_LIST_ID, listId, true);
                }
            }

            // When no network is trunked, one empty list and one empty channel record are still
            // added.
            if (!hasTrunked)
            {
                controlChannelListItem.AddRecord();
                dest.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF].AddRecord();
            }
        }

        /// <summary>
        /// Appends to dest a copy of every src channel whose list ID is listId, tagged with
        /// profileId. The first profile keeps the src label pointers; later profiles get new alpha
        /// labels built from the same texts, so each has its own chain. Returns false as soon as
        /// dest is full, leaving channels already added in place.
        /// </summary>
        private bool CreateControlChannelsForProfile(IProvider src, IProvider dest, int listId, int profileId, int profileRecord, bool firstProfile)
        {
            var srcControlChannels = src.Items[(int)MembersItem];
            var destControlChannels = dest.Items[(int)MembersItem];
            Dictionary<int, int> channelLabelLookup = new Dictionary<int, int>();

            foreach (var chan in srcControlChannels.RecordNumbers)
            {
                if (srcControlChannels.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_CC_CHANNEL_LIST_ID].GetValueLong(chan) == listId)
                {
                    // Ensure it won't exceed the max number of channels for database version
                    if (destControlChannels.RecordCount == destControlChannels.MaxRecords)
                    {
                        return false;
                    }

                    var newRecord = destControlChannels.AddRecord();
                    destControlChannels.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_TRUNKED_CC_RX_FREQUENCY].
                        SetValueLong(newRecord, srcControlChannels.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_TRUNKED_CC_RX_FREQUENCY].GetValueLong(chan));
                    destControlChannels.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_TRUNKED_CC_TX_FREQUENCY].
                        SetValueLong(newRecord, srcControlChannels.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_TRUNKED_CC_TX_FREQUENCY].GetValueLong(chan));
                    destControlChannels.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_TRUNKED_CC_CHANNEL_TYPE].
                        SetValueLong(newRecord, srcControlChannels.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_TRUNKED_CC_CHANNEL_TYPE].GetValueLong(chan));

                    if (firstProfile)
                    {
                        destControlChannels.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_TRUNKED_CC_LABEL_POINTER].
                            SetValueLong(newRecord, srcControlChannels.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_TRUNKED_CC_LABEL_POINTER].GetValueLong(chan));
                    }
                    else
                    {
                        // For subsequent control channel lists, we will defer label generation until this funciton is complete, because they will referencing existing labels that
                        // can't be altered during a live enumeration (e.g. we will generate "Repeater 3" twice instead of generating "Repeater 3" and referencing it.
                        // The dictionary below defer the label work until control channel generation is complete
                        channelLabelLookup.Add(newRecord, srcControlChannels.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_TRUNKED_CC_LABEL_POINTER].GetValueLong(chan) + 1);
                    }
                    destControlChannels.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_CC_CHANNEL_PROFILE_ID].SetValueLong(newRecord, profileId);
                }
            }

            if (!firstProfile)
            {
                // The +1 stored above turns a 0-based src label pointer into a 1-based alpha
                // record number read from dest's alpha label item; pointer 4 reads record 5.
                // Crossband is judged on the dest channel type already copied.
                var labelsToCopy = FilterForCrossbandChannels(dest, channelLabelLookup.Keys);
                var alphaLabelField = dest.Items[(int)dsdbm_items_main.DSDBM_ALPHA_LABEL][Torso.DSDBM_ALPHA_LABEL.DSDBM_ALPHA_LABEL_LABEL];

                // Create labels for the cross band channels
                CreateLabelsForControlChannels(dest, (r) => alphaLabelField.GetValueString(channelLabelLookup[r]), new int[] { profileRecord }, labelsToCopy);

                // Make sure labels pointer is set to 0 for non-crossband channels
                foreach (var channel in channelLabelLookup.Keys.Except(labelsToCopy))
                {
                    // Non-crossband channels get pointer 0 instead of the copied src pointer.
                    destControlChannels.Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_APCO_TRUNKED_CC_LABEL_POINTER].SetValueLong(channel, 0);
                }
            }

            return true;

        }

        /// <summary>
        /// Converts the control channel lists to profile lists.
        /// </summary>
        /// <param name="src">The src. For the version u' wanna convert FROM</param>
        /// <param name="dest">The dest. For the version you wanna convert TO</param>
        public virtual bool ConvertControlChannelListsToProfileLists(IProvider src, IProvider dest)
        {
            // Expands lists into per-profile channel storage in dest: each trunked profile using a
            // list gets its own copy of the list's channels, tagged with the profile's network
            // pointer. Returns false with a notification when dest runs out of channel records,
            // leaving dest partly filled.
            var listItem = src.Items[(int)dsdbm_items_main.DSDBM_APCO_CONTROL_CHANNEL_LIST];            
            var cChannelListItem = dest.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF];
            IDbField networkPointerField = dest.Items[NetworkPointerItem].Fields["NetworkPointer"];

            // Emptying first means dest channels come only from this conversion.
            cChannelListItem.EmptyItem(true);

            foreach (var listRecord in listItem.RecordNumbers)
            {
                int listId = listItem.Fields[Torso.DSDBM_APCO_CONTROL_CHANNEL_LIST.DSDBM_APCO_CONTROL_CHANNEL_LIST_ID].GetValueLong(listRecord);
                var profilesUsingList = GetTrunkedProfilesUsingList(src, listId);
                // Lets the first profile of each list reuse the src label pointers; later profiles
                // of the same list get new labels.
                bool firstProfile = true;

                foreach (int profile in profilesUsingList)
                {
                    if (!CreateControlChannelsForProfile(src, dest, listId, networkPointerField.GetValueLong(profile), profile, firstProfile))
                    {
                        // Database version supports fewer channels than the Terminal Soft does
                        src.Messenger.Notify(Resources.TooManyControlChannelsForDatabaseVersion, NotifyStyle.Information);
                        return false;
                    }

                    firstProfile = false;
                }
            }


            // For a 9100 dest, each non-trunked network record also gets one channel record
            // carrying only its profile ID.
            if (TierTypeProperties.Is9100(dest))
            {
                IDbField profileTypeField = src.Items[(int)dsdbm_items_main.DSDBM_NETWORK].Fields[Torso.DSDBM_NETWORK.DSDBM_NETWORK_MODULATION_TYPE];
                foreach (int record in profileTypeField.RecordNumbers)
                {
                    if (profileTypeField.GetValueLong(record) != (int)pscmod_modulationType_t.PSCMOD_PHASE_II_P25_TDMA_TRUNKING)
                    {
                        int profile = dest.Items[(int)MembersItem].AddRecord();
                        dest.Items[(int)MembersItem].Fields[Torso.DSDBM_APCO_TRUNKED_CC_CHANNEL_AND_RSSI_CUTOFF.DSDBM_CC_CHANNEL_PROFILE_ID].
                            SetValueLong(profile, networkPointerField.GetValueLong(record));
                    }
                }
            }
            return true;
        }
    }
}
