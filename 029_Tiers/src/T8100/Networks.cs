/*
 * Moves values between derived fields, which hold the value the user edits, and the stored fields
 * of the database items. Each Get method reads stored fields and writes the derived field for one
 * record, and the matching Set method does the reverse. The hook methods walk whole tables, either
 * after a read or before a write. Record numbers are 1-based, while the stored pointers are
 * 0-based, so the code adds or subtracts one wherever it crosses between them.
 */
using System;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;

namespace Tiers.T8100
{
    internal static class Networks
    {
        public static void GetAutoOverBeep(IProvider provider, string derivedFieldId, int recordNumber)
        {
            var derivedField = provider.Field(derivedFieldId);

            var cpcbusMCI = provider.Items[ObjectTags.Cpcbus_MCI];
            // The derived value is the stored frequency divided by 10, using integer division, so
            // a stored 1234 shows as 123.
            derivedField.ValueLong(recordNumber, Convert.ToInt32(cpcbusMCI.Fields[CpcbusMciDbItem.AutoOverBeepFrequency_FieldName].ValueLong(recordNumber) / 10));
        }

        public static void SetAutoOverBeep(IProvider provider, string derivedFieldId, int recordNumber)
        {
            var derivedField = provider.Field(derivedFieldId);

            var cpcbusMCI = provider.Items[ObjectTags.Cpcbus_MCI];
            // This reverses the Get by multiplying by 10, so the digit cut off by the Get is lost:
            // 1234 read as 123 and written back unchanged becomes 1230.
            cpcbusMCI.Fields[CpcbusMciDbItem.AutoOverBeepFrequency_FieldName].ValueLong(recordNumber, derivedField.ValueLong(recordNumber) * 10);
        }

        public static void GetTxCyclingBegin(IProvider provider, string derivedFieldId, int recordNumber)
        {
            // The same scale of 10 as the auto over-beep frequency is used here, with the same
            // truncation on each read and write round trip.
            int value = Convert.ToInt32(provider.Items[ObjectTags.Cpcp_TxCycling].Fields[SDBM_CpcpTxcyclingDbItem.TxBeginToneFreq_FieldName].ValueLong(recordNumber) / 10);
            var derivedField = provider.Field(derivedFieldId);
            derivedField.ValueLong(recordNumber, value);
        }

        public static void SetTxCyclingBegin(IProvider provider, string derivedFieldId, int recordNumber)
        {
            var sdbmCpcpTxcyclingDbItem = provider.Items[ObjectTags.Cpcp_TxCycling];
            var derivedField = provider.Field(derivedFieldId);
            int value = derivedField.ValueLong(recordNumber) * 10;
            sdbmCpcpTxcyclingDbItem.Fields[SDBM_CpcpTxcyclingDbItem.TxBeginToneFreq_FieldName].ValueLong(recordNumber, value);
        }

        public static void GetTxCyclingEnd(IProvider provider, string derivedFieldID, int recordNumber)
        {
            // The end tone is handled the same way as the begin tone, stored at ten times the
            // derived value.
            int value = Convert.ToInt32(provider.Items[ObjectTags.Cpcp_TxCycling].Fields[SDBM_CpcpTxcyclingDbItem.TxEndToneFreq_FieldName].ValueLong(recordNumber) / 10);
            var derivedField = provider.Field(derivedFieldID);
            derivedField.ValueLong(recordNumber, value);
        }

        public static void SetTxCyclingEnd(IProvider provider, string derivedFieldId, int recordNumber)
        {
            var derivedField = provider.Field(derivedFieldId);
            int value = (derivedField.ValueLong(recordNumber) * 10);
            var sdbmCpcpTxcyclingDbItem = provider.Items[ObjectTags.Cpcp_TxCycling];
            sdbmCpcpTxcyclingDbItem.Fields[SDBM_CpcpTxcyclingDbItem.TxEndToneFreq_FieldName].ValueLong(recordNumber, value);
        }

        public static void SetSibtPointerOnPreWriteProcessing(IProvider provider)
        {
            var torso = provider.Torso();
            foreach (DSDBM_NETWORKSRow networksRow in torso.DSDBM_NETWORKS)
            {
                // Each stored pointer is the 0-based form of the row's 1-based record number, so
                // record 1 gets 0 and record 4 gets 3.
                networksRow.DSDBM_NETWORK_SIBTPOINTER = networksRow.RecordNumber - 1;
            }
        }

