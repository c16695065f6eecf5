using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Tiers.Common;
using Types;
using static TerminalSupportSoftwareResources.Properties.Resources;

namespace Tiers.T8200
{
    /// <summary>
    /// The call lists: lists of radio (unit) ids that networks call individually. The members of
    /// the list being edited are shown in the call id view, which holds the id and label in its
    /// own fields and the row id that ties each one to its stored member.
    /// </summary>
    public class CallLists : ListBase
    {
        private const string ViewIdField = "DSDBM_VIRTUAL_CALL_ID";
        private const string ViewLabelField = "DSDBM_VIRTUAL_CALLID_LABEL";
        private const string WacnIdField = "DSDBM_CALLID_APCO_TRUNKED_WACN_ID";
        private const string SystemIdField = "DSDBM_CALLID_APCO_TRUNKED_SYS_ID";

        protected override string NavigatorField => "DSDBM_CURRENT_CALLLIST_SET_RECORD";
        protected override dsdbm_items_main ListItem => dsdbm_items_main.DSDBM_CALLLIST_SET;
        protected override string ListIdField => "DSDBM_CALLLIST_SET_ID";
        protected override string ListLabelField => "DSDBM_CALL_LIST_VFIELD_LABEL";
        protected override string ListLabelPointerField => "DSDBM_CALLLIST_SET_LABEL_POINTER";
        protected override dsdbm_alphaLabelType_t ListLabelType => dsdbm_alphaLabelType_t.DSDBM_ALT_CALLLIST_SET;
        protected override dsdbm_items_main MembersItem => dsdbm_items_main.DSDBM_CALLID;
        protected override dsdbm_items_main MembersItemVirtual => dsdbm_items_main.DSDBM_VIRTUAL_CALLLIST;
        protected override string MemberListIdField => "DSDBM_CALLID_MEMBER_SET_ID";
        protected override string MemberRowIdField => "DSDBM_CALLID_ROW_ID";
        protected override string MemberIdField => "DSDBM_CALL_ID";
        protected override string MemberIdUIField => ViewIdField;
        protected override string MemberLabelField => "DSDBM_CALLID_VFIELD_LABEL";
        protected override string MemberLabelPointerField => "DSDBM_CALLID_LABEL_POINTER";
        protected override dsdbm_alphaLabelType_t MemberLabelType => dsdbm_alphaLabelType_t.DSDBM_ALT_CALLID;
        protected override string MemberWacnIdField => WacnIdField;
        protected override string MemberSystemIdField => SystemIdField;
        protected override Func<string> GetListLabelFormat => () => CallList_Tk0_;

        public CallLists()
        {
            AddForeignKey(p => p.Torso().DSDBM_NETWORKS, n => n.DSDBM_NETWORK_CALLID_SET_ID, n => n.DSDBM_NETWORK_CALLID_SET_POINTER);
        }

        /// <summary>
        /// A new member gets the next free unit id of the list and, as its label, that id.
        /// </summary>
        protected override void ProcessNewMember(IProvider provider, int listId, int recordNumber)
        {
            var view = VirtualMembers(provider);
            view.Fields[ViewLabelField].set_ValueString(recordNumber, view.Fields[ViewIdField].get_ValueLong(recordNumber).ToString());
        }

        public virtual bool IsIndividualCallTxEnabled(IProvider provider, int recordNumber)
        {
            var networks = provider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS];
            return networks.Fields["DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE"].get_ValueLong(recordNumber) != 0;
        }

        public bool OnNavigateCallLists(ITier tier, int newValue)
        {
            GetVirtualCallIdView(tier, GetListId(tier.CurrentProvider, newValue));
            return true;
        }

        public bool OnValidateAddCallList(ITier tier)
        {
            var members = Members(tier.CurrentProvider);
            // A new list cannot be used once the member table shared by all lists is full.
            if (members.RecordCount >= members.MaxRecords)
            {
                tier.Messenger.Notify(UnableToAddAnotherCallListAsTheNumberOfAssignedRadioIdsIsAlreadyAtTheMaximumOf_Tk0_, NotifyStyle.Alert,
                                      members.MaxRecords.ToString());
                return false;
            }
            return true;
        }

