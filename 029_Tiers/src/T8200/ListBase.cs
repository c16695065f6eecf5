using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Tiers.Common.AlphaLabel;
using Types;
using Types.Vector;
using XpaCore;

namespace Tiers.T8200
{
    /// <summary>
    /// Shared handling of a set of lists (message lists, status lists, talkgroup lists...) and
    /// their members. The lists live in one item and all members of all lists in another, each
    /// member carrying the id of its list; the members of the list being edited are shown in a
    /// virtual item. Networks and other items refer to a list by id and, in the written data, by
    /// a pointer (the list's record position).
    /// </summary>
    public abstract partial class ListBase : IListBase
    {
        #region Description of the lists, given by each kind of list

        /// <summary>The navigator field holding the record of the list being edited.</summary>
        protected abstract string NavigatorField { get; }
        protected abstract dsdbm_items_main ListItem { get; }
        protected abstract string ListIdField { get; }
        protected abstract string ListLabelField { get; }
        protected abstract string ListLabelPointerField { get; }
        protected abstract dsdbm_alphaLabelType_t ListLabelType { get; }
        protected abstract dsdbm_items_main MembersItem { get; }
        protected abstract dsdbm_items_main MembersItemVirtual { get; }
        protected abstract string MemberListIdField { get; }
        protected abstract string MemberIdField { get; }
        protected abstract string MemberLabelField { get; }
        protected abstract string MemberLabelPointerField { get; }
        protected abstract dsdbm_alphaLabelType_t MemberLabelType { get; }

        /// <summary>Format ({0} = id) of the label a new list gets; none when null.</summary>
        protected virtual Func<string> GetListLabelFormat => null;

        /// <summary>Format ({0} = id) of the label a new member gets; none when null.</summary>
        protected virtual Func<string> GetMemberLabelFormat => null;

        /// <summary>A member field unique over all lists that others refer to, if any.</summary>
        protected virtual string MemberRowIdField => null;

        /// <summary>The field the member id is edited in, when it is not the id field itself.</summary>
        protected virtual string MemberIdUIField => null;

        protected virtual string MemberWacnIdField => null;

        protected virtual string MemberSystemIdField => null;

        /// <summary>
        /// True when a new member's id is set by the list kind itself (ProcessNewMember) rather
        /// than given the next free id; a new list then starts with one member.
        /// </summary>
        protected virtual bool ManualGenerateMember => false;

        /// <summary>An id that a new member must not be given; -1 when every id may be used.</summary>
        protected virtual int ValueToDisallow => -1;

        #endregion

        private readonly List<EntityForeignKey> _foreignKeys = new List<EntityForeignKey>();

        protected IEnumerable<EntityForeignKey> ForeignKeys => _foreignKeys;

        protected LabelUtil LabelUtil { get; } = new LabelUtil();

        /// <summary>
        /// Records that the item's id field refers to these lists, and that its pointer field (if
        /// any) is to be set to the list's position before writing.
        /// </summary>
        protected void AddForeignKey<ForeignItemType>(
            Func<IProvider, ForeignItemType> item,
            Expression<Func<ForeignItemType, IDbField>> idField,
            Expression<Func<ForeignItemType, IDbField>> pointerField = null)
            where ForeignItemType : DataSchemaItem
        {
            _foreignKeys.Add(new EntityForeignKey(p => item(p), p => item(p),
                                                  idField.GetPropertyName(), pointerField?.GetPropertyName()));
        }

        public virtual void Initialize(ITierHooks tierHooks)
        {
            // The list handlers are reached through the tier's own add, delete, validation and
            // read/write dispatch; each kind of list registers its extra handlers itself.
            // A list kind that sets its members' ids itself (ProcessNewMember, AssignIdIfRequired)
            // takes them from the view's id setting: the next free id other than ValueToDisallow;
            // the label it gives the member it stores (AssignLabelIfRequired) is formatted from that id.
            if (ManualGenerateMember)
            {
                tierHooks.RegisterGetItemConfigurationHandler(MembersItemVirtual, () =>
                {
                    var configuration = new TierItemConfiguration(true);
                    configuration.Add(MemberIdUIField ?? MemberIdField, TierFieldConfiguration.SetNextAvailable(ValueToDisallow));
                    configuration.Add(MemberLabelField, TierFieldConfiguration.SetFormat(MemberIdUIField ?? MemberIdField, GetMemberLabelFormat));
                    return configuration;
                });
            }
        }

