/*
 * Decides when a network record's status-update options are enabled, validates changes to the
 * destination and the call list, and resets dependent fields. Enabling also requires MPT1327
 * signalling on the record, or an APCO network item anywhere in the data. Status RX/TX needs a
 * linked status list. Destinations other than None and OutLane need a linked call list, which is
 * checked both when the destination changes and when the call list changes. When an APCO network
 * item exists, validating a status list also sets that record's lone-worker status to the list's
 * first status.
 */
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common.ForeignKeyRelationships;
using TerminalSupportSoftwareResources.Properties;
using Types;
using System.Linq;

namespace Tiers.Common
{
    public class StatusSendOptions
    {
        public virtual bool StatusSendOptionsEnabled(IProvider provider, int recordNumber)
        {
            int enable = provider.Items[(int) dsdbm_items_torso.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE"].ValueLong(recordNumber);
            cpcvnw_networkType_t signallingType = (cpcvnw_networkType_t)provider.Items[(int)dsdbm_items_torso.DSDBM_NETWORKS].Fields["SignallingType"].ValueLong(recordNumber);

            // TX must equal the enabled default. Once an APCO network item exists, the record's
            // own signalling type no longer matters.
            return enable == (short) DSDBM_Default.NetworkStatusUpdateTxEnableEnabled && (signallingType == cpcvnw_networkType_t.MPT1327 || provider.Items.Exists((int) dsdbm_items_lonw.DSDBM_APCO_NETWORK));
        }

        public virtual bool TxDestinationEnabled(IProvider provider, int recordNumber)
        {
            return StatusSendOptionsEnabled(provider, recordNumber);
        }

        public virtual bool StrappedIndividualDestEnabled(IProvider provider, int recordNumber)
        {
            pscmcc_statusMsgUpdateDestination_t rxDest = provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION;
            // Strapped options show only while TX options are enabled and the destination is
            // Strapped.
            return StatusSendOptionsEnabled(provider, recordNumber) && rxDest == pscmcc_statusMsgUpdateDestination_t.Strapped;
        }

        public virtual bool ValidateStatusUpdateDestination(ITier tier,
            pscmcc_statusMsgUpdateDestination_t newValue, int recordNumber)
        {
            // A zero value means no call list is linked; the value only matters for destinations
            // other than None and OutLane.
            int useIndivCallIdLink = tier.CurrentProvider.Items[(int) dsdbm_items_torso.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_CALLID_SET_ID"].ValueLong(recordNumber);
            switch (newValue)
            {
                case pscmcc_statusMsgUpdateDestination_t.None: return true;
                case pscmcc_statusMsgUpdateDestination_t.OutLane: return true;
            }
            // For example, choosing Strapped with call list 0 shows the notice and returns false.
            if (useIndivCallIdLink != 0) return true;
            tier.Messenger.Notify(Resources.StatusUpdateDestinationCannotBeSetToAnIndividualOptionIfNoCallListAssigned);
            return false;
        }

        public virtual void OnStatusListValidated(IProvider provider, int recordNumber)
        {
            IDbItem network = provider.Items[(int) dsdbm_items_torso.DSDBM_NETWORKS];
            // With no status list (id 0), RX and TX are turned off and the destination returns to
            // None, so no status option stays set without a list.
            if (network.Fields["DSDBM_NETWORK_STATUSID_SET_ID"].ValueLong(recordNumber) == 0)
            {
                network.Fields["DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE"].ValueLong(recordNumber, (short)DSDBM_Default.NetworkStatusUpdateRxEnableDisabled);
                network.Fields["DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE"].ValueLong(recordNumber, (short)DSDBM_Default.NetworkStatusUpdateTxEnableDisabled);
                network.Fields["DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION"].ValueLong(recordNumber, (short)pscmcc_statusMsgUpdateDestination_t.None);
            }

            // Set the appropriate status id when a previously non status linked
            // mpt network is validated
            if (provider.Torso().DSDBM_APCO_NETWORK.Exists())
            {
                SetLoneWorkerStatusToFirstStatusId(provider, recordNumber);
            }
        }

        public virtual void SetLoneWorkerStatusToFirstStatusId(IProvider provider, int networkRecordNumber)
        {
            var childRelation = GetChildStatusRelationship(provider, networkRecordNumber);
            // Takes the first item of the status list linked through this network's status set id.
            // Its key becomes the lone-worker status of the APCO record with the same record
            // number.
            var loneworkerStatusToLink = childRelation.GetItems(provider).FirstOrDefault();
            provider.Torso().DSDBM_APCO_NETWORK[networkRecordNumber].DSDBM_NETWORK_APCO_LONEWORKER_STATUS =
                loneworkerStatusToLink.Key;
        }

        public virtual bool StatusUpdateRxTxEnabled(IProvider provider, int recordNumber)
        {
            IDbItem mptNetworks = provider.Items[(int) dsdbm_items_torso.DSDBM_NETWORKS];
            cpcvnw_networkType_t signallingType = (cpcvnw_networkType_t) mptNetworks.Fields["SignallingType"]
                .ValueLong(recordNumber);
            // Unlike StatusSendOptionsEnabled, this ignores the TX flag and requires only a linked
            // status list.
            return
                mptNetworks.Fields["DSDBM_NETWORK_STATUSID_SET_ID"].ValueLong(recordNumber) != 0 &&
                (signallingType == cpcvnw_networkType_t.MPT1327 ||
                 provider.Items.Exists((int) dsdbm_items_lonw.DSDBM_APCO_NETWORK));
        }

        public virtual void StatusUpdateTxChanged(IProvider provider, int recordNumber)
        {
            IDbItem network = provider.Items[(int) dsdbm_items_torso.DSDBM_NETWORKS];

            // If the user disables Tx then set the destination
            // back to none
            if (network.Fields["DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE"].ValueLong(recordNumber) == 0)
            {
                // Writes 0 directly, rather than the None member used in OnStatusListValidated.
                network.Fields["DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION"].ValueLong(recordNumber, 0);
            }
        }

        public virtual bool ValidateCallList(ITier tier, int callListId, int recordNumber)
        {
            IDbItem mptNetworks = tier.CurrentProvider.Items[(int) dsdbm_items_torso.DSDBM_NETWORKS];
            pscmcc_statusMsgUpdateDestination_t destination =
                (pscmcc_statusMsgUpdateDestination_t) mptNetworks.Fields["DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION"].ValueLong(recordNumber);
            // These three destinations need a call list, matching ValidateStatusUpdateDestination.
            // With None or OutLane, any call list id, including 0, is accepted.
            if (destination == pscmcc_statusMsgUpdateDestination_t.Call_Id_Set ||
                destination == pscmcc_statusMsgUpdateDestination_t.Strapped ||
                destination == pscmcc_statusMsgUpdateDestination_t.Individual)
            {
                if (callListId == 0)
                {
                    tier.Messenger.Notify(
                        Resources
                            .CannotChangeCallListToNoneWhenStatusUpdateIsAssignedToIndividual);
                    return false;
                }
            }
            return true;
        }

        public virtual ForeignKeyRelationship GetChildStatusRelationship(IProvider provider, int networkRecordNumber)
        {
            var statusRelationship = new StatusListForeignKeyRelationship();
            // Creates a new relationship on each call and resolves it from the networks item
            // through the given record's status set id.
            return statusRelationship.GetChildRelationship(provider, (int) dsdbm_items_torso.DSDBM_NETWORKS, "DSDBM_NETWORK_STATUSID_SET_ID", networkRecordNumber);
        }
    }
}