        public static void SetEmNetworkIDOnPostReadProcessing(IProvider provider)
        {
            var torso = provider.Torso();
            var emergencyDSDBM = torso.DSDBM_EMERGENCY;
            var networkDSDBM = torso.DSDBM_NETWORKS;
            foreach (var network in networkDSDBM)
            {
                var id = network.DSDBM_NETWORK_ID;
                // This assumes the emergency table has a row for every network record number,
                // because the row is looked up by the network's own record number.
                emergencyDSDBM[network.RecordNumber].DSDBM_EMERG_NETWORK_ID = id;
            }
        }

        public static void GetNetworkSignallingID(IProvider provider, string derivedFieldId, int recordNumber)
        {
            var sdbmNetwork = provider.Items[ObjectTags.Cpcd_DSDBM_NETWORK];
            // The pointer is a 0-based index into whichever signalling table the network's type
            // selects.
            int signallingPointer = sdbmNetwork.Fields[DSDBM_NETWORKDbItem.SignallingPointer_FieldName].ValueLong(recordNumber);

            // A signalling type with no case below leaves the derived ID at 0.
            int value = 0;
            var signalType = (cpcvnw_networkType_t)sdbmNetwork.Fields[DSDBM_NETWORKDbItem.SignallingType_FieldName].ValueLong(recordNumber);
            switch (signalType)
            {
                case cpcvnw_networkType_t.cpcvne_selcall:
                    value = ReadSignallingId(provider.Items[ObjectTags.Cpcsl_SELCALL], "SelcallID", signallingPointer);
                    break;

                case cpcvnw_networkType_t.cpcvne_dtmf:
                    value = ReadSignallingId(provider.Items[ObjectTags.Cpcm_DTMFNetworkSigSys], "DTMFNetworkSigSystemID", signallingPointer);
                    break;

                case cpcvnw_networkType_t.cpcvne_t99:
                    value = ReadSignallingId(provider.Items[ObjectTags.Cpcb_NETWORKCONFIGT99], "T99NetworkID", signallingPointer);
                    break;

                case cpcvnw_networkType_t.cpcvne_mdc1200:
                    value = ReadSignallingId(provider.Items[ObjectTags.Cpcb_DSDBM_MDC1200_NETWORK], "DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID", signallingPointer);
                    break;

                case cpcvnw_networkType_t.cpcvne_tier2NetworkSignal:
                    value = ReadSignallingId(provider.Items[ObjectTags.Cpspt_DSDBM_NETWORK_DMR_T2], "DSDBM_NETWORK_DMR_T2_SYSTEM_ID", signallingPointer);
                    break;
            }

            var derivedField = provider.Field(derivedFieldId);
            derivedField.ValueLong(recordNumber, value);
        }

        private static int ReadSignallingId(IDbItem item, string idFieldName, int pointerValue)
        {
            // A 0-based pointer is valid only when it is less than RecordCount. For example,
            // pointer 2 with 3 records reads record 3, but with 2 records it gives 0.
            if (item.RecordCount > pointerValue)
            {
                return item.Fields[idFieldName].ValueLong(pointerValue + 1);
            }
            return 0;
        }

        public static void SetNetworkSignallingID(IProvider provider, string derivedFieldId, int recordNr)
        {
            var derivedField = provider.Field(derivedFieldId);
            // The user enters a signalling system ID, and the code turns it back into a 0-based
            // pointer to the matching record.
            int signallingSystemId = derivedField.ValueLong(recordNr);

            int value = 0;
            var sdbmNetwork = provider.Items[ObjectTags.Cpcd_DSDBM_NETWORK];
            var signalType = (cpcvnw_networkType_t)sdbmNetwork.Fields[DSDBM_NETWORKDbItem.SignallingType_FieldName].ValueLong(recordNr);
            switch (signalType)
            {
                case cpcvnw_networkType_t.cpcvne_selcall:
                    value = FindSignallingSystemRecord(provider.Items[ObjectTags.Cpcsl_SELCALL], "SignalSystemId", signallingSystemId);
                    break;

                case cpcvnw_networkType_t.cpcvne_dtmf:
                    value = FindSignallingSystemRecord(provider.Items[ObjectTags.Cpcm_DTMFNetworkSigSys], "DTMFNetworkSigSystemID", signallingSystemId);
                    break;

                case cpcvnw_networkType_t.cpcvne_t99:
                    value = FindSignallingSystemRecord(provider.Items[ObjectTags.Cpcb_NETWORKCONFIGT99], "T99NetworkID", signallingSystemId);
                    break;

                case cpcvnw_networkType_t.cpcvne_mdc1200:
                    value = FindSignallingSystemRecord(provider.Items[ObjectTags.Cpcb_DSDBM_MDC1200_NETWORK], "DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID", signallingSystemId);
                    break;

                case cpcvnw_networkType_t.cpcvne_tier2NetworkSignal:
                    value = FindSignallingSystemRecord(provider.Items[ObjectTags.Cpspt_DSDBM_NETWORK_DMR_T2], "DSDBM_NETWORK_DMR_T2_SYSTEM_ID", signallingSystemId);
                    break;
            }

            // The emergency pointer is always reset to this network's 0-based index, whatever the
            // signalling type.
            sdbmNetwork.Fields[DSDBM_NETWORKDbItem.EmergencyPointer_FieldName].ValueLong(recordNr, recordNr - 1);
            sdbmNetwork.Fields[DSDBM_NETWORKDbItem.SignallingPointer_FieldName].ValueLong(recordNr, value);
        }