        #region Lists

        protected IDbItem Lists(IProvider provider) => provider.Items[(int)ListItem];

        protected IDbItem Members(IProvider provider) => provider.Items[(int)MembersItem];

        protected IDbItem VirtualMembers(IProvider provider) => provider.Items[(int)MembersItemVirtual];

        public virtual int GetCurrentListRecord(IProvider provider)
        {
            return provider.get_Field(NavigatorField).get_ValueLong(1);
        }

        /// <summary>The id of the list in the record; 0 when there is no such record.</summary>
        public virtual int GetListId(IProvider provider, int listRecord)
        {
            var lists = Lists(provider);
            if (listRecord < 1 || listRecord > lists.RecordCount)
            {
                return 0;
            }
            return lists.Fields[ListIdField].get_ValueLong(listRecord);
        }

        public virtual int GetCurrentListId(IProvider provider)
        {
            return GetListId(provider, GetCurrentListRecord(provider));
        }

        public virtual bool ListExists(IProvider provider)
        {
            return provider.Items.Exists((int)ListItem) && Lists(provider).RecordCount > 0;
        }

        /// <summary>
        /// True when the list being edited has the given value in the field, e.g. its protocol
        /// selector.
        /// </summary>
        protected bool IsCurrentSet<ListItemType, TEnum>(IProvider provider, Func<IProvider, ListItemType> item,
                                                         Func<ListItemType, IDbField> field, TEnum value)
            where ListItemType : DataSchemaItem
        {
            var listItem = item(provider);
            int record = GetCurrentListRecord(provider);
            if (!listItem.Exists() || record < 1 || record > listItem.DbItem.RecordCount)
            {
                return false;
            }
            return field(listItem).get_ValueLong(record) == Convert.ToInt32(value);
        }

        /// <summary>
        /// Gives the list just added (the last record) a free id and its default label, makes it
        /// the list being edited and shows its (empty) member view.
        /// </summary>
        public virtual bool PostAddProcessingList(IProvider provider)
        {
            var lists = Lists(provider);
            int newRecord = lists.RecordCount;
            if (newRecord < 1)
            {
                return false;
            }

            // Id 0 is no list to the records that refer to one, so a list never takes it.
            var idField = lists.Fields[ListIdField];
            int newId = idField.GetNextAvailableId(newRecord, 0);
            idField.set_ValueLong(newRecord, newId);

            if (GetListLabelFormat != null)
            {
                lists.Fields[ListLabelField].set_ValueString(newRecord, string.Format(GetListLabelFormat(), newId));
            }

            provider.get_Field(NavigatorField).set_ValueLong(1, newRecord);

            var virtualMembers = VirtualMembers(provider);
            virtualMembers.EmptyItem(true);

            if (ManualGenerateMember && Members(provider).RecordCount < Members(provider).MaxRecords)
            {
                virtualMembers.AddRecord();
                PostAddProcessingMember(provider);
            }

            return true;
        }

        /// <summary>
        /// Gives the member just added to the view (the last record) the id of the list being
        /// edited, a free id (unless the list kind sets it), a unique row id where members have
        /// one, and its default label.
        /// </summary>
        public virtual bool PostAddProcessingMember(IProvider provider)
        {
            var virtualMembers = VirtualMembers(provider);
            int newRecord = virtualMembers.RecordCount;
            if (newRecord < 1)
            {
                return false;
            }

            int listId = GetCurrentListId(provider);
            // Some views hold only the current list's members and have no list id of their own.
            if (virtualMembers.Fields.Exists(MemberListIdField))
            {
                virtualMembers.Fields[MemberListIdField].set_ValueLong(newRecord, listId);
            }

            if (MemberRowIdField != null)
            {
                virtualMembers.Fields[MemberRowIdField].set_ValueLong(newRecord, GetNewRowId(provider, listId));
            }

            string idUiid = VirtualMemberIdField;
            if (!ManualGenerateMember && !string.IsNullOrEmpty(idUiid))
            {
                var idField = virtualMembers.Fields[idUiid];
                idField.set_ValueLong(newRecord, idField.GetNextAvailableId(newRecord, ValueToDisallow));
            }

            ProcessNewMember(provider, listId, newRecord);

            if (GetMemberLabelFormat != null && virtualMembers.Fields.Exists(MemberLabelField))
            {
                int id = string.IsNullOrEmpty(idUiid) ? newRecord : virtualMembers.Fields[idUiid].get_ValueLong(newRecord);
                virtualMembers.Fields[MemberLabelField].set_ValueString(newRecord, string.Format(GetMemberLabelFormat(), id));
            }

            return true;
        }

