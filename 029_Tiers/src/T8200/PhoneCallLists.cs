#region Using Directives

using System;
using System.Linq;

using Garteno.DataSchema;
using Garteno.DataSchema.Torso;

using Tiers.Common;
using Types;

#endregion

namespace Tiers.T8200
{
    /// <summary>
    /// This class takes care of the validation for the Phone Call List as well as any pre or post processing.
    /// </summary>
    public class PhoneCallLists : ListBase
    {
        #region NavigatorMethods - returns names of fields in the provider for manipulating navigator indexes of various items
        protected override string NavigatorField => "DSDBM_CURRENT_PHONE_CALLLIST_SET_RECORD";

        /// <inheritdoc />
        protected override string ListLabelPointerField => "DSDBM_PHONE_CALLLIST_SET_LABEL_POINTER";

        /// <inheritdoc />
        protected override dsdbm_items_main ListItem => dsdbm_items_main.DSDBM_PHONE_CALLLIST_SET;

        /// <inheritdoc />
        protected override string ListIdField => "DSDBM_PHONE_CALLLIST_SET_ID";

        /// <inheritdoc />
        protected override string ListLabelField => "DSDBM_PHONE_CALLLIST_SET_LABEL";

        /// <inheritdoc />
        protected override dsdbm_alphaLabelType_t ListLabelType => dsdbm_alphaLabelType_t.DSDBM_NUM_DISPLAY_LIST_LABELS;

        /// <inheritdoc />
        protected override dsdbm_items_main MembersItem => dsdbm_items_main.DSDBM_PHONE_CALL_STRING_MEMBER_SET;

        /// <inheritdoc />
        protected override dsdbm_items_main MembersItemVirtual => dsdbm_items_main.DSDBM_PHONE_CALL_STRING;

        /// <inheritdoc />
        protected override string MemberListIdField => "DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID";

        /// <inheritdoc />
        protected override string MemberIdField => "DSDBM_PHONE_CALL_STRING_ID";

        /// <inheritdoc />
        protected override string MemberLabelField => "DSDBM_PHONE_CALL_STRING_LABEL";

        /// <inheritdoc />
        protected override string MemberLabelPointerField => "DSDBM_PHONE_CALL_STRING_LABEL_POINTER";

        /// <inheritdoc />
        protected override dsdbm_alphaLabelType_t MemberLabelType => dsdbm_alphaLabelType_t.DSDBM_CONFIGURED_PHONE_CALLS;

        /// <inheritdoc />
        protected override Func<string> GetListLabelFormat => () => TerminalSupportSoftwareResources.Properties.Resources.PhoneList_Tk0_;

        /// <inheritdoc />
        protected override Func<string> GetMemberLabelFormat => () => TerminalSupportSoftwareResources.Properties.Resources.PhoneCall_Tk0_;

        #endregion

        /// <summary>
        /// Adds the foreign keys.
        /// </summary>
        public PhoneCallLists()
        {
            AddForeignKey(
                provider => provider.Torso().DSDBM_NETWORKS,
                n => n.DSDBM_NETWORK_PHONE_CALLID_SET_ID,
                n => n.DSDBM_NETWORK_PHONE_CALLID_SET_POINTER);
        }

        /// <summary>
        /// Called by the tier when the user selects a new record in the conventional phone call list to display.
        /// The fields are obtained from other tables using IDs.
        /// </summary>
        /// <param name="tier">The current tier the code is being executed from.</param>
        /// <param name="newValue">New record number.</param>
        public void OnNavigatePhoneCallLists(ITier tier, int newValue)
        {
            // get the phone call list ID for the new record
            int phoneCallListId = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_PHONE_CALLLIST_SET].Fields["DSDBM_PHONE_CALLLIST_SET_ID"].get_ValueLong(newValue);

            // set the display
            GetVirtualPhoneCallIDView(tier, phoneCallListId);
        }

