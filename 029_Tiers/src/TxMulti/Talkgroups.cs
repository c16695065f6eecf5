/*
 * Binds a network's talkgroup list to the network's protocol, in the same way as the status lists.
 * The network's talkgroup-list combo keeps only lists whose protocol matches the network.
 * Validating the modulation type or a list's protocol selector re-points the network at the first
 * matching talkgroup list and then runs the base talkgroup-set change handling. Selector changes
 * and deletions are gated by the base class P25 and in-use checks. Unlike the status lists, no
 * post-read assignment is registered here.
 */
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common;
using Tiers.Common.AlphaLabel;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Tiers.TxMulti
{
    public class Talkgroups : Tiers.Tx9100.Talkgroups, ITxMultiCommonList
    {
        public override void Initialize(ITierHooks tierHooks)
        {
            base.Initialize(tierHooks);
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_NETWORK_TALKGROUP_SET_ID",
                ModifyComboTalkgroupList);
            tierHooks.RegisterFieldValidatingHandler<dsdbm_protoType_t>("DSDBM_TALKGROUP_SET_PROTOCOL_SELECTOR",
                ValidateCommonListProtocolSelector);
            tierHooks.RegisterFieldValidatedHandler("DSDBM_TALKGROUP_SET_PROTOCOL_SELECTOR", CommonListProtocolSelectorValidated);
            // Hooking the network's modulation type keeps its talkgroup list in step with the
            // protocol whenever the modulation changes.
            tierHooks.RegisterFieldValidatedHandler("DSDBM_NETWORK_MODULATION_TYPE", UpdateProfileCommonList);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_TALKGROUP_SET, OnDeleteCommonList);
        }

        public void ModifyComboTalkgroupList(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            var talkgroupListByProtocol = GetListByProtocol(
                provider, 
                p => p.Torso().DSDBM_TALKGROUP_SET, 
                set => set.DSDBM_TALKGROUP_SET_PROTOCOL_SELECTOR, 
                set => set.DSDBM_TALKGROUP_SET_VFIELD_LABEL,
                GetMultiProtocolTypeForCurrentNetwork(provider, recordNumber)
                );
            // Talkgroup lists whose Value is not in the protocol-filtered collection from
            // GetListByProtocol are removed, so the user can pick only lists matching the network.
            comboItems.RemoveAll(item => !talkgroupListByProtocol.Contains(item.Value));
        }

        public void OnPostTransferFromDmrToMultiProtocol(IProvider provider)
        {
            // A missing key leaves the label list null, which skips that label field. Talkgroup
            // list labels and virtual talkgroup labels are handled independently.
            AlphaLabelHelper.DmrT3Labels.TryGetValue(dsdbm_alphaLabelType_t.DsdbmTgList,out var tgListLabels);
            AlphaLabelHelper.DmrT3Labels.TryGetValue(dsdbm_alphaLabelType_t.DsdbmVirtualTgId,out var vTglLabels);
            if (tgListLabels != null)
            {
                var statusListItem = provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_SET];
                var tgListLabelsStrings = tgListLabels.Select(tg => tg.Item2).ToList();
                AlphaLabelHelper.EnsureItemLabelField(statusListItem, statusListItem.Fields["DSDBM_TALKGROUP_SET_VFIELD_LABEL"], tgListLabelsStrings, dsdbm_alphaLabelType_t.DsdbmTgList);
            }
            if (vTglLabels != null)
            {
                var statusIdItem = provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP];
                var vTgLabelsString = vTglLabels.Select(tg => tg.Item2).ToList();
                // Virtual talkgroup labels go to the talkgroup item's virtual label field, not to
                // the talkgroup set.
                AlphaLabelHelper.EnsureItemLabelField(statusIdItem, statusIdItem.Fields["DSDBM_VIRTUAL_TALKGROUP_LABEL"], vTgLabelsString,dsdbm_alphaLabelType_t.DsdbmVirtualTgId);
            }
        }

        public void CommonListProtocolSelectorValidated(IProvider provider, int recordNumber)
        {
            OnListProtocolSelectorValidated(
                provider,
                p => p.Torso().DSDBM_TALKGROUP_SET, 
                list => list.DSDBM_TALKGROUP_SET_PROTOCOL_SELECTOR,
                recordNumber,
                UpdateProfileCommonList);
        }

        public void UpdateProfileCommonList(IProvider provider, int recordNumber)
        {
            var protocolType = GetMultiProtocolTypeForCurrentNetwork(provider, recordNumber);
            var listId = provider.Torso().DSDBM_TALKGROUP_SET
                .Where(set => set.DSDBM_TALKGROUP_SET_PROTOCOL_SELECTOR == protocolType)
                .Select(set => set.DSDBM_TALKGROUP_SET_ID)
                .FirstOrDefault();

            provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_TALKGROUP_SET_ID = listId;

            // OnNetworkTalkgroupSetChanged runs after the new id is stored, so dependent data is
            // refreshed from the updated value.
            OnNetworkTalkgroupSetChanged(provider, recordNumber);
        }

        public bool ValidateCommonListProtocolSelector<dsdbm_protoType_t>(IProvider provider, dsdbm_protoType_t value, int recordNumber)
        {
            // Short-circuit evaluation runs the in-use check only after the last-P25 check
            // succeeds, and either false result rejects the new selector.
            return ValidateLastP25CommonList(
                        provider,
                        p => p.Torso().DSDBM_TALKGROUP_SET,
                        talkgroupSet => talkgroupSet.DSDBM_TALKGROUP_SET_PROTOCOL_SELECTOR,
                        recordNumber,
                        Resources.TalkgroupList)
                    && ValidateCommonListUsedByNetwork(
                        provider,
                        p => p.Torso().DSDBM_TALKGROUP_SET,
                        talkgroupSet => talkgroupSet.DSDBM_TALKGROUP_SET_ID,
                        "DSDBM_NETWORK_TALKGROUP_SET_ID",
                        recordNumber,
                        string.Format(Resources.This_Tk0_IsBeingUsedByOneOrMoreProfilesYouMustRemoveAllReferencesToThis_Tk0_BeforeChangeProtocol, Resources.TalkgroupList));
        }

        public bool OnDeleteCommonList(IProvider provider, int recordNumber)
        {
            // Deleting a talkgroup list applies only the last-P25 check.
            return ValidateLastP25CommonList(
                provider,
                p => p.Torso().DSDBM_TALKGROUP_SET,
                talkgroup => talkgroup.DSDBM_TALKGROUP_SET_PROTOCOL_SELECTOR,
                recordNumber,
                Resources.TalkgroupList);
        }
    }
}
