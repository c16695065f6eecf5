using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;
using Tiers.Common;

namespace Tiers.T8200
{
    public class MdcAniLists : IFeatureModule
    {
        // Item 26 holds the ANI lists, item 27 the members of every list, and item 1150 the
        // members of the list being edited (unit id as hex and label).
        private const int ListItem = (int)dsdbm_items_main.DSDBM_MDC_ANI_LIST_SET;
        private const int MemberItem = (int)dsdbm_items_main.DSDBM_MDC_ANI_MEMBERS;
        private const int CurrentMembersItem = (int)dsdbm_items_main.DSDBM_MDC_VIRTUAL_ANILIST;
        private const int NetworkItem = (int)dsdbm_items_main.DSDBM_NETWORKS;

        private const string ListIdField = "DSDBM_MDC_ANI_LIST_SET_ID";
        private const string ListLabelField = "DSDBM_MDC_ANI_LIST_VFIELD_LABEL";
        private const string MemberListIdField = "DSDBM_MDC_ANI_MEMBER_LIST_SET_ID";
        private const string MemberUnitIdField = "DSDBM_MDC_ANI_DECODE_UNIT_ID";
        private const string MemberLabelField = "DSDBM_MDC_ANI_ID_VFIELD_LABEL";
        private const string CurrentHexField = "DSDBM_MDC_VIRTUAL_ANI_ID_HEX";
        private const string CurrentLabelField = "DSDBM_MDC_VIRTUAL_ANIID_LABEL";
        private const string NetworkListIdField = "DSDBM_NETWORK_MDC_ANI_LIST_ID";

        // Set id of the list whose members item 1150 holds; -1 when none is shown.
        private int _shownListId = -1;

        public virtual void Initialize(ITierHooks tierHooks)
        {
        }

        #region Read and write

        public void OnPostReadProcessing(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            var labels = TierSupportHelpers.Support(tier).AlphaLabelUtil;
            IDbItem lists = provider.Items[ListItem];
            IDbItem members = provider.Items[MemberItem];

            labels.CopyLabelsFromAlphaLabelItem(provider, lists, lists.Fields[ListLabelField], lists.Fields["DSDBM_MDC_ANI_LIST_SET_LABEL_POINTER"]);
            labels.CopyLabelsFromAlphaLabelItem(provider, members, members.Fields[MemberLabelField], members.Fields["DSDBM_MDC_ANI_DECODE_ALPHA_LABEL_REF"]);

            _shownListId = -1;
            ShowList(provider, CurrentListRecord(provider));
        }

        public void OnPrewriteProcessing(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            PersistShownList(provider);

            var labels = TierSupportHelpers.Support(tier).AlphaLabelUtil;
            IDbItem lists = provider.Items[ListItem];
            IDbItem members = provider.Items[MemberItem];

            members.SortValuesByField(MemberListIdField);
            labels.CopyLabelsToAlphaLabelItem(provider, lists, lists.Fields[ListLabelField], lists.Fields["DSDBM_MDC_ANI_LIST_SET_LABEL_POINTER"],
                dsdbm_alphaLabelType_t.DSDBM_ALT_MDC_ANI_LIST_SET);
            labels.CopyLabelsToAlphaLabelItem(provider, members, members.Fields[MemberLabelField], members.Fields["DSDBM_MDC_ANI_DECODE_ALPHA_LABEL_REF"],
                dsdbm_alphaLabelType_t.DSDBM_ALT_MDC_ANI_LABEL);
        }

        #endregion Read and write

        #region Lists

        public void OnNavigateANILists(ITier tier, int listRecord)
        {
            IProvider provider = tier.CurrentProvider;
            PersistShownList(provider);
            ShowList(provider, listRecord);
            tier.Messenger.RefreshGridByUIID(CurrentHexField);
        }

        public bool OnValidateAddAniList(ITier tier)
        {
            return HasRoom(tier, tier.CurrentProvider.Items[ListItem]);
        }

