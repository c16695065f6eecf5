using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Tiers.T8200
{
    /// <summary>
    /// The common lists of the multi-protocol tier (call, message, status and talkgroup lists)
    /// each carry a protocol selector; a network profile may only refer to lists of its own
    /// protocol, and at least one P25 list of each kind must remain.
    /// </summary>
    public abstract partial class ListBase
    {
        /// <summary>
        /// The protocol of the lists the network profile in the record may use, from its
        /// modulation type: DMR conventional profiles use DMR lists, analogue profiles the Legacy
        /// lists and every P25 profile (conventional, dual mode, trunked, repeater) P25 lists.
        /// </summary>
        protected dsdbm_protoType_t GetMultiProtocolTypeForCurrentNetwork(IProvider provider, int recordNumber)
        {
            switch (provider.Torso().DSDBM_APCO_NETWORK[recordNumber].DSDBM_NETWORK_MODULATION_TYPE)
            {
                case cpapcv_networkModulationType_t.DSDBM_MULTIPROTOCOL_DMR_CONV_NETWORK:
                    return dsdbm_protoType_t.DSDBM_PROTOCOL_DMR;
                case cpapcv_networkModulationType_t.DSDBM_ANALOG_NETWORK:
                    return dsdbm_protoType_t.Legacy;
                default:
                    return dsdbm_protoType_t.DSDBM_PROTOCOL_P25;
            }
        }

        /// <summary>The labels of the lists whose protocol selector holds the protocol.</summary>
        protected List<string> GetListByProtocol<ListItemType>(IProvider provider, Func<IProvider, ListItemType> item,
                                                               Func<ListItemType, IDbField> protocolField,
                                                               Func<ListItemType, IDbField> labelField,
                                                               dsdbm_protoType_t protocolType)
            where ListItemType : DataSchemaItem
        {
            var listItem = item(provider);
            if (!listItem.Exists())
            {
                return new List<string>();
            }

            var protocol = protocolField(listItem);
            var label = labelField(listItem);
            return listItem.DbItem.RecordNumbers
                .Where(r => protocol.get_ValueLong(r) == (int)protocolType)
                .Select(r => label.get_ValueString(r))
                .ToList();
        }

        /// <summary>
        /// False (after telling the user) when the list in the record is the only P25 list: it may
        /// then neither change protocol nor be deleted.
        /// </summary>
        protected bool ValidateLastP25CommonList<ListItemType>(IProvider provider, Func<IProvider, ListItemType> item,
                                                               Func<ListItemType, IDbField> protocolField,
                                                               int recordNumber, string listName)
            where ListItemType : DataSchemaItem
        {
            var listItem = item(provider);
            var protocol = protocolField(listItem);
            const int p25 = (int)dsdbm_protoType_t.DSDBM_PROTOCOL_P25;
            if (protocol.get_ValueLong(recordNumber) != p25)
            {
                return true;
            }

            if (listItem.DbItem.RecordNumbers.Any(r => r != recordNumber && protocol.get_ValueLong(r) == p25))
            {
                return true;
            }

            provider.Messenger.Notify(Resources.TheProtocolOfThis_Tk0_CanNotBeChangedBecauseThereMustBeAtLeastOneP25_Tk0_,
                                      NotifyStyle.Alert, listName);
            return false;
        }

        /// <summary>
        /// False (after showing the message) when a network profile refers to the list in the
        /// record through the network field.
        /// </summary>
        protected bool ValidateCommonListUsedByNetwork<ListItemType>(IProvider provider, Func<IProvider, ListItemType> item,
                                                                     Func<ListItemType, IDbField> idField,
                                                                     string networkUiid, int recordNumber, string message)
            where ListItemType : DataSchemaItem
        {
            int listId = idField(item(provider)).get_ValueLong(recordNumber);
            var networks = provider.Torso().DSDBM_NETWORKS.DbItem;
            var networkField = networks.Fields[networkUiid];
            if (networks.RecordNumbers.Any(r => networkField.get_ValueLong(r) == listId))
            {
                provider.Messenger.Notify(message, NotifyStyle.Alert);
                return false;
            }
            return true;
        }

        /// <summary>
        /// After the list in the record has changed protocol, the network profiles of that
        /// protocol that have no list yet are given one through the update handler.
        /// </summary>
        protected void OnListProtocolSelectorValidated<ListItemType>(IProvider provider, Func<IProvider, ListItemType> item,
                                                                     Func<ListItemType, IDbField> protocolField,
                                                                     int recordNumber,
                                                                     Action<IProvider, int> updateProfileCommonList)
            where ListItemType : DataSchemaItem
        {
            int protocol = protocolField(item(provider)).get_ValueLong(recordNumber);
            foreach (var network in provider.Torso().DSDBM_NETWORKS.DbItem.RecordNumbers.ToList())
            {
                if ((int)GetMultiProtocolTypeForCurrentNetwork(provider, network) == protocol &&
                    !IsAnyListAssignedToNetwork(provider, network))
                {
                    updateProfileCommonList(provider, network);
                }
            }
        }
    }
}
