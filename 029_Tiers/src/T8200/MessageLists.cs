/*
 * Manages message lists, the message IDs that belong to them, and the network text-messaging
 * fields that refer to them. Initialize registers this class's handlers with the tier hooks:
 * field-enable checks, form and final validation, compatibility conversions and hidden grid
 * columns. Editing works through a virtual member item that holds only the current list's members.
 * Navigation and post-read processing copy the selected list's members into it, and form
 * validation writes it back into the real member item and re-sorts that item. Record-change
 * handlers check labels and IDs, then copy each edit onto the real member row that matches the
 * list ID and message ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Tiers.Common;
using Types;
using XpaCore;
using static TerminalSupportSoftwareResources.Properties.Resources;

namespace Tiers.T8200
{
    /// <summary>
    /// The property overrides below give the base class the items and fields for message list sets
    /// and their message ID members, plus the label formats it works with.
    /// </summary>
    public class MessageLists : ListBase, IMessageLists
    {
        protected override string NavigatorField => "DSDBM_CURRENT_MESSAGELIST_SET_RECORD";
        protected override dsdbm_items_main ListItem => dsdbm_items_main.dsdbm_MessageListSet;
        protected override string ListIdField => "DSDBM_MESSAGELIST_SET_ID";
        protected override string ListLabelField => "DSDBM_MESSAGE_LIST_VFIELD_LABEL";
        protected override string ListLabelPointerField => "DSDBM_MESSAGELIST_SET_LABEL_POINTER";
        protected override dsdbm_alphaLabelType_t ListLabelType => dsdbm_alphaLabelType_t.dsdbm_TrunkedMessageListLabel;
        protected override dsdbm_items_main MembersItem => dsdbm_items_main.dsdbm_MessageID;
        protected override dsdbm_items_main MembersItemVirtual => dsdbm_items_main.dsdbm_virtual_MessageID;
        protected override string MemberListIdField => "DSDBM_MESSAGEID_MEMBER_SET_ID";
        protected override string MemberIdField => "DSDBM_MESSAGE_ID";
        protected override string MemberLabelField => "DSDBM_MESSAGEID_VFIELD_LABEL";
        protected override string MemberLabelPointerField => "DSDBM_MESSAGEID_LABEL_POINTER";
        protected override dsdbm_alphaLabelType_t MemberLabelType => dsdbm_alphaLabelType_t.dsdbm_MessageLabel;
        /// <summary>
        /// Both label formats are lambdas, so the resource string is read on each call rather than
        /// when the object is built.
        /// </summary>
        protected override Func<string> GetListLabelFormat => () => MessageList_Tk0_;
        protected override Func<string> GetMemberLabelFormat => () => Message_Tk0_;

        /// <summary>
        /// Names the member grid for the hidden-column registrations at the end of Initialize.
        /// </summary>
        private string _gridId = "MessageIDs";

        /// <summary>
        /// These are the member columns whose enable handlers in Initialize depend on the current
        /// list's protocol. The PltDmr and PltP25Trunked tier types register them as columns to
        /// hide when disabled.
        /// </summary>
        private List<string> _hiddenColumns = new List<string>
        {
            "DSDBM_MESSAGE_ID",
            "DSDBM_MESSAGEID_CTRL_TYPE",
            "DSDBM_MESSAGEID_CTRL_RX",
            "DSDBM_MESSAGEID_CTRL_TX",
            "DSDBM_MESSAGEID_MESSAGE",
        };

        /// <summary>
        /// Adds foreign keys from network rows to message lists. The message ID set pair is added
        /// only for P25 providers, and the text message set pair for every provider where Is9100 is
        /// false. Both can be added for the same provider.
        /// </summary>
        public MessageLists(IProvider provider)
        {
            if (provider.IsP25())
                AddForeignKey(p => p.Torso().DSDBM_NETWORKS, n => n.DSDBM_NETWORK_MESSAGEID_SET_ID, n => n.DSDBM_NETWORK_MESSAGEID_SET_POINTER);
            if (!provider.Is9100())
                AddForeignKey(p => p.Torso().DSDBM_NETWORKS, n => n.DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID, n => n.DSDBM_NETWORK_TEXT_MESSAGEID_SET_POINTER);
        }

        public override void Initialize(ITierHooks tierHooks)
        {
            // The base class is initialized before any handler below is registered.
            base.Initialize(tierHooks);

            // Final validation of trunked message lists runs only for the P25Cai and P25Am tier
            // types.
            if (tierHooks.TierType == TierType.P25Cai || tierHooks.TierType == TierType.P25Am)
                tierHooks.RegisterFinalValidationHandler(FinalValidateTrunkedMessageLists);

            // The text message destination is enabled when text transmit is on and a service
            // provider is selected. The two strapped individual fields also require the
            // destination to be strapped individual. The rx and tx enable fields require CAI
            // modulation on the network record.
            tierHooks.RegisterFieldEnableHandler("DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION", IsTextMessageTxDestinationAvailable);
            tierHooks.RegisterFieldEnableHandler("DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE", IsTextMessageEnabled);
            tierHooks.RegisterFieldEnableHandler("DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID", IsMessageServiceProviderSelected);
            tierHooks.RegisterFieldEnableHandler("DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST", IsStrappedIndividualDestinationAvailable);
            tierHooks.RegisterFieldEnableHandler("DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG", IsStrappedIndividualDestinationAvailable);
            tierHooks.RegisterFieldEnableHandler("DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE", IsTextMessageEnabled);
            // Each enable field is paired with the modulation type field that its enable check
            // reads.
            tierHooks.ResetIfDisabled("DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE", "DSDBM_NETWORK_MODULATION_TYPE");
            tierHooks.ResetIfDisabled("DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE", "DSDBM_NETWORK_MODULATION_TYPE");
            // The four control and ID columns are enabled only when the current list's protocol is
            // P25. The message column is enabled only when it is DMR.
            tierHooks.RegisterFieldEnableHandler("DSDBM_MESSAGE_ID", IsCurrentMessageSetP25);
            tierHooks.RegisterFieldEnableHandler("DSDBM_MESSAGEID_CTRL_TYPE", IsCurrentMessageSetP25);
            tierHooks.RegisterFieldEnableHandler("DSDBM_MESSAGEID_CTRL_RX", IsCurrentMessageSetP25);
            tierHooks.RegisterFieldEnableHandler("DSDBM_MESSAGEID_CTRL_TX", IsCurrentMessageSetP25);
            tierHooks.RegisterFieldEnableHandler("DSDBM_MESSAGEID_MESSAGE", IsCurrentMessageSetDmr);

            tierHooks.RegisterFormValidationHandler("usrctlMessageLists", ValidateRxMessage);

            // One forwards conversion renames message update fields to text message fields, and
            // the matching backwards conversion renames them back. The P25Cai backwards checks
            // require the control, rx and tx columns to be at their defaults, and the text rx and
            // tx enable fields to be unset.
            tierHooks.RegisterForwardsCompatibility(TierType.Garteno8100, 355, ForwardsCompatibilityMigrateToTextMessageFields);
            tierHooks.RegisterBackwardsCompatibility(TierType.P25Cai, 341, BackwardsCompatibilityCheckControlMessageValues);
            tierHooks.RegisterBackwardsCompatibility(TierType.P25Cai, 341, BackwardsCompatibilityCheckRxValues);
            tierHooks.RegisterBackwardsCompatibility(TierType.P25Cai, 341, BackwardsCompatibilityCheckTxValues);
            tierHooks.RegisterBackwardsCompatibility(TierType.Garteno8100, 351, BackwardsCompatibilityMigrateFromTextMessageFields);
            tierHooks.RegisterBackwardsCompatibility(TierType.P25Cai, 351, BackwardsCompatibilityCheckTextRxValues);
            tierHooks.RegisterBackwardsCompatibility(TierType.P25Cai, 351, BackwardsCompatibilityCheckTextTxValues);

            tierHooks.RegisterHiddenColumnsWhenDisabled(TierType.PltDmr, _gridId, _hiddenColumns);
            tierHooks.RegisterHiddenColumnsWhenDisabled(TierType.PltP25Trunked, _gridId, _hiddenColumns);
        }

        /// <summary>
        /// Runs over the virtual member rows, which hold only the list being edited. It fails at
        /// the first row whose control type is NotApplicable while its rx action is set to an
        /// action, and it notifies using both field labels.
        /// </summary>
        private bool ValidateRxMessage(IProvider provider)
        {
            DSDBM_VIRTUAL_MESSAGEID messages = provider.Torso().DSDBM_VIRTUAL_MESSAGEID;
            var controls = messages.DSDBM_MESSAGEID_CTRL_TYPE;
            var rxActions = messages.DSDBM_MESSAGEID_CTRL_RX;

            // If the provider has no rx action column, there is nothing to check, so validation
            // passes.
            if (rxActions == null) return true;

            foreach (var row in messages)
            {
                if (row.DSDBM_MESSAGEID_CTRL_TYPE == dsdbm_controlType_t.dsdbm_NotApplicable
                    && row.DSDBM_MESSAGEID_CTRL_RX.IsAction())
                {
                    provider.Messenger.Notify(_MustBeSetIf_SetToPerformAnAction, NotifyStyle.Alert, controls.GetFieldLabel(), rxActions.GetFieldLabel());
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Example: a row with control type EmergencyStop and rx active gives true whatever
        /// matchingStopType is. A row of some other stop type gives true only if that type equals
        /// matchingStopType and rx is active.
        /// </summary>
        internal static bool IsStopNotificationConfigured(DSDBM_MESSAGEIDRow row, dsdbm_controlType_t matchingStopType)
        {
            return (row.DSDBM_MESSAGEID_CTRL_TYPE == dsdbm_controlType_t.dsdbm_EmergencyStop
                    || row.DSDBM_MESSAGEID_CTRL_TYPE == matchingStopType)
                && row.IsRxActive;
        }

        /// <summary>
        /// DMR providers always get an empty list. Otherwise the result collects the distinct
        /// control types of rx-active rows across every list in the real member item, not just the
        /// list being edited.
        /// </summary>
        public virtual IReadOnlyList<dsdbm_controlType_t> GetConfiguredControlTypes(IProvider provider)
        {
            if (provider.IsDmr())
                return new List<dsdbm_controlType_t>();
            return provider.Torso().DSDBM_MESSAGEID
                .Where(r => r.IsRxActive)
                .Select(r => r.DSDBM_MESSAGEID_CTRL_TYPE)
                .Distinct()
                .ToList();
        }

        /// <summary>
        /// Checks each message list that at least one trunked profile uses. A list's label is
        /// recorded once as a control-message violation if any member has a control type other than
        /// NotApplicable. It is recorded separately as a tx violation if any member transmits as Tx
        /// or TxRx.
        /// </summary>
        private ValidationResultSet FinalValidateTrunkedMessageLists(IProvider provider)
        {
            DSDBM_MESSAGELIST_SET messageSets = provider.Torso().DSDBM_MESSAGELIST_SET;
            DSDBM_MESSAGEID messageIDs = provider.Torso().DSDBM_MESSAGEID;
            var controlMessageViolations = new List<string>();
            var txLocalViolations = new List<string>();

            foreach (var list in messageSets)
            {
                // A list with no trunked profiles skips both checks, so any control or tx values
                // in it are allowed.
                List<int> profiles = GetTrunkedProfilesUsingList(provider, list.DSDBM_MESSAGELIST_SET_ID).ToList();

                if (profiles.Any())
                {
                    List<DSDBM_MESSAGEIDRow> messages = messageIDs.Where(r => r.DSDBM_MESSAGEID_MEMBER_SET_ID == list.DSDBM_MESSAGELIST_SET_ID).ToList();
                    if (messages.Any(r => r.DSDBM_MESSAGEID_CTRL_TYPE != dsdbm_controlType_t.dsdbm_NotApplicable))
                        controlMessageViolations.Add(list.DSDBM_MESSAGE_LIST_VFIELD_LABEL);
                    if (messages.Any(r => r.DSDBM_MESSAGEID_CTRL_TX == dsdbm_serviceTx_t.dsdbm_TxRx || r.DSDBM_MESSAGEID_CTRL_TX == dsdbm_serviceTx_t.dsdbm_Tx))
                        txLocalViolations.Add(list.DSDBM_MESSAGE_LIST_VFIELD_LABEL);
                }
            }

            // The result holds at most two entries, one per kind of violation, and each lists the
            // offending list labels one per line. Example: a used list "A" whose only member has
            // tx set to Tx appears only in the tx entry.
            var result = new ValidationResultSet();
            if (controlMessageViolations.Any())
            {
                var forField = messageIDs.DSDBM_MESSAGEID_CTRL_TYPE.GetFieldLabel();
                result.Add(ConfiguredListsUsedbyP25Trunked, forField, string.Join(Environment.NewLine, controlMessageViolations));
            }
            if (txLocalViolations.Any())
            {
                var forField = messageIDs.DSDBM_MESSAGEID_CTRL_TX.GetFieldLabel();
                // The tx entry's field text joins the tx column label with the display names of Tx
                // and TxRx, separated by a slash.
                var allowedField = messageIDs.DSDBM_MESSAGEID_CTRL_TX.GetEnumString((int)dsdbm_serviceTx_t.dsdbm_Tx);
                var deniedField = messageIDs.DSDBM_MESSAGEID_CTRL_TX.GetEnumString((int)dsdbm_serviceTx_t.dsdbm_TxRx);
                result.Add(ConfiguredListsUsedbyP25Trunked, forField.FormJoin(allowedField + "/" + deniedField), string.Join(Environment.NewLine, txLocalViolations));
            }
            
            return result;
        }

        /// <summary>
        /// The record number indexes network rows, and the same number is used by each per-network
        /// check below.
        /// </summary>
        public virtual bool IsTextMessageDestinationStrappedIndividual(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION == pscmcc_statusMsgUpdateDestination_t.dsdbm_StrappedIndividual;
        }
        
        public virtual bool IsTextMessageTxEnabled(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE.ToBool();
        }

        public virtual bool IsTextMessageRxEnabled(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE.ToBool();
        }

        /// <summary>
        /// For a non-DMR provider the service provider check always passes, so availability then
        /// depends only on text transmit being enabled.
        /// </summary>
        public virtual bool IsTextMessageTxDestinationAvailable(IProvider provider, int recordNumber)
        {
            return IsTextMessageTxEnabled(provider, recordNumber) && IsMessageServiceProviderSelected(provider, recordNumber);
        }

        public virtual bool IsStrappedIndividualDestinationAvailable(IProvider provider, int recordNumber)
        {
            return IsTextMessageTxEnabled(provider, recordNumber) && IsMessageServiceProviderSelected(provider, recordNumber) && IsTextMessageDestinationStrappedIndividual(provider, recordNumber);
        }

        /// <summary>
        /// Reads the APCO network row at the same record number and returns true only for CAI
        /// modulation. The modulation field is therefore what gates the rx and tx enable fields.
        /// </summary>
        private bool IsTextMessageEnabled(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_APCO_NETWORK[recordNumber].DSDBM_NETWORK_MODULATION_TYPE == cpapcv_networkModulationType_t.cpapcv_cai;
        }

        /// <summary>
        /// Passes the list set item and its protocol selector to the base class's IsCurrentSet,
        /// together with the protocol to compare against.
        /// </summary>
        private bool IsCurrentMessageSet(IProvider provider, dsdbm_protoType_t protocol)
        {
            return IsCurrentSet(
                provider,
                p => p.Torso().DSDBM_MESSAGELIST_SET,
                messageSet => messageSet.DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR,
                protocol);
        }

        private bool IsCurrentMessageSetDmr(IProvider provider)
        {
            return IsCurrentMessageSet(provider, dsdbm_protoType_t.dsdbm_Protocol_DMR);
        }

        private bool IsCurrentMessageSetP25(IProvider provider)
        {
            return IsCurrentMessageSet(provider, dsdbm_protoType_t.dsdbm_Protocol_P25);
        }

        /// <summary>
        /// newValue is the record number of the list being navigated to. The list ID is read from
        /// that record, and the virtual view is reloaded with that list's members.
        /// </summary>
        public void OnNavigateMessageLists(ITier tier, int newValue)
        {
            int listId = ((IPartitionReader)tier.CurrentProvider).Items[(int)dsdbm_items_main.dsdbm_MessageListSet].Fields[ListIdField].get_ValueLong(newValue);
            GetVirtualMessageIDView(tier, listId);
        }

        /// <summary>
        /// Member capacity is checked first, because the member item's maximum counts members
        /// across all lists together. Only then is the number of lists compared with the list
        /// item's maximum. Example: with a list maximum of 8 and 8 list IDs present, the add is
        /// refused and the message shows 8.
        /// </summary>
        public bool OnValidateAddMessageList(ITier tier)
        {
            string message;
            if (((IPartitionReader)tier.CurrentProvider).Items[(int)MembersItem].RecordCount >= ((IPartitionReader)tier.CurrentProvider).Items[(int)MembersItem].MaxRecords)
            {
                message = UnableToAddAnotherMessageListMaximumAcrossAllListsReached;
                tier.Messenger.Notify(message, NotifyStyle.Alert, ((IPartitionReader)tier.CurrentProvider).Items[(int)MembersItem].MaxRecords.ToString());
                return false;
            }

            int maxLists = ((IPartitionReader)tier.CurrentProvider).Items[(int)ListItem].MaxRecords;

            if (((IPartitionReader)tier.CurrentProvider).Items[(int)ListItem].Fields[ListIdField].RecordCount >= maxLists)
            {
                message = UnableToAddAnotherMessageListtheMaximumNumberOfMessageListsAllowedIs_Tk0_1;
                tier.Messenger.Notify(message, NotifyStyle.Alert, maxLists.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// The add is refused only when the member count equals the member item's maximum, and the
        /// alert shows that maximum in the formatted text.
        /// </summary>
        public bool OnValidateAddMessageID(ITier tier)
        {
            var provider = tier.CurrentProvider;
            if (((IPartitionReader)provider).Items[(int)MembersItem].RecordCount == ((IPartitionReader)provider).Items[(int)MembersItem].MaxRecords)
            {
                string strMessage = string.Format(Info_MaximumNumber_Tk0_AllowedOverAll_Tk1_Is_Tk2_, MessageListMembers,
                    TerminalSupportSoftwareResources.Properties.Resources.MessageLists, Convert.ToString(((IPartitionReader)provider).Items[(int)MembersItem].MaxRecords));
                tier.Messenger.Notify(strMessage, NotifyStyle.Alert);
                return false;
            }
            return true;
        }

        /// <summary>
        /// UI updates on field change are turned off for the whole check. The finally block
        /// restores the previous setting on every return path.
        /// </summary>
        public bool OnValidateDeleteMessageList(int recordNumber, ITier tier)
        {
            var provider = tier.CurrentProvider;
            var initialUpdateUIState = provider.UpdateUIOnFieldChange;

            try
            {
                provider.UpdateUIOnFieldChange = false;
                int currentListId = ((IPartitionReader)provider).Items[(int)ListItem].Fields[ListIdField].get_ValueLong(recordNumber);
                // Any profile that uses the list blocks deletion. The P25 Phase 2 flag is passed
                // along to the profile lookup.
                var profilesUsingList = GetProfilesUsingList(provider, currentListId, provider.IsP25Phase2());

                if (profilesUsingList.Any())
                {
                    tier.Messenger.Notify(ThisMessageListIsBeingUsedByOneOrMoreChannelsYouMustRemoveAllReferencesToThisMessageListBeforeItCanBe, NotifyStyle.Alert);
                    return false;
                }

                // Address book use also blocks deletion. No alert is shown here for that case.
                if (IsMessageListIdUsedByAddressBookEntries(tier, currentListId))
                {
                    return false;
                }

                ((IPartitionReader)provider).Items[(int)MembersItem].EmptyItemByFilterLong(MemberListIdField, currentListId, true);

                // The navigator field holds the selected list's record number in its first record.
                // Its neighbour is chosen from that value, not from recordNumber.
                int messageListNavigatorPos = ((IPartitionReader)provider).get_Field("1107.DSDBM_CURRENT_MESSAGELIST_SET_RECORD").get_ValueLong(1);

                // Example: with 3 lists and the navigator at 3, the view moves to list record 2;
                // with the navigator at 1, it moves to record 2. The neighbour's members are then
                // loaded into the virtual view.
                if (messageListNavigatorPos == ((IPartitionReader)provider).Items[(int)ListItem].RecordCount)
                    messageListNavigatorPos--;
                else
                    messageListNavigatorPos++;

                int nextMessageListId = ((IPartitionReader)provider).Items[(int)ListItem].Fields[ListIdField].get_ValueLong(messageListNavigatorPos);
                GetVirtualMessageIDView(tier, nextMessageListId);

                return true;
            }
            finally
            {
                provider.UpdateUIOnFieldChange = initialUpdateUIState;
            }
        }

        /// <summary>
        /// recordNumber indexes the virtual view. The member ID is read through the base class, and
        /// the list ID comes from the current list.
        /// </summary>
        public bool OnValidateDeleteMessageID(int recordNumber, ITier tier)
        {
            var provider = tier.CurrentProvider;
            int currentListId = GetCurrentListId(tier.CurrentProvider);
            int currentMemberId = GetMemberId(provider, recordNumber);
            
            // A member that an address book entry uses cannot be deleted.
            if (IsMessageIdUsedByAddressBookEntry(tier, currentMemberId, currentListId))
            {
                return false;
            }

            // The base class handles removing the virtual member and is called with -1 here.
            OnDeleteVirtualMember(provider, -1);
            return true;
        }

        /// <summary>
        /// Storing the virtual view into the real member item always lets form validation pass.
        /// </summary>
        public bool OnValidateForm(ITier tier)
        {
            SetVirtualMessageListView(tier);
            return true;
        }
        
        public Garteno.Utilities.ValidationResult FinalValidateMessageListMessageIds(IProvider provider)
        {
            DSDBM_MESSAGEID messageIDs = provider.Torso().DSDBM_MESSAGEID;
            // Fails when any message ID occurs more than once within one list; the same ID may
            // appear in different lists.
            if (messageIDs.Select(i => new { i.DSDBM_MESSAGEID_MEMBER_SET_ID, i.DSDBM_MESSAGE_ID }).Distinct().Count() != messageIDs.Count())
            {
                // For example, rows (list 1, ID 5), (1, 5) and (2, 5) give three rows but two
                // distinct pairs, so the counts differ and the check fails.
                return Result.Failure(MessageListContainsDuplicateMessageListMembers);
            }
            return Result.Success();
        }

        /// <summary>
        /// Compares each source member ID with the largest message ID the destination allows and
        /// notifies once through the source messenger if any is larger. No value is changed here.
        /// </summary>
        public virtual void NotifyMessageListMessageIdsOutOfRange(IProvider sourceProvider, IProvider destProvider)
        {
            int maxAllowedMessageId = (int)destProvider.Torso().DSDBM_MESSAGEID.DSDBM_MESSAGE_ID.Max;

            if (sourceProvider.Torso().DSDBM_MESSAGEID.Any(a => a.DSDBM_MESSAGE_ID > maxAllowedMessageId))
            {
                sourceProvider.Messenger.Notify(MessageListMembersOutsideRangeHaveBeenReset, NotifyStyle.Alert);
            }
        }

        /// <summary>
        /// Before writing, the base class sorts the lists and then fills in the list and member
        /// labels.
        /// </summary>
        public void OnPrewriteProcessing(ITier tier)
        {
            SortLists(tier.CurrentProvider);
            SetListAndMemberLabels(tier.CurrentProvider);
        }

        /// <summary>
        /// Writes the virtual view back into the real member item for the list chosen by the
        /// navigator.
        /// </summary>
        private void SetVirtualMessageListView(ITier tier)
        {
            var updateUI = tier.CurrentProvider.UpdateUIOnFieldChange;

            tier.CurrentProvider.UpdateUIOnFieldChange = false;

            IProvider currentProvider = tier.CurrentProvider;
            int currentListNavigatorPosition = ((IPartitionReader)currentProvider).get_Field("1107.DSDBM_CURRENT_MESSAGELIST_SET_RECORD").get_ValueLong(1);
            int currentListLabelId = ((IPartitionReader)currentProvider).get_Field("205.DSDBM_MESSAGELIST_SET_ID").get_ValueLong(currentListNavigatorPosition);
            IDbItem messageIDs = ((IPartitionReader)tier.CurrentProvider).Items[(int)MembersItem];
            IDbItem virtualMessageIDs = ((IPartitionReader)tier.CurrentProvider).Items[(int)MembersItemVirtual];

            // Nothing is written back when the virtual view is empty or the list ID is no longer
            // in the list set. In that case the list's existing real rows stay as they are.
            if (virtualMessageIDs.RecordCount > 0 && GetMessageListRecordByID(tier.CurrentProvider, currentListLabelId) != -1)
            {
                // The list's old rows are removed before the virtual rows are copied in, so edited
                // members are not duplicated. Sorting by list ID and then message ID keeps each
                // list's members together.
                messageIDs.EmptyItemByFilterLong("DSDBM_MESSAGEID_MEMBER_SET_ID", currentListLabelId, true);
                virtualMessageIDs.CopyToItem(messageIDs);
                messageIDs.SortValuesByField("DSDBM_MESSAGEID_MEMBER_SET_ID", "DSDBM_MESSAGE_ID");
            }

            // The previous UI setting is restored before the grid refresh. Unlike the delete
            // handler, this method has no finally block.
            tier.CurrentProvider.UpdateUIOnFieldChange = updateUI;
            tier.Messenger.RefreshGridByUIID("DSDBM_MESSAGEID_VFIELD_LABEL");
        }

        /// <summary>
        /// Rebuilds the virtual view from scratch: it is emptied, then filled with the real rows
        /// whose member set ID equals messageListId.
        /// </summary>
        private void GetVirtualMessageIDView(ITier tier, int messageListId)
        {
            var updateUI = tier.CurrentProvider.UpdateUIOnFieldChange;
            tier.CurrentProvider.UpdateUIOnFieldChange = false;
            IProvider p = tier.CurrentProvider;
            IDbItem messageIDs = ((IPartitionReader)p).Items[(int)MembersItem];
            IDbItem virtualMessageIDs = ((IPartitionReader)p).Items[(int)MembersItemVirtual];

            virtualMessageIDs.EmptyItem();
            messageIDs.CopyToItemByFilterLong(virtualMessageIDs, "DSDBM_MESSAGEID_MEMBER_SET_ID", messageListId);
            // UI updates are forced on only for the grid refresh, then set back to the value they
            // had on entry.
            tier.CurrentProvider.UpdateUIOnFieldChange = true;
            tier.Messenger.RefreshGridByUIID("DSDBM_MESSAGEID_VFIELD_LABEL");
            tier.CurrentProvider.UpdateUIOnFieldChange = updateUI;
        }

        /// <summary>
        /// List labels must be unique among all lists. Both sides are trimmed and the list's own
        /// record is skipped. The comparison is exact, so "Ops " clashes with "Ops" but not with
        /// "ops".
        /// </summary>
        public bool OnChangeMessageListLabel(ITier tier, string value, int recordNumber)
        {
            IDbItem messageListSet = ((IPartitionReader)tier.CurrentProvider).Items[(int)ListItem];
            for (int i = 1; i <= messageListSet.RecordCount; i++)
            {
                if (i != recordNumber && 
                    value.Trim() == messageListSet.Fields[ListLabelField].get_ValueString(i).Trim())
                {
                    tier.Messenger.Notify(ThisLabelAlreadyExistsForAMessageListChooseAnotherLabel, NotifyStyle.Alert);
                    return false;
                }
            }
            return true;
        }

        internal override bool ShouldSortMembersByLabel(IProvider provider)
        {
            // Sorting by label happens only when the global option selects sort by label.
            int listDisplay = ((IPartitionReader)provider).Items[(int)dsdbm_items_main.dsdbm_Global]["DSDBM_GLOBAL_MESSAGE_LIST_SORT_BY_ID"].get_ValueLong(1);
            return listDisplay == (int)dsdbm_listSortOptions_t.dsdbm_SortByLabel;
        }

        /// <summary>
        /// recordNumber indexes the virtual view, so the old ID is read from there. Setting the
        /// same ID again is accepted without any search.
        /// </summary>
        public bool OnChangeMessageID(ITier tier, int value, int recordNumber)
        {
            bool retVal = false;
            int newValue = value;
            int currentValue = ((IPartitionReader)tier.CurrentProvider).Items[(int)MembersItemVirtual].Fields["DSDBM_MESSAGE_ID"].get_ValueLong(recordNumber);

            if (newValue == currentValue)
            {
                retVal = true;
            }
            else
            {
                IProvider currentProvider = tier.CurrentProvider;
                IDbItem messageIDs = ((IPartitionReader)currentProvider).Items[(int)MembersItem];
                IDbItem messageListSet = ((IPartitionReader)currentProvider).Items[(int)ListItem];
                int currentListNavigatorPosition = ((IPartitionReader)currentProvider).get_Field(NavigatorField).get_ValueLong(1);
                int currentListLabelId = messageListSet.Fields[ListIdField].get_ValueLong(currentListNavigatorPosition);
                
                //Check for duplicate 
                bool isDuplicate = false;
                // The duplicate search covers the real rows of the current list only. An ID
                // already used in another list is allowed.
                for (int i = 1; i <= messageIDs.RecordCount; i++)
                {
                    if (currentListLabelId == messageIDs.Fields[MemberListIdField].get_ValueLong(i) && 
                        newValue == messageIDs.Fields[MemberIdField].get_ValueLong(i))
                    {
                        //Duplicate ID was found
                        isDuplicate = true;
                    }
                }

                if (isDuplicate)
                {
                    //Notify Customer of duplicate.
                    tier.Messenger.Notify(ThisIdAlreadyExistsForAMessageListMemberPleaseChooseAnotherId, NotifyStyle.Alert);
                }
                else
                {
                    // The real row is found by the old ID. Example: changing ID 7 to 9 in list 3
                    // updates real row (3, 7) to (3, 9). If there is no real row for (3, 7), only
                    // the sort runs.
                    int currentMessageIDNavigatorPosition = GetMessageRecordByID(tier.CurrentProvider, currentListLabelId, currentValue);
                    if (currentMessageIDNavigatorPosition != -1)
                        messageIDs.Fields[MemberIdField].set_ValueLong(currentMessageIDNavigatorPosition, newValue);
                    ((IPartitionReader)currentProvider).Items[(int)MembersItem].SortValuesByField("DSDBM_MESSAGEID_MEMBER_SET_ID", "DSDBM_MESSAGE_ID");
                    retVal = true;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Labels are checked for duplicates only within the virtual view, so two different lists
        /// may use the same member label. Both sides are trimmed and the member's own record is
        /// skipped.
        /// </summary>
        public bool OnChangeMessageIDLabel(ITier tier, string value, int recordNumber)
        {
            IProvider currentProvider = tier.CurrentProvider;
            //Check for duplicate 
            for (int i = 1; i <= ((IPartitionReader)currentProvider).Items[(int)MembersItemVirtual].RecordCount; i++)
            {
                if (i != recordNumber &&
                    value.Trim() == ((IPartitionReader)currentProvider).get_Field("1202.DSDBM_MESSAGEID_VFIELD_LABEL").get_ValueString(i).Trim())
                {
                    //Duplicate Name was found
                    tier.Messenger.Notify(ThisLabelAlreadyExistsWithinThisMessageListChooseAnotherLabel, NotifyStyle.Alert);
                    return false;
                }
            }

            int currentListNavigatorPosition = ((IPartitionReader)currentProvider).get_Field("1107.DSDBM_CURRENT_MESSAGELIST_SET_RECORD").get_ValueLong(1);
            int currentListLabelId = ((IPartitionReader)currentProvider).get_Field("205.DSDBM_MESSAGELIST_SET_ID").get_ValueLong(currentListNavigatorPosition);
            int currentMessageIDValue = ((IPartitionReader)currentProvider).get_Field("1202.DSDBM_MESSAGE_ID").get_ValueLong(recordNumber);
            // The label is written to the real member row found by list ID and message ID, since
            // the record number only indexes the virtual view.
            // A member added since the view was last stored has no real row yet (-1); the view
            // keeps its label until the form stores the view.
            int currentMessageIDNavigatorPosition = GetMessageRecordByID(tier.CurrentProvider, currentListLabelId, currentMessageIDValue);
            if (currentMessageIDNavigatorPosition != -1)
                ((IPartitionReader)currentProvider).get_Field("206.DSDBM_MESSAGEID_VFIELD_LABEL").set_ValueString(currentMessageIDNavigatorPosition, value);
            return true;
        }

        /// <summary>
        /// Searches the list records, which are numbered from 1, and returns the first record with
        /// the given ID, or -1 if there is none.
        /// </summary>
        private int GetMessageListRecordByID(IProvider provider, int messageListId)
        {
            IDbItem messageListSet = ((IPartitionReader)provider).Items[(int)ListItem];
            for (int i = 1; i <= messageListSet.RecordCount; i++)
            {
                if (messageListId == messageListSet.Fields[ListIdField].get_ValueLong(i))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Returns the first real member record that matches both the list ID and the message ID,
        /// or -1 if there is none.
        /// </summary>
        private int GetMessageRecordByID(IProvider provider, int messageListId, int messageId)
        {
            IDbItem messageIDs = ((IPartitionReader)provider).Items[(int)MembersItem];
            for (int i = 1; i <= messageIDs.RecordCount; i++)
            {
                if (messageListId == messageIDs.Fields[MemberListIdField].get_ValueLong(i) &&
                    messageId == messageIDs.Fields[MemberIdField].get_ValueLong(i))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// After a read, the base class loads the labels. The virtual view is filled from the list
        /// in record 1, and then the base class sets the starting navigator position.
        /// </summary>
        public void OnPostReadProcessing(ITier tier)
        {
            GetListAndMemberLabels(tier.CurrentProvider);
            GetVirtualMessageIDView(tier, ((IPartitionReader)tier.CurrentProvider).Items[(int)ListItem]["DSDBM_MESSAGELIST_SET_ID"].get_ValueLong(1));
            SetInitialNavigatorPosition(tier.CurrentProvider);
        }

        /// <summary>
        /// A member counts as in use if a P25 or conventional address book entry refers to this
        /// message ID in this list, or if the global preset fields do through the analog check.
        /// </summary>
        public bool IsMessageIdUsedByAddressBookEntry(ITier tier, int memberId, int listId)
        {
            return IsMemberUsedByAddressBookEntries(tier,
                    nameof(Garteno.DataSchema.Torso.DSDBM_ADDRESS_BOOK_P25_AND_CONVRow.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID),
                   nameof(Garteno.DataSchema.Torso.DSDBM_ADDRESS_BOOK_P25_AND_CONVRow.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID),
                   memberId,
                   listId) ||
                IsMemberUsedByAnalogAddressBookEntries(tier,
                    nameof(DSDBM_GLOBAL_FIELD.DSDBM_GLOBAL_PRESET_MESSAGE_ID),
                    nameof(DSDBM_GLOBAL_FIELD.DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID),
                                   memberId,
                                   listId);
        }

        /// <summary>
        /// A list counts as in use if either the P25 and conventional address book entries or the
        /// global preset list field refer to its ID.
        /// </summary>
        public bool IsMessageListIdUsedByAddressBookEntries(ITier tier, int listId)
        {
            return IsListUsedByAddressBookEntries(tier,
                nameof(Garteno.DataSchema.Torso.DSDBM_ADDRESS_BOOK_P25_AND_CONVRow.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID), listId) ||
                IsListUsedByAnalogAddressBookEntries(tier,
                nameof(DSDBM_GLOBAL_FIELD.DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID), listId);
        }

        public virtual bool IsMessageUpdateTxEnabled(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE.ToBool();
        }

        /// <summary>
        /// P25 providers always give true, whatever the destination field holds.
        /// </summary>
        public virtual bool IsMessageUpdateDestinationStrappedIndividual(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION == pscmcc_statusMsgUpdateDestination_t.dsdbm_StrappedIndividual || provider.IsP25();
        }

        /// <summary>
        /// Network records are checked from 1 to the network count, and the first one with text
        /// receive enabled gives true.
        /// </summary>
        public virtual bool IsTextMessageRxGlobalEnabled(IProvider provider)
        {
            int i;

            for (i = 1; i <= provider.Torso().DSDBM_NETWORKS.Count(); i++)
            {
                if (IsTextMessageRxEnabled(provider, i))
                    return true;
            }

            ((IPartitionReader)provider).get_Field("DSDBM_CALL_QUEUING_AUTO_VIEW").ResetToDefault(1);
            return false;
        }

        /// <summary>
        /// If SDMs are already enabled, no prompt is shown. Otherwise only a Yes answer leads to
        /// the validate-and-enable attempt. Any other answer returns false without trying.
        /// </summary>
        public virtual bool EnsureSdmsAreEnabled(ITier tier)
        {
            if (tier.Support().Data.IsSdmEnabled(tier.CurrentProvider))
                return true;
            
            return tier.Messenger.Notify(ThisWillEnableSdms, NotifyStyle.InfoWithPrompt) == NotifyResult.Yes
                   && tier.Support().Data.ValidateAndEnableSdms(tier);
        }

        /// <summary>
        /// Only the Sds and AirInterface choices have extra checks. Every other provider value is
        /// accepted as it is.
        /// </summary>
        public virtual bool ValidateMessageServiceProvider(ITier tier, pscmtm_serviceProvider_t newValue, int recordNumber)
        {
            switch (newValue)
            {
                case pscmtm_serviceProvider_t.dsdbm_Sds:
                    return EnsureSdmsAreEnabled(tier);
                case pscmtm_serviceProvider_t.dsdbm_AirInterface:
                    return ValidateNetworkIsDmr(tier.CurrentProvider, recordNumber);
                default:
                    return true;
            }
        }

        /// <summary>
        /// A network that is not DMR conventional is rejected, and the alert names the AirInterface
        /// option by its display text.
        /// </summary>
        public virtual bool ValidateNetworkIsDmr(IProvider provider, int networkRecord)
        {
            if (!TierSupportHelpers.Support(provider).Networks.IsNetworkTypeDmrConventional(provider, networkRecord))
            {
                var providerStr = provider.Torso().DSDBM_NETWORKS.DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER.GetEnumString((int)pscmtm_serviceProvider_t.dsdbm_AirInterface);
                provider.Messenger.Notify(_OnlySupportedOnDmrNetworks, NotifyStyle.Alert, providerStr);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Text transmit enable follows the service provider choice: it is off exactly when the
        /// provider is NoTextMessaging. In that case the network's text message list is also reset
        /// to its default.
        /// </summary>
        public void OnMessageServiceProviderValidated(IProvider provider, int recordNumber)
        {
            DSDBM_NETWORKS messageUpdate = provider.Torso().DSDBM_NETWORKS;
            pscmtm_serviceProvider_t newValue = messageUpdate[recordNumber].DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER;

            messageUpdate[recordNumber].DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE = (newValue != pscmtm_serviceProvider_t.dsdbm_NoTextMessaging).ToEnable();

            if (newValue == pscmtm_serviceProvider_t.dsdbm_NoTextMessaging)
                messageUpdate.DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID.ResetToDefault(recordNumber);
        }

        /// <summary>
        /// The single-argument form passes true for ignoreP25Profiles.
        /// </summary>
        public virtual bool IsMessageServiceProviderSelected(IProvider provider, int recordNumber)
        {
            return IsMessageServiceProviderSelected(provider, recordNumber, true);
        }

        /// <summary>
        /// Every non-DMR provider counts as having a provider selected.
        /// </summary>
        public bool IsMessageServiceProviderSelected(IProvider provider, int recordNumber, bool ignoreP25Profiles)
        {
            if (!provider.IsDmr())
                return true;

            // On a multi-protocol provider, a network whose modulation is not P25 returns
            // ignoreP25Profiles as it is. Example: a CAI network gives true through the
            // single-argument overload and false through IsAnyMessageServiceProviderSet.
            if (provider.IsMulti() && provider.Torso().DSDBM_APCO_NETWORK[recordNumber].DSDBM_NETWORK_MODULATION_TYPE != cpapcv_networkModulationType_t.cpapcv_p25)
                return ignoreP25Profiles; 

            DSDBM_NETWORKS nw = provider.Torso().DSDBM_NETWORKS;
            // If the provider has no service provider column, the check passes. Otherwise any
            // choice except NoTextMessaging counts as selected.
            return nw.DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER == null ||
                   nw[recordNumber].DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER != pscmtm_serviceProvider_t.dsdbm_NoTextMessaging;
        }

        public virtual bool IsAnyMessageServiceProviderSet(IProvider provider, pscmtm_serviceProvider_t serviceProvider)
        {
            // Passes false for ignoreP25Profiles, so on a multi-protocol provider only networks
            // that reach the stored provider value can match the requested provider.
            return provider.Torso().DSDBM_NETWORKS.Any(n => IsMessageServiceProviderSelected(provider, n.RecordNumber, false) && n.DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER == serviceProvider);
        }

        /// <summary>
        /// Migrates text messaging fields so that if any networks have a message package to be updated/use SDM's, they are given that type of service provider.
        /// </summary>
        public virtual void BackwardsCompatibilityMigrateToMessageServiceProvider(IProvider provider)
        {
            IDbItem nws = ((IPartitionReader)provider).Items[(int)dsdbm_items_main.dsdbm_NetworkConfig];
            foreach (int i in nws.RecordNumbers)
            {
                // A record is switched to Sds when it has a nonzero message ID set or its message
                // update tx enable equals 1. Every other record keeps its service provider.
                if (nws["DSDBM_NETWORK_MESSAGEID_SET_ID"].get_ValueLong(i) != 0 || nws["DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE"].get_ValueLong(i) == 1)
                    nws["DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER"].set_ValueLong(i, (int)pscmtm_serviceProvider_t.dsdbm_Sds);
            }
        }

        /// <summary>
        /// A network with no message ID list (set ID 0) gets both message update enable fields
        /// reset to their defaults.
        /// </summary>
        public virtual void OnMessageListValidated(IProvider provider, int recordNumber)
        {
            DSDBM_NETWORKS networks = provider.Torso().DSDBM_NETWORKS;

            if (networks[recordNumber].DSDBM_NETWORK_MESSAGEID_SET_ID == 0)
            {
                networks.DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE.ResetToDefault(recordNumber);
                networks.DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE.ResetToDefault(recordNumber);
            }
        }

        /// <summary>
        /// Each of the three checks asks the compatibility helper to require one message ID column
        /// at its default, named against the message lists form.
        /// </summary>
        private bool BackwardsCompatibilityCheckControlMessageValues(IProvider provider)
        {
            var ensureDefaults = TierSupportHelpers.Support(provider).BackwardsCompatibility;

            return ensureDefaults.EnsureValuesAreDefault(provider, dsdbm_items_main.dsdbm_MessageID, "DSDBM_MESSAGEID_CTRL_TYPE", FormName_usrctlMessageLists);
        }

        private bool BackwardsCompatibilityCheckRxValues(IProvider provider)
        {
            var ensureDefaults = TierSupportHelpers.Support(provider).BackwardsCompatibility;

            return ensureDefaults.EnsureValuesAreDefault(provider, dsdbm_items_main.dsdbm_MessageID, "DSDBM_MESSAGEID_CTRL_RX", FormName_usrctlMessageLists);
        }

        private bool BackwardsCompatibilityCheckTxValues(IProvider provider)
        {
            var ensureDefaults = TierSupportHelpers.Support(provider).BackwardsCompatibility;

            return ensureDefaults.EnsureValuesAreDefault(provider, dsdbm_items_main.dsdbm_MessageID, "DSDBM_MESSAGEID_CTRL_TX", FormName_usrctlMessageLists);
        }

        /// <summary>
        /// Both directions share one rename table and differ only in toTextMessage.
        /// </summary>
        private void ForwardsCompatibilityMigrateToTextMessageFields(IProvider sourceProvider, IProvider destProvider)
        {
            BackwardsCompatibilityMigrateTextMessageFields(sourceProvider, destProvider, toTextMessage: true);
        }

        private void BackwardsCompatibilityMigrateFromTextMessageFields(IProvider sourceProvider, IProvider destProvider)
        {
            BackwardsCompatibilityMigrateTextMessageFields(sourceProvider, destProvider, toTextMessage: false);
        }

        /// <summary>
        /// Each pair maps a message update field to its text message field. Example: with
        /// toTextMessage true, DSDBM_NETWORK_MESSAGEID_SET_ID in the source is renamed to
        /// DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID in the destination. With false, the mapping runs the
        /// other way.
        /// </summary>
        private void BackwardsCompatibilityMigrateTextMessageFields(IProvider sourceProvider, IProvider destProvider, bool toTextMessage)
        {
            var renames = new[]
            {
                new Pair<string, string>("DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE", "DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE"),
                new Pair<string, string>("DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE", "DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE"),
                new Pair<string, string>("DSDBM_NETWORK_MESSAGEID_SET_ID", "DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID"),
                new Pair<string, string>("DSDBM_NETWORK_MESSAGEID_SET_POINTER", "DSDBM_NETWORK_TEXT_MESSAGEID_SET_POINTER"),
                new Pair<string, string>("DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION", "DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION"),
                new Pair<string, string>("DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST", "DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST"),
                new Pair<string, string>("DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST_ANALOG", "DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG"),
            };

            // The compatibility helper is taken from the source provider, even though the renames
            // also involve the destination provider.
            var ensureDefaults = TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility;

            foreach (var rename in renames)
                ensureDefaults.RenameField(sourceProvider, destProvider, dsdbm_items_main.dsdbm_NetworkConfig, toTextMessage ? rename.First : rename.Second, toTextMessage ? rename.Second : rename.First);
        }

        /// <summary>
        /// The text rx and tx checks require the network field to be unset, named against the APCO
        /// P25 common form, rather than at its default.
        /// </summary>
        private bool BackwardsCompatibilityCheckTextRxValues(IProvider provider)
        {
            var ensureDefaults = TierSupportHelpers.Support(provider).BackwardsCompatibility;

            return ensureDefaults.EnsureFieldNotSet(provider, dsdbm_items_main.dsdbm_NetworkConfig, "DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE", FormName_usrctlAPCOP25Common);
        }

        private bool BackwardsCompatibilityCheckTextTxValues(IProvider provider)
        {
            var ensureDefaults = TierSupportHelpers.Support(provider).BackwardsCompatibility;

            return ensureDefaults.EnsureFieldNotSet(provider, dsdbm_items_main.dsdbm_NetworkConfig, "DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE", FormName_usrctlAPCOP25Common);
        }
    }

}