        public bool OnValidateAddAniId(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem members = provider.Items[MemberItem];
            int stored = members.CountMatchesLong(MemberListIdField, _shownListId);
            if (provider.Items[ListItem].RecordCount == 0
                || members.RecordCount - stored + provider.Items[CurrentMembersItem].RecordCount >= members.MaxRecords)
            {
                tier.Messenger.Notify(Resources.CannotAddAnotherItem_LimitWouldBeExceeded, NotifyStyle.Error, members.MaxRecords);
                return false;
            }
            return true;
        }

        /// <summary>
        /// MDC1200 signalling systems can be added while the item has room.
        /// </summary>
        public bool OnValidateAddMdc1200System(ITier tier)
        {
            return HasRoom(tier, tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MDC1200]);
        }

        /// <summary>
        /// A new list gets the next free set id, a unique label, and becomes the list edited.
        /// </summary>
        public bool PostAddProcessingANIList(ITier tier, IProvider provider)
        {
            IDbItem lists = provider.Items[ListItem];
            int record = lists.RecordCount;
            IDbField idField = lists.Fields[ListIdField];
            int newId = lists.RecordNumbers.Where(r => r != record).Select(r => idField.get_ValueLong(r)).DefaultIfEmpty(0).Max() + 1;
            idField.set_ValueLong(record, newId);

            // The label takes the lowest number no other list's label has.
            IDbField labelField = lists.Fields[ListLabelField];
            var usedLabels = new HashSet<string>(lists.RecordNumbers.Where(r => r != record).Select(r => labelField.get_ValueString(r)));
            int labelNumber = 1;
            while (usedLabels.Contains(string.Format(Resources.AniList_Tk0_, labelNumber)))
            {
                labelNumber++;
            }
            labelField.set_ValueString(record, string.Format(Resources.AniList_Tk0_, labelNumber));

            PersistShownList(provider);
            provider.Field("DSDBM_CURRENT_MDC_ANILIST_SET_ID").ValueLong(1, record);
            ShowList(provider, record);
            return true;
        }

        /// <summary>
        /// A list used by a network cannot be deleted; otherwise its members go with it.
        /// </summary>
        public bool OnValidateDeleteANIList(int recordNumber, ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            int listId = provider.Items[ListItem].Fields[ListIdField].get_ValueLong(recordNumber);
            IDbItem networks = provider.Items[NetworkItem];
            if (networks.RecordNumbers.Any(r => networks.Fields[NetworkListIdField].get_ValueLong(r) == listId))
            {
                tier.Messenger.Notify(Resources.ThisMdc1200SystemIsBeingUsedOnOneOrMoreNetworksAndCanNotBeDeleted);
                return false;
            }

            provider.Items[MemberItem].EmptyItemByFilterLong(MemberListIdField, listId, false);
            if (listId == _shownListId)
            {
                provider.Items[CurrentMembersItem].EmptyItem(true);
                _shownListId = -1;
            }
            return true;
        }

        public bool OnChangeANIListLabel(ITier tier, string value, int recordNumber)
        {
            return TierSupportHelpers.Support(tier).AlphaLabelUtil.ValidateLabelUnique(tier, (dsdbm_items_main)ListItem, ListLabelField, value, recordNumber);
        }

        #endregion Lists

        #region Members

        public bool PostAddProcessingANIID(ITier tier, IProvider provider)
        {
            IDbItem current = provider.Items[CurrentMembersItem];
            IDbField hex = current.Fields[CurrentHexField];
            int record = current.RecordCount;

            // The new id is the lowest unit id not yet in the list.
            var used = new HashSet<int>(current.RecordNumbers.Where(r => r != record).Select(r => HexValue(hex.get_ValueString(r))));
            int unitId = 1;
            while (used.Contains(unitId))
            {
                unitId++;
            }
            hex.set_ValueString(record, unitId.ToString("X4"));
            return true;
        }

        public bool OnValidateDeleteANIID(int recordNumber, ITier tier)
        {
            return true;
        }

