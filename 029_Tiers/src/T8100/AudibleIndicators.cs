/*
 * Moves call alert durations and alert types between the per-network fields of item 21 and a flat
 * table in item 51 that holds six call alert records per network. Each Get method copies from item
 * 51 into item 21, and each Set method copies the other way. Both work on one network record and,
 * for each of the six alert kinds, also write a zero-based pointer to the item 51 record used.
 * Every Get and Set first calls CreateCallAlertRecords for that network, then maps alert kind i to
 * its item 51 record with CalculateCallAlertRecordNumber. GenerateRecCallAudInd separately pads
 * item 1118 to its minimum record count.
 */
using Types;

namespace Tiers.T8100
{
    /// <summary>
    /// Repeated call alert fields map to the fields needed in the Call Alert screen.
    /// </summary>
    internal static class AudibleIndicators
    {
        /// <summary>
        /// Number of call alerts per network.
        /// </summary>
        private const int NumberOfCallAlertsPerNetwork = 6;

        /// <summary>
        /// Field names of the item 21 pointers, indexed by alert kind 1 to 6. Entry 0 is null so
        /// the loop counter i in the Get and Set methods can index all three arrays directly, which
        /// means the three arrays must keep the same alert order.
        /// </summary>
        private static readonly string[] _alertPointerFieldNames = new[]           {null,
                                                                                   "21.Ind1CallAlertPtr",
                                                                                   "21.Ind2CallAlertPtr",
                                                                                   "21.GroupCallAlertPtr",
                                                                                   "21.AllCallAlertPtr",
                                                                                   "21.PriorityCallAlertPtr",
                                                                                   "21.EmergencyCallAlertPtr"
                                                                                  };

        /// <summary>
        /// Item 21 alert type fields in the same 1 to 6 order, read and written by GetAlertType and
        /// SetAlertType against the CallAlertType field of item 51.
        /// </summary>
        private static readonly string[] _alertTypeFieldNames = new[]          {null,
                                                                               "21.Sequence1AlertType",
                                                                               "21.Sequence2AlertType",
                                                                               "21.GroupCallAlertType",
                                                                               "21.AllCallAlertType",
                                                                               "21.PriorityCallAlertType",
                                                                               "21.EmergencyCallAlertType"
                                                                              };

        /// <summary>
        /// Item 21 duration fields in the same order, paired with CallAlertInternalDuration in item
        /// 51 by GetAlertDuration and SetAlertDuration.
        /// </summary>
        private static readonly string[] _alertDurationFieldNames = new[
            ]           {null,
                                                                                    "21.SelcallIndivCallAlertDuration1",
                                                                                    "21.SelcallIndivCallAlertDuration2",
                                                                                    "21.SelcallGroupCallAlertDuration",
                                                                                    "21.SelcallSuperGroupCallAlertDuration",
                                                                                    "21.SelcallPriorityCallAlertDuration",
                                                                                    "21.SelcallEmergencyCallAlertDuration"
                                                                                   };

        /// <summary>
        /// There is only one "instance" of the Call Alert table in Call Alert screen,
        /// but 6 different tables in Advanced Setup screen.
        /// </summary>
        /// <param name="provider">The provider or tier being deserialized from.</param>
        public static void GenerateRecCallAudInd(IProvider provider)
        {
            var recCallAudInd = provider.Items[1118];

            // Adds records one at a time until the count reaches MinRecords. When the item already
            // has at least that many, nothing is added and none are removed.
            while (recCallAudInd.RecordCount < recCallAudInd.MinRecords)
            {
                recCallAudInd.AddRecord();
            }
        }

        /// <summary>
        /// For perspective in sending over the XPA:
        /// 
        /// These fake records each thing like a T-81xx call alert record. Imagine:
        /// 
        /// Network 0:
        /// 1     1st (Selective only)
        /// 2     2nd (Selective only)
        /// 3    Group
        /// 4    All
        /// 5    Priority
        /// 6    Emergency
        /// 
        /// Network 1:
        /// 7    1st (Selective only)
        /// 8    2nd (Selective only)
        /// 9   Group
        /// 10  All
        /// 11  Priority
        /// 12  Emergency
        /// 
        /// Network 2:
        /// 13  1st (Selective only)
        /// 14  2nd (Selective only)
        /// 15  Group
        /// 16  All
        /// 17  Priority
        /// 18  Emergency
        /// 
        /// Network 3:
        /// 19  1st (Selective only)
        /// 20  2nd (Selective only)
        /// 21  Group
        /// 22  All
        /// 23  Priority
        /// 24  Emergency
        /// 
        /// </summary>
        private static int CalculateCallAlertRecordNumber(int networkRecordNumber, int callAlertRecordNumber)
        {
            // Networks are 1-based and each owns a block of six records, so alert kind i of
            // network n is record (n - 1) * 6 + i. For example, network 3, kind 5 gives 2 * 6 + 5
            // = 17.
            return (networkRecordNumber - 1) * NumberOfCallAlertsPerNetwork + callAlertRecordNumber;
        }

