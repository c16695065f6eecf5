/*
 * Looks up scan-label records by network and scan value, or by name in the virtual label item, and
 * checks each network's label set. Both lookups filter records with LINQ and take the first match.
 * The check reads every network id from the networks item and compares that network's scan values,
 * in record order, against 1 to 8. On the first mismatch it clears the whole label item.
 */
using Types;
using Types.Handlers;
using System;
using System.Linq;
using TerminalSupportSoftwareResources.Properties;
using Garteno.DataSchema;
using Tiers.T8200;

namespace Tiers.Common
{
    public class ScanLabels
    {
        public string GetNameFromRaw(IProvider provider, int networkId, int id) 
        {
            IDbItem item = provider.Items[(int)dsdbm_items_head.DSDBM_MPT_GROUP_SCAN_LABELS];
            IDbField networkIdField = item.Fields["DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID"];
            IDbField scanLabelIdField = item.Fields["DSDBM_MPT_GROUP_SCAN_VALUE"];
            IDbField scanLabelNameField = item.Fields["DSDBM_SCAN_GROUP_LABEL"];
            // Both filters must hold. First throws InvalidOperationException when no record
            // matches, and duplicate matches resolve to the earliest record number.
            return item.RecordNumbers.Where(record => networkIdField.ValueLong(record) == networkId).
                Where(record => scanLabelIdField.ValueLong(record) == id).Select(record => scanLabelNameField.ValueString(record)).First();
        }

        public int GetIdFromVirtual(IProvider provider, string name) // only get the first instance of this virtual
        {
            IDbItem item = provider.Items[(int)dsdbm_items_head.DSDBM_VIRTUAL_GROUP_SCAN_LABELS];
            IDbField scanLabelIdField = item.Fields["DSDBM_MPT_GROUP_SCAN_VALUE"];
            IDbField scanLabelNameField = item.Fields["DSDBM_SCAN_GROUP_LABEL"];
            return item.RecordNumbers.Where(record => scanLabelNameField.ValueString(record) == name).Select(record => scanLabelIdField.ValueLong(record)).First();
        }

        public virtual void BackwardsCompatibilityResetScanLabelsIfInvalid(IProvider destProvider)
        {
            IDbItem mptNetworks = destProvider.Items[(int)dsdbm_items_head.DSDBM_NETWORKS];
            var mptNetworkIds = mptNetworks.RecordNumbers.Select(r => mptNetworks["DSDBM_MPT_NETWORKS_ID"].ValueLong(r));
            IDbItem scanLabels = destProvider.Items[(int)dsdbm_items_head.DSDBM_MPT_GROUP_SCAN_LABELS];
            foreach (int networkId in mptNetworkIds)
            {
                // SequenceEqual is order-sensitive, so values 1,2,3,4,5,6,8,7 fail, and so does a
                // network with only seven labels. With no networks the loop body never runs.
                if (!scanLabels.RecordNumbers.Where(recordNumber => scanLabels["DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID"].ValueLong(recordNumber) == networkId).
                    Select(recordNumber => scanLabels["DSDBM_MPT_GROUP_SCAN_VALUE"].ValueLong(recordNumber)).SequenceEqual(Enumerable.Range(1, 8)))
                {
                    // One bad network empties the labels of every network, and the break makes the
                    // notice appear once.
                    scanLabels.EmptyItem(true);
                    destProvider.Messenger.Notify(Resources.ScanLabelsHaveBeenResetAsTheyWereInconsistent, NotifyStyle.Ignorable);
                    break;
                }
            }
        }
    }
}
