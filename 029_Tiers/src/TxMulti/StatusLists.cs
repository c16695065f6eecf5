/*
 * Binds a network's status list to the network's protocol. The network's status-list combo is
 * narrowed to lists of that protocol. When the modulation type or a list's protocol selector is
 * validated, the network is pointed at the first status list with the matching protocol.
 * Protocol-selector changes and list deletions must pass the base class checks
 * ValidateLastP25CommonList and, for selector changes, ValidateCommonListUsedByNetwork. After a
 * read, network record 1 gets a list if it has none. A DMR-to-multi-protocol transfer hook makes
 * sure the status list and status id label fields carry the DMR labels.
 */
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common;
using Tiers.Common.AlphaLabel;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Types.Handlers;

namespace Tiers.TxMulti
{
    internal class StatusLists : Tiers.T8200.StatusLists, ITxMultiCommonList
    {
        public override void Initialize(ITierHooks tierHooks)
        {
            base.Initialize(tierHooks);
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_NETWORK_STATUSID_SET_ID",
                ModifyComboStatusList);
            tierHooks.RegisterFieldValidatingHandler<dsdbm_protoType_t>("DSDBM_STATUSLIST_SET_PROTOCOL_SELECTOR",
                ValidateCommonListProtocolSelector);
            tierHooks.RegisterFieldValidatedHandler("DSDBM_STATUSLIST_SET_PROTOCOL_SELECTOR", CommonListProtocolSelectorValidated);
            // Hooking the modulation type means that changing a network's modulation re-selects
            // its status list.
            tierHooks.RegisterFieldValidatedHandler("DSDBM_NETWORK_MODULATION_TYPE", UpdateProfileCommonList);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_STATUSLIST_SET, OnDeleteCommonList);
            tierHooks.RegisterPostReadProcessing(Method.Id(this, (a, p) => PostReadProcessing(p)));
        }

        private void PostReadProcessing(IProvider provider)
        {
            // Only network record 1 is checked here. An id of 0 means no list is assigned, and
            // that triggers the same assignment used on modulation changes.
            if (provider.Torso().DSDBM_NETWORKS[1].DSDBM_NETWORK_STATUSID_SET_ID == 0)
            {
                UpdateProfileCommonList(provider, 1);
            }
        }

        public void ModifyComboStatusList(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            var statusListByProtocol = GetListByProtocol(
                provider,
                p => p.Torso().DSDBM_STATUSLIST_SET,
                set => set.DSDBM_STATUSLIST_SET_PROTOCOL_SELECTOR,
                set => set.DSDBM_STATUS_LIST_VFIELD_LABEL,
                GetMultiProtocolTypeForCurrentNetwork(provider, recordNumber)
                );
            // Items stay only when their Value appears in the collection GetListByProtocol builds
            // from status-list sets whose selector equals the network's protocol, keyed by the
            // label selector passed in.
            comboItems.RemoveAll(item => !statusListByProtocol.Contains(item.Value));
        }

        public void OnPostTransferFromDmrToMultiProtocol(IProvider provider)
        {
            // When a key is missing, TryGetValue leaves the out variable null, and the null checks
            // below then skip that label type.
            AlphaLabelHelper.DmrT3Labels.TryGetValue(dsdbm_alphaLabelType_t.DsdbmStatusList,out var statusListLabels);
            AlphaLabelHelper.DmrT3Labels.TryGetValue(dsdbm_alphaLabelType_t.DsdbmStatusId,out var statusIdLabels);
            if (statusListLabels != null)
            {
                var statusListItem = provider.Items[(int)dsdbm_items_main.DSDBM_STATUSLIST_SET];
                // Only the second element of each stored tuple is used as a label string.
                var statusListLabelsStrings = statusListLabels.Select(tg => tg.Item2).ToList();
                AlphaLabelHelper.EnsureItemLabelField(statusListItem, statusListItem.Fields["DSDBM_STATUS_LIST_VFIELD_LABEL"], statusListLabelsStrings, dsdbm_alphaLabelType_t.DsdbmStatusList);
            }
            if (statusIdLabels != null)
            {
                var statusIdItem = provider.Items[(int)dsdbm_items_main.DSDBM_STATUSID];
                var statusIdLabelsString = statusIdLabels.Select(tg => tg.Item2).ToList();
                AlphaLabelHelper.EnsureItemLabelField(statusIdItem, statusIdItem.Fields["DSDBM_STATUSID_VFIELD_LABEL"], statusIdLabelsString, dsdbm_alphaLabelType_t.DsdbmStatusId);
            }
        }

        public void CommonListProtocolSelectorValidated(IProvider provider, int recordNumber)
        {
            OnListProtocolSelectorValidated(
                provider,
                p => p.Torso().DSDBM_STATUSLIST_SET, 
                list => list.DSDBM_STATUSLIST_SET_PROTOCOL_SELECTOR,
                recordNumber,
                UpdateProfileCommonList);
        }

        public void UpdateProfileCommonList(IProvider provider, int recordNumber)
        {
            var protocolType = GetMultiProtocolTypeForCurrentNetwork(provider, recordNumber);
            // If no status list has this protocol, FirstOrDefault yields 0 and the network's
            // status list id is cleared.
            var listId = provider.Torso().DSDBM_STATUSLIST_SET
                .Where(set => set.DSDBM_STATUSLIST_SET_PROTOCOL_SELECTOR == protocolType)
                .Select(set => set.DSDBM_STATUSLIST_SET_ID)
                .FirstOrDefault();

            provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_STATUSID_SET_ID = listId;

            // The id is written before status send options are notified, so that handler sees the
            // new list for the same record.
            TierSupportHelpers.Support(provider).StatusSendOptions.OnStatusListValidated(provider, recordNumber);
        }

        public bool ValidateCommonListProtocolSelector<dsdbm_protoType_t>(IProvider provider, dsdbm_protoType_t value, int recordNumber)
        {
            // Both checks must pass. The && short-circuits, so the in-use check runs only after
            // the last-P25 check returns true.
            return ValidateLastP25CommonList(
                        provider,
                        p => p.Torso().DSDBM_STATUSLIST_SET,
                        statusList => statusList.DSDBM_STATUSLIST_SET_PROTOCOL_SELECTOR,
                        recordNumber,
                        Resources.StatusList)
                    && ValidateCommonListUsedByNetwork(
                        provider,
                        p => p.Torso().DSDBM_STATUSLIST_SET,
                        statusList => statusList.DSDBM_STATUSLIST_SET_ID,
                        "DSDBM_NETWORK_STATUSID_SET_ID",
                        recordNumber,
                        string.Format(Resources.This_Tk0_IsBeingUsedByOneOrMoreProfilesYouMustRemoveAllReferencesToThis_Tk0_BeforeChangeProtocol, Resources.StatusList));
        }

        public bool OnDeleteCommonList(IProvider provider, int recordNumber)
        {
            // Deletion runs only the last-P25 check. The in-use check guards protocol changes
            // only.
            return ValidateLastP25CommonList(
                provider,
                p => p.Torso().DSDBM_STATUSLIST_SET,
                statusList => statusList.DSDBM_STATUSLIST_SET_PROTOCOL_SELECTOR,
                recordNumber,
                Resources.StatusList);
        }
    }
}
