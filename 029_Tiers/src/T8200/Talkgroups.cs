/*
 * Maintains talkgroup lists and their members, using one shared member item that holds every
 * list's members and a virtual member item that holds a copy of the list currently shown for grid
 * editing. GetVirtualTalkgroupsView fills the virtual item from the shared one on read, navigation
 * and set deletion, and SetVirtualTalkgroupsView writes it back during form validation. After a
 * read, member row IDs are renumbered to record numbers and each assigned channel's zero-based
 * talkgroup pointer becomes a row ID; before a write, UI IDs are copied back and row IDs become
 * pointers again. The validation handlers refuse additions, deletions and edits that would exceed
 * capacity, break the ID range or uniqueness, or leave references from networks, channels, address
 * book entries or talkgroup decode lists pointing at nothing. The backwards-compatibility methods
 * convert between a channel's assigned flag plus pointer and a channel talkgroup ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common;
using Tiers.Common.ForeignKeyRelationships;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;

namespace Tiers.T8200
{
	/// <summary>
	/// Implements IHasMappingMigration alongside the inherited list behaviour; the property
	/// overrides below bind that behaviour to the talkgroup set item and to both the shared and the
	/// virtual member items, naming the fields for list IDs, labels, label pointers, member row IDs
	/// and network identifiers.
	/// </summary>
	public class Talkgroups : ListBase, IHasMappingMigration
    {
        /// <summary>
        /// The navigator field holds the 1-based record number of the talkgroup set currently
        /// shown; handlers in this class read it at record 1 and look up the set ID stored at that
        /// record.
        /// </summary>
        protected override string NavigatorField => "DSDBM_CURRENT_TALKGROUP_SET_RECORD";
        protected override dsdbm_items_main ListItem => dsdbm_items_main.DSDBM_TALKGROUP_SET;
        protected override string ListIdField => "DSDBM_TALKGROUP_SET_ID";
        protected override string ListLabelField => "DSDBM_TALKGROUP_SET_VFIELD_LABEL";
        protected override string ListLabelPointerField => "DSDBM_TALKGROUP_SET_LABEL_POINTER";
        protected override dsdbm_alphaLabelType_t ListLabelType => dsdbm_alphaLabelType_t.DSR_ALPHA_LABEL_TYPE_TALKGROUP_SET_LABEL;
        protected override dsdbm_items_main MembersItem => dsdbm_items_main.DSDBM_TALKGROUP_MEMBER_SET;
        protected override dsdbm_items_main MembersItemVirtual => dsdbm_items_main.DSDBM_VIRTUAL_TALKGROUP_MEMBER_SET;
        protected override string MemberListIdField => "DSDBM_TALKGROUP_MEMBER_SET_ID";
        /// <summary>
        /// Row IDs are renumbered to member record numbers after every read, so channels refer to
        /// members by row ID while the lists are being edited.
        /// </summary>
        protected override string MemberRowIdField => "DSDBM_TALKGROUP_ROW_ID";
        /// <summary>
        /// Members carry a stored ID field and a UI ID field; OnTransformToUI and OnTransformFromUI
        /// copy between DSDBM_TALKGROUP_ID and DSDBM_VIRTUAL_TALKGROUP_ID, so grid edits land in
        /// the UI field first.
        /// </summary>
        protected override string MemberIdField => "DSDBM_TALKGROUP_ID";
        protected override string MemberIdUIField => "DSDBM_VIRTUAL_TALKGROUP_ID";
        protected override string MemberLabelField => "DSDBM_VIRTUAL_TALKGROUP_LABEL";
        protected override string MemberLabelPointerField => "DSDBM_TALKGROUP_LABEL_POINTER";
        protected override dsdbm_alphaLabelType_t MemberLabelType => dsdbm_alphaLabelType_t.DSR_ALPHA_LABEL_TYPE_TALKGROUP_LABEL;
        protected override string MemberWacnIdField => "DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID";
        protected override string MemberSystemIdField => "DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID";
        protected override bool ManualGenerateMember => true;
        protected override int ValueToDisallow => 0;
        /// <summary>
        /// The label formats are lambdas, so the resource string is read each time the delegate is
        /// invoked rather than once at construction.
        /// </summary>
        protected override Func<string> GetListLabelFormat => () => Resources.GroupList_Tk0_;
        protected override Func<string> GetMemberLabelFormat => () => Resources.Group_TK0_1;

        // Hide things that are repeats of or related to AP+C stuff
        private List<string> _hiddenColumns = new List<string>()
        {
            "DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID",
            "DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID",
            "DSDBM_TALKGROUP_RX_ONLY",
            "DSDBM_VIRTUAL_TG_ENCRYPTION_KEY_SELECTABLE",
            "DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE",
            "DSDBM_VIRTUAL_TG_ENCRYPTION_MODE",
            "DSDBM_VIRTUAL_TG_FAILSOFT_ZONE",
            "DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL",
            "DSDBM_VIRTUAL_TG_RX_FREQ_UI",
            "DSDBM_VIRTUAL_TG_TX_FREQ_UI",
        };
        /// <summary>
        /// Shared group key for both hidden-column registrations in Initialize; both registrations
        /// pass the same column list under this key.
        /// </summary>
        private string _groupId = "TalkGroups";

        public Talkgroups()
        {
            // Ties each network row's talkgroup set ID field and set pointer field to this list as
            // a foreign key.
            AddForeignKey(p => p.Torso().DSDBM_NETWORKS, n => n.DSDBM_NETWORK_TALKGROUP_SET_ID, n => n.DSDBM_NETWORK_TALKGROUP_SET_POINTER);
        }

        public override void Initialize(ITierHooks tierHooks)
        {
            // Base initialization runs first; the same hidden-column list is then registered once
            // for each of the two tier types.
            base.Initialize(tierHooks);
            tierHooks.RegisterHiddenColumnsWhenDisabled(TierType.STARTER_AND_ABOVE, _groupId, _hiddenColumns);
            tierHooks.RegisterHiddenColumnsWhenDisabled(TierType.PROFESSIONAL_AND_ABOVE, _groupId, _hiddenColumns);
        }

        public bool OnNavigateTalkgroupSet(ITier tier, object value)
        {
            // The event value is the newly selected set record number; it is mapped to the set ID
            // stored at that record, and the grid is reloaded with that set's members.
            int currentTalkgroupSetRecord = Convert.ToInt32(value);
            int talkgroupSetId = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_SET].Fields["DSDBM_TALKGROUP_SET_ID"].ValueLong(currentTalkgroupSetRecord);
            GetVirtualTalkgroupsView(tier, talkgroupSetId);
            return true;
        }

        public bool OnValidateAddTalkgroupSet(ITier tier)
        {
            int talkgroupMemberMaxRecordNumber = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_MEMBER_SET].MaxRecords;
            // Uses equality, so the add is blocked once the member item holds exactly MaxRecords
            // entries; the limit is shared by every list because all lists' members live in this
            // one member item.
            if(tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_MEMBER_SET].RecordCount == talkgroupMemberMaxRecordNumber)
            {
                string message = Resources.YouCannotAddANewTalkgroupListAsTheMaximumTalkgroupLimitOf_Tk0_AcrossAllTalkgroupListsHasBeenReached;
                // The maximum count is passed as the message argument so the resource text can
                // show it.
                tier.Messenger.Notify(message, NotifyStyle.OK, Convert.ToString(talkgroupMemberMaxRecordNumber));
                return false;
            }
            return true;
        }

        /// <summary>
        /// The ValidatePaste mode will call this one with the record count, and the ValidateAdd mode will call without.
        /// </summary>
        public bool OnValidateAddTalkgroup(ITier tier, int currentRecordCount)
        {
            // The target list is the one currently selected; every later check uses its ID.
            int newTalkgroupSetId = GetCurrentListId(tier.CurrentProvider);

            int maxTalkgroups = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_MEMBER_SET].MaxRecords;
            // Same whole-item limit as OnValidateAddTalkgroupSet, checked first so a full item is
            // reported before any list-specific restriction.
            if (tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_MEMBER_SET].RecordCount == maxTalkgroups)
            {
                string message = Resources.YouCannotAddATalkgroupAsTheMaximumTalkgroupLimitOf_Tk0_AcrossAllTalkgroupListsHasBeenReached;
                tier.Messenger.Notify(message, NotifyStyle.OK, Convert.ToString(maxTalkgroups));
                return false;
            }

            // A list referenced by a protected trunking network refuses additions regardless of
            // remaining capacity.
            if(IsListUsedByProtectedTrunkNetwork(tier, newTalkgroupSetId))
            {
                string message = Resources.ThisTalkgroupListIsBeingUsedByAProtectedTrunkingNetworkyouNeedAValidTrunkingKeyToAddATalkgroupIdIn;
                tier.Messenger.Notify(message, NotifyStyle.OK);
                return false;
            }

            // Providers without the APCO trunked profile item have no ID restriction to check, so
            // the add is allowed at this point.
            if(!tier.CurrentProvider.Items.Exists((int)dsdbm_items_main.DSDBM_PROFILE_APCO_TRUNKED_2))
                return true;

            // The returned values are used as record numbers within the APCO trunked profile item.
            var retList = GetTrunkedProfilesUsingList(tier.CurrentProvider, newTalkgroupSetId);

            IDbItem apcoTrunked = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_PROFILE_APCO_TRUNKED_2];
            foreach (var recordNumber in retList)
            {
                // Only profiles whose key type is unprotected are checked; profiles with other key
                // types are skipped.
                if(apcoTrunked.Fields["DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE"].ValueLong(recordNumber) == (int)profile_trunked_kidType_t.KIDTYPE_UNPROTECTED)
                {
                    // The home system and WACN IDs are read as hex strings and passed unchanged to
                    // the restricted-range lookup.
                    var homeSysId = apcoTrunked.Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX"].ValueString(recordNumber);
                    var homeWacnId = apcoTrunked.Fields["DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX"].ValueString(recordNumber);

                    // Counts the talkgroup IDs the messenger reports for the restricted range of
                    // this profile's home system and WACN.
                    var freeTalkgroupIdsCount = tier.Messenger.GetValuesInRestrictedRange("DSDBM_TALKGROUP_ID", homeSysId, homeWacnId).Count();

                    // A count of zero never blocks. Otherwise the add is refused when the count
                    // equals the caller's current record count: 5 IDs in range with 5 records
                    // present refuses, while 5 in range with 4 present allows.
                    if(freeTalkgroupIdsCount != 0 && freeTalkgroupIdsCount == currentRecordCount)
                    {
                        string message = Resources.CannotAddTalkgroupDueToNoFreeIdsInRestriction;
                        tier.Messenger.Notify(message, NotifyStyle.OK);
                        return false;
                    }
                }
            }

            return true;
        }

        public bool OnValidateDeleteTalkgroupSet(int recordNumber, ITier tier)
        {
            // Holds the provider's original UI update flag so the finally block can restore it on
            // every exit path, including the early false returns.
            var revertUpdateOnFieldChange = false;
            try 
            {
                var provider = tier.CurrentProvider;
                revertUpdateOnFieldChange = provider.UpdateUIOnFieldChange;
                // UI updates stay off for all of the member removal and view rebuilding below.
                provider.UpdateUIOnFieldChange = false;

                // recordNumber is the set record about to be deleted; its ID drives every check
                // and the member removal.
                var talkgroupSetID = provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_SET].Fields["DSDBM_TALKGROUP_SET_ID"].ValueLong(recordNumber);

                // FindLong returns -1 when no network row holds this set ID; any other value means
                // a network still references the list, so deletion is refused.
                if(tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_TALKGROUP_SET_ID"].FindLong(talkgroupSetID) != -1)
                {
                    string message = Resources.ThisTalkgroupListIsBeingUsedByOneOrMoreProfilesYouMustRemoveAllReferencesToThisTalkgroupListBeforeItC;
                    tier.Messenger.Notify(message, NotifyStyle.OK);
                    return false;
                }

                // Address book references also block deletion; no message is raised in this method
                // for that case.
                if (IsTalkgroupSetUsedByAddressBookEntries(tier, talkgroupSetID))
                    return false;

                // Every member of the deleted set is removed from the shared member item; the set
                // record itself is not removed in this method.
                provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_MEMBER_SET].EmptyItemByFilterLong("DSDBM_TALKGROUP_MEMBER_SET_ID", talkgroupSetID, true);

                // Picks a neighbouring set to show. The navigator value, not recordNumber, is
                // compared with the set count, which still includes the set being deleted: with 3
                // sets, current record 3 steps back to 2, while current record 1 or 2 moves
                // forward to 2 or 3.
                var currentTalkgroupSetRecord = provider.Items[(int)dsdbm_items_main.DSDBM_CPS_NAVIGATION].Fields["DSDBM_CURRENT_TALKGROUP_SET_RECORD"].ValueLong(1);
                if(currentTalkgroupSetRecord == provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_SET].RecordCount)
                    currentTalkgroupSetRecord--;
                else
                    currentTalkgroupSetRecord++;

                // The neighbour's members are loaded into the virtual item so the grid shows a
                // list that survives the deletion.
                int talkgroupSetId = provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_SET].Fields["DSDBM_TALKGROUP_SET_ID"].ValueLong(currentTalkgroupSetRecord);
                GetVirtualTalkgroupsView(tier, talkgroupSetId);
                return true;
            }
            finally
            {
                // Reads the provider from the tier again because the local provider variable is
                // scoped to the try block.
                tier.CurrentProvider.UpdateUIOnFieldChange = revertUpdateOnFieldChange;
            }
        }

        public bool OnValidateDeleteTalkgroup(int recordNumber, ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            // The owning set comes from the navigator, so recordNumber indexes only the virtual
            // member item, which holds the current list's members.
            int currentTalkgroupsetRecord = provider.Field("DSDBM_CURRENT_TALKGROUP_SET_RECORD").ValueLong(1);
            int talkgroupSetID = provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_SET].Fields["DSDBM_TALKGROUP_SET_ID"].ValueLong(currentTalkgroupsetRecord);
            // Both IDs are needed: address book entries and decode lists are matched by talkgroup
            // ID, channels by row ID.
            var talkgroupId = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_TALKGROUP_MEMBER_SET].Fields["DSDBM_VIRTUAL_TALKGROUP_ID"].ValueLong(recordNumber);
            var talkgroupRowId = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_TALKGROUP_MEMBER_SET].Fields["DSDBM_TALKGROUP_ROW_ID"].ValueLong(recordNumber);

            // Checks run in this order and the first failing one stops the deletion: protected
            // trunking network, address book entries, decode lists, then channel references.
            if (IsListUsedByProtectedTrunkNetwork(tier, talkgroupSetID))
            {
                string message = Resources.ThisTalkgroupListIsBeingUsedByAProtectedTrunkingNetworkyouNeedAValidTrunkingKeyToDeleteATalkgroupIdIn;
                tier.Messenger.Notify(message, NotifyStyle.OK);
                return false;
            }

            if (IsTalkgroupUsedByAddressBookEntries(tier, talkgroupId, talkgroupSetID))
                return false;

            // The decode list check only covers decode lists of networks that use this talkgroup
            // list.
            if (IsTalkgroupUsedByTalkgroupDecodeList(provider, talkgroupSetID, talkgroupId))
            {
                tier.Messenger.Notify(Resources.ThisTalkgroupIsBeingUsedByTalkgroupDecodeList, NotifyStyle.OK);
                return false;
            }

            //// now we check the current zone and all other zones to see if any of the channels pointers are the same as the talkgroupID being deleted and if so then error
            for (int chanRecord = 1; chanRecord <= provider.Items[(int)dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE].RecordCount; chanRecord++)
            {
                // Passing true reads each channel's network from DSDBM_CHANNELS_IN_ZONE; only
                // channels whose network uses the current list can refer to this member.
                if (talkgroupSetID == GetTalkgroupSetIDForChannel(tier.CurrentProvider, chanRecord, true)) //checking if the selected talkgroup list is currently being used by any channels
                {
                    // A matching row ID means the channel points at this exact member, so deletion
                    // is refused.
                    if (talkgroupRowId == provider.Field("1123.DSDBM_CHANNEL_TALKGROUP_ROW_ID").ValueLong(chanRecord))
                    {
                        tier.Messenger.Notify(Resources.ThisTalkgroupIsBeingUsedByOneOrMoreChannelsYouMustRemoveAllReferencesToThisTalkgroupBeforeItCanBeDele, NotifyStyle.OK);
                        return false;
                    }
                }
            }


            //If not in use - carry on with deletion!!
            OnDeleteVirtualMember(provider, talkgroupRowId);
            // Returns true only after OnDeleteVirtualMember has been called with the member's row
            // ID.
            return true;
        }

        /// <summary>
        /// Gets all talkgroupder decode list IDs across all zones that references a Talkgroup List
        /// </summary>
        /// <param name="talkgroupListId">Talkgroup list to get decode list IDs for</param>
        /// <returns>An <see cref="IEnumerable{int}"/> containing talkgroup deocde list IDs</returns>
        internal virtual IEnumerable<int> GetTalkgroupDecodeListIdsForTalkgroupList(IProvider provider, int talkgroupListId)
        {
            // Two-step lookup: networks whose talkgroup set ID equals the list give network IDs,
            // and decode lists whose network ID is among them give the result. For example, if
            // networks 4 and 7 use list 2, every decode list tied to network 4 or 7 is returned.
            DSDBM_NETWORKS items = provider.Torso().DSDBM_NETWORKS;
            DSDBM_TALKGROUP_DECODE_LIST talkgroupDecodeList = provider.Torso().DSDBM_TALKGROUP_DECODE_LIST;

            IEnumerable<DSDBM_NETWORKSRow> networksUsingTgList = items.Where(r => r.DSDBM_NETWORK_TALKGROUP_SET_ID == talkgroupListId);
            // Materialized to an array so the Contains call in the next query runs over a fixed
            // set instead of re-filtering networks for every decode list row.
            int[] networkIdsUsingTalkgroupList = networksUsingTgList.Select(r => r.DSDBM_NETWORK_ID).ToArray();

            // Also materialized, so callers can enumerate it more than once; it is empty when no
            // network uses the list.
            return talkgroupDecodeList.Where(r => networkIdsUsingTalkgroupList.Contains(r.DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID)).Select(r => r.DSDBM_TALKGROUP_DECODE_LIST_ID).ToArray();
        }

        /// <summary>
        /// Gets if a talkgroup ID within a talkgroup list is being used by a talkgroup decode list
        /// </summary>
        /// <param name="provider">Provider containing data</param>
        /// <param name="talkgroupListId">Talkgroup list ID</param>
        /// <param name="talkgroupId">Talkgroup ID</param>
        /// <returns>If the talkgroup ID is used by a talkgroup decode list in any zone</returns>
        internal virtual bool IsTalkgroupUsedByTalkgroupDecodeList(IProvider provider, int talkgroupListId, int talkgroupId)
        {
            // Without the decode list table no decode list can reference the talkgroup, so the
            // answer is false.
            if (!provider.Torso().DSDBM_TALKGROUP_DECODE_LIST.Exists())
            {
                return false;
            }

            // Narrows the search to decode lists belonging to networks that use this talkgroup
            // list.
            var talkgroupDecodeListIdsToCheck = GetTalkgroupDecodeListIdsForTalkgroupList(provider, talkgroupListId);

            // True when any decode list member row carries this talkgroup ID and belongs to one of
            // the decode lists found above; the same ID held only in decode lists of other
            // networks does not count.
            return provider.Torso().DSDBM_TALKGROUP_DECODE_LIST_MEMBER.Any(r => r.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID == talkgroupId
                                                                             && talkgroupDecodeListIdsToCheck.Contains(r.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_LIST_ID));
        }

        public virtual bool OnValidateForm(ITier tier)
        {
           // Full-ID validation must pass before the grid contents are written back.
           if (!ValidateFullIds(tier.CurrentProvider))
                return false;

            // The current set record is read through the navigator field and mapped to the set ID
            // whose shared member rows get replaced.
            int currentTalkgroupsetRecord = tier.CurrentProvider.Field("1107.DSDBM_CURRENT_TALKGROUP_SET_RECORD").ValueLong(1);
            int talkgroupSetID = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_SET].Fields["DSDBM_TALKGROUP_SET_ID"].ValueLong(currentTalkgroupsetRecord);
            // Writes the virtual item's rows back into the shared member item for this set.
            SetVirtualTalkgroupsView(tier, talkgroupSetID);

            return true;
        }

        public virtual void OnPrewriteProcessing(ITier tier)
        {
            // Copies UI IDs into the stored ID field first, so the sort and label steps and the
            // pointer loop below see the edited IDs.
            OnTransformFromUI(tier);

            // assign pointers
            SortListsAndMembers(tier.CurrentProvider);
            SetListAndMemberLabels(tier.CurrentProvider);

            // Every channel is recomputed from its network: it counts as assigned when its network
            // resolves to a positive set ID, and the -1 returned for an unknown network leaves it
            // unassigned.
            IDbItem channels = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL];
            for (int channelRecord = 1; channelRecord <= channels.RecordCount; channelRecord++)
            {
                // The returned value is a talkgroup set ID, not a member ID; false selects the
                // DSDBM_CHANNEL item.
                int talkgroupID = GetTalkgroupSetIDForChannel(tier.CurrentProvider, channelRecord, false);
                // The assigned flag is rewritten for every channel, so a channel whose network no
                // longer resolves becomes unassigned here.
                channels.Fields["DSDBM_CHANNEL_TALKGROUP_ASSIGNED"].ValueLong(channelRecord, (int)(talkgroupID > 0).ToEnable());

                // Pointers are written only for assigned channels; unassigned channels keep
                // whatever pointer value they already held.
                if (talkgroupID > 0)
                {
                    var rowId = channels.Fields["DSDBM_CHANNEL_TALKGROUP_ROW_ID"].ValueLong(channelRecord);
                    // Converts the channel's row ID into the member's 1-based record position as
                    // it stands after the calls above.
                    int talkGroupRecord = GetTalkgroupRecordByRowId(tier.CurrentProvider, talkgroupID, rowId);
                    // Stored zero-based: member record 5 becomes pointer 4, and SetChannelRowIds
                    // adds the 1 back after a read.
                    channels.Fields["DSDBM_CHANNEL_TALKGROUP_POINTER"].ValueLong(channelRecord, talkGroupRecord - 1); //writable
                }
            }
        }

        private void SetVirtualTalkgroupsView(ITier tier, int newTalkgroupSetId)
        {
            // The original flag is restored in finally even if the copy throws.
            bool oldUpdateUIOnFieldChange = tier.CurrentProvider.UpdateUIOnFieldChange;
            int[] matchingRecords = null;
            try
            {
                tier.CurrentProvider.UpdateUIOnFieldChange = false;
                IDbItem talkgroupsMemberSet = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_MEMBER_SET];
                IDbItem virtualTalkgroupMemberSet = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_TALKGROUP_MEMBER_SET];
                // Only when the virtual item holds at least one row for this set are the set's
                // shared rows removed and replaced by the virtual rows; otherwise the shared
                // member item is left unchanged.
                if (virtualTalkgroupMemberSet.FindMatchesLong("DSDBM_TALKGROUP_MEMBER_SET_ID", newTalkgroupSetId, ref matchingRecords))
                {
                    talkgroupsMemberSet.EmptyItemByFilterLong("DSDBM_TALKGROUP_MEMBER_SET_ID", newTalkgroupSetId, false);
                    // CopyToItem appends the virtual rows; as filled by GetVirtualTalkgroupsView
                    // the virtual item holds a single set's rows.
                    virtualTalkgroupMemberSet.CopyToItem(talkgroupsMemberSet);
                    // The copied rows bring their UI IDs, which this step copies into the stored
                    // ID field.
                    OnTransformFromUI(tier);
                }
            }
            finally
            {
                tier.CurrentProvider.UpdateUIOnFieldChange = oldUpdateUIOnFieldChange;
            }
        }

        public void GetVirtualTalkgroupsView(ITier tier, int talkgroupSetId)
        {
            IDbItem talkgroup = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_MEMBER_SET];
            IDbItem virtualTalkgroup = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_TALKGROUP_MEMBER_SET];
            bool oldUpdateUIOnFieldChange = tier.CurrentProvider.UpdateUIOnFieldChange;
            // The virtual item is cleared before refilling so only rows of the requested set
            // remain.
            virtualTalkgroup.EmptyItem(true);
            // Copies only rows whose member set ID equals talkgroupSetId; a set with no members
            // leaves the virtual item empty.
            talkgroup.CopyToItemByFilterLong(virtualTalkgroup, "DSDBM_TALKGROUP_MEMBER_SET_ID", talkgroupSetId);

            // UI updates are forced on only around the grid refresh and then returned to their
            // previous state.
            tier.CurrentProvider.UpdateUIOnFieldChange = true;
            tier.Messenger.RefreshGridByUIID("DSDBM_VIRTUAL_TALKGROUP_ID");
            tier.CurrentProvider.UpdateUIOnFieldChange = oldUpdateUIOnFieldChange;

        }

        /// <summary>
        /// When the profile is changed in the Channel screen, the talkgroup items need to be refreshed 
        /// to use the talkgroup set for the new profile.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="uiid">The uiid of the profile that is being changed.</param>
        /// <param name="recordNumber">The record number of the channel being edited.</param>
        public void OnChannelProfileChanged(IProvider provider, string uiid, int recordNumber)
        {
            // uiid names the channel's network ID field; its value is turned into the network
            // record number that AssignFirstTalkgroup passes on to GetFirstTalkgroupRowId.
            int networkId = provider.get_Field(uiid).get_ValueLong(recordNumber);
            var networkRecord = provider.Support().Networks.GetProfileRecordNrByID(provider, networkId);

            // get default talkgroup
            AssignFirstTalkgroup(provider, networkRecord, recordNumber);
        }

        public void AssignFirstTalkgroup(IProvider provider, int channelProfileRecordNumber, int channelRecordNumber)
        {
            // Nothing to assign on providers without a talkgroup member item.
            if (!provider.Items.Exists((int)dsdbm_items_main.DSDBM_TALKGROUP_MEMBER_SET))
                return;

            DSDBM_CHANNEL channelItem = provider.Torso().DSDBM_CHANNEL;
            // get first talkgroup record number, if there are no talkgroups, 0 will be returned.  
            int talkgroupRowId = GetFirstTalkgroupRowId(provider, channelProfileRecordNumber); //Relative
            // The row ID stored here is what OnPrewriteProcessing later converts back into a
            // zero-based pointer.
            channelItem[channelRecordNumber].DSDBM_CHANNEL_TALKGROUP_ROW_ID = talkgroupRowId;
            
            //zero out the talkgroup decode list since there can be only one talkgroup decode list per DMR channel
            if(channelItem.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID != null)
            {
                // The null check skips providers that do not define this field.
                channelItem.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID.ResetToDefault(channelRecordNumber);
            }
        }

        public bool OnChangeTalkgroupSetLabel(ITier tier, string value, int recordNumber)
        {
            IDbItem talkgroupSets = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_SET];
            // Compares the trimmed proposed label with every other set's trimmed label, skipping
            // the set being edited; "Fire " matches an existing "Fire" and is refused.
            for (int talkgroupSetRecord = 1; talkgroupSetRecord <= talkgroupSets.RecordCount; talkgroupSetRecord++)
            {
                if (talkgroupSetRecord != recordNumber)
                {
                    if (value.Trim() == talkgroupSets.Fields["DSDBM_TALKGROUP_SET_VFIELD_LABEL"].ValueString(talkgroupSetRecord).Trim())
                    {
                        tier.Messenger.Notify(Resources.ThisLabelAlreadyExistsForATalkgroupListChooseAnotherLabel, NotifyStyle.OK);
                        return false;
                    }
                }
            }
            return true;
        }

        public virtual bool OnChangeTalkgroupID(ITier tier, string uiid, object value, int recordNumber, dsdbm_items_main itemNumber = dsdbm_items_main.DSDBM_VIRTUAL_TALKGROUP_MEMBER_SET)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem talkgroups = provider.Items[(int)itemNumber];
            int newId = 0;
            string newTalkgroupIdHex;
            string newValue = Convert.ToString(value);
            // The pad length is the hex digit count of the ID field's maximum: a Max of 4095 gives
            // "FFF", length 3, so ID 26 is shown as "01A".
            int padLength = GetPadLength(talkgroups);
            var labelType = provider.get_Field(uiid);

            // Hex input is padded for display and parsed for the numeric ID; decimal input is
            // parsed and formatted as hex, so in both branches the two fields describe the same
            // value.
            if (uiid == "DSDBM_VIRTUAL_TALKGROUP_ID_HEX")
            {
                newTalkgroupIdHex = newValue.PadLeft(padLength, '0');
                newId = CommonGlobals.HexToInteger(newValue);
            }
            else
            {
                newId = Convert.ToInt32(value);
                newTalkgroupIdHex = CommonGlobals.ToHex(newId, padLength);
            }
            //Verify the value is within the range and set it if it is (calls said function) else print an error message
            tier.Validator.AddSideEffect(() =>
            {
                // The writes of both ID fields are handed to the validator as a side effect
                // instead of being applied here, and are registered before any of the checks below
                // return.
                talkgroups.Fields["DSDBM_VIRTUAL_TALKGROUP_ID"].ValueLong(recordNumber, newId);
                talkgroups.Fields["DSDBM_VIRTUAL_TALKGROUP_ID_HEX"].ValueString(recordNumber, newTalkgroupIdHex);
            });

            // Read before the deferred writes can take effect, so this is the ID the record holds
            // now.
            int currentId = talkgroups.Fields["DSDBM_VIRTUAL_TALKGROUP_ID"].ValueLong(recordNumber);
            // The range check runs before the unchanged-value shortcut, so an out-of-range value
            // is refused even when it equals the current ID.
            if (!IsTalkGroupIdInRange(tier, newId))
                return false;
            // An unchanged ID returns before the uniqueness check, so a record is never reported
            // as clashing with itself.
            if (newId == currentId)
                return true;
			
            // Uniqueness is checked only when the virtual member item is being edited.
            if (itemNumber == dsdbm_items_main.DSDBM_VIRTUAL_TALKGROUP_MEMBER_SET && !(ValidateFullIdIsUnique(provider, recordNumber, "DSDBM_VIRTUAL_TALKGROUP_ID", newId)))
                return false;

            // When the shared member item is edited directly, its stored ID field also receives a
            // deferred write.
            if (itemNumber == dsdbm_items_main.DSDBM_TALKGROUP_MEMBER_SET)
                tier.Validator.AddSideEffect(() =>
                {
                    talkgroups.Fields["DSDBM_TALKGROUP_ID"].ValueLong(recordNumber, newId);
                });

            return true;
        }

        //update talkgroup transmit ID in address book entries if virtual talkgroup ID has changed
        public virtual void OnTalkgroupIdChanged(IProvider provider, int oldTalkgroupId, int recordNumber)
        {
            // The set ID and the already updated ID are both read from the virtual record, and the
            // caller supplies the old ID.
            int talkgroupSetId = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_TALKGROUP_MEMBER_SET].Fields["DSDBM_TALKGROUP_MEMBER_SET_ID"].ValueLong(recordNumber);
            int newTalkgroupId = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_TALKGROUP_MEMBER_SET].Fields["DSDBM_VIRTUAL_TALKGROUP_ID"].ValueLong(recordNumber);

            // Address book entries are updated before the decode lists; both receive the same set,
            // old and new IDs.
            provider.Support().AddressBookEntry.OnTalkgroupIdChanged(provider, talkgroupSetId, oldTalkgroupId, newTalkgroupId);
            UpdateTalkgroupDecodeLists(provider, talkgroupSetId, oldTalkgroupId, newTalkgroupId);
        }

        /// <summary>
        /// Updates the talkgroup decode list members to use the new talkgroup ID, so that no invalid data is saved to the Radio.
        /// </summary>
        /// <param name="provider">Provider containing the data.</param>
        /// <param name="talkgroupListId">Talkgroup list ID containing Talkgroup ID to be updated.</param>
        /// <param name="oldTalkgroupId">Talkgroup ID to update from.</param>
        /// <param name="newTalkgroupId">Talkgroup ID to update to.</param>
        internal virtual void UpdateTalkgroupDecodeLists(IProvider provider, int talkgroupListId, int oldTalkgroupId, int newTalkgroupId)
        {
            DSDBM_TALKGROUP_DECODE_LIST_MEMBER decodeListMemberItems = provider.Torso().DSDBM_TALKGROUP_DECODE_LIST_MEMBER;

            if (!decodeListMemberItems.Exists())
            {
                return; //Skips if table doesn't exists for provider, Basic tiers dont have the table
            }

            // The virtual decode-list member item is updated alongside the stored one so both hold
            // the new ID.
            DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL virtualDecodeListMemberItems = provider.Torso().DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL;

            // Field names are taken from the typed item so ChangeFieldValues can be called by name
            // on both items.
            string decodeListIdFieldName = decodeListMemberItems.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_LIST_ID.FieldName;
            string talkgroupIdFieldName = decodeListMemberItems.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID.FieldName;

            // When no network uses the list this is empty and the loop does nothing.
            var decodeListIdsContainingTalkgroupSet = GetTalkgroupDecodeListIdsForTalkgroupList(provider, talkgroupListId);

            foreach (int decodeListId in decodeListIdsContainingTalkgroupSet)
            {
                // Within each decode list tied to this talkgroup list, member rows holding
                // oldTalkgroupId are changed to newTalkgroupId; rows of other decode lists are
                // untouched.
                decodeListMemberItems.DbItem.ChangeFieldValues(decodeListIdFieldName, decodeListId, talkgroupIdFieldName, oldTalkgroupId, newTalkgroupId);
                virtualDecodeListMemberItems.DbItem.ChangeFieldValues(decodeListIdFieldName, decodeListId, talkgroupIdFieldName, oldTalkgroupId, newTalkgroupId);
            }
        }

        /// <summary>
        /// Accepts 1 through 16776415 plus the single value 16777215: 0 and 16776416 are refused,
        /// 16777215 is accepted. On refusal the field's UI label and the three bounds are passed
        /// into the message.
        /// </summary>
        public virtual bool IsTalkGroupIdInRange(ITier tier, int newValue, int talkgroupSetId = -1)
        {
            //Check if the newValue is within the range or exactly = to 16777215
            if (((newValue >= 1) && (newValue <= 16776415)) || (newValue == 16777215))
                return true;

            string label = tier.Messenger.GetFieldLabel("DSDBM_VIRTUAL_TALKGROUP_ID");
            tier.Messenger.Notify(Resources.The_MustBeAValueWithinTheRange_To_OrExactly_, NotifyStyle.OK, label, 1.ToString(), 16776415.ToString(), 16777215.ToString());
            return false;
        }

        /// <summary>
        /// Validate the user input.
        /// </summary>
        public bool OnChangeTalkgroupLabel(ITier tier, string value, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem talkgroups = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_TALKGROUP_MEMBER_SET];
            // Duplicates are sought only among the virtual item's rows, which hold the list
            // currently shown, using trimmed text; the same label in another list is allowed.
            for (int talkgroupRecord = 1; talkgroupRecord <= talkgroups.RecordCount; talkgroupRecord++)
            {
                if (talkgroupRecord != recordNumber)
                {
                    if (value.Trim() == provider.Field("1200.DSDBM_VIRTUAL_TALKGROUP_LABEL").ValueString(talkgroupRecord).Trim())
                    {
                        tier.Messenger.Notify(Resources.ThisLabelAlreadyExistsWithinThisTalkgroupListChooseAnotherLabel, NotifyStyle.OK);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// If we're about to change the network talkgroup pointer, then check 
        /// if any channels exist that are assigned to this channel profile, and prompt the user 
        /// whether they would like to continue with the change.
        /// </summary>
        public virtual bool OnChangeNetworkTalkgroupSet(ITier tier, int newValue, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem channels = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE];
            IDbItem networks = provider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS];

            //We have to find all the channels that are assigned to the channel profile
            int channelNetworkId = networks.Fields["DSDBM_NETWORK_ID"].ValueLong(recordNumber);
            int[] matchingRecords = null;

            // Any channel in DSDBM_CHANNELS_IN_ZONE on this network triggers a Yes/No prompt; any
            // answer other than Yes cancels the change.
            if (channels.FindMatchesLong("ChannelNetworkIdUI", channelNetworkId, ref matchingRecords))
            {
                if (tier.Messenger.Notify(Resources.ThereAreChannelsAssignedToThisChannelProfileThatAreUsingThisTalkgroupList, NotifyStyle.YesNo) != NotifyResult.Yes)
                    return false;
            }

            // Only for DMR, search for any profile that uses this talkgroup list, as it will need to be cleared
            if(provider.Torso().DSDBM_TALKGROUP_DECODE_LIST.Exists() && provider.Torso().DSDBM_TALKGROUP_DECODE_LIST_VIRTUAL.Any())
            {
                // Second prompt, shown when the decode list table exists and its virtual item has
                // any rows; declining cancels even after the first prompt was accepted.
                if(tier.Messenger.Notify(Resources.AllTalkgroupDecodeListsWillBeCleared, NotifyStyle.YesNo) != NotifyResult.Yes)
                {
                    return false;
                }
            }
            
            // Reaching here means no prompt was needed or every prompt shown was answered Yes.
            return true;
        }

        /// <summary>
        /// We have changed the network talkgroup pointer, update all channels that are assigned to this talkgroup set.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="recordNumber">record number of network that has been updated.</param>
        public virtual void OnNetworkTalkgroupSetChanged(IProvider provider, int recordNumber)
        {
            //We have to find all the channels that are assigned to the channel profile
            int[] matchingRecords = null;

            DSDBM_CHANNEL channels = provider.Torso().DSDBM_CHANNEL;
            DSDBM_CHANNELS_IN_ZONE channelsInZone = provider.Torso().DSDBM_CHANNELS_IN_ZONE;
            DSDBM_NETWORKS networks = provider.Torso().DSDBM_NETWORKS;

            //We have to find all the channels that are assigned to the channel profile
            int channelNetworkId = networks.DSDBM_NETWORK_ID.ValueLong(recordNumber);
            // Computed once from the network record and applied to every matching channel, so all
            // of them move to the same first member of the new list.
            int firstTalkgroupRowId = GetFirstTalkgroupRowId(provider, recordNumber);

            // Channels in DSDBM_CHANNEL are searched only inside this block, so they are updated
            // only when at least one zone channel matched.
            if (channelsInZone.DbItem.FindMatchesLong("ChannelNetworkIdUI", channelNetworkId, ref matchingRecords))
            {
                // Each matching zone channel is moved to the first member and, where the field
                // exists, has its decode list reset.
                foreach (var channelRecord in matchingRecords)    //edit all channels in current zone
                {
                    //zero out the talkgroup decode list since there can be only one talkgroup decode list per DMR channel
                    channelsInZone[channelRecord].DSDBM_CHANNEL_TALKGROUP_ROW_ID = firstTalkgroupRowId;
                    
                    if(channelsInZone.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID != null)
                    {
                        channelsInZone.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID.ResetToDefault(channelRecord);
                    }
                }

                // matchingRecords is reused; this second search overwrites it with DSDBM_CHANNEL
                // record numbers.
                if (channels.DbItem.FindMatchesLong("ChannelNetworkIdUI", channelNetworkId, ref matchingRecords))    //edit all other channels
                {
                    foreach (var channelRecord in matchingRecords)
                    {
                        channels[channelRecord].DSDBM_CHANNEL_TALKGROUP_ROW_ID = firstTalkgroupRowId;
                        
                        if(channels.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID != null)
                        {
                            channels.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID.ResetToDefault(channelRecord);
                        }
                    }
                }
            }
        }

        protected override void ProcessNewMember(IProvider provider, int listId, int recordNumber)
        {
            // Fills in ID, label and hex on the new virtual row, then appends a matching row to
            // the shared member item with the same row ID and the list ID, so the new member
            // exists in both items.
            IDbItem virtualMembers = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_TALKGROUP_MEMBER_SET];
            IDbItem members = provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_MEMBER_SET];

            int rowId = virtualMembers["DSDBM_TALKGROUP_ROW_ID"].ValueLong(recordNumber);

            // The default GetValidValuesForTalkgroupId returns null; overrides can supply the
            // allowed IDs passed to AssignIdIfRequired.
            int newId = virtualMembers["DSDBM_VIRTUAL_TALKGROUP_ID"].AssignIdIfRequired(recordNumber, GetValidValuesForTalkgroupId(provider, listId));
            string newLabel = virtualMembers["DSDBM_VIRTUAL_TALKGROUP_LABEL"].AssignLabelIfRequired(recordNumber, virtualMembers);
            // The hex string is padded to the width of the shared member item's ID maximum.
            virtualMembers.Fields["DSDBM_VIRTUAL_TALKGROUP_ID_HEX"].ValueString(recordNumber, CommonGlobals.ToHex(newId, GetPadLength(members)));

            // The appended shared row copies row ID, ID, list ID, label and hex from the virtual
            // row, so both items describe the same member.
            int newRecord = members.AddRecord();
            members.Fields["DSDBM_TALKGROUP_ROW_ID"].ValueLong(newRecord, rowId);
            members.Fields["DSDBM_TALKGROUP_ID"].ValueLong(newRecord, newId);
            members.Fields["DSDBM_TALKGROUP_MEMBER_SET_ID"].ValueLong(newRecord, listId);
            members.Fields["DSDBM_VIRTUAL_TALKGROUP_LABEL"].ValueString(newRecord, newLabel);
            members.Fields["DSDBM_TALKGROUP_LABEL_POINTER"].ValueLong(newRecord, -1);
            members.Fields["DSDBM_VIRTUAL_TALKGROUP_ID"].ValueLong(newRecord, newId);
            members.Fields["DSDBM_VIRTUAL_TALKGROUP_ID_HEX"].ValueString(newRecord, virtualMembers.Fields["DSDBM_VIRTUAL_TALKGROUP_ID_HEX"].ValueString(recordNumber));
        }

        public int GetTalkgroupSetIDForChannel(IProvider provider, int channelRecordNumber, bool allZones)
        {
            // true reads from DSDBM_CHANNELS_IN_ZONE and false from DSDBM_CHANNEL;
            // channelRecordNumber must index the chosen item.
            dsdbm_items_main channelItem = (allZones ? dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE : dsdbm_items_main.DSDBM_CHANNEL);
            // The channel's network ID is read from ChannelNetworkIdUI and resolved to a network
            // record number.
            int channelNetworkId = provider.Items[(int)channelItem].Fields["ChannelNetworkIdUI"].ValueLong(channelRecordNumber);
            var networkIndex = provider.Support().Networks.GetProfileRecordNrByID(provider, channelNetworkId);
            // -1 is returned when the channel's network ID matches no network record.
            if (networkIndex != -1)
            {
                return provider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_TALKGROUP_SET_ID"].ValueLong(networkIndex);
            }
            
            return -1;
        }

        /// <summary>
        /// Get the record number of the talkgroup record with a specified talkgroupRowId in a given talkgroup set.
        /// </summary>
        int GetTalkgroupRecordByRowId(IProvider provider, int talkgroupSetId, int talkgroupRowId)
        {
            IDbItem talkgroupMembers = provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_MEMBER_SET];
            // Linear scan returning the first member whose set ID and row ID both match; -1 when
            // none does.
            for (int talkgroupRecord = 1; talkgroupRecord <= talkgroupMembers.RecordCount; talkgroupRecord++)
            {
                if (talkgroupSetId == talkgroupMembers.Fields["DSDBM_TALKGROUP_MEMBER_SET_ID"].ValueLong(talkgroupRecord))
                {
                    if(talkgroupRowId == talkgroupMembers.Fields["DSDBM_TALKGROUP_ROW_ID"].ValueLong(talkgroupRecord))
                    {
                        return talkgroupRecord;
                    }
                }
            }
            return -1;
        }

        public virtual void OnPostReadProcessing(ITier tier)
        {
            // Order matters: OnTransformToUI sets row IDs to record numbers before
            // SetChannelRowIds turns channel pointers into row IDs.
            OnTransformToUI(tier.CurrentProvider);
            GetListAndMemberLabels(tier.CurrentProvider);

            SetChannelRowIds(tier.CurrentProvider);

            // Loads the members of the set ID held at record 1 of this field into the virtual item
            // for the grid.
            GetVirtualTalkgroupsView(tier, tier.CurrentProvider.get_Field("201.DSDBM_TALKGROUP_SET_ID").get_ValueLong(1));

            // SetInitialNavigatorPosition runs last, after the virtual view has been filled.
            SetInitialNavigatorPosition(tier.CurrentProvider);
        }

        internal virtual void SetChannelRowIds(IProvider provider)
        {
            DSDBM_TALKGROUP talkgroupItems = provider.Torso().DSDBM_TALKGROUP;

            // Only channels whose assigned flag is set are converted.
            IEnumerable<DSDBM_CHANNELRow> assignedChannels = provider.Torso().DSDBM_CHANNEL.Where(c => c.DSDBM_CHANNEL_TALKGROUP_ASSIGNED.ToBool());

            foreach (var assignedChannel in assignedChannels)
            {
                // The stored pointer is zero-based, so pointer 4 selects talkgroup record 5, whose
                // row ID (5 right after OnTransformToUI) becomes the channel's row ID.
                DSDBM_TALKGROUPRow channelTalkgroup = talkgroupItems[assignedChannel.DSDBM_CHANNEL_TALKGROUP_POINTER + 1];
                assignedChannel.DSDBM_CHANNEL_TALKGROUP_ROW_ID = channelTalkgroup.DSDBM_TALKGROUP_ROW_ID;
            }
        }

        public virtual bool OnPostDeleteProcessing(ITier tier)
        {
            // Always reports success once the side effects have run.
            OnDeleteTalkGroup(tier);
            return true;
        }

        /// <summary>
        /// Handle any side effects as the result of deleting the last talkgroup record.
        /// </summary>
        public void OnDeleteTalkGroup(ITier tier)
        {
            // Runs only when the set and member record counts are equal, for example 3 lists and 3
            // members; each menu field that holds the value compared below is reset to its own
            // default.
            IProvider provider = tier.CurrentProvider;
            // reset conv quick access key if it is currently displaying talkgroup type - DRAX71919
            if (provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_SET].RecordCount == provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_MEMBER_SET].RecordCount)
            {
                if (provider.Field("83.DSDBM_CONV_QUICK_ACCESS_MENU").ValueLong(1) == 9) //9... no defined constant
                {
                    provider.Field("83.DSDBM_CONV_QUICK_ACCESS_MENU").ValueLong(1, provider.Field("83.DSDBM_CONV_QUICK_ACCESS_MENU").DefaultValueLong);
                }
                if (provider.Field("83.DSDBM_CONV_LSK_ACCESS_MENU").ValueLong(1) == 7) //7... no defined constant
                {
                    provider.Field("83.DSDBM_CONV_LSK_ACCESS_MENU").ValueLong(1, provider.Field("83.DSDBM_CONV_LSK_ACCESS_MENU").DefaultValueLong);
                }
            }
        }

        /// <summary>
        /// Set up the virtual fields before presenting them in the UI.
        /// </summary>
        /// <param name="provider"></param>
        public virtual void OnTransformToUI(IProvider provider)
        {
            // Each member record gets its row ID, UI ID and hex string rebuilt from the stored ID,
            // so row IDs are renumbered from 1 on every call.
            IDbItem member = provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_MEMBER_SET];

            // we use row Ids in the UI, so that we can select the same channel after changing the talkgroup list - DRAX91920
            for (int record = 1; record <= member.RecordCount; record++)
            {
                member.Fields["DSDBM_TALKGROUP_ROW_ID"].ValueLong(record, record); //setting rowID to record number
                /// <summary>
                /// The UI ID and its hex form both start from the stored ID.
                /// </summary>
                member.Fields["DSDBM_VIRTUAL_TALKGROUP_ID"].ValueLong(record, member.Fields["DSDBM_TALKGROUP_ID"].ValueLong(record));
                member.Fields["DSDBM_VIRTUAL_TALKGROUP_ID_HEX"].ValueString(record, member.Fields["DSDBM_TALKGROUP_ID"].ValueAsHexString(record));
            }

            // P25 providers get an extra transform from the support helper after the generic one.
            if (TierTypeProperties.IsP25(provider))
                Tiers.TierSupportHelpers.SupportBase(provider).Tx9100.TalkGroups.P25TransformToUI(provider);
        }

        /// <summary>
        /// Set up the actual fields (that are on the real parent item.)
        /// </summary>
        public virtual void OnTransformFromUI(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem member = provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_MEMBER_SET];

            // now we actually set talkgop_id back to the virtual one that the user sees - DRAX71919
            for (int record = 1; record <= member.RecordCount; record++)
            {
                /// <summary>
                /// Copies the UI ID into the stored ID field for every member record, across all
                /// lists.
                /// </summary>
                member.Fields["DSDBM_TALKGROUP_ID"].ValueLong(record, member.Fields["DSDBM_VIRTUAL_TALKGROUP_ID"].ValueLong(record));
            }
        }

        /// <summary>
        /// Returns a set of values that represent the valid values for this member's ID,
        /// or null when no restriction applies.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="talkgroupSetId"></param>
        protected virtual IEnumerable<int> GetValidValuesForTalkgroupId(IProvider provider, int talkgroupSetId)
        {
            // The value is passed to AssignIdIfRequired in ProcessNewMember; overrides can return
            // a narrower set.
            return null;
        }

        /// <summary>
        /// Checks whether a talkgroup in a talkgroup list is used by any address book entries.
        /// </summary>
        /// <param name="talkgroupId"></param>
        /// <param name="talkgroupSetId"></param>
        /// <returns>true if the Talkgroup is used by an address book entry</returns>
        public bool IsTalkgroupUsedByAddressBookEntries(ITier tier, int talkgroupId, int talkgroupSetId)
        {
            // Delegates to the inherited member check, naming the address book's talkgroup field
            // and its talkgroup set ID field.
            return IsMemberUsedByAddressBookEntries(tier, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP", "DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID", talkgroupId, talkgroupSetId);
        }

        public bool IsTalkgroupSetUsedByAddressBookEntries(ITier tier, int talkgroupSetId)
        {
            // List-level variant that matches address book entries by talkgroup set ID alone.
            return IsListUsedByAddressBookEntries(tier, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID", talkgroupSetId);
        }

        public IForeignKeyRelationship GetChannelTalkgroupRelationship(IProvider provider, int channelRecordNumber)
        {
            // The set comes from the channel's network in DSDBM_CHANNEL; -1 is passed on when no
            // network matches.
            int talkgroupSetId = GetTalkgroupSetIDForChannel(provider, channelRecordNumber, false);
            var talkgroupRelationship = new TalkgroupRowForeignKeyRelationship { IncludeKeyInChild = false };
            return talkgroupRelationship.GetChildRelationship(talkgroupSetId);
        }

        public virtual int GetFirstTalkgroupRowId(IProvider provider, int networkRecordNumber)
        {
            // The two public variants differ only in the relationship type, which determines what
            // Key the first child item carries.
            return GetFirstTalkgroupIdForRelationship<TalkgroupRowForeignKeyRelationship>(provider, networkRecordNumber);
        }

        public virtual int GetFirstTalkgroupId(IProvider provider, int networkRecordNumber)
        {
            return GetFirstTalkgroupIdForRelationship<TalkgroupForeignKeyRelationship>(provider, networkRecordNumber);
        }

        private int GetFirstTalkgroupIdForRelationship<T>(IProvider provider, int networkRecordNumber) where T : TalkgroupForeignKeyRelationship, new()
        {
            // A list ID of 0 returns 0 without building a relationship.
            int talkgroupListId = provider.Support().Networks.GetTalkgroupList(provider, networkRecordNumber);

            if (talkgroupListId == 0)
                return 0;

            T relationship = new T { IncludeKeyInChild = false };
            // Takes the Key of the first child item; First throws InvalidOperationException if the
            // relationship yields no items.
            return ((ForeignKeyRelationship)relationship.GetChildRelationship(talkgroupListId)).GetItems(provider).First().Key;
        }

        private static int GetPadLength(IDbItem talkgroups)
        {
            // Max is cast to int before formatting, so the width is the number of uppercase hex
            // digits in the largest allowed ID.
            return ((int)talkgroups["DSDBM_VIRTUAL_TALKGROUP_ID"].Max).ToString("X").Length;
        }

        /// <summary>
        /// Single pair linking the channel talkgroup ID field to the channel row ID field; shared
        /// by the mapping update and GetMappingMigrationPairs.
        /// </summary>
        private static readonly StringPair[] _talkgroupPair = new StringPair[]
        {
            new StringPair("DSDBM_CHANNEL_TALKGROUP_ID", "DSDBM_CHANNEL_TALKGROUP_ROW_ID")
        };

        /// <summary>
        /// In Backwards Compatibility migration, the channel talkgroup pointer is migrated to the channel talkgroup ID.
        /// </summary>
        public virtual void BackwardsCompatibilityMigrateToTalkgroupId(IProvider sourceProvider, IProvider destProvider)
        {
            IDbItem sourceChannels = sourceProvider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL];
            IDbField talkgroupAssigned = sourceChannels["DSDBM_CHANNEL_TALKGROUP_ASSIGNED"];
            IDbField talkgroupPointer = sourceChannels["DSDBM_CHANNEL_TALKGROUP_POINTER"];

            IDbField destChannelTalkgroupId = destProvider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL]["DSDBM_CHANNEL_TALKGROUP_ID"];

            // Source member IDs are read from the stored ID field, not the UI field.
            IDbField talkgroupVirtualId = sourceProvider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_MEMBER_SET]["DSDBM_TALKGROUP_ID"];
            foreach (int record in destChannelTalkgroupId.RecordNumbers)
            {
                // Record numbers are shared between source and destination channels. An enabled
                // channel with pointer 2 takes the ID from source member record 3; any other flag
                // value gives 0.
                int sourceTalkgroupId = talkgroupAssigned.ValueLong(record) == (int)enable_t.ENABLED ? talkgroupVirtualId.ValueLong(talkgroupPointer.ValueLong(record) + 1) : 0;
                destChannelTalkgroupId.ValueLong(record, sourceTalkgroupId);
            }

            // reverse is true in this direction and false in
            // BackwardsCompatibilityMigrateFromTalkgroupId.
            BackwardsCompatibilityUpdateChannelTalkgroupFleetProMapping(sourceProvider.Messenger, reverse: true);
        }

        /// <summary>
        /// In Backwards Compatibility migration, the channel talkgroup ID is migrated to the channel talkgroup assigned flag.
        /// </summary>
        public virtual void BackwardsCompatibilityMigrateFromTalkgroupId(IProvider sourceProvider, IProvider destProvider)
        {
            IDbField sourceChannelTalkgroupId = sourceProvider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL]["DSDBM_CHANNEL_TALKGROUP_ID"];

            IDbField destChannelTalkgroupAssigned = destProvider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL]["DSDBM_CHANNEL_TALKGROUP_ASSIGNED"];

            // Iterates the destination's record numbers and reads the source at the same
            // positions.
            foreach (int record in destChannelTalkgroupAssigned.RecordNumbers)
            {
                // Any non-zero ID marks the channel as assigned and 0 marks it unassigned,
                // matching the 0 written by the opposite migration.
                bool containsTalkgroup = sourceChannelTalkgroupId.ValueLong(record) != 0;
                destChannelTalkgroupAssigned.ValueLong(record, (int)containsTalkgroup.ToEnable());
            }

            BackwardsCompatibilityUpdateChannelTalkgroupFleetProMapping(sourceProvider.Messenger, reverse: false);
        }

        private void BackwardsCompatibilityUpdateChannelTalkgroupFleetProMapping(IMessenger messenger, bool reverse)
        {
            // Both migration directions pass the same pair array; only the reverse flag differs.
            messenger.UpdateFleetProMappings(_talkgroupPair, reverse);
        }

        internal static IEnumerable<StringPair> GetMappingMigrationPairs()
        {
            // Returns the static array itself rather than a copy.
            return _talkgroupPair;
        }
    }
}
