using System;
using System.Linq;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Tiers.Common
{
    /// <summary>
    /// The call alerts of the T8200 tier. Each network (item 21) owns six call alert records (item 51),
    /// one per alert type; the network form shows them as per-network fields, and the external
    /// alerts' cadences (item 71) are kept one per external alert priority.
    /// </summary>
    public partial class Alerts
    {
        private const int NetworksItem = 21;
        private const int CallAlertItem = 51;
        private const int CadenceItem = (int)dsdbm_items_main.DSDBM_EXTERNAL_ALERT_CADENCE_TABLE;

        /// <summary>
        /// The network form's fields of each alert type, in the order of the record offsets
        /// (IndividualCall1..EmergencyAlert): alert type, external alert 1 and 2 priority, missed
        /// call indication.
        /// </summary>
        private static readonly string[][] NetworkAlertFields =
        {
            new[] { "Sequence1AlertType", "DSDBM_EXTERNAL_ALERT_1_PRIORITY_DECODE_1", "DSDBM_EXTERNAL_ALERT_2_PRIORITY_DECODE_1", "DSDBM_INDICATE_MISSED_CALL_DECODE_1" },
            new[] { "Sequence2AlertType", "DSDBM_EXTERNAL_ALERT_1_PRIORITY_DECODE_2", "DSDBM_EXTERNAL_ALERT_2_PRIORITY_DECODE_2", "DSDBM_INDICATE_MISSED_CALL_DECODE_2" },
            new[] { "GroupCallAlertType", "DSDBM_EXTERNAL_ALERT_1_PRIORITY_GROUP", "DSDBM_EXTERNAL_ALERT_2_PRIORITY_GROUP", "DSDBM_INDICATE_MISSED_CALL_GROUP" },
            new[] { "AllCallAlertType", "DSDBM_EXTERNAL_ALERT_1_PRIORITY_ALL", "DSDBM_EXTERNAL_ALERT_2_PRIORITY_ALL", "DSDBM_INDICATE_MISSED_CALL_ALL" },
            new[] { "PriorityCallAlertType", "DSDBM_EXTERNAL_ALERT_1_PRIORITY_PRIORITY", "DSDBM_EXTERNAL_ALERT_2_PRIORITY_PRIORITY", "DSDBM_INDICATE_MISSED_CALL_PRIORITY" },
            new[] { "EmergencyCallAlertType", "DSDBM_EXTERNAL_ALERT_1_PRIORITY_EMERGENCY", "DSDBM_EXTERNAL_ALERT_2_PRIORITY_EMERGENCY", "DSDBM_INDICATE_MISSED_CALL_EMERGENCY" },
        };

        /// <summary>The call alert record fields matching NetworkAlertFields position by position.</summary>
        private static readonly string[] CallAlertFields =
        {
            "CallAlertType", "DSDBM_CALL_ALERT_EXTERNAL_ALERT1_PRIORITY", "DSDBM_CALL_ALERT_EXTERNAL_ALERT2_PRIORITY", "DSDBM_CALL_ALERT_INDICATE_MISSED_CALL",
        };

        /// <summary>
        /// Shows a network's six call alert records in the network's alert fields.
        /// </summary>
        public void GetAlerts(ITier tier, int recordNumber)
        {
            CopyAlerts(tier.CurrentProvider, recordNumber, toNetwork: true);
        }

        /// <summary>
        /// Stores a network's alert fields in its six call alert records, adding the records the
        /// network does not have yet.
        /// </summary>
        public void SetAlerts(ITier tier, int recordNumber)
        {
            CreateCallAlertRecords(tier.CurrentProvider, recordNumber);
            CopyAlerts(tier.CurrentProvider, recordNumber, toNetwork: false);
        }

        private static void CopyAlerts(IProvider provider, int networkRecord, bool toNetwork)
        {
            IDbItem networks = provider.Items[NetworksItem];
            IDbItem callAlerts = provider.Items[CallAlertItem];
            int baseRecord = (networkRecord - 1) * NumberOfCallAlertsPerNetwork;

            for (int alert = 1; alert <= NumberOfCallAlertsPerNetwork; alert++)
            {
                int alertRecord = baseRecord + alert;
                if (alertRecord > callAlerts.RecordCount)
                {
                    return;
                }

                string[] networkFields = NetworkAlertFields[alert - 1];
                for (int i = 0; i < CallAlertFields.Length; i++)
                {
                    if (!networks.Fields.Exists(networkFields[i]) || !callAlerts.Fields.Exists(CallAlertFields[i]))
                    {
                        continue;
                    }

                    IDbField networkField = networks.Fields[networkFields[i]];
                    IDbField alertField = callAlerts.Fields[CallAlertFields[i]];
                    if (toNetwork)
                    {
                        networkField.set_ValueLong(networkRecord, alertField.get_ValueLong(alertRecord));
                    }
                    else
                    {
                        alertField.set_ValueLong(alertRecord, networkField.get_ValueLong(networkRecord));
                    }
                }
            }
        }

        /// <summary>
        /// Shows one cadence row per external alert priority: priorities used by a call alert
        /// that have no row get one.
        /// </summary>
        public void GetExternalAlerts(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem cadences = provider.Items[CadenceItem];
            IDbItem callAlerts = provider.Items[CallAlertItem];
            IDbField priorityField = cadences.Fields["DSDBM_EXTERNAL_ALERT_PRIORITY"];

            var usedPriorities = callAlerts.RecordNumbers
                .SelectMany(r => new[]
                {
                    callAlerts.Fields["DSDBM_CALL_ALERT_EXTERNAL_ALERT1_PRIORITY"].get_ValueLong(r),
                    callAlerts.Fields["DSDBM_CALL_ALERT_EXTERNAL_ALERT2_PRIORITY"].get_ValueLong(r),
                })
                .Where(p => p != (int)uiexdb_externalAlertPriority_t.UIEXDB_EXT_ALERT_NONE)
                .Distinct()
                .OrderBy(p => p);

            foreach (int priority in usedPriorities)
            {
                if (cadences.RecordNumbers.All(r => priorityField.get_ValueLong(r) != priority) && cadences.RecordCount < cadences.MaxRecords)
                {
                    int record = cadences.AddRecord();
                    priorityField.set_ValueLong(record, priority);
                }
            }

            SetExternalAlerts(tier);
        }

        /// <summary>
        /// Stores the cadence rows in priority order, numbered from 1.
        /// </summary>
        public void SetExternalAlerts(ITier tier)
        {
            IDbItem cadences = tier.CurrentProvider.Items[CadenceItem];
            cadences.SortValuesByField("DSDBM_EXTERNAL_ALERT_PRIORITY");
            foreach (int record in cadences.RecordNumbers)
            {
                cadences.Fields["DSDBM_EXTERNAL_ALERT_ID"].set_ValueLong(record, record);
            }
        }

        /// <summary>
        /// A cadence's on time and off time cannot both be zero: the alert would never change.
        /// </summary>
        public bool ValidateCadenceTime(ITier tier, string uiid, int recordNumber, int value)
        {
            string otherField = uiid.Equals("DSDBM_EXTERNAL_ALERT_ON_TIME_MS", StringComparison.OrdinalIgnoreCase)
                ? "DSDBM_EXTERNAL_ALERT_OFF_TIME_MS"
                : "DSDBM_EXTERNAL_ALERT_ON_TIME_MS";

            if (value == 0 && tier.CurrentProvider.Items[CadenceItem].Fields[otherField].get_ValueLong(recordNumber) == 0)
            {
                tier.Messenger.Notify(Resources.TheExternalAlertOnTimeAndOffTimeCannotBothBeZero, NotifyStyle.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Every cadence row must have an on time or an off time.
        /// </summary>
        public bool ValidateCadenceTable(ITier tier)
        {
            IDbItem cadences = tier.CurrentProvider.Items[CadenceItem];
            foreach (int record in cadences.RecordNumbers)
            {
                if (!ValidateCadenceTime(tier, "DSDBM_EXTERNAL_ALERT_ON_TIME_MS", record,
                                         cadences.Fields["DSDBM_EXTERNAL_ALERT_ON_TIME_MS"].get_ValueLong(record)))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Auto acknowledge can be switched on for an alert only when the network's auto
        /// acknowledge type is not None.
        /// </summary>
        public bool ValidateAutoAck(ITier tier, string uiid, int recordNumber, object value)
        {
            if (Convert.ToInt32(value) == 0)
            {
                return true;
            }

            IDbItem networks = tier.CurrentProvider.Items[NetworksItem];
            if (networks.Fields["AutoAckType"].get_ValueLong(recordNumber) != (int)cpcvsl_autoAckType_t.CPCVSL_AUTO_ACK_NONE)
            {
                return true;
            }

            tier.Messenger.Notify(Resources.YouCannotEnableAutoAcknowledgeForThisAlertAsAutoAcknowledgeTypeFor_Tk0_IsSetToNonePleaseSetAu,
                                  NotifyStyle.Warning, networks.Fields["DSDBM_NETWORK_ID"].get_ValueLong(recordNumber).ToString());
            return false;
        }
    }
}
