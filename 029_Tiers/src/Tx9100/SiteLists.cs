using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common;
using Tiers.T8200;
using Types;
using XpaCore;
using ValidationResult = Garteno.Utilities.ValidationResult;
using static TerminalSupportSoftwareResources.Properties.Resources;

namespace Tiers.Tx9100
{
    /// <summary>
    /// The P25 trunking site lists: lists of sites (RFSS and site id) that trunked set-ups refer
    /// to; the sites of the list being edited are shown in the virtual site list.
    /// </summary>
    public class SiteLists : ListBase
    {
        /// <summary>Database 403 holds at most this many sites in one site list.</summary>
        private const int MaxSitesPerListInDb403 = 50;

        protected override string NavigatorField => "DSDBM_APCO_CURRENT_SITELIST_SET_RECORD";
        protected override dsdbm_items_main ListItem => dsdbm_items_main.DSDBM_APCO_SITELIST_SET;
        protected override string ListIdField => "DSDBM_APCO_SITELIST_SET_ID";
        protected override string ListLabelField => "DSDBM_APCO_SITE_LIST_VFIELD_LABEL";
        protected override string ListLabelPointerField => "DSDBM_APCO_SITE_SET_LABEL_POINTER";
        protected override dsdbm_alphaLabelType_t ListLabelType => dsdbm_alphaLabelType_t.DSDBM_ALT_APCO_SITELIST_SET;
        protected override dsdbm_items_main MembersItem => dsdbm_items_main.DSDBM_APCO_SITEID;
        protected override dsdbm_items_main MembersItemVirtual => dsdbm_items_main.DSDBM_APCO_VIRTUAL_SITELIST;
        protected override string MemberListIdField => "DSDBM_APCO_SITE_LIST_ID";
        protected override string MemberIdField => "DSDBM_APCO_SITE_ID";
        protected override string MemberIdUIField => "DSDBM_APCO_VIRTUAL_SITE_ID";
        protected override string MemberLabelField => "DSDBM_APCO_SITEID_VFIELD_LABEL";
        protected override string MemberLabelPointerField => "DSDBM_APCO_SITEID_LABEL_POINTER";
        protected override dsdbm_alphaLabelType_t MemberLabelType => dsdbm_alphaLabelType_t.DSDBM_ALT_APCO_SITEID;
        protected override string MemberWacnIdField => "DSDBM_SITEID_APCO_TRUNKED_WACN_ID";
        protected override string MemberSystemIdField => "DSDBM_SITEID_APCO_TRUNKED_SYS_ID";
        protected override Func<string> GetListLabelFormat => () => SiteList_Tk0_;

        public SiteLists()
        {
            AddForeignKey(p => p.Torso().DSDBM_APCO_TRUNKED_SETUP, n => n.DSDBM_APCO_TRUNKED_SITE_LIST_ID, n => n.DSDBM_APCO_TRUNKED_SITE_LIST_ID_POINTER);
        }

        /// <summary>
        /// Saving in database 403 is refused (with a message) while a site list holds more sites
        /// than that version allows.
        /// </summary>
        public bool CheckSiteListLimitsForDb403(ITier tier)
        {
            var provider = tier.CurrentProvider;
            foreach (var listRecord in Lists(provider).RecordNumbers)
            {
                if (GetMemberRecordsForList(provider, listRecord).Count() > MaxSitesPerListInDb403)
                {
                    tier.Messenger.Notify(TargetDatabaseIsLimitedTo50SiteListMembersPerSiteListPleaseDeleteSomeSiteListMembersAndTryAgain, NotifyStyle.Okay);
                    return false;
                }
            }
            return true;
        }

        private const string VirtualSiteIdField = "DSDBM_APCO_VIRTUAL_SITE_ID";
        private const string VirtualSiteIdHexField = "DSDBM_APCO_VIRTUAL_SITE_ID_HEX";
        private const string VirtualRfssIdHexField = "DSDBM_APCO_VIRTUAL_RFSS_ID_HEX";
        private const string VirtualLabelField = "DSDBM_APCO_VIRTUAL_SITEID_LABEL";
        private const string VirtualPreferencesField = "DSDBM_APCO_VIRTUAL_SITE_PREFERENCES";
        private const string RfssIdField = "DSDBM_APCO_RFSS_ID";
        private const string PreferencesField = "DSDBM_APCO_SITE_PREFERENCES";