        private static int FindSignallingSystemRecord(IDbItem item, string idFieldName, int signallingSystemId)
        {
            // An ID of 0, or an ID FindLong cannot find (shown by -1), gives pointer 0, which is
            // the same pointer as the first record in the table.
            if (signallingSystemId != 0)
            {
                int index = item.Fields[idFieldName].FindLong(signallingSystemId);
                if (index != -1)
                {
                    // FindLong's record number minus one gives the 0-based pointer, so an ID found
                    // at record 3 stores pointer 2.
                    return index - 1;
                }
            }
            return 0;
        }

        public static void GetSignallingOnPTTRelease(IProvider provider, string derivedFieldId, int recordNumber)
        {
            var sdbmNetwork = provider.Items[ObjectTags.Cpcd_DSDBM_NETWORK];
            // Trailing ANI is checked first, so when both flags are 1 the derived field reports
            // Ani.
            if (sdbmNetwork.Fields[DSDBM_NETWORKDbItem.TrailingANI_FieldName].ValueLong(recordNumber) == 1)
            {
                provider.Field(derivedFieldId).ValueLong(recordNumber, (int)KeydownSignallingType.Ani);
            }
            else if (sdbmNetwork.Fields[DSDBM_NETWORKDbItem.AutoOverBeep_FieldName].ValueLong(recordNumber) == 1)
            {
                provider.Field(derivedFieldId).ValueLong(recordNumber, (int)KeydownSignallingType.AutoOverBeep);
            }
            else
            {
                provider.Field(derivedFieldId).ValueLong(recordNumber, (int)KeydownSignallingType.None);
            }
        }

        public static void SetSignallingOnPTTRelease(IProvider provider, string derivedFieldId, int recordNumber)
        {
            var sdbmNetwork = provider.Items[ObjectTags.Cpcd_DSDBM_NETWORK];
            var aniField = sdbmNetwork.Fields[DSDBM_NETWORKDbItem.TrailingANI_FieldName];
            var autoOverBeepField = sdbmNetwork.Fields[DSDBM_NETWORKDbItem.AutoOverBeep_FieldName];

            int signallingType = provider.Field(derivedFieldId).ValueLong(recordNumber);
            // Both flags are cleared before one is set, so at most one ends up as 1, and any type
            // other than Ani or AutoOverBeep leaves both at 0. After a Get that found both flags
            // set, a Set clears AutoOverBeep.
            aniField.ValueLong(recordNumber, 0);
            autoOverBeepField.ValueLong(recordNumber, 0);

            if (signallingType == (int)KeydownSignallingType.Ani)
            {
                aniField.ValueLong(recordNumber, 1);
            }
            if (signallingType == (int)KeydownSignallingType.AutoOverBeep)
            {
                autoOverBeepField.ValueLong(recordNumber, 1);
            }
        }

        public static void SetNetworkNavigatorValuesOnPostRead(IProvider provider)
        {
            var torso = provider.Torso();
            foreach (var network in torso.DSDBM_NETWORKS)
            {
                SetNetworkNavigatorValue(network);
            }
        }

        internal static void SetNetworkNavigatorValue(DSDBM_NETWORKSRow networksRow)
        {
            // The navigator label is "ID - name", for example "5 - North", or just the ID when the
            // service-kit name is null or empty.
            networksRow.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT_NAVIGATOR_VALUE = string.IsNullOrEmpty(networksRow.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT) ? networksRow.DSDBM_NETWORK_ID.ToString() : $"{networksRow.DSDBM_NETWORK_ID} - {networksRow.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT}";
        }
    }
}