        /// <summary>
        /// Called for a member just added to the view, after it has its list id; a list kind that
        /// generates its members' ids sets them here.
        /// </summary>
        protected virtual void ProcessNewMember(IProvider provider, int listId, int recordNumber)
        {
        }

        /// <summary>
        /// A row id used by no member of any list: the members of other lists are in the member
        /// item, those of the list being edited in the view.
        /// </summary>
        private int GetNewRowId(IProvider provider, int currentListId)
        {
            var members = Members(provider);
            var virtualMembers = VirtualMembers(provider);
            var used = new HashSet<int>(members.RecordNumbers
                .Where(r => members.Fields[MemberListIdField].get_ValueLong(r) != currentListId)
                .Select(r => members.Fields[MemberRowIdField].get_ValueLong(r)));
            int newRecord = virtualMembers.RecordCount;
            foreach (var record in virtualMembers.RecordNumbers.Where(r => r != newRecord))
            {
                used.Add(virtualMembers.Fields[MemberRowIdField].get_ValueLong(record));
            }

            int rowId = 1;
            while (used.Contains(rowId))
            {
                rowId++;
            }
            return rowId;
        }

        /// <summary>
        /// Removes the member with this row id from the stored members, so it does not come back
        /// when the view is rebuilt; with no row id (-1) the view is copied back as a whole when
        /// the form is validated.
        /// </summary>
        protected virtual void OnDeleteVirtualMember(IProvider provider, int memberRowId)
        {
            if (MemberRowIdField == null || memberRowId < 0)
            {
                return;
            }
            Members(provider).EmptyItemByFilterLong(MemberRowIdField, memberRowId, true);
        }

        /// <summary>The records of the stored members of the list in the list record.</summary>
        protected IEnumerable<int> GetMemberRecordsForList(IProvider provider, int listRecord)
        {
            int listId = GetListId(provider, listRecord);
            var members = Members(provider);
            var listIdField = members.Fields[MemberListIdField];
            return members.RecordNumbers.Where(r => listIdField.get_ValueLong(r) == listId).ToList();
        }

        /// <summary>The member id field of the view: the UI id field where the list kind has one.</summary>
        protected string VirtualMemberIdField => MemberIdUIField ?? MemberIdField;

        public virtual int GetMemberId(IProvider provider, int virtualMemberRecord)
        {
            return VirtualMembers(provider).Fields[VirtualMemberIdField].get_ValueLong(virtualMemberRecord);
        }

        public virtual IForeignKeyRelationship GetListRelationship()
        {
            return new ForeignKeyRelationship((int)ListItem, ListIdField, ListLabelField, false);
        }