        public bool IsCurrentListUsedByProtectedTrunkNetwork(ITier tier)
        {
            return IsListUsedByProtectedTrunkNetwork(tier, GetCurrentListId(tier.CurrentProvider));
        }

        /// <summary>
        /// Keeps the edits of the list being left and shows the sites of the list navigated to.
        /// </summary>
        public bool OnNavigateSiteLists(ITier tier, int newListRecord)
        {
            var provider = tier.CurrentProvider;
            SetVirtualSitesView(provider, GetCurrentListId(provider));
            GetVirtualSitesView(tier, GetListId(provider, newListRecord));
            return true;
        }

        public bool OnValidateAddSiteList(ITier tier)
        {
            var lists = Lists(tier.CurrentProvider);
            if (lists.RecordCount >= lists.MaxRecords)
            {
                tier.Messenger.Notify(UnableToAddAnotherSiteListtheMaximumNumberOfSiteListsAllowedIs_Tk0_, NotifyStyle.OK, lists.MaxRecords.ToString());
                return false;
            }
            return true;
        }

        public bool OnValidateAddSiteID(ITier tier)
        {
            var provider = tier.CurrentProvider;
            int listId = GetCurrentListId(provider);
            if (IsListUsedByProtectedTrunkNetwork(tier, listId))
            {
                tier.Messenger.Notify(ThisSiteListIsBeingUsedByAProtectedTrunkingNetworkyouNeedAValidTrunkingKeyToAddSiteIdInThisList, NotifyStyle.OK);
                return false;
            }

            // The stored members of the other lists and the view of this one share one limit.
            var members = Members(provider);
            int sites = members.RecordNumbers.Count(r => members.Fields[MemberListIdField].get_ValueLong(r) != listId) + VirtualMembers(provider).RecordCount;
            if (sites >= members.MaxRecords)
            {
                tier.Messenger.Notify(YouCanNotHaveMoreThen_Tk0_SitesAccrosAllSiteLists, NotifyStyle.OK, members.MaxRecords.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// A list that a trunked profile uses may not be deleted; otherwise its sites go with it
        /// and a neighbouring list is shown.
        /// </summary>
        public bool OnValidateDeleteSiteList(int recordNumber, ITier tier)
        {
            var provider = tier.CurrentProvider;
            int listId = GetListId(provider, recordNumber);
            if (GetProfilesUsingList(provider, listId, true).Any())
            {
                tier.Messenger.Notify(ThisSiteListIsBeingUsedByOneOrMoreNetworksYouMustRemoveAllReferencesToThisSiteListBeforeItCanBeDelete, NotifyStyle.OK);
                return false;
            }

            Members(provider).EmptyItemByFilterLong(MemberListIdField, listId, true);

            // The record being deleted still counts here.
            int showRecord = recordNumber == Lists(provider).RecordCount ? recordNumber - 1 : recordNumber + 1;
            GetVirtualSitesView(tier, GetListId(provider, showRecord));
            return true;
        }

        public bool OnValidateDeleteSiteID(ITier tier)
        {
            if (IsCurrentListUsedByProtectedTrunkNetwork(tier))
            {
                tier.Messenger.Notify(ThisSiteListIsBeingUsedByAProtectedTrunkingNetworkyouNeedAValidTrunkingKeyToDeleteSiteIdInThisList, NotifyStyle.OK);
                return false;
            }
            return true;
        }

        /// <summary>Sets the site id and its hex form from either one.</summary>
        public bool OnChangeSiteID(ITier tier, string uiid, object value, int recordNumber)
        {
            var virtualMembers = VirtualMembers(tier.CurrentProvider);
            var idField = virtualMembers.Fields[VirtualSiteIdField];
            int newId = uiid == VirtualSiteIdHexField ? CommonGlobals.HexToInteger(Convert.ToString(value)) : Convert.ToInt32(value);
            if (newId < idField.Min || newId > idField.Max)
            {
                tier.Messenger.Notify(SiteIdHexExceedsMaxValue, NotifyStyle.OK);
                return false;
            }

            if (newId != idField.get_ValueLong(recordNumber) && !ValidateFullIdIsUnique(tier.CurrentProvider, recordNumber, VirtualSiteIdField, newId))
            {
                return false;
            }

            tier.Validator.AddSideEffect(() =>
            {
                idField.set_ValueLong(recordNumber, newId);
                virtualMembers.Fields[VirtualSiteIdHexField].set_ValueString(recordNumber, CommonGlobals.ToHexPaddedForMax(newId, (long)idField.Max));
            });
            return true;
        }

        /// <summary>Sets the RFSS id from its hex form.</summary>
        public bool OnChangeRfssId(ITier tier, string value, int recordNumber)
        {
            var virtualMembers = VirtualMembers(tier.CurrentProvider);
            var rfssField = virtualMembers.Fields[RfssIdField];
            int newId = CommonGlobals.HexToInteger(value);
            if (newId < rfssField.Min || newId > rfssField.Max)
            {
                tier.Messenger.Notify(RfssIdCannotHaveAValueOf_Tk0_, NotifyStyle.OK, value);
                return false;
            }

            tier.Validator.AddSideEffect(() =>
            {
                rfssField.set_ValueLong(recordNumber, newId);
                virtualMembers.Fields[VirtualRfssIdHexField].set_ValueString(recordNumber, CommonGlobals.ToHexPaddedForMax(newId, (long)rfssField.Max));
            });
            return true;
        }

        public bool OnChangeSiteIDLabel(ITier tier, string value, int recordNumber)
        {
            var virtualMembers = VirtualMembers(tier.CurrentProvider);
            if (virtualMembers.RecordNumbers.Any(r => r != recordNumber && value.Trim() == virtualMembers.Fields[VirtualLabelField].get_ValueString(r).Trim()))
            {
                tier.Messenger.Notify(ThisLabelAlreadyExistsWithinThisSiteListChooseAnotherLabel, NotifyStyle.OK);
                return false;
            }
            return true;
        }

        public bool OnChangeSiteListLabel(ITier tier, string value, int recordNumber)
        {
            var lists = Lists(tier.CurrentProvider);
            if (lists.RecordNumbers.Any(r => r != recordNumber && value.Trim() == lists.Fields[ListLabelField].get_ValueString(r).Trim()))
            {
                tier.Messenger.Notify(ThisLabelAlreadyExistsForASiteListChooseAnotherLabel, NotifyStyle.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A protected trunked profile needs a site list of its own: it may not take a list that
        /// another profile uses, and no profile may take a list that a protected one uses.
        /// </summary>
        public bool OnChangeChannelProfileSiteList(ITier tier, int newListId, int recordNumber)
        {
            var provider = tier.CurrentProvider;
            if (newListId == 0 || !provider.Items.Exists((int)dsdbm_items_main.DSDBM_PROFILE_APCO_TRUNKED_2))
            {
                return true;
            }

            var apcoTrunked = provider.Items[(int)dsdbm_items_main.DSDBM_PROFILE_APCO_TRUNKED_2];
            var keyType = apcoTrunked.Fields["DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE"];
            var lists = Lists(provider);
            int listRecord = lists.RecordNumbers.FirstOrDefault(r => lists.Fields[ListIdField].get_ValueLong(r) == newListId);
            string listLabel = listRecord > 0 ? lists.Fields[ListLabelField].get_ValueString(listRecord) : newListId.ToString();
            bool isProtected = recordNumber <= apcoTrunked.RecordCount && keyType.get_ValueLong(recordNumber) != (int)profile_trunked_kidType_t.KIDTYPE_UNPROTECTED;

            foreach (var other in GetTrunkedProfilesUsingList(provider, newListId).Where(r => r != recordNumber && r <= apcoTrunked.RecordCount))
            {
                if (isProtected)
                {
                    tier.Messenger.Notify(SiteList_Tk0_IsBeingUsedByOtherProfileCannotSelectThisSiteListForAProtectedTrunkingProfile, NotifyStyle.OK, listLabel);
                    return false;
                }
                if (keyType.get_ValueLong(other) != (int)profile_trunked_kidType_t.KIDTYPE_UNPROTECTED)
                {
                    tier.Messenger.Notify(SiteList_Tk0_IsBeingUsedByAProtectedTrunkingProfile_Tk1_CannotSelectThisSiteList, NotifyStyle.OK, listLabel, other.ToString());
                    return false;
                }
            }
            return true;
        }

        public bool OnValidateForm(ITier tier)
        {
            var provider = tier.CurrentProvider;
            if (!ValidateFullIds(provider))
            {
                return false;
            }
            SetVirtualSitesView(provider, GetCurrentListId(provider));
            return true;
        }

        public void OnPostReadProcessing(ITier tier)
        {
            var provider = tier.CurrentProvider;
            GetListAndMemberLabels(provider);
            SetInitialNavigatorPosition(provider);
            GetVirtualSitesView(tier, GetCurrentListId(provider));
        }

        public void OnPrewriteProcessing(ITier tier)
        {
            var provider = tier.CurrentProvider;
            SortListsAndMembers(provider);
            SetListAndMemberLabels(provider);
        }

        /// <summary>No site list may hold the same site (WACN, system, RFSS and site id) twice.</summary>
        public ValidationResult FinalValidateWacnAndSystemIds(IProvider provider)
        {
            if (!provider.Items.Exists((int)MembersItem))
            {
                return ValidationResult.Success();
            }

            var members = Members(provider);
            var duplicates = members.RecordNumbers
                .GroupBy(r => string.Join(".", new[] { MemberListIdField, MemberWacnIdField, MemberSystemIdField, RfssIdField, MemberIdField }
                    .Select(f => members.Fields[f].get_ValueLong(r))))
                .Where(g => g.Count() > 1);
            if (duplicates.Any())
            {
                return ValidationResult.Failure(ThisValueAlreadyExistsInTheList);
            }
            return ValidationResult.Success();
        }

        /// <summary>
        /// Trunked set-ups that refer to a site list that does not exist are given the first list
        /// (none when there are no lists).
        /// </summary>
        public void RepairSiteListAssignment(IProvider provider)
        {
            if (!provider.Items.Exists((int)ListItem) || !provider.Items.Exists((int)dsdbm_items_main.DSDBM_APCO_TRUNKED_SETUP))
            {
                return;
            }

            var lists = Lists(provider);
            var listIds = new HashSet<int>(lists.RecordNumbers.Select(r => lists.Fields[ListIdField].get_ValueLong(r)));
            int firstListId = GetListId(provider, 1);
            var siteListField = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_SETUP].Fields["DSDBM_APCO_TRUNKED_SITE_LIST_ID"];
            foreach (var record in siteListField.RecordNumbers)
            {
                if (!listIds.Contains(siteListField.get_ValueLong(record)))
                {
                    siteListField.set_ValueLong(record, firstListId);
                }
            }
        }

        /// <summary>A new site shows its (next free) site id and its RFSS id in hex too.</summary>
        protected override void ProcessNewMember(IProvider provider, int listId, int recordNumber)
        {
            var virtualMembers = VirtualMembers(provider);
            var idField = virtualMembers.Fields[VirtualSiteIdField];
            var rfssField = virtualMembers.Fields[RfssIdField];
            virtualMembers.Fields[VirtualSiteIdHexField].set_ValueString(recordNumber, CommonGlobals.ToHexPaddedForMax(idField.get_ValueLong(recordNumber), (long)idField.Max));
            virtualMembers.Fields[VirtualRfssIdHexField].set_ValueString(recordNumber, CommonGlobals.ToHexPaddedForMax(rfssField.get_ValueLong(recordNumber), (long)rfssField.Max));
        }

        /// <summary>Fills the view with the stored sites of the list.</summary>
        private void GetVirtualSitesView(ITier tier, int listId)
        {
            var provider = tier.CurrentProvider;
            var members = Members(provider);
            var virtualMembers = VirtualMembers(provider);
            bool oldUpdateUIOnFieldChange = provider.UpdateUIOnFieldChange;
            try
            {
                provider.UpdateUIOnFieldChange = false;
                virtualMembers.EmptyItem(true);
                foreach (var record in GetMemberRecordsForListId(provider, listId))
                {
                    int view = virtualMembers.AddRecord();
                    int siteId = members.Fields[MemberIdField].get_ValueLong(record);
                    int rfssId = members.Fields[RfssIdField].get_ValueLong(record);
                    virtualMembers.Fields[MemberWacnIdField].set_ValueLong(view, members.Fields[MemberWacnIdField].get_ValueLong(record));
                    virtualMembers.Fields[MemberSystemIdField].set_ValueLong(view, members.Fields[MemberSystemIdField].get_ValueLong(record));
                    virtualMembers.Fields[VirtualSiteIdField].set_ValueLong(view, siteId);
                    virtualMembers.Fields[VirtualSiteIdHexField].set_ValueString(view, CommonGlobals.ToHexPaddedForMax(siteId, (long)virtualMembers.Fields[VirtualSiteIdField].Max));
                    virtualMembers.Fields[RfssIdField].set_ValueLong(view, rfssId);
                    virtualMembers.Fields[VirtualRfssIdHexField].set_ValueString(view, CommonGlobals.ToHexPaddedForMax(rfssId, (long)virtualMembers.Fields[RfssIdField].Max));
                    virtualMembers.Fields[VirtualLabelField].set_ValueString(view, members.Fields[MemberLabelField].get_ValueString(record));
                    virtualMembers.Fields[VirtualPreferencesField].set_ValueLong(view, members.Fields[PreferencesField].get_ValueLong(record));
                }
            }
            finally
            {
                provider.UpdateUIOnFieldChange = true;
                tier.Messenger.RefreshGridByUIID(VirtualSiteIdField);
                provider.UpdateUIOnFieldChange = oldUpdateUIOnFieldChange;
            }
        }

        /// <summary>Replaces the stored sites of the list with those of the view.</summary>
        private void SetVirtualSitesView(IProvider provider, int listId)
        {
            if (listId == 0)
            {
                return;
            }

            var members = Members(provider);
            var virtualMembers = VirtualMembers(provider);
            bool oldUpdateUIOnFieldChange = provider.UpdateUIOnFieldChange;
            try
            {
                provider.UpdateUIOnFieldChange = false;
                members.EmptyItemByFilterLong(MemberListIdField, listId, false);
                foreach (var view in virtualMembers.RecordNumbers.ToList())
                {
                    int record = members.AddRecord();
                    members.Fields[MemberListIdField].set_ValueLong(record, listId);
                    members.Fields[MemberWacnIdField].set_ValueLong(record, virtualMembers.Fields[MemberWacnIdField].get_ValueLong(view));
                    members.Fields[MemberSystemIdField].set_ValueLong(record, virtualMembers.Fields[MemberSystemIdField].get_ValueLong(view));
                    members.Fields[MemberIdField].set_ValueLong(record, virtualMembers.Fields[VirtualSiteIdField].get_ValueLong(view));
                    members.Fields[RfssIdField].set_ValueLong(record, virtualMembers.Fields[RfssIdField].get_ValueLong(view));
                    members.Fields[MemberLabelField].set_ValueString(record, virtualMembers.Fields[VirtualLabelField].get_ValueString(view));
                    members.Fields[PreferencesField].set_ValueLong(record, virtualMembers.Fields[VirtualPreferencesField].get_ValueLong(view));
                }
            }
            finally
            {
                provider.UpdateUIOnFieldChange = oldUpdateUIOnFieldChange;
            }
        }

        private IEnumerable<int> GetMemberRecordsForListId(IProvider provider, int listId)
        {
            var members = Members(provider);
            return members.RecordNumbers.Where(r => members.Fields[MemberListIdField].get_ValueLong(r) == listId).ToList();
        }
    }
}
