/*
 * Manages APCO trunked channel ID lists and their member channel ID records in the programming
 * database, and validates the frequency fields a user edits on each member. Members are kept in a
 * raw item that holds every parent's records. They are shown through a virtual item that holds
 * only one parent's records; the parent is a list, or a channel profile when the list item is
 * absent. Reads, list changes and list adds copy the matching raw records into the virtual item,
 * and form validation copies the virtual item back over that parent's raw records, so the two must
 * stay in step in that order. Base frequency, spacing and offset each have a UI string in MHz or
 * kHz beside a stored Hz field, and migration hooks convert between per-profile and per-list
 * layouts.
 */
using System;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common;
using Tiers.Common.AlphaLabel;
using Tiers.Common.Frequencies;
using Tiers.T8200;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Types.Handlers;
using XpaCore;

namespace Tiers.Tx9100
{
    /// <summary>
    /// Gives ListBase the item and field names for channel ID lists, and registers the tier hooks
    /// that tie list and member edits to the methods below.
    /// </summary>
    public class ChannelIdLists : ListBase, IChannelIdLists
    {
        /// <summary>
        /// Supplies the kHz formatting handler that runs after a spacing change is validated.
        /// </summary>
        private readonly Channels _channels;
        /// <summary>
        /// Checks a list label against the labels already in the list item.
        /// </summary>
        private readonly LabelUtil _labelUtil;
        /// <summary>
        /// Supplies the trunking key check that enables fields, and on the telecom center tier also
        /// gates member add and delete.
        /// </summary>
        private readonly P25Trunked _p25Trunked;

        /// <summary>
        /// Navigator field holding the record number of the selected list;
        /// OnCurrentChannelIdListChanged reads this same value from navigator storage.
        /// </summary>
        protected override string NavigatorField
        {
            get { return "DSDBM_CURRENT_CHANNELID_LIST_RECORD"; }
        }

        protected override dsdbm_items_main ListItem
        {
            get { return dsdbm_items_main.DSDBM_APCO_TRUNKED_CHANNELID_LISTS; }
        }

        protected override string ListIdField
        {
            get { return "DSDBM_APCO_CHANNELID_LIST_ID"; }
        }

        protected override string ListLabelField
        {
            get { return "DSDBM_APCO_CHANNELID_LIST_VFIELD_LABEL"; }
        }

        protected override string ListLabelPointerField
        {
            get { return "DSDBM_APCO_CHANNELID_LIST_LABEL_POINTER"; }
        }

        protected override dsdbm_alphaLabelType_t ListLabelType
        {
            get { return dsdbm_alphaLabelType_t.DSDBM_ALPHA_LABEL_CHANNELID_LISTS; }
        }

        /// <summary>
        /// Raw member item holding the channel ID records of every parent;
        /// GetVirtualTrunkedChannelIDListViewIfRequired filters it into MembersItemVirtual.
        /// </summary>
        protected override dsdbm_items_main MembersItem
        {
            get { return dsdbm_items_main.DSDBM_APCO_TRUNKED_CHANNELIDS; }
        }

        protected override dsdbm_items_main MembersItemVirtual
        {
            get { return dsdbm_items_main.DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL; }
        }

        /// <summary>
        /// Member field that holds the owning list id; GetParentUiid swaps in the profile id field
        /// when the data has no list item.
        /// </summary>
        protected override string MemberListIdField
        {
            get { return "DSDBM_APCO_TRUNKED_CHANNELID_MEMBER_LIST_ID"; }
        }

        /// <summary>
        /// Member records have no id, label or label pointer fields of their own for the base
        /// class, so these names are empty.
        /// </summary>
        protected override string MemberIdField
        {
            get { return string.Empty; }
        }

        protected override string MemberLabelField
        {
            get { return string.Empty; }
        }

        protected override string MemberLabelPointerField
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Member records have no alpha label type, so any base class path that asks for one
        /// throws.
        /// </summary>
        protected override dsdbm_alphaLabelType_t MemberLabelType
        {
            get { throw new NotSupportedException(); }
        }

        public ChannelIdLists(Channels channels, LabelUtil labelUtil, P25Trunked p25Trunked)
        {
            _channels = channels;
            _labelUtil = labelUtil;
            _p25Trunked = p25Trunked;

            // Registers the trunked setup's list id field as a reference to this list. As the
            // first foreign key, it supplies the field label for ValidateDeleteList's in-use
            // message.
            AddForeignKey(p => p.Torso().DSDBM_APCO_TRUNKED_SETUP,
                n => n.DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID);
        }