        /// <summary>
        /// A unit id is hex, within the stored field's range and unique in the list.
        /// </summary>
        public bool OnChangeANIID(ITier tier, string value, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            IDbField unitField = provider.Items[MemberItem].Fields[MemberUnitIdField];
            long unitId;
            if (string.IsNullOrEmpty(value)
                || !long.TryParse(value, System.Globalization.NumberStyles.HexNumber, null, out unitId)
                || unitId < unitField.Min || unitId > unitField.Max)
            {
                tier.Messenger.Notify(Resources.The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_, NotifyStyle.OK,
                    tier.Messenger.GetFieldLabel(CurrentHexField), Convert.ToInt64(unitField.Min).ToString("X"), Convert.ToInt64(unitField.Max).ToString("X"));
                return false;
            }

            IDbItem current = provider.Items[CurrentMembersItem];
            IDbField hex = current.Fields[CurrentHexField];
            if (current.RecordNumbers.Any(r => r != recordNumber && HexValue(hex.get_ValueString(r)) == unitId))
            {
                tier.Messenger.Notify(Resources.ValueNotValidForField);
                return false;
            }
            return true;
        }

        public bool OnChangeANIIDLabel(ITier tier, string value, int recordNumber)
        {
            IDbItem current = tier.CurrentProvider.Items[CurrentMembersItem];
            IDbField label = current.Fields[CurrentLabelField];
            if (!string.IsNullOrEmpty(value) && current.RecordNumbers.Any(r => r != recordNumber && label.get_ValueString(r) == value))
            {
                tier.Messenger.Notify(Resources.ThisLabelAlreadyExistsWithinThisAniListChooseAnotherLabel);
                return false;
            }
            return true;
        }

        #endregion Members

        #region Networks

        /// <summary>
        /// Fills the combo of a channel profile's ANI list with the list labels; the key is the
        /// label shown.
        /// </summary>
        public bool ChannelANIListComboItems(IProvider provider, ComboItems comboItems)
        {
            IDbItem lists = provider.Items[ListItem];
            comboItems.Clear();
            comboItems.Add(string.Empty);
            foreach (int r in lists.RecordNumbers)
            {
                comboItems.Add(lists.Fields[ListLabelField].get_ValueString(r));
            }
            return true;
        }

        /// <summary>
        /// Shows the label of the ANI list a channel profile uses.
        /// </summary>
        public void GetChannelProfileANIListLabel(IProvider provider, string fieldId, int recordNumber)
        {
            IDbField field = provider.get_Field(fieldId);
            int listId = provider.Items[NetworkItem].Fields[NetworkListIdField].get_ValueLong(recordNumber);
            IDbItem lists = provider.Items[ListItem];
            int listRecord = lists.FindMatch(ListIdField, listId, MatchType.Exact);
            field.set_ValueString(recordNumber, listRecord > 0 ? lists.Fields[ListLabelField].get_ValueString(listRecord) : string.Empty);
        }

        /// <summary>
        /// The label chosen for a channel profile selects its ANI list.
        /// </summary>
        public bool OnChangeChannelProfileANIList(ITier tier, object value, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem lists = provider.Items[ListItem];
            string label = Convert.ToString(value);
            int listRecord = string.IsNullOrEmpty(label) ? -1 : lists.FindMatch(ListLabelField, label, MatchType.Exact);
            provider.Items[NetworkItem].Fields[NetworkListIdField].set_ValueLong(recordNumber,
                listRecord > 0 ? lists.Fields[ListIdField].get_ValueLong(listRecord) : 0);
            return true;
        }

        /// <summary>
        /// Switching MDC decode off leaves the channel profile without an ANI list.
        /// </summary>
        public bool OnChangeMdcDecodeEnabled(ITier tier, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem networks = provider.Items[NetworkItem];
            if (networks.Fields["DSDBM_NETWORK_MDC_DECODE_ENABLED"].get_ValueLong(recordNumber) == (int)dsdbm_enable_t.dsdbm_enable_false)
            {
                networks.Fields[NetworkListIdField].set_ValueLong(recordNumber, 0);
                networks.Fields["DSDBM_NETWORK_ANILIST_LABEL"].set_ValueString(recordNumber, string.Empty);
            }
            return true;
        }