        /// <summary>
        /// Called by tier when you attempt to add a phone call list. Will stop you exceeding the maximum number of members.
        /// </summary>
        /// <param name="tier">Current tier.</param>
        /// <returns>True if validation succeeds.</returns>
        public bool OnValidateAddPhoneCallList(ITier tier)
        {
            // The limit and the count both come from the member-string item, not from the list
            // item, so a new list is refused once the member table is full. Example: with
            // MaxRecords 100 and 100 member rows, the add is rejected and "100" is shown in the
            // warning.
            int maxNumberOfPhoneCallLists = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_PHONE_CALL_STRING_MEMBER_SET].MaxRecords;

            // The check uses >=, so a count equal to the maximum already blocks the add; the
            // record being added is not counted yet.
            if (tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_PHONE_CALL_STRING_MEMBER_SET].Fields["DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID"].RecordCount >= maxNumberOfPhoneCallLists)
            {
                string displayMsg = TerminalSupportSoftwareResources.Properties.Resources.UnableToAddAnotherPhoneCallListAsTheNumberOfMembersIsAlreadyAtTheMaximumOf_Tk0_;
                tier.Messenger.Notify(displayMsg, NotifyStyle.Warning, Convert.ToString(maxNumberOfPhoneCallLists));

                // at max records now
                return false;
            }

            return true;
        }

        /// <summary>
        /// Called by tier when you attempt to add a phone-call string to a list. Will stop you exceeding the maximum number of members.
        /// </summary>
        /// <param name="tier">Current tier.</param>
        /// <returns>True if validation succeeds.</returns>
        public bool OnValidateAddPhoneCallID(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            // The limit covers all member rows across every list, not the members of the current
            // list alone.
            int maxNumberOfPhoneCallListMembers = provider.Items[(int)dsdbm_items_main.DSDBM_PHONE_CALL_STRING_MEMBER_SET].MaxRecords;

            // Member rows of all lists count here, so one full list can block adding to another.
            if (provider.Items[(int)dsdbm_items_main.DSDBM_PHONE_CALL_STRING_MEMBER_SET].Fields["DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID"].RecordCount >= maxNumberOfPhoneCallListMembers)
            {
                string displayMsg = TerminalSupportSoftwareResources.Properties.Resources.TheMaximumNumberOfNumbersAllowedInPhoneCallListsIs_Tk0_;
                tier.Messenger.Notify(displayMsg, NotifyStyle.Warning, Convert.ToString(maxNumberOfPhoneCallListMembers));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Called when deleting a conventional phone-call list.
        /// </summary>
        /// <param name="recordNumber">The record deleted.</param>
        /// <param name="tier">Current tier</param>
        /// <returns>true if validation succeeds, false otherwise</returns>
        public bool OnValidateDeletePhoneCallList(int recordNumber, ITier tier)
        {
            IProvider provider = tier.CurrentProvider;

            // The UI-update flag is saved and restored in the finally block, so every early return
            // and every exception leaves it as the caller had it.
            bool previousValue = provider.UpdateUIOnFieldChange;

            try
            {
                provider.UpdateUIOnFieldChange = false;

                // The list ID is read before anything is emptied, because member rows and network
                // references are matched by ID, not by record number.
                int phoneCallListId = provider.Items[(int)dsdbm_items_main.DSDBM_PHONE_CALLLIST_SET].Fields["DSDBM_PHONE_CALLLIST_SET_ID"].get_ValueLong(recordNumber);

                // don't allow them to delete the list if it is being used by a network
                for (int index = 1; index <= provider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS].RecordCount; index++)
                {
                    // Records are 1-based; any single network that points at this list blocks the
                    // delete.
                    if (phoneCallListId == provider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_PHONE_CALLID_SET_ID"].get_ValueLong(index))
                    {
                        tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.ThisPhoneCallListIsBeingUsedByOneOrMoreNetworksYouMustRemoveAllReferencesToThisPhoneCallListBeforeItC, NotifyStyle.Warning);
                        return false;
                    }
                }

                // The address-book check runs only after the network check passes, and it returns
                // false without a message here, so any notice is left to the helper.
                if (IsPhoneCallListIdUsedByAddressBookEntries(tier, phoneCallListId))
                {
                    return false;
                }

                // empty the phone-call strings for the list being deleted
                provider.Items[(int)dsdbm_items_main.DSDBM_PHONE_CALL_STRING_MEMBER_SET].EmptyItemByFilterLong("DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID", phoneCallListId, false);

                // get the next if there is one else the previous
                int index2 = provider.Items[(int)dsdbm_items_main.DSDBM_CURRENT_PHONE_CALLLIST_SET].Fields["DSDBM_CURRENT_PHONE_CALLLIST_SET_RECORD"].get_ValueLong(1);
                // If the current record is the last one, the view moves back one; otherwise it
                // moves forward. Example: with 5 lists and 5 current, the view shows list 4; with
                // 3 current, it shows list 4 as well.
                if (index2 == provider.Items[(int)dsdbm_items_main.DSDBM_PHONE_CALLLIST_SET].RecordCount)
                {
                    index2--;
                }
                else
                {
                    index2++;
                }

                // The ID is read at the neighbouring record, which still exists because the row
                // being deleted is not removed by this method.
                int newListId = provider.Items[(int)dsdbm_items_main.DSDBM_PHONE_CALLLIST_SET].Fields["DSDBM_PHONE_CALLLIST_SET_ID"].get_ValueLong(index2);
                GetVirtualPhoneCallIDView(tier, newListId);

                return true;
            }
            finally
            {
                provider.UpdateUIOnFieldChange = previousValue;
            }
        }

        /// <summary>
        /// Called when deleting a conventional phone-call string.
        /// </summary>
        /// <param name="recordNumber">The record deleted</param>
        /// <param name="tier">Current tier</param>
        /// <returns>True if validation succeeds, false otherwise</returns>
        public bool OnValidateDeletePhoneCallID(int recordNumber, ITier tier)
        {
            IProvider provider = tier.CurrentProvider;

            // The list ID comes from the current navigator record, since the virtual member view
            // holds only the current list's strings.
            int phoneCallListRecordNumber = provider.get_Field($"{(int)dsdbm_items_main.DSDBM_CURRENT_PHONE_CALLLIST_SET}.DSDBM_CURRENT_PHONE_CALLLIST_SET_RECORD").get_ValueLong(1);
            int phoneCallListSetId = provider.Items[(int)dsdbm_items_main.DSDBM_PHONE_CALLLIST_SET].Fields["DSDBM_PHONE_CALLLIST_SET_ID"].get_ValueLong(phoneCallListRecordNumber);
            int phoneCallId = provider.Items[(int)dsdbm_items_main.DSDBM_PHONE_CALL_STRING].Fields["DSDBM_PHONE_CALL_STRING_ID"].get_ValueLong(recordNumber);

            // The address-book check is keyed on the string ID together with the list ID, because
            // the same string ID may be in use in other lists.
            if (IsPhoneCallIdUsedByAddressBookEntry(tier, phoneCallId, phoneCallListSetId))
            {
                return false;
            }

            // Only the first member row that matches both the list ID and the string ID is
            // deleted; the break stops the scan at that row.
            for (int memberIndex = 1; memberIndex <= provider.Items[(int)dsdbm_items_main.DSDBM_PHONE_CALL_STRING_MEMBER_SET].RecordCount; memberIndex++)
            {
                if (phoneCallListSetId == provider.Items[(int)dsdbm_items_main.DSDBM_PHONE_CALL_STRING_MEMBER_SET].Fields["DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID"].get_ValueLong(memberIndex)
                    && phoneCallId == provider.Items[(int)dsdbm_items_main.DSDBM_PHONE_CALL_STRING_MEMBER_SET].Fields["DSDBM_PHONE_CALL_STRING_ID"].get_ValueLong(memberIndex))
                {
                    // Deleting shifts later record numbers down, so the loop must not continue
                    // with the same index after this.
                    provider.Items[(int)dsdbm_items_main.DSDBM_PHONE_CALL_STRING_MEMBER_SET].DeleteRecord(memberIndex);
                    break;
                }
            }

            return true;
        }

        /// <summary>
        /// Validates that the phone numbers of the current list are set.
        /// </summary>
        /// <param name="tier">The active tier.</param>
        /// <returns>True if validation succeeded, false otherwise.</returns>
        public bool OnValidateForm(ITier tier)
        {
            var items = tier.CurrentProvider.Items;
            int[] r = null;
            IDbItem membersItem = items[(int)dsdbm_items_main.DSDBM_PHONE_CALL_STRING_MEMBER_SET];

            // A null search value looks for phone-call strings with no number; r receives the
            // matching record numbers.
            if (items[(int)dsdbm_items_main.DSDBM_PHONE_CALL_STRING].FindMatchesString("DSDBM_PHONE_CALL_STRING", null, ref r))
            {
                // More than one empty string always fails.
                if (r.Length != 1)
                {
                    tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.Validation_PhoneCallMissingPhoneNumber, NotifyStyle.Error);
                    return false;
                }
                else if (membersItem.MinRecords == 0
                    || ((r.Length == 1) && (r[0] != 1)))
                {
                    tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.Validation_PhoneCallMissingPhoneNumber, NotifyStyle.Error);
                    return false;
                }
            }

            // Copy the virtual item to the main one after validation has been done
            SetVirtualPhoneCallListView(tier);

            return true;
        }

        /// <summary>
        /// Called by the tier immediately before MPT Manager is sent the field values.
        /// The fields are placed in other tables using IDs.
        /// </summary>
        /// <param name="tier">Current tier</param>
        public void OnPrewriteProcessing(ITier tier)
        {
            // The lists are sorted before the members so that the list order is set before member
            // labels are written.
            SortLists(tier.CurrentProvider);

            // sort by means of list ID first, then alphabetically
            tier.CurrentProvider.Items[(int)MembersItem].SortValuesByField(MemberListIdField, "DSDBM_PHONE_CALL_STRING");

            // Labels are written last, after both sorts, so they follow the final record order.
            SetListAndMemberLabels(tier.CurrentProvider);
        }

        /// <summary>
        /// Copies the member Items to the virtual Items.
        /// </summary>
        /// <param name="tier">Current tier</param>
        private void SetVirtualPhoneCallListView(ITier tier)
        {
            bool previousValueOfUpdateUIOnFieldChange = tier.CurrentProvider.UpdateUIOnFieldChange;
            tier.CurrentProvider.UpdateUIOnFieldChange = false;

            IProvider provider = tier.CurrentProvider;
            int phoneCallListRecordNumber = provider.get_Field($"{(int)dsdbm_items_main.DSDBM_CURRENT_PHONE_CALLLIST_SET}.DSDBM_CURRENT_PHONE_CALLLIST_SET_RECORD")
                                                    .get_ValueLong(1);
            int phoneCallListSetId = provider.get_Field($"{(int)dsdbm_items_main.DSDBM_PHONE_CALLLIST_SET}.DSDBM_PHONE_CALLLIST_SET_ID")
                                             .get_ValueLong(phoneCallListRecordNumber);

            IDbItem membersItem = tier.CurrentProvider.Items[(int)MembersItem];
            IDbItem membersItemVirtual = tier.CurrentProvider.Items[(int)MembersItemVirtual];

            // With an empty virtual view nothing is copied, so the stored members of the list are
            // kept rather than wiped.
            if(membersItemVirtual.RecordCount > 0)
            {
                // The copy happens only while the list still exists; -1 means the ID was not
                // found.
                if (GetPhoneCallListRecordByID(tier.CurrentProvider, phoneCallListSetId) != -1)
                {
                    // The list's old member rows are removed first, so the copy replaces them
                    // instead of adding duplicates.
                    membersItem.EmptyItemByFilterLong("DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID", phoneCallListSetId);
                    membersItemVirtual.CopyToItem(membersItem);
                }
            }

            tier.CurrentProvider.UpdateUIOnFieldChange = previousValueOfUpdateUIOnFieldChange;

            tier.Messenger.RefreshGridByUIID("DSDBM_PHONE_CALL_STRING_ID");
        }

        /// <summary>
        /// Called when the user selects a new Phone Call List.
        /// Sets the Virtual Phone Call view.
        /// </summary>
        /// <param name="tier">Current tier</param>
        /// <param name="phoneCallListSetId">The Phone Call List the user has just selected.</param>
        private void GetVirtualPhoneCallIDView(ITier tier, int phoneCallListSetId)
        {
            bool previousValueOfUpdateUIOnFieldChange = tier.CurrentProvider.UpdateUIOnFieldChange;
            tier.CurrentProvider.UpdateUIOnFieldChange = false;

            IProvider provider = tier.CurrentProvider;
            IDbItem membersItem = provider.Items[(int)MembersItem];
            IDbItem membersItemVirtual = provider.Items[(int)MembersItemVirtual];

            // The view is emptied before the filtered copy, so it only ever holds the selected
            // list's strings.
            membersItemVirtual.EmptyItem(true);
            membersItem.CopyToItemByFilterLong(membersItemVirtual, "DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID", phoneCallListSetId);

            // The flag is forced on just for the grid refresh and then set back to the caller's
            // value.
            tier.CurrentProvider.UpdateUIOnFieldChange = true;
            tier.Messenger.RefreshGridByUIID("DSDBM_PHONE_CALL_STRING_ID");

            tier.CurrentProvider.UpdateUIOnFieldChange = previousValueOfUpdateUIOnFieldChange;
        }

        /// <summary>
        /// Called when the user changes the phone call list label.
        /// Verifies not duplicate.
        /// </summary>
        /// <param name="tier">Current tier</param>
        /// <param name="value">The new value of the field</param>
        /// <param name="recordNumber">The index of the record</param>
        /// <returns>True if validation succeeds, false otherwise</returns>
        public bool OnChangePhoneCallListLabel(ITier tier, string value, int recordNumber)
        {
            var provider = tier.CurrentProvider;
            IDbItem phoneCallLists = provider.Items[(int)dsdbm_items_main.DSDBM_PHONE_CALLLIST_SET];

            for (int index = 1; index <= phoneCallLists.RecordCount; index++)
            {
                // Labels are compared after trimming, so "A " and "A" count as duplicates; the
                // record being edited is skipped.
                if (index != recordNumber && value.Trim() == phoneCallLists.Fields["DSDBM_PHONE_CALLLIST_SET_LABEL"].get_ValueString(index).Trim())
                {
                    tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.ThisLabelAlreadyExistsForAPhoneCallListChooseAnotherLabel, NotifyStyle.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Called when the user changes the ID of a phone call in a list, or when they add a new phone call to a list.
        /// Verifies it is not duplicate within the current list, but it would be ok to exist in another.
        /// </summary>
        /// <param name="tier">Current tier</param>
        /// <param name="newId">The new value of the field</param>
        /// <returns>True if validation succeeds, false otherwise</returns>
        public bool OnChangePhoneCallID(ITier tier, int newId)
        {
            var provider = tier.CurrentProvider;
            IDbItem phoneCallIds = provider.Items[(int)MembersItemVirtual];

            // Only the virtual view is searched, so the same ID may still exist in other lists.
            foreach (int index in phoneCallIds.RecordNumbers)
            {
                if (newId == phoneCallIds.Fields["DSDBM_PHONE_CALL_STRING_ID"].get_ValueLong(index))
                {
                    tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.ThisIdAlreadyExistsForAPhoneCallListMemberPleaseChooseAnotherId, NotifyStyle.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Called when the user changes the label of a phone-call string in a list or when they add a new one to it.
        /// Verifies it is not duplicate within the current list, but it would be ok to exist in another.
        /// </summary>
        /// <param name="tier">Current tier</param>
        /// <param name="value">The new value of the field</param>
        /// <param name="recordNumber">The index of the record</param>
        /// <returns>True if validation succeeds, false otherwise</returns>
        public bool OnChangePhoneCallIDLabel(ITier tier, string value, int recordNumber)
        {
            var provider = tier.CurrentProvider;

            for (int index = 1; index <= provider.Items[(int)dsdbm_items_main.DSDBM_PHONE_CALL_STRING].RecordCount; index++)
            {
                // This scans the virtual view, which holds only the current list, so the same
                // label is allowed in another list.
                if (index != recordNumber
                    && value.Trim() == provider.get_Field($"{(int)dsdbm_items_main.DSDBM_PHONE_CALL_STRING}.DSDBM_PHONE_CALL_STRING_LABEL").get_ValueString(index).Trim())
                {
                    tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.ThisLabelAlreadyExistsWithinThisPhoneCallListChooseAnotherLabel, NotifyStyle.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Called by the tier when a Phone Call string has just been changed or added.
        /// Checks for an ending in '#' - we do not allow that.
        /// </summary>
        /// <param name="tier">The Tier service.</param>
        /// <param name="recordNumber">The record number.</param>
        public void OnPhoneCallStringChanged(ITier tier, int recordNumber)
        {
            DSDBM_VIRTUAL_PHONE_CALLRow phoneNumberItem = tier.CurrentProvider.Torso().DSDBM_VIRTUAL_PHONE_CALL[recordNumber];

            // TrimEnd removes every trailing '#', so "123##" becomes "123".
            if (phoneNumberItem.DSDBM_PHONE_CALL_STRING.EndsWith("#"))
            {
                string msg = TerminalSupportSoftwareResources.Properties.Resources.TheCallStringCannotEndInTheTrailingCharactersWillBeRemoved;
                tier.Messenger.Notify(msg, NotifyStyle.Warning);
                phoneNumberItem.DSDBM_PHONE_CALL_STRING = phoneNumberItem.DSDBM_PHONE_CALL_STRING.TrimEnd('#');
            }
        }

        /// <summary>
        /// Returns the 1-based record number of the list with the given ID, or -1 if none matches.
        /// </summary>
        private int GetPhoneCallListRecordByID(IProvider provider, int phoneCallListSetId)
        {
            IDbItem phoneCallLists = provider.Items[(int)dsdbm_items_main.DSDBM_PHONE_CALLLIST_SET];

            for(int i = 1; i <= phoneCallLists.RecordCount; i++)
            {
                if(phoneCallListSetId == phoneCallLists.Fields["DSDBM_PHONE_CALLLIST_SET_ID"].get_ValueLong(i))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Performs post-read processing and sorts the phone call lists in order.
        /// </summary>
        /// <param name="tier">Current tier</param>
        public void OnPostReadProcessing(ITier tier)
        {
            // Labels are read before sorting so that the sort by label has values to order on.
            GetListAndMemberLabels(tier.CurrentProvider);

            tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_PHONE_CALL_STRING_MEMBER_SET].SortValuesByField(
                "DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID",
                "DSDBM_PHONE_CALL_STRING_LABEL");

            // The view starts on the first list's members; the navigator position is set after the
            // view is built.
            GetVirtualPhoneCallIDView(tier, tier.CurrentProvider.get_Field($"{(int)dsdbm_items_main.DSDBM_PHONE_CALLLIST_SET}.DSDBM_PHONE_CALLLIST_SET_ID")
                                                                .get_ValueLong(1));

            SetInitialNavigatorPosition(tier.CurrentProvider);
        }
        
        /// <summary>
        /// True if an address-book entry refers to this string ID within this list.
        /// </summary>
        public bool IsPhoneCallIdUsedByAddressBookEntry(ITier tier, int phoneCallId, int phoneCallListId)
        {
            return IsMemberUsedByAddressBookEntries(
                tier,
                "DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID",
                "DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID",
                phoneCallId,
                phoneCallListId);
        }

        /// <summary>
        /// True if any address-book entry refers to this list ID.
        /// </summary>
        public bool IsPhoneCallListIdUsedByAddressBookEntries(ITier tier, int phoneCallListId)
        {
            return IsListUsedByAddressBookEntries(tier, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID", phoneCallListId);
        }

        /// <summary>
        /// Called by Backwards Compatibility to validate the new configuration.
        /// Returns false and displays a popup msg to the user if validation fails.
        /// </summary>
        /// <param name="currentTier">currentTier</param>
        /// <returns>False if validation fails.</returns>
        public virtual bool BackwardsCompatibilityValidatePhoneCallConfig(ITier currentTier)
        {
            IProvider provider = currentTier.CurrentProvider;
            KeySettings keySettings = provider.Support().KeySettings;

            bool isPhoneCallMenuIsEnabled = provider.Support().Menu.IsMenuItemEnabledInConventionalOrP25(
                                      provider,
                                      uichwm_menuActionId_t.UICHWM_MENU_CONV_CALL_LISTS);

            bool isVoiceCallAssigned =
                keySettings.IsFunctionAssignedToKey(provider, pcapps_functionKey_t.PCAPPS_CONV_CALL);

            bool isVoiceCallAssignedToConvLsk =
                keySettings.IsFunctionAssignedToConventionalOrP25Lsk(
                    provider,
                    uichwm_convLskAccessMenu_t.UICHWM_CONV_LSK_PHONE_CALL_LIST);

            bool isVoiceCallAssignedToConvQuick =
                keySettings.IsFunctionAssignedToConventionalOrP25ScrollKeys(
                    provider,
                    uichwm_convQuickAccessMenu_t.UICHWM_QA_PHONECALL);

            bool isVoiceCallAssingnedInAddrBook = provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV
                .Any(r => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE
                          == dsdbm_convOrP25AddressBookEntry_t.DSDBM_CUSTOM_CALL_ADDRESS_BOOK_ENTRY_CONVENTIONAL);

            // Any one use of phone calls, whether menu, key, LSK, quick access or address-book
            // entry, is enough to fail.
            if (isPhoneCallMenuIsEnabled || isVoiceCallAssigned || isVoiceCallAssignedToConvLsk
                || isVoiceCallAssignedToConvQuick || isVoiceCallAssingnedInAddrBook)
            {
                currentTier.Messenger.Notify(
                    TerminalSupportSoftwareResources.Properties.Resources.BackwardsCompatibilityPhoneCallNotSupported,
                    NotifyStyle.Warning);
                return false;
            }

            return true;
        }

        /// <remarks>
        /// The Conventional Phone Call List is shared by Persona and Dummy Transceiver MNP. In general, it is not necessary to post-process a shared list.
        /// However, there was a bug that affected the Conventional Phone Call List in 3.05 and 3.06 due to an incompatibility in a Configuration that was Transferred from DMR to MNP.
        /// The Conventional Phone Call List uses chunking and a linked label field. Although this is valid for DMR and Non Chunking MNP, it is not valid for Chunking MNP.
        /// The bug was to increment the maximum number of labels, even if they didn't exist in the source Configuration.
        /// This bug is repairable in any Configuration, even if it only contains Conventional functionality.
        /// </remarks>
        /// <param name="provider">The provider.</param>
        public void OnPostTransferFromDmrToMultiProtocol(IProvider provider)
        {
            // Conventional Phone Call List Label list, 'G5M_PHONE_CALL_LIST_LABEL'
            Common.AlphaLabel.AlphaLabelHelper.DmrT3Labels.TryGetValue(
                dsdbm_alphaLabelType_t.DSDBM_NUM_DISPLAY_LIST_LABELS, out var phoneCallListLabels);

            // Conventional Phone Call String Label list, 'G5M_PHONE_NUMBERS'
            Common.AlphaLabel.AlphaLabelHelper.DmrT3Labels.TryGetValue(
                dsdbm_alphaLabelType_t.DSDBM_CONFIGURED_PHONE_CALLS, out var phoneCallStringLabels);

            // TryGetValue leaves the variable null when the label type is absent; that item is
            // then skipped.
            if (phoneCallListLabels != null)
            {
                var item = provider.Items[(int)dsdbm_items_main.DSDBM_PHONE_CALLLIST_SET];
                // Only the second tuple element, the label, is passed on.
                var labels = phoneCallListLabels.Select(tg => tg.Item2).ToList();
                Common.AlphaLabel.AlphaLabelHelper.EnsureItemLabelField(item, item.Fields["DSDBM_PHONE_CALLLIST_SET_LABEL"], labels, dsdbm_alphaLabelType_t.DSDBM_NUM_DISPLAY_LIST_LABELS);
            }

            if (phoneCallStringLabels != null)
            {
                var item = provider.Items[(int)dsdbm_items_main.DSDBM_PHONE_CALL_STRING];
                var labels = phoneCallStringLabels.Select(tg => tg.Item2).ToList();
                Common.AlphaLabel.AlphaLabelHelper.EnsureItemLabelField(item, item.Fields["DSDBM_PHONE_CALL_STRING_LABEL"], labels, dsdbm_alphaLabelType_t.DSDBM_CONFIGURED_PHONE_CALLS);
            }
        }
    }
}