        /// <summary>
        /// The telecom center tier gets the spacing, offset and base frequency validators, the
        /// channel add handler and the trunking key gating, then returns. It therefore never
        /// registers the read, write, list and compatibility hooks that follow the branch.
        /// </summary>
        public override void Initialize(ITierHooks tierHooks)
        {
            base.Initialize(tierHooks);

            // Spacing is entered in kHz and must be above zero, at most 25 and a whole number of
            // 0.125 steps.
            tierHooks.RegisterFieldValidatingHandler<string>(
                "DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI",
                new BoolTierValueRecordHandler<string>((t, s, n) => ValidateFieldForStepSize(t, s, "DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI",
                    25,
                    0.125)));
            tierHooks.RegisterFieldValidatingHandler<string>(
                "DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI", new BoolTierValueRecordHandler<string>(OnChangeChannelOffset));
            tierHooks.RegisterFieldValidatingHandler<string>(
                "DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI", new BoolTierValueRecordHandler<string>(OnChangeBaseFreq));

            // Two handlers run after a validated spacing change: the first moves an offset that no
            // longer fits the new spacing back onto its grid, the second reformats the entered
            // value in kHz.
            tierHooks.RegisterFieldValidatedHandler(
                "DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI", new ProviderRecordHandler(OnChannelSpacingChanged));
            tierHooks.RegisterFieldValidatedHandler(
                "DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI", new ProviderUiidRecordHandler(_channels.FormatFrequencykHz));

            // On every tier, each channel ID row the user adds gets its parent, identifier, label
            // and defaults here.
            tierHooks.RegisterPostAddProcessingHandler("TrunkedChannelIDs", PostAddChannel);

            if (tierHooks.TierType == TierType.TelecomCenter)
            {
                tierHooks.RegisterFieldEnableHandler("DSDBM_APCO_TRUNKED_CHANNEL_LABEL", _p25Trunked.ValidateForTrunkingKey);
                tierHooks.RegisterFieldEnableHandler("DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI", _p25Trunked.ValidateForTrunkingKey);
                tierHooks.RegisterFieldEnableHandler("DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI", _p25Trunked.ValidateForTrunkingKey);
                tierHooks.RegisterFieldEnableHandler("DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI", _p25Trunked.ValidateForTrunkingKey);

                tierHooks.RegisterAddRecordHandler(dsdbm_items_main.DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL, _p25Trunked.ValidateForTrunkingKey);
                tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL, _p25Trunked.ValidateForTrunkingKey);
                return;
            }
            else
            {
                // Outside the telecom center tier, only the trunked setup's list selector depends
                // on the trunking key, while the member fields are always enabled.
                tierHooks.RegisterFieldEnableHandler("DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID", _p25Trunked.ValidateForTrunkingKey);

                tierHooks.RegisterFieldEnableHandler("DSDBM_APCO_TRUNKED_CHANNEL_LABEL", true);
                tierHooks.RegisterFieldEnableHandler("DSDBM_APCO_TRUNKED_CHANNEL_TYPE", true);
                tierHooks.RegisterFieldEnableHandler("DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI", true);
                tierHooks.RegisterFieldEnableHandler("DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI", true);
                tierHooks.RegisterFieldEnableHandler("DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI", true);

                tierHooks.RegisterGetRelationshipsByUiidHandler("DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID",
                    new RelationshipProviderRecordHandler((p, n) => GetListRelationship()));

                // Adds a zero entry to the choices offered for the trunked setup's list id.
                tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID",
                    ri => ri.InsertZero());

                tierHooks.RegisterFieldValidatingHandler<string>(
                    "DSDBM_APCO_CHANNELID_LIST_VFIELD_LABEL", new BoolProviderValueRecordHandler<string>(ValidateListLabelUnique));

                // Selecting another list reloads the virtual member view for that list.
                tierHooks.RegisterFieldValidatedHandler("DSDBM_CURRENT_CHANNELID_LIST_RECORD", new ProviderHandler(OnCurrentChannelIdListChanged));

                tierHooks.RegisterFieldValidatedHandler<cpapcv_networkModulationType_t>(
                    "DSDBM_NETWORK_MODULATION_TYPE", new ProviderValueRecordHandler<cpapcv_networkModulationType_t>(ResetListAssignmentIfRequired));

                // Before the channel ID list form is validated, the edited virtual rows are
                // written back to the raw item.
                tierHooks.RegisterFormValidationHandler("usrctlChannelIDListsAPCO", FormValidation);

                // A final check runs over the whole configuration, in addition to the per-field
                // handlers.
                tierHooks.RegisterFinalValidationHandler(EnsureListAssignedIfTrunked);

                tierHooks.RegisterAddRecordHandler(dsdbm_items_main.DSDBM_APCO_TRUNKED_CHANNELID_LISTS);
                tierHooks.RegisterAddRecordHandler(dsdbm_items_main.DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL);