        #endregion Networks

        #region Transforms

        // Labels of lists and members come from the alpha label store (record = reference + 1).
        public void GetANIListLabel(IProvider provider, string fieldId, int recordNumber)
        {
            SetLabelFromReference(provider, provider.get_Field(fieldId), recordNumber, provider.Items[ListItem].Fields["DSDBM_MDC_ANI_LIST_SET_LABEL_POINTER"]);
        }

        public void GetANIIDLabel(IProvider provider, string fieldId, int recordNumber)
        {
            SetLabelFromReference(provider, provider.get_Field(fieldId), recordNumber, provider.Items[MemberItem].Fields["DSDBM_MDC_ANI_DECODE_ALPHA_LABEL_REF"]);
        }

        #endregion Transforms

        #region Helpers

        private static void SetLabelFromReference(IProvider provider, IDbField field, int recordNumber, IDbField referenceField)
        {
            int reference = referenceField.get_ValueLong(recordNumber);
            if (reference > 0)
            {
                field.set_ValueString(recordNumber, provider.Items[(int)dsdbm_items_main.DSDBM_ALPHA_LABELS].Fields["DSDBM_ALPHA_LABEL_LABEL"].get_ValueString(reference + 1));
            }
        }

        private static bool HasRoom(ITier tier, IDbItem item)
        {
            if (item.RecordCount >= item.MaxRecords)
            {
                tier.Messenger.Notify(Resources.CannotAddAnotherItem_LimitWouldBeExceeded);
                return false;
            }
            return true;
        }

        private static int CurrentListRecord(IProvider provider)
        {
            return provider.Field("DSDBM_CURRENT_MDC_ANILIST_SET_ID").ValueLong(1);
        }

        // Fills item 1150 with the members of the list at listRecord.
        private void ShowList(IProvider provider, int listRecord)
        {
            IDbItem lists = provider.Items[ListItem];
            IDbItem members = provider.Items[MemberItem];
            IDbItem current = provider.Items[CurrentMembersItem];
            current.EmptyItem(true);

            if (listRecord < 1 || listRecord > lists.RecordCount)
            {
                _shownListId = -1;
                return;
            }

            _shownListId = lists.Fields[ListIdField].get_ValueLong(listRecord);
            foreach (int r in members.RecordNumbers.Where(r => members.Fields[MemberListIdField].get_ValueLong(r) == _shownListId).ToList())
            {
                int record = current.AddRecordWithoutDefaults();
                current.Fields[CurrentHexField].set_ValueString(record, members.Fields[MemberUnitIdField].ValueAsHexString(r));
                current.Fields[CurrentLabelField].set_ValueString(record, members.Fields[MemberLabelField].get_ValueString(r));
            }
        }

        // Replaces the stored members of the shown list with the edited ones.
        private void PersistShownList(IProvider provider)
        {
            if (_shownListId < 0)
            {
                return;
            }

            IDbItem members = provider.Items[MemberItem];
            IDbItem current = provider.Items[CurrentMembersItem];
            members.EmptyItemByFilterLong(MemberListIdField, _shownListId, false);
            foreach (int r in current.RecordNumbers)
            {
                int record = members.AddRecord();
                members.Fields[MemberListIdField].set_ValueLong(record, _shownListId);
                members.Fields[MemberUnitIdField].set_ValueLong(record, HexValue(current.Fields[CurrentHexField].get_ValueString(r)));
                members.Fields[MemberLabelField].set_ValueString(record, current.Fields[CurrentLabelField].get_ValueString(r));
            }
        }

        private static int HexValue(string hex)
        {
            return string.IsNullOrEmpty(hex) ? 0 : CommonGlobals.HexToInteger(hex);
        }

        #endregion Helpers
    }
}