        /// <summary>True when the record of a referring item (a network) has a list selected.</summary>
        public virtual bool IsAnyListAssignedToNetwork(IProvider provider, int recordNumber)
        {
            foreach (var foreignKey in ForeignKeys)
            {
                var item = foreignKey.IsAssignedItem(provider);
                if (!item.Exists() || recordNumber < 1 || recordNumber > item.DbItem.RecordCount)
                {
                    continue;
                }
                if (item.DbItem.Fields[foreignKey.IdField].get_ValueLong(recordNumber) != 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The records of the referring items (networks, trunked set-ups) that use the list; a
        /// network record is counted only when it is not P25 trunked, unless trunked profiles are
        /// included.
        /// </summary>
        protected IEnumerable<int> GetProfilesUsingList(IProvider provider, int listId, bool includeTrunkedProfiles)
        {
            return GetReferringRecords(provider, listId)
                .Where(r => includeTrunkedProfiles || !r.Value)
                .Select(r => r.Key)
                .Distinct()
                .ToList();
        }

        /// <summary>
        /// The trunked profiles (records of networks that are P25 trunked, or of the trunked
        /// set-up, which is aligned record for record with the networks) that use the list.
        /// </summary>
        protected IEnumerable<int> GetTrunkedProfilesUsingList(IProvider provider, int listId)
        {
            return GetReferringRecords(provider, listId)
                .Where(r => r.Value)
                .Select(r => r.Key)
                .Distinct()
                .ToList();
        }

        /// <summary>(record, is trunked) of every referring record that holds the list id.</summary>
        private IEnumerable<KeyValuePair<int, bool>> GetReferringRecords(IProvider provider, int listId)
        {
            foreach (var foreignKey in ForeignKeys)
            {
                var item = foreignKey.IsAssignedItem(provider);
                if (!item.Exists())
                {
                    continue;
                }

                var dbItem = item.DbItem;
                bool isNetworks = dbItem.ItemId == (int)dsdbm_items_main.DSDBM_NETWORKS && provider.Items.Exists((int)dsdbm_items_main.DSDBM_APCO_NETWORK);
                foreach (var record in dbItem.RecordNumbers)
                {
                    if (dbItem.Fields[foreignKey.IdField].get_ValueLong(record) != listId)
                    {
                        continue;
                    }

                    bool trunked = !isNetworks || IsTrunkedNetworkRecord(provider, record);
                    yield return new KeyValuePair<int, bool>(record, trunked);
                }
            }
        }

        /// <summary>
        /// True when a trunked profile that uses the list is protected by a trunking key that is
        /// not connected: such a list may then not be changed.
        /// </summary>
        protected bool IsListUsedByProtectedTrunkNetwork(ITier tier, int listId)
        {
            var provider = tier.CurrentProvider;
            if (!provider.Items.Exists((int)dsdbm_items_main.DSDBM_PROFILE_APCO_TRUNKED_2))
            {
                return false;
            }

            IDbItem apcoTrunked = provider.Items[(int)dsdbm_items_main.DSDBM_PROFILE_APCO_TRUNKED_2];
            foreach (var record in GetTrunkedProfilesUsingList(provider, listId))
            {
                if (record > apcoTrunked.RecordCount)
                {
                    continue;
                }

                int keyType = apcoTrunked.Fields["DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE"].get_ValueLong(record);
                if (keyType == (int)profile_trunked_kidType_t.KIDTYPE_UNPROTECTED)
                {
                    continue;
                }

                var systemId = apcoTrunked.Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX"].get_ValueString(record);
                var wacnId = apcoTrunked.Fields["DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX"].get_ValueString(record);
                if (!tier.Messenger.IsValidTrunkingKeyConnected(systemId, wacnId, keyType))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Address book references

        private const int AddressBookP25AndConventionalItem = 1802;

        /// <summary>
        /// True (after telling the user) when an address book entry refers to the list.
        /// </summary>
        protected bool IsListUsedByAddressBookEntries(ITier tier, string listIdUiid, int listId)
        {
            return IsUsedBy(tier, AddressBookP25AndConventionalItem, listIdUiid, listId, null, 0,
                            Resources.This_IsBeingUsedByAnAddressBookEntryYouMustRemoveAllReferencesToThis_BeforeItC);
        }

        /// <summary>
        /// True (after telling the user) when an analogue address book entry (the global presets)
        /// refers to the list.
        /// </summary>
        protected bool IsListUsedByAnalogAddressBookEntries(ITier tier, string listIdUiid, int listId)
        {
            return IsUsedBy(tier, (int)dsdbm_items_main.dsdbm_Global, listIdUiid, listId, null, 0,
                            Resources.This_IsBeingUsedByAnAddressBookEntryYouMustRemoveAllReferencesToThis_BeforeItC);
        }

        /// <summary>
        /// True (after telling the user) when an address book entry refers to the member of the
        /// list.
        /// </summary>
        protected bool IsMemberUsedByAddressBookEntries(ITier tier, string memberIdUiid, string listIdUiid, int memberId, int listId)
        {
            return IsUsedBy(tier, AddressBookP25AndConventionalItem, listIdUiid, listId, memberIdUiid, memberId,
                            Resources.This_MemberIsBeingUsedByAnAddressBookEntryYouMustRemoveAllReferencesToThis_MemberBeforeItC);
        }

        protected bool IsMemberUsedByAnalogAddressBookEntries(ITier tier, string memberIdUiid, string listIdUiid, int memberId, int listId)
        {
            return IsUsedBy(tier, (int)dsdbm_items_main.dsdbm_Global, listIdUiid, listId, memberIdUiid, memberId,
                            Resources.This_MemberIsBeingUsedByAnAddressBookEntryYouMustRemoveAllReferencesToThis_MemberBeforeItC);
        }

        private bool IsUsedBy(ITier tier, int itemNumber, string listIdUiid, int listId, string memberIdUiid, int memberId, string message)
        {
            var provider = tier.CurrentProvider;
            if (!provider.Items.Exists(itemNumber))
            {
                return false;
            }

            var item = provider.Items[itemNumber];
            if (!item.Fields.Exists(listIdUiid) || (memberIdUiid != null && !item.Fields.Exists(memberIdUiid)))
            {
                return false;
            }

            bool used = item.RecordNumbers.Any(r =>
                item.Fields[listIdUiid].get_ValueLong(r) == listId &&
                (memberIdUiid == null || item.Fields[memberIdUiid].get_ValueLong(r) == memberId));

            if (used)
            {
                tier.Messenger.Notify(message, NotifyStyle.Alert, provider.Items[(int)ListItem].Description);
            }
            return used;
        }

        #endregion

        #region Ids

        /// <summary>
        /// True (after telling the user) when no other member of the list being edited has the
        /// id; with WACN and system ids, members are told apart by all three.
        /// </summary>
        public virtual bool ValidateFullIdIsUnique(IProvider provider, int recordNumber, string idUiid, int newId)
        {
            var virtualMembers = VirtualMembers(provider);
            var idField = virtualMembers.Fields[idUiid];
            IDbField wacnField = MemberWacnIdField != null && virtualMembers.Fields.Exists(MemberWacnIdField) ? virtualMembers.Fields[MemberWacnIdField] : null;
            IDbField systemField = MemberSystemIdField != null && virtualMembers.Fields.Exists(MemberSystemIdField) ? virtualMembers.Fields[MemberSystemIdField] : null;

            foreach (var record in virtualMembers.RecordNumbers)
            {
                if (record == recordNumber || idField.get_ValueLong(record) != newId)
                {
                    continue;
                }
                if (wacnField != null && wacnField.get_ValueLong(record) != wacnField.get_ValueLong(recordNumber))
                {
                    continue;
                }
                if (systemField != null && systemField.get_ValueLong(record) != systemField.get_ValueLong(recordNumber))
                {
                    continue;
                }

                provider.Messenger.Notify(Resources.ThisValueAlreadyExistsInTheList, NotifyStyle.Alert);
                return false;
            }
            return true;
        }

        /// <summary>True when every member of the list being edited has an id of its own.</summary>
        public virtual bool ValidateFullIds(IProvider provider)
        {
            var virtualMembers = VirtualMembers(provider);
            string idUiid = VirtualMemberIdField;
            foreach (var record in virtualMembers.RecordNumbers)
            {
                if (!ValidateFullIdIsUnique(provider, record, idUiid, virtualMembers.Fields[idUiid].get_ValueLong(record)))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region Read and write

        /// <summary>The first list becomes the one being edited; none when there are no lists.</summary>
        protected void SetInitialNavigatorPosition(IProvider provider)
        {
            provider.get_Field(NavigatorField).set_ValueLong(1, ListExists(provider) ? 1 : 0);
        }

        /// <summary>
        /// Orders the lists by id, keeping the list being edited, and sets the pointers of the
        /// referring records to the lists' new positions.
        /// </summary>
        protected void SortLists(IProvider provider)
        {
            var lists = Lists(provider);
            int currentId = GetCurrentListId(provider);
            var idField = lists.Fields[ListIdField];
            lists.SortValuesByField(idField);

            if (currentId != 0)
            {
                int record = lists.RecordNumbers.FirstOrDefault(r => idField.get_ValueLong(r) == currentId);
                provider.get_Field(NavigatorField).set_ValueLong(1, record);
            }

            UpdatePointers(provider, lists, idField);
        }

        /// <summary>SortLists, then the stored members by list id and member id.</summary>
        protected void SortListsAndMembers(IProvider provider)
        {
            SortLists(provider);
            if (string.IsNullOrEmpty(MemberIdField))
            {
                Members(provider).SortValuesByField(MemberListIdField);
            }
            else
            {
                Members(provider).SortValuesByField(MemberListIdField, MemberIdField);
            }
        }

        private void UpdatePointers(IProvider provider, IDbItem lists, IDbField idField)
        {
            // Pointers are zero-based record positions: the list in record 1 has pointer 0.
            var positions = new Dictionary<int, int>();
            foreach (var record in lists.RecordNumbers)
            {
                positions[idField.get_ValueLong(record)] = record - 1;
            }

            foreach (var foreignKey in ForeignKeys.Where(f => f.PointerField != null))
            {
                var item = foreignKey.UpdateReferencesItem(provider);
                if (!item.Exists())
                {
                    continue;
                }

                var dbItem = item.DbItem;
                foreach (var record in dbItem.RecordNumbers)
                {
                    int pointer;
                    positions.TryGetValue(dbItem.Fields[foreignKey.IdField].get_ValueLong(record), out pointer);
                    dbItem.Fields[foreignKey.PointerField].set_ValueLong(record, pointer);
                }
            }
        }

        /// <summary>Writes the list and member labels into the alpha label item before writing.</summary>
        protected void SetListAndMemberLabels(IProvider provider)
        {
            LabelUtil.CopyLabelsToAlphaLabelItem(provider, ListItem, ListLabelField, ListLabelPointerField, ListLabelType);
            // Members of some list kinds carry no label (an empty MemberLabelField, and their
            // MemberLabelType is not supported), so only labelled members are copied.
            if (!string.IsNullOrEmpty(MemberLabelField))
            {
                LabelUtil.CopyLabelsToAlphaLabelItem(provider, MembersItem, MemberLabelField, MemberLabelPointerField, MemberLabelType);
            }
        }

        /// <summary>Fills the list and member labels from the alpha label item after reading.</summary>
        protected void GetListAndMemberLabels(IProvider provider)
        {
            LabelUtil.CopyLabelsFromAlphaLabelItem(provider, ListItem, ListLabelField, ListLabelPointerField);
            LabelUtil.CopyLabelsFromAlphaLabelItem(provider, MembersItem, MemberLabelField, MemberLabelPointerField);
        }

        /// <summary>True when the members of the list kind are shown ordered by label.</summary>
        internal virtual bool ShouldSortMembersByLabel(IProvider provider)
        {
            return false;
        }

        /// <summary>The member labels of the list, ordered by label when the list kind asks so.</summary>
        internal virtual VString GetSortedMemberLabels(IProvider provider, int listId)
        {
            var members = Members(provider);
            var labels = members.RecordNumbers
                .Where(r => members.Fields[MemberListIdField].get_ValueLong(r) == listId)
                .Select(r => members.Fields[MemberLabelField].get_ValueString(r));
            if (ShouldSortMembersByLabel(provider))
            {
                labels = labels.OrderBy(l => l, StringComparer.CurrentCultureIgnoreCase);
            }

            var result = new VString();
            foreach (var label in labels)
            {
                result.Add(label);
            }
            return result;
        }

        /// <summary>
        /// The member labels longer than an older database version holds; a configuration with
        /// any cannot be written in that version.
        /// </summary>
        public virtual IEnumerable<string> BackwardsCompatibilityGetInvalidMemberLabels(IProvider latestProvider, int maxLength)
        {
            if (!latestProvider.Items.Exists((int)MembersItem))
            {
                return Enumerable.Empty<string>();
            }

            var members = Members(latestProvider);
            var labelField = members.Fields[MemberLabelField];
            return members.RecordNumbers
                .Select(r => labelField.get_ValueString(r))
                .Where(l => l != null && l.Length > maxLength)
                .ToList();
        }

        #endregion
    }
}
