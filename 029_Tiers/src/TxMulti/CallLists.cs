/*
 * Adds call-list rules for the multi-protocol tier on top of the T8200 ones, by hooking network
 * and call-list fields in Initialize. Combo filtering, protocol-selector checks and the validated
 * callback, modulation changes and record deletion each pass shared helpers lambdas that pick the
 * call-list sets, their protocol selector and ID. The shared state is each network's
 * DSDBM_NETWORK_CALLID_SET_ID. UpdateProfileCommonList rewrites it to the first call list matching
 * the network's protocol. PostReadProcessing does the same for network 1 when that network has no
 * list assigned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common;
using Tiers.Common.AlphaLabel;
using Types;
using Types.Handlers;
using static Garteno.DataSchema.ProviderExtensions;
using static TerminalSupportSoftwareResources.Properties.Resources;

namespace Tiers.TxMulti
{
    class CallLists : T8200.CallLists, ITxMultiCommonList
    {
        /// <summary>
        /// The base call comes first, so the T8200 hooks are registered before these multi-protocol
        /// handlers.
        /// </summary>
        public override void Initialize(ITierHooks tierHooks)
        {
            base.Initialize(tierHooks);
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_NETWORK_CALLID_SET_ID", ModifyComboCallList);

            tierHooks.RegisterFieldValidatingHandler<dsdbm_protoType_t>("DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR", ValidateCommonListProtocolSelector);
            tierHooks.RegisterFieldValidatedHandler("DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR", CommonListProtocolSelectorValidated);

            // A change to a network's modulation type re-runs UpdateProfileCommonList for that
            // record. Its call list is then picked again by the protocol type
            // GetMultiProtocolTypeForCurrentNetwork returns.
            tierHooks.RegisterFieldValidatedHandler("DSDBM_NETWORK_MODULATION_TYPE", UpdateProfileCommonList);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_CALLLIST_SET, OnDeleteCommonList);
            tierHooks.RegisterPostReadProcessing(Method.Id(this, (CallLists _, IProvider p) => PostReadProcessing(p)));
        }


        private void PostReadProcessing(IProvider provider)
        {
            // Only network record 1 is checked. An ID of 0 means no list is assigned and triggers
            // a re-pick. If no list matches the protocol, FirstOrDefault yields 0 again and the
            // network stays unassigned.
            var network = provider.Torso().DSDBM_NETWORKS[1];

            if (network.DSDBM_NETWORK_CALLID_SET_ID == 0)
            {
                this.UpdateProfileCommonList(provider, 1);
            }
        }

        public void ModifyComboCallList(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            // Every combo item whose value is not in the collection GetListByProtocol builds for
            // this network's protocol type is removed, so only matching call lists stay offered.
            var callLists = GetListByProtocol(
                provider,
                p => p.Torso().DSDBM_CALLLIST_SET,
                set => set.DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR,
                set => set.DSDBM_CALL_LIST_VFIELD_LABEL,
                GetMultiProtocolTypeForCurrentNetwork(provider, recordNumber));
            comboItems.RemoveAll(item => !callLists.Contains(item.Value));
        }

        public void OnPostTransferFromDmrToMultiProtocol(IProvider provider)
        {
            // Special case: convert DMRT3 bank labels to multiprotocol labels
            List<Tuple<int, string, int>> dmrCallListLabels;
            // TryGetValue leaves the out variable null when a label type is absent. Each of the
            // two conversions below therefore runs only when its own DMR label list exists.
            AlphaLabelHelper.DmrT3Labels.TryGetValue(dsdbm_alphaLabelType_t.DmrChannelListIndex, out dmrCallListLabels);
            List<Tuple<int, string, int>> dmrVirtualCallIdLabels;
            AlphaLabelHelper.DmrT3Labels.TryGetValue(dsdbm_alphaLabelType_t.DmrVirtualCallIdIndex, out dmrVirtualCallIdLabels);

            if (dmrCallListLabels != null)
            {
                var multiCallListItem = provider.Items[(int)dsdbm_items.DSDBM_CALL_LIST];
                // Only Item2, the string of each tuple, is kept, in list order. It goes into the
                // call-list item's label field under the DMR channel-list label type.
                var multiCallListLabels = dmrCallListLabels.Select(tg => tg.Item2).ToList();
                AlphaLabelHelper.EnsureItemLabelField(multiCallListItem,
                    multiCallListItem.Fields[nameof(DSDBM_CALLLIST_SET.DSDBM_CALL_LIST_VFIELD_LABEL)],
                    multiCallListLabels, dsdbm_alphaLabelType_t.DmrChannelListIndex);
            }
            if (dmrVirtualCallIdLabels != null)
            {
                var multiVirtualCallListItem = provider.Items[(int)dsdbm_items.DSDBM_VIRTUAL_CALLID];
                var multiCallListLabels = dmrVirtualCallIdLabels.Select(tg => tg.Item2).ToList();
                AlphaLabelHelper.EnsureItemLabelField(multiVirtualCallListItem,
                    multiVirtualCallListItem.Fields[nameof(DSDBM_VIRTUAL_CALLLIST.DSDBM_VIRTUAL_CALLID_LABEL)],
                    multiCallListLabels, dsdbm_alphaLabelType_t.DmrVirtualCallIdIndex);
            }
        }
        
        /// <summary>
        /// Once the selector is accepted, UpdateProfileCommonList is handed over as the callback
        /// that re-picks network references.
        /// </summary>
        public void CommonListProtocolSelectorValidated(IProvider provider, int recordNumber)
        {
            OnListProtocolSelectorValidated(provider,
                p => p.Torso().DSDBM_CALLLIST_SET,
                list => list.DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR,
                recordNumber,
                UpdateProfileCommonList);
        }

        public void UpdateProfileCommonList(IProvider provider, int recordNumber)
        {
            dsdbm_protoType_t protocolType = GetMultiProtocolTypeForCurrentNetwork(provider, recordNumber);

            // Takes the first call-list set whose protocol selector equals the network's protocol
            // type, or 0 when none does. Example: sets 3 and 5 both P25 on a P25 network give 3.
            int listId = provider.Torso().DSDBM_CALLLIST_SET
                .Where(set => set.DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR == protocolType)
                .Select(set => set.DSDBM_CALLLIST_SET_ID)
                .FirstOrDefault();
            provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_CALLID_SET_ID = listId;
            // This runs after the new ID is stored, so it works on the list just assigned.
            this.ResetWacnAndSystemIdValuesIfRequiredForAssignedList(provider, recordNumber);
        }

        public bool ValidateCommonListProtocolSelector<dsdbm_protoType_t>(IProvider provider, dsdbm_protoType_t value, int recordNumber)
        {
            // The checks short-circuit. The network-reference check runs only when
            // ValidateLastP25CommonList passes, and a failure in either rejects the new value with
            // false.
            if (this.ValidateLastP25CommonList(provider, p => p.Torso().DSDBM_CALLLIST_SET, list => list.DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR, recordNumber, CallList))
            {
                // The in-use message is the shared template filled with the CallList resource
                // string.
                return this.ValidateCommonListUsedByNetwork(provider, p => p.Torso().DSDBM_CALLLIST_SET, list => list.DSDBM_CALLLIST_SET_ID, "DSDBM_NETWORK_CALLID_SET_ID", recordNumber, string.Format(This_Tk0_IsBeingUsedByOneOrMoreProfilesYouMustRemoveAllReferencesToThis_Tk0_BeforeChangeProtocol, CallList));
            }

            return false;
        }

        public bool OnDeleteCommonList(IProvider provider, int recordNumber)
        {
            // Deletion is allowed or blocked by the same last-P25 check used for protocol changes.
            return ValidateLastP25CommonList(provider, p => p.Torso().DSDBM_CALLLIST_SET, list => list.DSDBM_CALLLIST_SET_PROTOCOL_SELECTOR, recordNumber, CallList);
        }
    }
}