        public bool OnValidateAddCallID(ITier tier)
        {
            var provider = tier.CurrentProvider;
            var members = Members(provider);
            var view = VirtualMembers(provider);
            int listId = GetCurrentListId(provider);
            // The members of the other lists are stored; those of this list are in the view.
            int otherMembers = members.RecordNumbers.Count(r => members.Fields[MemberListIdField].get_ValueLong(r) != listId);
            if (otherMembers + view.RecordCount >= members.MaxRecords)
            {
                tier.Messenger.Notify(TheMaximumNumberOfRadioIdsAllowedInCallListsIs_Tk0_, NotifyStyle.Alert, members.MaxRecords.ToString());
                return false;
            }

            if (IsListUsedByProtectedTrunkNetwork(tier, listId))
            {
                tier.Messenger.Notify(ThisCallListIsBeingUsedByAProtectedTrunkingNetworkyouNeedAValidTrunkingKeyToAddANewUnitIdInThisLis, NotifyStyle.Alert);
                return false;
            }
            return true;
        }

        public bool OnValidateDeleteCallList(int recordNumber, ITier tier)
        {
            var provider = tier.CurrentProvider;
            var initialUpdateUIState = provider.UpdateUIOnFieldChange;
            try
            {
                provider.UpdateUIOnFieldChange = false;
                int listId = GetListId(provider, recordNumber);

                if (GetProfilesUsingList(provider, listId, true).Any())
                {
                    tier.Messenger.Notify(ThisCallListIsBeingUsedByOneOrMoreNetworksYouMustRemoveAllReferencesToThisCallListBeforeItCanBeDelete, NotifyStyle.Alert);
                    return false;
                }

                if (IsListUsedByAddressBookEntries(tier, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID", listId))
                {
                    return false;
                }

                Members(provider).EmptyItemByFilterLong(MemberListIdField, listId, true);

                // The view moves to a neighbouring list: back one when the last list goes,
                // otherwise forward one (that record still exists until the delete is done).
                var lists = Lists(provider);
                int navigator = GetCurrentListRecord(provider);
                navigator = navigator == lists.RecordCount ? navigator - 1 : navigator + 1;
                GetVirtualCallIdView(tier, GetListId(provider, navigator));
                return true;
            }
            finally
            {
                provider.UpdateUIOnFieldChange = initialUpdateUIState;
            }
        }

        public bool OnValidateDeleteCallID(int recordNumber, ITier tier)
        {
            var provider = tier.CurrentProvider;
            int listId = GetCurrentListId(provider);

            if (IsListUsedByProtectedTrunkNetwork(tier, listId))
            {
                tier.Messenger.Notify(ThisCallListIsBeingUsedByAProtectedTrunkingNetworkyouNeedAValidTrunkingKeyToDeleteAUnitIdInThisLi, NotifyStyle.Alert);
                return false;
            }

            if (IsMemberUsedByAddressBookEntries(tier, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID", "DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID",
                                                 GetMemberId(provider, recordNumber), listId))
            {
                return false;
            }

            OnDeleteVirtualMember(provider, VirtualMembers(provider).Fields[MemberRowIdField].get_ValueLong(recordNumber));
            return true;
        }

        public bool OnChangeCallListLabel(ITier tier, string value, int recordNumber)
        {
            var lists = Lists(tier.CurrentProvider);
            foreach (var record in lists.RecordNumbers)
            {
                if (record != recordNumber && value.Trim() == lists.Fields[ListLabelField].get_ValueString(record).Trim())
                {
                    tier.Messenger.Notify(ThisLabelAlreadyExistsForACallListChooseAnotherLabel, NotifyStyle.Alert);
                    return false;
                }
            }
            return true;
        }

        public bool OnChangeCallIDLabel(ITier tier, string value, int recordNumber)
        {
            var view = VirtualMembers(tier.CurrentProvider);
            foreach (var record in view.RecordNumbers)
            {
                if (record != recordNumber && value.Trim() == view.Fields[ViewLabelField].get_ValueString(record).Trim())
                {
                    tier.Messenger.Notify(ThisLabelAlreadyExistsWithinThisCallListChooseAnotherLabel, NotifyStyle.Alert);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A unit id must be unique in its list (by WACN, system and unit id), and may not be
        /// changed in a list used by a protected trunking network.
        /// </summary>
        public bool OnChangeCallID(ITier tier, string uiid, int value, int recordNumber)
        {
            var provider = tier.CurrentProvider;
            if (IsListUsedByProtectedTrunkNetwork(tier, GetCurrentListId(provider)))
            {
                tier.Messenger.Notify(ThisCallListIsBeingUsedByAProtectedTrunkingNetworkyouNeedAValidTrunkingKeyToAddANewUnitIdInThisLis, NotifyStyle.Alert);
                return false;
            }
            return ValidateFullIdIsUnique(provider, recordNumber, uiid, value);
        }

        /// <summary>
        /// A protected trunking profile may be given only a call list that no other profile uses,
        /// and a list used by a protected trunking profile may not be given to another profile.
        /// </summary>
        public bool OnChangeChannelProfileCallList(ITier tier, int value, int recordNumber)
        {
            var provider = tier.CurrentProvider;
            if (value == 0)
            {
                return true;
            }

            var otherProfiles = GetProfilesUsingList(provider, value, true).Where(r => r != recordNumber).ToList();
            if (!otherProfiles.Any())
            {
                return true;
            }

            string listLabel = Lists(provider).Fields[ListLabelField].get_ValueString(
                Lists(provider).RecordNumbers.FirstOrDefault(r => GetListId(provider, r) == value));

            if (IsProtectedTrunkedProfile(provider, recordNumber))
            {
                tier.Messenger.Notify(CallList_Tk0_IsBeingUsedByOtherProfileCannotSelectThisCallListForAProtectedTrunkingProfile, NotifyStyle.Alert, listLabel);
                return false;
            }

            int protectedProfile = otherProfiles.FirstOrDefault(r => IsProtectedTrunkedProfile(provider, r));
            if (protectedProfile != 0)
            {
                string profileLabel = provider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_NAME_FOR_SERVICE_KIT"].get_ValueString(protectedProfile);
                tier.Messenger.Notify(CallList_Tk0_IsBeingUsedByAProtectedTrunkingProfile_Tk1_CannotSelectThisCallList, NotifyStyle.Alert, listLabel, profileLabel);
                return false;
            }
            return true;
        }

        private bool IsProtectedTrunkedProfile(IProvider provider, int networkRecord)
        {
            if (!provider.Items.Exists((int)dsdbm_items_main.DSDBM_PROFILE_APCO_TRUNKED_2))
            {
                return false;
            }
            var apcoTrunked = provider.Items[(int)dsdbm_items_main.DSDBM_PROFILE_APCO_TRUNKED_2];
            return networkRecord <= apcoTrunked.RecordCount && IsTrunkedNetworkRecord(provider, networkRecord) &&
                   apcoTrunked.Fields["DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE"].get_ValueLong(networkRecord) != (int)profile_trunked_kidType_t.KIDTYPE_UNPROTECTED;
        }

        /// <summary>
        /// When the network no longer is trunked, the WACN and system ids of the members of its
        /// call list are cleared, unless a trunked profile still uses that list.
        /// </summary>
        public virtual void ResetWacnAndSystemIdValuesIfRequiredForAssignedList(IProvider provider, int recordNumber)
        {
            int listId = provider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_CALLID_SET_ID"].get_ValueLong(recordNumber);
            if (listId == 0 || GetTrunkedProfilesUsingList(provider, listId).Any(r => r != recordNumber))
            {
                return;
            }

            var members = Members(provider);
            foreach (var record in members.RecordNumbers.Where(r => members.Fields[MemberListIdField].get_ValueLong(r) == listId))
            {
                members.Fields[WacnIdField].set_ValueLong(record, 0);
                members.Fields[SystemIdField].set_ValueLong(record, 0);
            }

            if (GetCurrentListId(provider) == listId)
            {
                var view = VirtualMembers(provider);
                foreach (var record in view.RecordNumbers)
                {
                    view.Fields[WacnIdField].set_ValueLong(record, 0);
                    view.Fields[SystemIdField].set_ValueLong(record, 0);
                }
            }
        }

        public bool OnValidateForm(ITier tier)
        {
            if (!ValidateFullIds(tier.CurrentProvider))
            {
                return false;
            }
            SetVirtualCallIdView(tier);
            return true;
        }

        public void OnPostReadProcessing(ITier tier)
        {
            GetListAndMemberLabels(tier.CurrentProvider);
            GetVirtualCallIdView(tier, GetListId(tier.CurrentProvider, 1));
            SetInitialNavigatorPosition(tier.CurrentProvider);
        }

        public void OnPrewriteProcessing(ITier tier)
        {
            SetVirtualCallIdView(tier);
            SortListsAndMembers(tier.CurrentProvider);
            SetListAndMemberLabels(tier.CurrentProvider);
        }

        /// <summary>Shows the members of the list in the view.</summary>
        private void GetVirtualCallIdView(ITier tier, int listId)
        {
            var provider = tier.CurrentProvider;
            var updateUI = provider.UpdateUIOnFieldChange;
            provider.UpdateUIOnFieldChange = false;

            var members = Members(provider);
            var view = VirtualMembers(provider);
            view.EmptyItem(true);
            foreach (var record in members.RecordNumbers.Where(r => members.Fields[MemberListIdField].get_ValueLong(r) == listId).ToList())
            {
                int viewRecord = view.AddRecordWithoutDefaults();
                view.Fields[MemberRowIdField].set_ValueLong(viewRecord, members.Fields[MemberRowIdField].get_ValueLong(record));
                view.Fields[WacnIdField].set_ValueLong(viewRecord, members.Fields[WacnIdField].get_ValueLong(record));
                view.Fields[SystemIdField].set_ValueLong(viewRecord, members.Fields[SystemIdField].get_ValueLong(record));
                view.Fields[ViewIdField].set_ValueLong(viewRecord, members.Fields[MemberIdField].get_ValueLong(record));
                view.Fields[ViewLabelField].set_ValueString(viewRecord, members.Fields[MemberLabelField].get_ValueString(record));
            }

            provider.UpdateUIOnFieldChange = true;
            tier.Messenger.RefreshGridByUIID(ViewLabelField);
            provider.UpdateUIOnFieldChange = updateUI;
        }

        /// <summary>
        /// Stores the view as the members of the list being edited, replacing the ones stored for
        /// it, kept together in id order.
        /// </summary>
        private void SetVirtualCallIdView(ITier tier)
        {
            var provider = tier.CurrentProvider;
            int listId = GetCurrentListId(provider);
            if (!ListExists(provider) || listId == 0)
            {
                return;
            }

            var updateUI = provider.UpdateUIOnFieldChange;
            provider.UpdateUIOnFieldChange = false;

            var members = Members(provider);
            var view = VirtualMembers(provider);
            members.EmptyItemByFilterLong(MemberListIdField, listId, true);
            foreach (var viewRecord in view.RecordNumbers.ToList())
            {
                int record = members.AddRecordWithoutDefaults();
                members.Fields[MemberListIdField].set_ValueLong(record, listId);
                members.Fields[MemberRowIdField].set_ValueLong(record, view.Fields[MemberRowIdField].get_ValueLong(viewRecord));
                members.Fields[WacnIdField].set_ValueLong(record, view.Fields[WacnIdField].get_ValueLong(viewRecord));
                members.Fields[SystemIdField].set_ValueLong(record, view.Fields[SystemIdField].get_ValueLong(viewRecord));
                members.Fields[MemberIdField].set_ValueLong(record, view.Fields[ViewIdField].get_ValueLong(viewRecord));
                members.Fields[MemberLabelField].set_ValueString(record, view.Fields[ViewLabelField].get_ValueString(viewRecord));
            }
            members.SortValuesByField(MemberListIdField, MemberIdField);

            provider.UpdateUIOnFieldChange = updateUI;
        }
    }
}
