using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Types.Handlers;
using Tiers.Common;
using Tiers.Common.AlphaLabel;
using Tiers.T8200;

namespace Tiers.TxDmr
{
    /// <summary>
    /// The talkgroup decode lists of the DMR conventional channel profiles (networks). Each list
    /// belongs to one network and holds talkgroups of that network's talkgroup list; a channel
    /// of the network may pick one. The lists of the current network are edited in the virtual
    /// list item, the members of the current list in the virtual member item; both are written
    /// back to the stored items when the network changes, the form closes or the data is written.
    /// </summary>
    public class TalkgroupDecodeLists : EntityWithChildItemBase<DSDBM_TALKGROUP_DECODE_LIST_VIRTUAL, DSDBM_TALKGROUP_DECODE_LIST_MEMBER, DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL>,
        IFeatureModule
    {
        private const string NetworkIdField = "DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID";

        private readonly ChannelProfile _channelProfiles;
        private readonly ChannelsBase _channels;

        /// <summary>The network whose lists the virtual list item holds, or -1 when none is loaded.</summary>
        private int _loadedNetworkId = -1;

        /// <summary>The list whose members the virtual member item holds, or -1 when none is loaded.</summary>
        private int _loadedListId = -1;

        protected override string CannotDeleteMessage => Resources.CannotDeleteTalkgroupDecodeListAsInUse;

        /// <summary>A new list gets its own id, which its members and the channels refer to.</summary>
        protected override bool AssignId => true;

        public TalkgroupDecodeLists(LabelUtil labelUtil, ChannelProfile channelProfiles, ChannelsBase channels)
            : base(labelUtil)
        {
            _channelProfiles = channelProfiles;
            _channels = channels;

            NavigatorField = navigator => navigator.DSDBM_CURRENT_TALKGROUP_DECODE_LIST_RECORD;
            Item = p => p.Torso().DSDBM_TALKGROUP_DECODE_LIST_VIRTUAL;
            IdField = item => item.DSDBM_TALKGROUP_DECODE_LIST_ID;
            LabelField = item => item.DSDBM_TALKGROUP_DECODE_LIST_LABEL;
            LabelType = dsdbm_alphaLabelType_t.DSDBM_ALT_TALKGROUP_DECODE_LISTS;

            ChildItem = p => p.Torso().DSDBM_TALKGROUP_DECODE_LIST_MEMBER;
            ChildItemVirtual = p => p.Torso().DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL;
            ChildIdField = item => item.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_LIST_ID;
            ChildGridField = item => item.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID;

            AddForeignKey(p => p.Torso().DSDBM_CHANNEL,
                          channel => channel.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID,
                          channel => channel.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_POINTER);
        }

        /// <summary>
        /// The DMR tier's validator, post add/delete handlers and provider owner call this module
        /// directly; the multi-protocol tier reaches it through these hooks.
        /// </summary>
        public override void Initialize(ITierHooks tierHooks)
        {
            if (tierHooks.TierType != TierType.TxMulti) return;
            tierHooks.RegisterAddRecordHandler(dsdbm_items_main.DSDBM_TALKGROUP_DECODE_LIST_VIRTUAL, p => ValidateAddRecord(p, dsdbm_items_main.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL));
            tierHooks.RegisterAddRecordHandler(dsdbm_items_main.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL, p => ValidateAddRecord(p, dsdbm_items_main.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL));
            tierHooks.RegisterPostAddProcessingHandler("TalkgroupDecodeLists", p => { PostAddEntity(p); });
            tierHooks.RegisterPostAddProcessingHandler("TalkgroupDecodeMembers", PostAddChildEntity);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_TALKGROUP_DECODE_LIST_VIRTUAL, (BoolProviderRecordHandler)ValidateDeleteEntity);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL, (ProviderRecordHandler)OnDeleteMember);
            tierHooks.RegisterPostDeleteProcessingHandler("TalkgroupDecodeLists", PostDeleteEntity);
            tierHooks.RegisterFieldValidatedHandler("DSDBM_CURRENT_TALKGROUP_DECODE_LIST_RECORD", (ProviderHandler)OnCurrentEntityChanged);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_NETWORKS, (TierRecordHandler)((t, r) => t.Validator.AddSideEffect(() => ProcessDeletedNetwork(t.CurrentProvider, r))));
            tierHooks.RegisterFieldValidatedHandler("CurrentNetworkNr", (ProviderHandler)OnCurrentNetworkChanged);
            tierHooks.RegisterFieldValidatedHandler("DSDBM_NETWORK_TALKGROUP_SET_ID", (ProviderRecordHandler)((p, r) => ClearTalkgroupDecodeLists(p, r, true)));
            tierHooks.RegisterFieldValidatingHandler<string>("DSDBM_TALKGROUP_DECODE_LIST_LABEL", ValidateLabelUnique);
            tierHooks.RegisterFieldEnableHandler("TalkgroupDecodeMembers", EntityExists);
            tierHooks.RegisterFieldEnableHandler("DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID", CanSelectTalkgroupDecodeList);
            tierHooks.RegisterGetRelationshipsByUiidHandler("DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID", (RelationshipProviderRecordHandler)((p, r) => GetTalkgroupMemberRelationship(p)));
            tierHooks.RegisterGetRelationshipsByUiidHandler("DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID", (RelationshipProviderRecordHandler)GetTalkgroupListRelationship);
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID", comboItems => comboItems.InsertZero());
            tierHooks.RegisterFormValidationHandler("usrctlTalkgroupDecodeLists", (BoolTierHandler)FormValidation);
            tierHooks.RegisterPostReadProcessing(Method.Id<TalkgroupDecodeLists>(this, (t, p) => t.PostReadProcessing(p)), Method.Id<T8200ProvOwn>(p => p.PostReadProcessing(null)));
            tierHooks.RegisterPreWriteProcessing(Method.Id<TalkgroupDecodeLists>(this, (t, p) => t.PreWriteProcessing(p)), Method.Id<T8200ProvOwn>(p => p.PreWriteProcessing(null)));
        }

        /// <summary>A new list has no members until the user adds them.</summary>
        protected override int GetMinimumChildRows(DSDBM_TALKGROUP_DECODE_LIST_VIRTUAL entities)
        {
            return 0;
        }

        /// <summary>List ids are unique over the lists of every network.</summary>
        protected override int GetNewId(IProvider provider, int newRecord)
        {
            var lists = Item(provider);
            var ids = StoredListsOfOtherNetworks(provider).Select(r => r.DSDBM_TALKGROUP_DECODE_LIST_ID)
                .Concat(lists.DbItem.RecordNumbers.Where(r => r != newRecord).Select(r => lists.DSDBM_TALKGROUP_DECODE_LIST_ID.ValueLong(r)))
                .ToList();
            return ids.Any() ? ids.Max() + 1 : 1;
        }

        /// <summary>A new list belongs to the current network.</summary>
        public override int PostAddEntity(IProvider provider)
        {
            var lists = Item(provider);
            lists.DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID.ValueLong(lists.DbItem.RecordCount, GetCurrentNetworkId(provider));
            return base.PostAddEntity(provider);
        }

        /// <summary>A list can be picked for a DMR conventional channel whose network has a list.</summary>
        public bool CanSelectTalkgroupDecodeList(IProvider provider, int channelRecord)
        {
            if (!_channels.IsNetworkTypeDmrConventional(provider, channelRecord, _channelProfiles))
            {
                return false;
            }

            int networkRecord = _channels.GetChannelProfileRecord(provider, provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL], channelRecord, _channelProfiles);
            int networkId = _channelProfiles.GetId(provider, networkRecord);
            return GetListIdsOfNetwork(provider, networkId).Any();
        }

        /// <summary>The talkgroups of the current network's talkgroup list, for the members.</summary>
        public IForeignKeyRelationship GetTalkgroupMemberRelationship(IProvider provider)
        {
            int talkgroupListId = _channelProfiles.GetTalkgroupList(provider, _channelProfiles.GetCurrentProfileRecord(provider));
            return new ForeignKeyRelationship((int)dsdbm_items_main.DSDBM_TALKGROUP,
                "DSDBM_TALKGROUP_ID",
                "DSDBM_VIRTUAL_TALKGROUP_LABEL",
                true,
                (p, record) => p.Torso().DSDBM_TALKGROUP.DSDBM_TALKGROUP_MEMBER_SET_ID.ValueLong(record) == talkgroupListId);
        }

        /// <summary>
        /// Another list is current: the members edited so far go back to their list before the
        /// new list's members are loaded.
        /// </summary>
        public override void OnCurrentEntityChanged(IProvider provider, int entityId)
        {
            StoreVirtualMembers(provider);
            base.OnCurrentEntityChanged(provider, entityId);
            _loadedListId = entityId;
        }

        /// <summary>The lists of the channel's network, for the channel's decode list.</summary>
        public IForeignKeyRelationship GetTalkgroupListRelationship(IProvider provider, int channelRecord)
        {
            StoreVirtualLists(provider);
            int networkRecord = _channels.GetChannelProfileRecord(provider, provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL], channelRecord, _channelProfiles);
            int networkId = _channelProfiles.GetId(provider, networkRecord);
            return new ForeignKeyRelationship((int)dsdbm_items_main.DSDBM_TALKGROUP_DECODE_LIST,
                "DSDBM_TALKGROUP_DECODE_LIST_ID",
                "DSDBM_TALKGROUP_DECODE_LIST_LABEL",
                false,
                (p, record) => p.Torso().DSDBM_TALKGROUP_DECODE_LIST.DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID.ValueLong(record) == networkId);
        }

        /// <summary>The members of all lists may not exceed what the member item holds.</summary>
        public bool ValidateMaxMembers(ITier tier)
        {
            return ValidateAddRecord(tier.CurrentProvider, dsdbm_items_main.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL);
        }

        /// <summary>The edited members go back to the stored lists when the form closes.</summary>
        public bool FormValidation(ITier tier)
        {
            StoreVirtualLists(tier.CurrentProvider);
            return true;
        }

        /// <summary>Another network is current: its lists (and the first list's members) are loaded.</summary>
        public void OnCurrentNetworkChanged(IProvider provider)
        {
            StoreVirtualLists(provider);
            LoadVirtualLists(provider, GetCurrentNetworkId(provider));
        }

        /// <summary>
        /// The network (record) has another talkgroup list, so its lists' members no longer name
        /// its talkgroups: its lists and their members are removed, and the channels picking them
        /// pick none. With refresh the current network's lists are loaded again.
        /// </summary>
        public void ClearTalkgroupDecodeLists(IProvider provider, int networkRecord, bool refresh)
        {
            StoreVirtualLists(provider);
            int networkId = _channelProfiles.GetId(provider, networkRecord);
            RemoveStoredLists(provider, GetListIdsOfNetwork(provider, networkId).ToList());

            if (refresh || networkId == _loadedNetworkId)
            {
                LoadVirtualLists(provider, GetCurrentNetworkId(provider));
            }
        }

        /// <summary>The lists of networks that no longer exist are removed with their members.</summary>
        public void ProcessDeletedNetwork(IProvider provider, int networkRecord)
        {
            StoreVirtualLists(provider);
            var networkIds = provider.Torso().DSDBM_NETWORKS.Select(n => n.DSDBM_NETWORK_ID).ToList();
            var orphanListIds = provider.Torso().DSDBM_TALKGROUP_DECODE_LIST
                .Where(r => !networkIds.Contains(r.DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID))
                .Select(r => r.DSDBM_TALKGROUP_DECODE_LIST_ID)
                .ToList();
            RemoveStoredLists(provider, orphanListIds);
            LoadVirtualLists(provider, GetCurrentNetworkId(provider));
        }

        /// <summary>The member (virtual record) being deleted leaves the stored list too.</summary>
        public void OnDeleteMember(IProvider provider, int recordNumber)
        {
            var members = ChildItemVirtual(provider);
            int listId = members.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_LIST_ID.ValueLong(recordNumber);
            int talkgroupId = members.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID.ValueLong(recordNumber);

            var stored = ChildItem(provider);
            var storedRecord = stored.DbItem.RecordNumbers.FirstOrDefault(r =>
                stored.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_LIST_ID.ValueLong(r) == listId &&
                stored.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID.ValueLong(r) == talkgroupId);
            if (storedRecord > 0)
            {
                stored.DbItem.DeleteRecord(storedRecord);
            }
        }

        /// <summary>After a read the stored labels come from the alpha labels and the current network's lists are loaded.</summary>
        public override void PostReadProcessing(IProvider provider)
        {
            var stored = provider.Torso().DSDBM_TALKGROUP_DECODE_LIST;
            if (!stored.Exists())
            {
                return;
            }

            LabelUtil.CopyLabelsFromAlphaLabelItem(provider, stored.DbItem, stored.DSDBM_TALKGROUP_DECODE_LIST_LABEL, stored.DSDBM_TALKGROUP_DECODE_LIST_LABEL_POINTER);
            _loadedNetworkId = -1;
            _loadedListId = -1;
            LoadVirtualLists(provider, GetCurrentNetworkId(provider));
        }

        /// <summary>
        /// Before a write the edited lists are stored, sorted by id, their labels go to the alpha
        /// labels, the channels point at their list and each member at its talkgroup.
        /// </summary>
        public override void PreWriteProcessing(IProvider provider)
        {
            var stored = provider.Torso().DSDBM_TALKGROUP_DECODE_LIST;
            if (!stored.Exists())
            {
                return;
            }

            StoreVirtualLists(provider);
            stored.DbItem.SortValuesByField(stored.DSDBM_TALKGROUP_DECODE_LIST_ID);
            LabelUtil.CopyLabelsToAlphaLabelItem(provider, stored.DbItem, stored.DSDBM_TALKGROUP_DECODE_LIST_LABEL, stored.DSDBM_TALKGROUP_DECODE_LIST_LABEL_POINTER, LabelType);
            UpdatePointers(provider, stored.DbItem, stored.DSDBM_TALKGROUP_DECODE_LIST_ID);

            var members = ChildItem(provider);
            SortChildItem(members);
            UpdateMemberPointers(provider);
        }

        /// <summary>Each member points (zero-based) at its talkgroup in its network's talkgroup list.</summary>
        private void UpdateMemberPointers(IProvider provider)
        {
            var lists = provider.Torso().DSDBM_TALKGROUP_DECODE_LIST;
            var members = ChildItem(provider);
            var talkgroups = provider.Torso().DSDBM_TALKGROUP;

            foreach (int record in members.DbItem.RecordNumbers)
            {
                int listId = members.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_LIST_ID.ValueLong(record);
                int talkgroupId = members.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID.ValueLong(record);
                var list = lists.FirstOrDefault(l => l.DSDBM_TALKGROUP_DECODE_LIST_ID == listId);
                int pointer = 0;
                if (list != null)
                {
                    int networkRecord = _channelProfiles.GetProfileRecordNrByID(provider, list.DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID);
                    int talkgroupListId = _channelProfiles.GetTalkgroupList(provider, networkRecord);
                    int talkgroupRecord = talkgroups.DbItem.RecordNumbers.FirstOrDefault(r =>
                        talkgroups.DSDBM_TALKGROUP_MEMBER_SET_ID.ValueLong(r) == talkgroupListId &&
                        talkgroups.DSDBM_TALKGROUP_ID.ValueLong(r) == talkgroupId);
                    pointer = Math.Max(talkgroupRecord - 1, 0);
                }
                members.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_POINTER.ValueLong(record, pointer);
            }
        }

        private int GetCurrentNetworkId(IProvider provider)
        {
            return _channelProfiles.GetCurrentId(provider);
        }

        private IEnumerable<DSDBM_TALKGROUP_DECODE_LISTRow> StoredListsOfOtherNetworks(IProvider provider)
        {
            return provider.Torso().DSDBM_TALKGROUP_DECODE_LIST.Where(r => r.DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID != _loadedNetworkId);
        }

        /// <summary>The ids of the network's lists, the edited ones for the loaded network.</summary>
        private IEnumerable<int> GetListIdsOfNetwork(IProvider provider, int networkId)
        {
            if (networkId == _loadedNetworkId)
            {
                var lists = Item(provider);
                return lists.DbItem.RecordNumbers.Select(r => lists.DSDBM_TALKGROUP_DECODE_LIST_ID.ValueLong(r)).ToList();
            }

            return provider.Torso().DSDBM_TALKGROUP_DECODE_LIST
                .Where(r => r.DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID == networkId)
                .Select(r => r.DSDBM_TALKGROUP_DECODE_LIST_ID)
                .ToList();
        }

        /// <summary>The edited members and lists of the loaded network replace its stored ones.</summary>
        private void StoreVirtualLists(IProvider provider)
        {
            if (_loadedNetworkId < 0)
            {
                return;
            }

            var lists = Item(provider).DbItem;
            StoreVirtualMembers(provider);

            var stored = provider.Torso().DSDBM_TALKGROUP_DECODE_LIST.DbItem;
            stored.EmptyItemByFilterLong(NetworkIdField, _loadedNetworkId, true);
            lists.CopyToItem(stored);

            // Members of lists deleted from the edited lists go too.
            var listIds = provider.Torso().DSDBM_TALKGROUP_DECODE_LIST.Select(r => r.DSDBM_TALKGROUP_DECODE_LIST_ID).ToList();
            var members = ChildItem(provider);
            foreach (int orphan in members.Select(m => m.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_LIST_ID).Where(id => !listIds.Contains(id)).Distinct().ToList())
            {
                EmptyChildItem(provider, orphan);
            }
        }

        /// <summary>The edited members of the loaded list replace its stored members.</summary>
        private void StoreVirtualMembers(IProvider provider)
        {
            if (_loadedListId < 0)
            {
                return;
            }

            EmptyChildItem(provider, _loadedListId);
            ChildItemVirtual(provider).DbItem.CopyToItem(ChildItem(provider).DbItem);
        }

        /// <summary>
        /// The network's stored lists are loaded for editing, the first one current. The page's
        /// list grid and navigator take the new lists first: a network with no lists sets the
        /// position to 0, which the slider refuses while it still counts the former network's.
        /// </summary>
        private void LoadVirtualLists(IProvider provider, int networkId)
        {
            var lists = Item(provider).DbItem;
            lists.EmptyItem(true);
            provider.Torso().DSDBM_TALKGROUP_DECODE_LIST.DbItem.CopyToItemByFilterLong(lists, NetworkIdField, networkId);
            _loadedNetworkId = networkId;
            provider.Messenger.RefreshGridByUIID("DSDBM_TALKGROUP_DECODE_LIST_LABEL");
            provider.Messenger.UpdateNavigatorByGridId("TalkgroupDecodeLists");
            SetFirstEntityAndFilter(provider);
        }

        /// <summary>The stored lists go with their members, and the channels picking them pick none.</summary>
        private void RemoveStoredLists(IProvider provider, ICollection<int> listIds)
        {
            if (!listIds.Any())
            {
                return;
            }

            if (listIds.Contains(_loadedListId))
            {
                ChildItemVirtual(provider).DbItem.EmptyItem(true);
                _loadedListId = -1;
            }

            var stored = provider.Torso().DSDBM_TALKGROUP_DECODE_LIST.DbItem;
            foreach (int listId in listIds)
            {
                stored.EmptyItemByFilterLong("DSDBM_TALKGROUP_DECODE_LIST_ID", listId, true);
                EmptyChildItem(provider, listId);
            }

            var channels = provider.Torso().DSDBM_CHANNEL;
            foreach (int record in channels.DbItem.RecordNumbers)
            {
                if (listIds.Contains(channels.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID.ValueLong(record)))
                {
                    channels.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID.ResetToDefault(record);
                }
            }
        }
    }
}
