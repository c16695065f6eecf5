/*
 * Adds message-list rules for the multi-protocol tier on top of the T8200 ones. Here a network
 * holds two references: DSDBM_NETWORK_MESSAGEID_SET_ID and DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID.
 * Initialize wires both combos, the protocol selector, modulation and service-provider changes,
 * and deletion to handlers that pass shared helpers lambdas selecting message-list sets, selectors
 * and IDs. UpdateProfileCommonList is the common path: it re-picks a list by protocol, then calls
 * OnMessageListValidated. After a transfer from any of five DMR tier types to TP9900 or TM9900,
 * each network's text-message reference is reset to its default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common;
using Tiers.Common.AlphaLabel;
using Types;
using static Garteno.DataSchema.ProviderExtensions;
using static TerminalSupportSoftwareResources.Properties.Resources;
using static Types.TierType;

namespace Tiers.TxMulti
{
    public class MessageLists : T8200.MessageLists, ITxMultiCommonList
    {
        public MessageLists(IProvider provider) : base(provider)
        {
        }

        public override void Initialize(ITierHooks tierHooks)
        {
            base.Initialize(tierHooks);
            // Each of these five tier types gets two post-transfer hooks below, one per target
            // tier, for ten registrations in all.
            var dmrTierTypes = new TierType[] { TM9300, TP9300, TP9500, TM9700, TP9700 };
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_NETWORK_MESSAGEID_SET_ID", ModifyComboMessageList);
            // Both network reference combos share one filter, because each offers message-list
            // sets.
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID", ModifyComboMessageList);

            tierHooks.RegisterFieldValidatingHandler<dsdbm_protoType_t>("DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR", ValidateCommonListProtocolSelector);
            tierHooks.RegisterFieldValidatedHandler("DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR", CommonListProtocolSelectorValidated);

            tierHooks.RegisterFieldValidatedHandler("DSDBM_NETWORK_MODULATION_TYPE", UpdateProfileCommonList);
            // A service-provider change can assign a text-message list, but
            // OnMessageServiceProviderValidated acts only when the old value was NoItem.
            tierHooks.RegisterFieldValidatedHandler<pscmtm_serviceProvider_t>("DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER", OnMessageServiceProviderValidated);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_MESSAGELIST_SET, OnDeleteCommonList);

            foreach (var tierType in dmrTierTypes)
            {
                // UnsetDmrMessageListRef runs for both the TP9900 and the TM9900 target.
                tierHooks.RegisterPostTransferProcessing(tierType, TP9900, UnsetDmrMessageListRef);
                tierHooks.RegisterPostTransferProcessing(tierType, TM9900, UnsetDmrMessageListRef);
            }
        }

        public void ModifyComboMessageList(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            // Combo items whose value is missing from GetListByProtocol's result for the network's
            // protocol type are removed. The same filter serves both reference combos.
            var messageListByProtocol = GetListByProtocol(
                provider,
                p => p.Torso().DSDBM_MESSAGELIST_SET,
                set => set.DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR,
                set => set.DSDBM_MESSAGE_LIST_VFIELD_LABEL,
                GetMultiProtocolTypeForCurrentNetwork(provider, recordNumber));
            comboItems.RemoveAll(item => !messageListByProtocol.Contains(item.Value));
        }

        public void OnPostTransferFromDmrToMultiProtocol(IProvider provider)
        {
            // Special case: convert DMRT3 bank labels to multiprotocol labels
            List<Tuple<int, string, int>> dmrMessageListLabels;
            // As with call lists, a missing label type leaves the out variable null, and the
            // matching conversion below is skipped.
            AlphaLabelHelper.DmrT3Labels.TryGetValue(dsdbm_alphaLabelType_t.DmrMessageListIndex, out dmrMessageListLabels);
            List<Tuple<int, string, int>> dmrMessageIdLabels;
            AlphaLabelHelper.DmrT3Labels.TryGetValue(dsdbm_alphaLabelType_t.DmrMessageIdIndex, out dmrMessageIdLabels);

            if (dmrMessageListLabels != null)
            {
                var multiMessageListItem = provider.Items[(int)dsdbm_items.DSDBM_MESSAGE_LIST];
                var multiMessageListLabels = dmrMessageListLabels.Select(tg => tg.Item2).ToList();
                AlphaLabelHelper.EnsureItemLabelField(multiMessageListItem,
                    multiMessageListItem.Fields[nameof(DSDBM_MESSAGELIST_SET.DSDBM_MESSAGE_LIST_VFIELD_LABEL)],
                    multiMessageListLabels, dsdbm_alphaLabelType_t.DmrMessageListIndex);
            }
            if (dmrMessageIdLabels != null)
            {
                // Message-ID labels go to the DSDBM_MESSAGEID item's label field under the DMR
                // message-ID label type, separately from the message-list labels above.
                var multiMessageIdListItem = provider.Items[(int)dsdbm_items.DSDBM_MESSAGEID];
                var multiMessageListLabels = dmrMessageIdLabels.Select(tg => tg.Item2).ToList();
                AlphaLabelHelper.EnsureItemLabelField(multiMessageIdListItem,
                    multiMessageIdListItem.Fields[nameof(DSDBM_MESSAGEID.DSDBM_MESSAGEID_VFIELD_LABEL)],
                    multiMessageListLabels, dsdbm_alphaLabelType_t.DmrMessageIdIndex);
            }
        }

        public void CommonListProtocolSelectorValidated(IProvider provider, int recordNumber)
        {
            OnListProtocolSelectorValidated(provider,
                p => p.Torso().DSDBM_MESSAGELIST_SET,
                list => list.DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR,
                recordNumber,
                UpdateProfileCommonList);
        }

        public void OnMessageServiceProviderValidated(IProvider provider, pscmtm_serviceProvider_t oldValue, int recordNumber)
        {
            // Only a change from NoItem re-picks the lists; switching between two providers leaves
            // both references as they were.
            if (oldValue == pscmtm_serviceProvider_t.NoItem)
            {
                this.UpdateProfileCommonList(provider, recordNumber);
            }
        }

        public void UpdateProfileCommonList(IProvider provider, int recordNumber)
        {
            dsdbm_protoType_t protocolType = GetMultiProtocolTypeForCurrentNetwork(provider, recordNumber);
            var network = provider.Torso().DSDBM_NETWORKS[recordNumber];
            // This is the first set whose selector matches the network's protocol type, or 0 when
            // none does.
            int listId = provider.Torso().DSDBM_MESSAGELIST_SET
                .Where(set => set.DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR == protocolType)
                .Select(set => set.DSDBM_MESSAGELIST_SET_ID)
                .FirstOrDefault();
            // Legacy networks store the pick in the text-message reference, and only when a
            // message service provider is selected. All other protocol types write the MESSAGEID
            // reference. Example: a Legacy network with no provider keeps both references
            // unchanged.
            if (protocolType == dsdbm_protoType_t.Legacy)
            {
                if (IsMessageServiceProviderSelected(provider, recordNumber))
                {
                    network.DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID = listId;
                }
            }
            else
            {
                network.DSDBM_NETWORK_MESSAGEID_SET_ID = listId;
            }
            // This is reached on every path, including the Legacy case where nothing was written.
            this.OnMessageListValidated(provider, recordNumber);
        }

        public bool ValidateCommonListProtocolSelector<dsdbm_protoType_t>(IProvider provider, dsdbm_protoType_t value, int recordNumber)
        {
            // One in-use message, built from the MessageList resource string, serves both
            // reference checks.
            string inUse = string.Format(This_Tk0_IsBeingUsedByOneOrMoreProfilesYouMustRemoveAllReferencesToThis_Tk0_BeforeChangeProtocol, MessageList);
            // The three checks run in order: last-P25, then MESSAGEID references, then
            // text-message references. The first failure returns false and skips the rest.
            if (this.ValidateLastP25CommonList(provider, p => p.Torso().DSDBM_MESSAGELIST_SET, list => list.DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR, recordNumber, MessageList))
            {
                if (this.ValidateCommonListUsedByNetwork(provider, p => p.Torso().DSDBM_MESSAGELIST_SET, list => list.DSDBM_MESSAGELIST_SET_ID, "DSDBM_NETWORK_MESSAGEID_SET_ID", recordNumber, inUse))
                {
                    return this.ValidateCommonListUsedByNetwork(provider, p => p.Torso().DSDBM_MESSAGELIST_SET, list => list.DSDBM_MESSAGELIST_SET_ID, "DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID", recordNumber, inUse);
                }

                return false;
            }
            return false;
        }

        public bool OnDeleteCommonList(IProvider provider, int recordNumber)
        {
            // This is the same three-step chain as the protocol-selector check, but its reference
            // failures use the channel-use message instead of the formatted in-use one.
            if (this.ValidateLastP25CommonList(provider, p => p.Torso().DSDBM_MESSAGELIST_SET, list => list.DSDBM_MESSAGELIST_SET_PROTOCOL_SELECTOR, recordNumber, MessageList))
            {
                // Deletion is checked against both the MESSAGEID and the text-message reference.
                if (this.ValidateCommonListUsedByNetwork(provider, p => p.Torso().DSDBM_MESSAGELIST_SET, list => list.DSDBM_MESSAGELIST_SET_ID, "DSDBM_NETWORK_MESSAGEID_SET_ID", recordNumber, ThisMessageListIsBeingUsedByOneOrMoreChannelsYouMustRemoveAllReferencesToThisMessageListBeforeItCanBe))
                {
                    return this.ValidateCommonListUsedByNetwork(provider, p => p.Torso().DSDBM_MESSAGELIST_SET, list => list.DSDBM_MESSAGELIST_SET_ID, "DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID", recordNumber, ThisMessageListIsBeingUsedByOneOrMoreChannelsYouMustRemoveAllReferencesToThisMessageListBeforeItCanBe);
                }

                return false;
            }

            return false;
        }

        private void UnsetDmrMessageListRef(IProvider provider)
        {
            var networks = provider.Torso().DSDBM_NETWORKS;
            networks.ForEach(network =>
            {
                // ResetToDefault is called on the column with each network's record number. Every
                // network's text-message list ID goes back to its default, while
                // DSDBM_NETWORK_MESSAGEID_SET_ID is left as it is.
                networks.DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID.ResetToDefault(network.RecordNumber);
            });
        }
    }
}