        /// <summary>
        /// For one network record, fills its six item 21 duration fields from item 51 and refreshes
        /// the six matching pointers.
        /// </summary>
        public static void GetAlertDuration(IProvider provider, int recordNumber)
        {
            int callAlertRecordNumber = 0;
            string alertPointerFieldName = string.Empty;
            string alertDurationFieldName = string.Empty;

            // Called before any item 51 record of this network is read or written in the loop; the
            // other three methods call it in the same place.
            TierSupportHelpers.SupportBase(provider).T8200.Alerts.CreateCallAlertRecords(provider, recordNumber);

            for (int i = 1; i <= NumberOfCallAlertsPerNetwork; i++)
            {
                alertPointerFieldName = _alertPointerFieldNames[i];
                alertDurationFieldName = _alertDurationFieldNames[i];
                callAlertRecordNumber = CalculateCallAlertRecordNumber(recordNumber, i);

                // Copies the duration stored in item 51 at the computed record into the item 21
                // field for this network; network 2, kind 1 reads item 51 record 7.
                provider.get_Field(alertDurationFieldName).set_ValueLong(
                    recordNumber, provider.Items[51].Fields["CallAlertInternalDuration"].get_ValueLong(callAlertRecordNumber));
                // Stores the item 51 position zero-based, so record 7 is saved as pointer 6. The
                // same pointer is written by both the Get and Set methods.
                provider.get_Field(alertPointerFieldName).set_ValueLong(recordNumber, callAlertRecordNumber - 1);
            }
        }

        public static void SetAlertDuration(IProvider provider, int recordNumber)
        {
            int callAlertRecordNumber = 0;
            string alertPointerFieldName = string.Empty;
            string alertDurationFieldName = string.Empty;

            TierSupportHelpers.SupportBase(provider).T8200.Alerts.CreateCallAlertRecords(provider, recordNumber);

            for (int i = 1; i <= NumberOfCallAlertsPerNetwork; i++)
            {
                alertPointerFieldName = _alertPointerFieldNames[i];
                alertDurationFieldName = _alertDurationFieldNames[i];
                callAlertRecordNumber = CalculateCallAlertRecordNumber(recordNumber, i);

                // Reverse of GetAlertDuration: the item 21 value for this network overwrites
                // CallAlertInternalDuration at the matching item 51 record.
                provider.Items[51].Fields["CallAlertInternalDuration"].set_ValueLong(callAlertRecordNumber,
                    provider.get_Field(alertDurationFieldName).get_ValueLong(recordNumber));
                provider.get_Field(alertPointerFieldName).set_ValueLong(recordNumber, callAlertRecordNumber - 1);
            }
        }

        public static void GetAlertType(IProvider provider, int recordNumber)
        {
            int callAlertRecordNumber = 0;
            string alertPointerFieldName = string.Empty;
            string alertTypeFieldName = string.Empty;

            TierSupportHelpers.SupportBase(provider).T8200.Alerts.CreateCallAlertRecords(provider, recordNumber);

            for (int i = 1; i <= NumberOfCallAlertsPerNetwork; i++)
            {
                alertPointerFieldName = _alertPointerFieldNames[i];
                alertTypeFieldName = _alertTypeFieldNames[i];
                callAlertRecordNumber = CalculateCallAlertRecordNumber(recordNumber, i);

                // Same pattern as GetAlertDuration but for CallAlertType; for network 1 the six
                // kinds read item 51 records 1 to 6.
                provider.get_Field(alertTypeFieldName).set_ValueLong(
                    recordNumber, provider.Items[51].Fields["CallAlertType"].get_ValueLong(callAlertRecordNumber));
                provider.get_Field(alertPointerFieldName).set_ValueLong(recordNumber, callAlertRecordNumber - 1);
            }
        }

        public static void SetAlertType(IProvider provider, int recordNumber)
        {
            int callAlertRecordNumber = 0;
            string alertPointerFieldName = string.Empty;
            string alertTypeFieldName = string.Empty;

            TierSupportHelpers.SupportBase(provider).T8200.Alerts.CreateCallAlertRecords(provider, recordNumber);

            for (int i = 1; i <= NumberOfCallAlertsPerNetwork; i++)
            {
                alertPointerFieldName = _alertPointerFieldNames[i];
                alertTypeFieldName = _alertTypeFieldNames[i];
                callAlertRecordNumber = CalculateCallAlertRecordNumber(recordNumber, i);

                // Writes the item 21 type back into item 51, then the pointer is refreshed as in
                // the Get methods.
                provider.Items[51].Fields["CallAlertType"].set_ValueLong(callAlertRecordNumber,
                    provider.get_Field(alertTypeFieldName).get_ValueLong(recordNumber));
                provider.get_Field(alertPointerFieldName).set_ValueLong(recordNumber, callAlertRecordNumber - 1);
            }
        }
    }
}