                // Deleting a list is vetoed while trunked profiles still use it; deleting a
                // virtual member row has no extra check here.
                tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_APCO_TRUNKED_CHANNELID_LISTS,
                    new BoolTierRecordHandler(ValidateDeleteList));
                tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL);

                tierHooks.RegisterPostAddProcessingHandler("TrunkedChannelIDLists", PostAddList);
                tierHooks.RegisterPostDeleteProcessingHandler("TrunkedChannelIDLists", PostDeleteList);
            }

            // Post-read and pre-write processing are each registered as method identities, paired
            // with the matching encryption global-key method identity.
            tierHooks.RegisterPostReadProcessing(Method.Id(this, (ChannelIdLists channelIdLists, IProvider provider) => channelIdLists.PostReadProcessing(provider)),
                Method.Id((IEncryption encryption) => encryption.PostReadProcessingGlobalKey(null)));
            tierHooks.RegisterPreWriteProcessing(Method.Id(this, (ChannelIdLists channelIdLists, IProvider provider) => channelIdLists.PreWriteProcessing(provider)),
                Method.Id((IEncryption encryption) => encryption.PreWriteProcessingGlobalKey(null)));

            // Programming tier compatibility: the first hook rewrites list-based data as
            // per-profile channel IDs, the second builds lists from per-profile channel IDs.
            tierHooks.RegisterBackwardsCompatibility(TierType.Programming, 178, BackwardsCompatibilityMigrateFromLists);
            tierHooks.RegisterForwardsCompatibility(TierType.Programming, 179, BackwardsCompatibilityMigrateToLists);
        }

        /// <summary>
        /// Channel IDs are per profile exactly when the provider's database has no channel ID list
        /// item. Every fromProfile guard below compares against this result.
        /// </summary>
        public bool ChannelIdsPerProfile(IProvider provider)
        {
            return !provider.Items.Exists((int)ListItem);
        }

        /// <summary>
        /// Names the member field that links a channel ID to its parent: the profile id in
        /// per-profile data, the list id otherwise.
        /// </summary>
        private string GetParentUiid(IProvider provider)
        {
            return ChannelIdsPerProfile(provider) ? "DSDBM_CHANNEL_PROFILE_ID" : MemberListIdField;
        }

        /// <summary>
        /// Derives a member's UI strings from its stored Hz values and rebuilds its label from the
        /// channel identifier, so identifier 3 gets the label "CID 3".
        /// </summary>
        public void GetChannelIDListFrequencies(IProvider provider, int recordNumber)
        {
            IDbItem dsdbmAPCOTRUNKEDCHANNELIDS = provider.Items[(int)MembersItem];
            int ChannelIdentifier = dsdbmAPCOTRUNKEDCHANNELIDS.Fields["DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER"].ValueLong(recordNumber);
            dsdbmAPCOTRUNKEDCHANNELIDS.Fields["DSDBM_APCO_TRUNKED_CHANNEL_LABEL"].ValueString(recordNumber, "CID " + ChannelIdentifier);
            double frequency = dsdbmAPCOTRUNKEDCHANNELIDS.Fields["DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQUENCY"].ValueDouble(recordNumber);
            // Only record 1 with a zero stored base frequency takes the field default instead of
            // the converted value.
            if (recordNumber == 1 && frequency == 0)
            {
                SetDefaultValue(dsdbmAPCOTRUNKEDCHANNELIDS, "DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI", recordNumber);
            }
            else
            {
                dsdbmAPCOTRUNKEDCHANNELIDS.Fields["DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI"].ValueString(recordNumber, CommonGlobals.ConvertHzToMHz(frequency));
            }

            // Spacing is shown in kHz, and the offset in MHz without the formatting used for the
            // base frequency.
            dsdbmAPCOTRUNKEDCHANNELIDS.Fields["DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI"].ValueString(recordNumber, CommonGlobals.ConvertHzTokHz(dsdbmAPCOTRUNKEDCHANNELIDS.Fields["DSDBM_APCO_TRUNKED_CHANNEL_SPACING"].ValueLong(recordNumber)));
            dsdbmAPCOTRUNKEDCHANNELIDS.Fields["DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI"].ValueString(recordNumber, CommonGlobals.ConvertHzToMHzNoFormat(dsdbmAPCOTRUNKEDCHANNELIDS.Fields["DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET"].ValueLong(recordNumber)));
        }

        /// <summary>
        /// Inverse of GetChannelIDListFrequencies: parses the UI strings back into stored values,
        /// reading base frequency and offset as MHz and spacing as kHz.
        /// </summary>
        public void SetChannelIDListFrequencies(IProvider provider, int recordNumber)
        {
            IDbItem dsdbmAPCOTRUNKEDCHANNELIDS = provider.Items[(int)MembersItem];
            dsdbmAPCOTRUNKEDCHANNELIDS.Fields["DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQUENCY"].ValueLong(recordNumber, CommonGlobals.ConvertMHzToHz(dsdbmAPCOTRUNKEDCHANNELIDS.Fields["DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI"].ValueString(recordNumber)));
            dsdbmAPCOTRUNKEDCHANNELIDS.Fields["DSDBM_APCO_TRUNKED_CHANNEL_SPACING"].ValueLong(recordNumber, CommonGlobals.ConvertkHzToHz(dsdbmAPCOTRUNKEDCHANNELIDS.Fields["DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI"].ValueString(recordNumber)));
            dsdbmAPCOTRUNKEDCHANNELIDS.Fields["DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET"].ValueLong(recordNumber, CommonGlobals.ConvertMHzToHz(dsdbmAPCOTRUNKEDCHANNELIDS.Fields["DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI"].ValueString(recordNumber)));
        }

        /// <summary>
        /// After a read, loads list and member labels, then fills the virtual member view for the
        /// list in record 1.
        /// </summary>
        public void PostReadProcessing(IProvider provider)
        {
            GetListAndMemberLabels(provider);
            OnChannelIdListChanged(provider, 1);
        }

        /// <summary>
        /// Before a write, sorts lists and members first, then stores the labels back.
        /// </summary>
        public void PreWriteProcessing(IProvider provider)
        {
            SortListsAndMembers(provider);
            SetListAndMemberLabels(provider);
        }

        public void OnCurrentChannelIdListChanged(IProvider provider)
        {
            OnChannelIdListChanged(provider, provider.Torso().DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS[1].DSDBM_CURRENT_CHANNELID_LIST_RECORD);
        }

        /// <summary>
        /// Maps a list record number to its list id and shows that list's members. Because
        /// fromProfile is false here, nothing happens in per-profile data.
        /// </summary>
        private void OnChannelIdListChanged(IProvider provider, int newRecord)
        {
            int currentListId = GetListId(provider, newRecord);
            GetVirtualTrunkedChannelIDListViewIfRequired(provider, currentListId, false);
        }

        /// <summary>
        /// Rebuilds the virtual item as the subset of raw records whose parent field equals
        /// parentId, then refreshes the member grid. It acts only when fromProfile agrees with
        /// ChannelIdsPerProfile. For example, with a list item present, a call passing true returns
        /// at once.
        /// </summary>
        public void GetVirtualTrunkedChannelIDListViewIfRequired(IProvider provider, int parentId, bool fromProfile)
        {
            if (fromProfile != ChannelIdsPerProfile(provider))
            {
                return;
            }

            IDbItem rawTrunkedChannelIDList = provider.Items[(int)MembersItem];
            IDbItem virtualTrunkedChannelIDList = provider.Items[(int)MembersItemVirtual];

            string parentIdUiid = GetParentUiid(provider);

            // Emptying first keeps the view from holding rows of the parent shown before.
            virtualTrunkedChannelIDList.EmptyItem(true);
            rawTrunkedChannelIDList.CopyToItemByFilterLong(virtualTrunkedChannelIDList, parentIdUiid, parentId);

            RefreshMemberGrid(provider.Messenger);
        }

        /// <summary>
        /// Writes the virtual view back to the raw item. It deletes that parent's raw records, then
        /// appends every virtual record, so edits, additions and deletions made in the view replace
        /// the old rows.
        /// </summary>
        public void CopyTrunkedChannelIDListToRawIfRequired(IProvider provider, bool fromProfile)
        {
            if (fromProfile != ChannelIdsPerProfile(provider))
            {
                return;
            }

            IDbItem rawTrunkedChannelIDList = provider.Items[(int)MembersItem];
            IDbItem virtualTrunkedChannelIDList = provider.Items[(int)MembersItemVirtual];

            string parentIdUiid = GetParentUiid(provider);
            // The view was filtered by a single parent id, so the first virtual record carries the
            // parent for all of them.
            int currentParentId = virtualTrunkedChannelIDList.Fields[parentIdUiid].ValueLong(1);

            // The old rows of this parent are removed before the append, so the raw item does not
            // end up holding both old and new copies.
            rawTrunkedChannelIDList.EmptyItemByFilterLong(parentIdUiid, currentParentId, false);

            virtualTrunkedChannelIDList.CopyToItem(rawTrunkedChannelIDList);
        }

        public void FormValidation(IProvider provider)
        {
            CopyTrunkedChannelIDListToRawIfRequired(provider, false);
        }

        /// <summary>
        /// Handles a newly added list, taken as the last list record. After the base processing, it
        /// creates the list's first member channel ID under the new list id.
        /// </summary>
        public void PostAddList(IProvider provider)
        {
            PostAddProcessingList(provider);
            IDbItem dsdbmAPCOTRUNKEDCHANNELIDLISTS = provider.Items[(int)ListItem];
            int recordNumber = dsdbmAPCOTRUNKEDCHANNELIDLISTS.RecordCount;
            int parentId = dsdbmAPCOTRUNKEDCHANNELIDLISTS.Fields[ListIdField].ValueLong(recordNumber);

            PostAddProcessingParent(provider, parentId, false);

            RefreshMemberGrid(provider.Messenger);
        }

        /// <summary>
        /// Once a list is gone, reloads the member view from the navigator's current list record.
        /// </summary>
        public void PostDeleteList(IProvider provider)
        {
            OnCurrentChannelIdListChanged(provider);
        }

        /// <summary>
        /// Appends a raw channel ID record for a new parent, links it through the parent field and
        /// derives its UI strings. It then resets base frequency and offset to their defaults,
        /// overwriting the values it just derived.
        /// </summary>
        public void PostAddProcessingParent(IProvider provider, int parentId, bool fromProfile)
        {
            if (fromProfile != ChannelIdsPerProfile(provider))
            {
                return;
            }

            IDbItem dsdbmAPCOTRUNKEDCHANNELIDS = provider.Items[(int)MembersItem];
            int recordNumber = dsdbmAPCOTRUNKEDCHANNELIDS.AddRecord();

            string parentIdUiid = GetParentUiid(provider);
            dsdbmAPCOTRUNKEDCHANNELIDS.Fields[parentIdUiid].ValueLong(recordNumber, parentId);

            GetChannelIDListFrequencies(provider, recordNumber);

            SetDefaultValue(dsdbmAPCOTRUNKEDCHANNELIDS, "DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI", recordNumber);
            SetDefaultValue(dsdbmAPCOTRUNKEDCHANNELIDS, "DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI", recordNumber);
        }

        /// <summary>
        /// Completes the row just added to the virtual view, taken as its last record. It stamps
        /// the row with the selected list id, the next free channel identifier and a matching
        /// label, then sets default base frequency, spacing and offset.
        /// </summary>
        public void PostAddChannel(IProvider provider)
        {
            var dsdbmAPCOTRUNKEDCHANNELIDS = provider.Torso().DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL;
            int recordNumber = dsdbmAPCOTRUNKEDCHANNELIDS.Count();
            int parentId = GetCurrentListId(provider);

            dsdbmAPCOTRUNKEDCHANNELIDS.DbItem.Fields[GetParentUiid(provider)].ValueLong(recordNumber, parentId);
            // The identifier is chosen before the label is written, because the label is built
            // from it.
            int nextAvailableChannelIdentifier = dsdbmAPCOTRUNKEDCHANNELIDS.DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER.GetNextAvailableId(recordNumber);
            dsdbmAPCOTRUNKEDCHANNELIDS[recordNumber].DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER = nextAvailableChannelIdentifier;
            dsdbmAPCOTRUNKEDCHANNELIDS[recordNumber].DSDBM_APCO_TRUNKED_CHANNEL_LABEL = "CID " + nextAvailableChannelIdentifier;
            SetDefaultValue(dsdbmAPCOTRUNKEDCHANNELIDS.DbItem, "DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI", recordNumber);
            SetDefaultValue(dsdbmAPCOTRUNKEDCHANNELIDS.DbItem, "DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI", recordNumber);
            SetDefaultValue(dsdbmAPCOTRUNKEDCHANNELIDS.DbItem, "DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI", recordNumber);
        }

        /// <summary>
        /// While any trunked profile uses the list, refuses the deletion with an error. Otherwise
        /// it registers removal of the list's channel IDs with the validator as a side effect,
        /// rather than deleting them here.
        /// </summary>
        private bool ValidateDeleteList(ITier tier, int recordNumber)
        {
            int listId = GetListId(tier.CurrentProvider, recordNumber);

            if (GetTrunkedProfilesUsingList(tier.CurrentProvider, listId).Any())
            {
                tier.Messenger.Notify(Resources._InUseByProfile, NotifyStyle.Error, tier.Messenger.GetFieldLabel(ForeignKeys.First().IdField));
                return false;
            }

            tier.Validator.AddSideEffect(() =>
            {
                ClearTrunkedChannelIds(tier.CurrentProvider, listId, false);
            });

            return true;
        }

        /// <summary>
        /// Deletes a parent's channel IDs from both the virtual view and the raw item, so neither
        /// keeps rows of a removed parent. Like the other parent-level methods, it is guarded by
        /// fromProfile.
        /// </summary>
        public void ClearTrunkedChannelIds(IProvider provider, int parentId, bool fromProfile)
        {
            if (fromProfile != ChannelIdsPerProfile(provider))
            {
                return;
            }

            string parentUiid = GetParentUiid(provider);
            provider.Items[(int)MembersItemVirtual].EmptyItemByFilterLong(parentUiid, parentId, true);
            provider.Items[(int)MembersItem].EmptyItemByFilterLong(parentUiid, parentId, true);
        }

        //Refresh member grid to show updates
        private void RefreshMemberGrid(IMessenger messenger)
        {
            messenger.RefreshGridByUIID("DSDBM_APCO_TRUNKED_CHANNEL_LABEL");
        }

        private bool ValidateListLabelUnique(IProvider provider, string value, int recordNumber)
        {
            return _labelUtil.ValidateLabelUnique(provider.Messenger, provider.Items[(int)ListItem], ListLabelField, value, recordNumber);
        }

        /// <summary>
        /// Numeric check shared by fields with a limit and a step. The value must parse, be above
        /// zero, not exceed max and be a whole number of steps; each failure shows its own message
        /// and returns false. With max 25 and step 0.125, 12.5 passes, while 12.55 fails the step
        /// check.
        /// </summary>
        public bool ValidateFieldForStepSize(ITier tier, string value, string uiid, double max, double step)
        {
            string hrName = tier.Messenger.GetFieldLabel(uiid);

            if (!CommonGlobals.IsNumeric(value))
            {
                tier.Messenger.Notify(Resources.ValueIsNotANumber, NotifyStyle.Error);
                return false;
            }

            double tmp = Convert.ToDouble(value);

            // A spacing of zero or less gives no channel grid to check offsets against.
            if (tmp <= 0)
            {
                tier.Messenger.Notify(Resources.AValueOf_Tk0_IsNotAllowed, NotifyStyle.Error, value);
                return false;
            }

            if (tmp > max)
            {
                tier.Messenger.Notify(Resources.MaximumAllowedValueFor_Tk0_Is_Tk1_, NotifyStyle.Error, hrName, max.ToString());
                return false;
            }

            if (CommonGlobals.Modulo(tmp, step) != 0)
            {
                tier.Messenger.Notify(Resources.Info_MustHaveStepOf, NotifyStyle.Error, hrName, step.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// After a spacing change, checks the record's current offset against the new divisor. An
        /// offset that fails is reset to the default, rounded if that is still off grid, and
        /// reported with its old value; offsets that pass are left alone.
        /// </summary>
        internal void OnChannelSpacingChanged(IProvider provider, int recordNumber)
        {
            var dsdbmAPCOTRUNKEDCHANNELIDSVirtual = provider.Torso().DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL;
            var recordChannelIdsVirtual = dsdbmAPCOTRUNKEDCHANNELIDSVirtual[recordNumber];
            int divisorHz = GetDivisorInHz(provider, recordNumber);
            string oldOffset = recordChannelIdsVirtual.DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI;
            if (!IsOffsetMultiple(oldOffset, divisorHz))
            {
                SetDefaultValue(dsdbmAPCOTRUNKEDCHANNELIDSVirtual.DbItem,
                    dsdbmAPCOTRUNKEDCHANNELIDSVirtual.DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI.UIID, recordNumber);

                // In case the default value isn't valid as well, adjust it to a multiple of the divisor
                string reSetOffset = recordChannelIdsVirtual.DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI;
                if (!IsOffsetMultiple(reSetOffset, divisorHz))
                {
                    int newOffsetHz = CommonGlobals.ConvertMHzToHz(reSetOffset);
                    // Example: a divisor of 7500 Hz and an offset of -1002500 Hz give a remainder
                    // of -5000, a round amount of 2500 and a new offset of -1005000 Hz, which is
                    // -134 steps of 7500.
                    int roundAmount = divisorHz - Math.Abs(newOffsetHz % divisorHz);
                    recordChannelIdsVirtual.DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI
                        = CommonGlobals.ConvertHzToMHzNoFormat(newOffsetHz - roundAmount);
                }

                provider.Messenger.Notify(Resources._ResetAs_NoLongerValidValue, NotifyStyle.Warning,
                    dsdbmAPCOTRUNKEDCHANNELIDSVirtual.DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI.GetFieldLabel(), oldOffset);
            }
        }

        /// <summary>
        /// Validates a typed offset in MHz. It must be numeric, nonzero and within -70 to 70, be a
        /// multiple of the divisor, and give an acceptable transmit frequency with the record's
        /// base frequency.
        /// </summary>
        public bool OnChangeChannelOffset(ITier tier, string newValue, int recordNumber)
        {
            if (!CommonGlobals.IsNumeric(newValue))
            {
                tier.Messenger.Notify(Resources.OffsetMustBeANumericValue, NotifyStyle.Error);
                return false;
            }

            double newOffset = Convert.ToDouble(newValue);

            if (newOffset == 0)
            {
                tier.Messenger.Notify(Resources.ValueOf0IsNotAllowedForOffset, NotifyStyle.Error);
                return false;
            }

            const double minOffsetMHz = -70;
            const double maxOffsetMHz = 70;
            if (minOffsetMHz > newOffset || newOffset > maxOffsetMHz)
            {
                tier.Messenger.Notify(Resources.OffsetCanHaveAValueBetween_Tk0_And_Tk1_Mhz,
                    NotifyStyle.Error, minOffsetMHz.ToString(), maxOffsetMHz.ToString());
                return false;
            }

            // The divisor comes from the spacing already stored in the virtual record, or a fixed
            // value for some bands.
            int divisorHz = GetDivisorInHz(tier.CurrentProvider, recordNumber);
            // An off-grid offset is rejected, even though the message uses the warning style.
            if (!IsOffsetMultiple(newValue, divisorHz))
            {
                tier.Messenger.Notify(Resources.TheOffsetValueMustBeAMultipleOf_Khz, NotifyStyle.Warning,
                    CommonGlobals.ConvertHzTokHz(divisorHz));
                return false;
            }

            // The base frequency is read from the same virtual record whose offset is being
            // edited.
            int baseFreqHz =
                FrequencyValidator.UiMHzFrequencyToIntegerHz(tier.CurrentProvider.Torso().DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL[recordNumber].DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI);
            int offsetHz = FrequencyValidator.UiMHzFrequencyToIntegerHz(newValue);
            if (!ValidateImplicitTxFrequency(tier, baseFreqHz, offsetHz))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Registers a side effect that rewrites the base frequency field in its formatted, padded
        /// form. It then validates the unformatted typed value against the record's current offset.
        /// </summary>
        public bool OnChangeBaseFreq(ITier tier, string newValue, int recordNumber)
        {
            String cleanedNewValue = FrequencyValidator.FormatAndPadUiFrequency(newValue);
            tier.Validator.AddSideEffect(
                delegate
                {
                    tier.CurrentProvider.Field("DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI").ValueString(recordNumber, cleanedNewValue);
                });

            return ValidateImplicitTxFrequency(tier, FrequencyValidator.UiMHzFrequencyToIntegerHz(newValue),
                    FrequencyValidator.UiMHzFrequencyToIntegerHz(
                        tier.CurrentProvider.Torso().DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL[recordNumber].DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI));
        }

        /// <summary>
        /// Checks the receive base frequency and the implied transmit frequency (base plus offset)
        /// against the band limits of the T8200 frequency validator. Example: 851000000 Hz with an
        /// offset of -45000000 Hz is checked with 806000000 Hz as the transmit frequency.
        /// </summary>
        public bool ValidateImplicitTxFrequency(ITier tier, int rxBaseFreqHz, int offsetHz)
        {
            if (rxBaseFreqHz == 0)
            {
                // Don't warn if Base Frequency is 0 (new channel)
                return true;
            }

            int txBaseFreqHz = rxBaseFreqHz + offsetHz;

            FrequencyValidator validator = tier.SupportBase().T8200.FrequencyValidator;
            FrequencyState rxState = validator.ValidateFrequency(tier, rxBaseFreqHz, true);
            FrequencyState txState = validator.ValidateFrequency(tier, txBaseFreqHz, false);

            // The two states are combined: Invalid blocks with an error, Tolerant asks OK or
            // Cancel and passes only on OK, and any other state passes.
            switch (FrequencyStateExtensions.IntersectionState(rxState, txState))
            {
                case FrequencyState.Invalid:
                    tier.Messenger.Notify(Resources.ChannelIdList_OutOfLimits_LimitsAre,
                        NotifyStyle.Error, validator.GetLocalizedBandRangesForProvider(tier.CurrentProvider));
                    return false;
                case FrequencyState.Tolerant:
                    NotifyResult response = tier.Messenger.Notify(
                        Resources.ChannelIdList_OutOfLimits_LimitsAre_Continue,
                        NotifyStyle.OkCancel,
                        validator.GetLocalizedBandRangesForProvider(tier.CurrentProvider));
                    return response == NotifyResult.Ok;
            }
            return true;
        }

        private static bool IsOffsetMultiple(string offset, int divisor)
        {
            // The offset is compared in whole Hz, so a step finer than 1 Hz cannot be expressed.
            // A divisor of zero (a new record's spacing, not yet set) gives no step to check.
            return divisor == 0 || CommonGlobals.ConvertMHzToHz(offset) % divisor == 0;
        }

        /// <summary>
        /// For the VU and U bands, the offset grid is fixed at 250000 Hz whatever the spacing.
        /// Other bands use the record's spacing UI value converted to Hz.
        /// </summary>
        private int GetDivisorInHz(IProvider provider, int recordNumber)
        {
            var radioBand = provider.GetBand();
            if (radioBand == pcapps_radiobands_t.PCAPPS_RADIOBAND_VU || radioBand == pcapps_radiobands_t.PCAPPS_RADIOBAND_U)
            {
                return 250000;
            }
            // A new record's spacing is zero until it is set, and so is this divisor then.
            return CommonGlobals.ConvertkHzToHz(
                    provider.Torso().DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL[recordNumber].DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI);
        }

        /// <summary>
        /// Writes the GetDefaultValue result for the given field into one record.
        /// </summary>
        public void SetDefaultValue(IDbItem item, string uiid, int recordNumber)
        {
            item.Fields[uiid].ValueString(recordNumber, GetDefaultValue(item, uiid));
        }

        /// <summary>
        /// Defaults are: zero Hz formatted as MHz for the base frequency, the schema default for
        /// spacing, "-1" in the offset's MHz units, and "0" for any other field.
        /// </summary>
        private string GetDefaultValue(IDbItem item, string uiid)
        {
            switch (uiid)
            {
                case "DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI":
                    return CommonGlobals.ConvertHzToMHz(0);

                case "DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI":
                    // Spec defines 6 digits with 2 decimal places, so pad the decimal default values to make this
                    return item["DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI"].DefaultValueString.PadRight(6, '0');

                case "DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI":
                    return "-1";
            }

            return "0";
        }

        #region Backwards and Forwards Compatibility

        /// <summary>
        /// Builds list-based data from per-profile channel IDs and is registered as the forwards
        /// hook. Each trunked profile becomes a list whose id is the profile's network id, with a
        /// new alpha label, and the setup record with the same record number points back to it.
        /// Channel IDs of other profiles are dropped.
        /// </summary>
        public virtual void BackwardsCompatibilityMigrateToLists(IProvider sourceProvider, IProvider destProvider)
        {
            var networkType = destProvider.Items[(int)dsdbm_items_main.DSDBM_SETUP_AND_CONTROL]["DSDBM_NETWORK_MODULATION_TYPE"];
            var profileNetworkId = destProvider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL_PROFILES]["DSDBM_NETWORK_ID"];
            bool hasList = false;

            var sourceChannelIds = sourceProvider.Items[(int)MembersItem];
            var destChannelLists = destProvider.Items[(int)ListItem];
            var destChannelIds = destProvider.Items[(int)MembersItem];
            var destAlphaLabels = destProvider.Items[(int)dsdbm_items_main.DSDBM_ALPHA_LABELS];

            // Starts with no lists, so only the lists created below exist.
            destChannelLists.EmptyItem(true);

            // Copy profile references to channel id list table
            foreach (int channelId in sourceProvider.Items[(int)MembersItem].RecordNumbers)
            {
                destChannelIds[MemberListIdField].ValueLong(channelId, sourceChannelIds["DSDBM_CHANNEL_PROFILE_ID"].ValueLong(channelId));
            }

            foreach (int profileRecordNumber in networkType.RecordNumbers)
            {
                int networkId = profileNetworkId.ValueLong(profileRecordNumber);
                // If profile was Trunked
                if (networkType.ValueLong(profileRecordNumber) == 3)
                {
                    hasList = true;

                    // Copy profile to list
                    int destListRecord = destChannelLists.AddRecord();
                    destChannelLists[ListIdField].ValueLong(destListRecord, networkId);

                    // Assign profile back to list
                    destProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_SETUP]["DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID"].ValueLong(profileRecordNumber, networkId);

                    // The label pointer is the label record number minus one, so label record 1 is
                    // pointer 0.
                    int destLabelListRecord = destAlphaLabels.AddRecord();
                    destAlphaLabels["DSDBM_ALPHA_LABEL_LABEL"].ValueString(destLabelListRecord, string.Format(Resources.List_, networkId));
                    destAlphaLabels["DSDBM_ALPHA_LABEL_TYPE"].ValueLong(destLabelListRecord, (int)dsdbm_alphaLabelType_t.DSDBM_ALPHA_LABEL_CHANNELID_LISTS);
                    destChannelLists["DSDBM_APCO_CHANNELID_LIST_LABEL_POINTER"].ValueLong(destListRecord, destLabelListRecord - 1);
                }
                // Otherwise remove channel ids referencing this network
                else
                {
                    destChannelIds.EmptyItemByFilterLong(MemberListIdField, networkId, true);
                }
            }

            // If no profile was trunked, one default list labelled with the number 1 and one empty
            // channel ID record are added, so the list table is not left empty.
            if (!hasList)
            {
                int destListRecord = destChannelLists.AddRecord();
                int destLabelListRecord = destAlphaLabels.AddRecord();
                destAlphaLabels["DSDBM_ALPHA_LABEL_LABEL"].ValueString(destLabelListRecord, string.Format(Resources.List_, 1));
                destAlphaLabels["DSDBM_ALPHA_LABEL_TYPE"].ValueLong(destLabelListRecord, (int)dsdbm_alphaLabelType_t.DSDBM_ALPHA_LABEL_CHANNELID_LISTS);
                destChannelLists["DSDBM_APCO_CHANNELID_LIST_LABEL_POINTER"].ValueLong(destListRecord, destLabelListRecord - 1);
                destChannelIds.AddRecord();
            }
        }

        /// <summary>
        /// Converts list data back to the per-profile layout. It clears the destination members,
        /// then copies each source channel ID of the list a trunked profile's setup record names,
        /// stamping it with the profile id. A list used by two profiles is therefore copied once
        /// per profile.
        /// </summary>
        public virtual void BackwardsCompatibilityMigrateFromLists(IProvider sourceProvider, IProvider destProvider)
        {
            var networkType = sourceProvider.Items[(int)dsdbm_items_main.DSDBM_SETUP_AND_CONTROL]["DSDBM_NETWORK_MODULATION_TYPE"];
            var profileNetworkId = sourceProvider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL_PROFILES]["DSDBM_NETWORK_ID"];
            var profileChannelListId = sourceProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_SETUP]["DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID"];

            var sourceChannelIds = sourceProvider.Items[(int)MembersItem];
            var destChannelIds = destProvider.Items[(int)MembersItem];
            destChannelIds.EmptyItem(true);

            foreach (int recordNumber in networkType.RecordNumbers)
            {
                int profileId = profileNetworkId.ValueLong(recordNumber);

                // Copy existing IDs for trunked profiles
                if (networkType.ValueLong(recordNumber) == 3)
                {
                    int channelListId = profileChannelListId.ValueLong(recordNumber);
                    foreach (int channelListRecord in sourceChannelIds.RecordNumbers)
                    {
                        if (sourceChannelIds.Fields[MemberListIdField].ValueLong(channelListRecord) == channelListId)
                        {
                            int destChannelIdRecord = destChannelIds.AddRecord();
                            sourceChannelIds.CopyRecordToItem(channelListRecord, destChannelIds, destChannelIdRecord);
                            destChannelIds.Fields["DSDBM_CHANNEL_PROFILE_ID"].ValueLong(destChannelIdRecord, profileId);
                        }
                    }
                }
                // Add placeholder channel ids for non-trunked profiles
                else
                {
                    // Each non-trunked profile gets one placeholder record with base frequency 0,
                    // so it still owns a channel ID record.
                    int destChannelIdRecord = destChannelIds.AddRecord();
                    destChannelIds.Fields["DSDBM_CHANNEL_PROFILE_ID"].ValueLong(destChannelIdRecord, profileId);
                    destChannelIds.Fields["DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQUENCY"].ValueLong(destChannelIdRecord, 0);
                }
            }
        }

        #endregion
    }
}
