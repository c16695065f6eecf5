/*
 * Builds and syncs selective-call control status lists between numbered provider items. Item 32
 * holds status entries keyed by SignalSystemId, and the 1-based position of a matching item 29
 * record serves as the SelcallId. Item 1111 holds the entries of every SelcallId, and item 1115 is
 * a working set for one selcall. GetGenerateControlStatus fills 1111 and 1115 from 32;
 * SetGenerateControlStatus replaces the current selcall's entries in 1111 with 1115 and then
 * rebuilds 32 from 1111 ordered by SelcallId. The per-record Get/Set methods copy Value,
 * ValueTracker or Label for one 32 record after finding its signal system in 29, while
 * SetControlStatusLabelRef and GetConstStatusLabel resolve alpha label references that
 * GetGenerateControlStatus turns into label text when TierTypeProperties.IsDmr or IsP25Phase2
 * holds.
 */
using System;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;
using XpaCore;

namespace Tiers.T8100
{
    internal static class ControlStatus
    {
        /// <summary>
        /// Clears 1111 and 1115 and regenerates them from every record of 32 in order. For each 32
        /// record, selcallId is the 1-based index of the first 29 record with the same
        /// SignalSystemId; the search reruns only when the id differs from the previous record's,
        /// so consecutive records with equal ids share one lookup. Each 32 record becomes one 1111
        /// record, and records resolving to selcallId 1 are also copied into 1115.
        /// </summary>
        public static void GetGenerateControlStatus(IProvider provider)
        {
            int i;
            int j;
            int lastSignalSystemId = -1;
            int selcallId = 0;
            int j2;
            IDbItem item32 = provider.Items[32];
            // Both targets are emptied before the loop, so an early return partway through leaves
            // them holding only the records copied so far.
            provider.Items[1115].EmptyItem(true);
            provider.Items[1111].EmptyItem(true);
            i = 1;
            while (true)
            {
                if (i > provider.Items[32].RecordCount)
                {
                    break;
                }

                j = provider.Field("32.SignalSystemId").ValueLong(i);
                if (lastSignalSystemId != j)
                {
                    selcallId = 1;
                    // Linear search with an empty body: it stops at the first matching 29 record,
                    // or one past RecordCount if none matches. Example: ids 7 and 9 in 29 and id 9
                    // in the 32 record give selcallId 2.
                    for (; selcallId <= provider.Items[29].RecordCount && provider.Field("29.SignalSystemId").ValueLong(selcallId) != provider.Field("32.SignalSystemId").ValueLong(i); ++selcallId)
                    {
                        ;
                    }

                    // A 32 record whose signal system is absent from 29 ends the whole method, not
                    // just the handling of this record.
                    if (selcallId > provider.Items[29].RecordCount)
                    {
                        return;
                    }

                    lastSignalSystemId = j;
                }

                // The label references are recomputed for all control status rows on each pass,
                // before the label reference field is read below.
                if (TierTypeProperties.IsDmr(provider) || TierTypeProperties.IsP25Phase2(provider))
                {
                    SetControlStatusLabelRef(provider);
                }

                IDbItem item1111 = provider.Items[1111];
                j2 = item1111.AddRecord();
                item1111.Fields["SelcallId"].ValueLong(j2, selcallId);
                item1111.Fields["ValueTracker"].ValueLong(j2, item32.Fields["ValueTracker"].ValueLong(i));
                item1111.Fields["Type"].ValueLong(j2, item32.Fields["Type"].ValueLong(i));
                IDbItem item73 = provider.Items[73];
                if (TierTypeProperties.IsDmr(provider) || TierTypeProperties.IsP25Phase2(provider))
                {
                    // The stored label reference is zero-based, since SetControlStatusLabelRef
                    // stores RecordNumber - 1, so adding 1 gives the record number in 73; a
                    // reference of 2 reads the label of record 3.
                    item1111.Fields["Label"].ValueString(j2, item73.Fields["DSDBM_ALPHA_LABEL_LABEL"].ValueString(item32.Fields["DSDBM_SELCALL_CTRL_STATUS_LABEL_REF"].ValueLong(i) + 1));
                }

                item1111.Fields["Rx"].ValueLong(j2, item32.Fields["Rx"].ValueLong(i));
                item1111.Fields["Tx"].ValueLong(j2, item32.Fields["Tx"].ValueLong(i));
                // Only the first signal system in 29 seeds 1115, which mirrors those 1111 records
                // but keeps its label in DSDBM_1115_LABEL instead of Label.
                if (selcallId == 1)
                {
                    IDbItem item1115 = provider.Items[1115];
                    j2 = item1115.AddRecord();
                    item1115.Fields["SelcallId"].ValueLong(j2, selcallId);
                    item1115.Fields["ValueTracker"].ValueLong(j2, item32.Fields["ValueTracker"].ValueLong(i));
                    item1115.Fields["Type"].ValueLong(j2, item32.Fields["Type"].ValueLong(i));
                    if (TierTypeProperties.IsDmr(provider) || TierTypeProperties.IsP25Phase2(provider))
                    {
                        item1115.Fields["DSDBM_1115_LABEL"].ValueString(j2, item73.Fields["DSDBM_ALPHA_LABEL_LABEL"].ValueString(item32.Fields["DSDBM_SELCALL_CTRL_STATUS_LABEL_REF"].ValueLong(i) + 1));
                    }

                    item1115.Fields["Rx"].ValueLong(j2, item32.Fields["Rx"].ValueLong(i));
                    item1115.Fields["Tx"].ValueLong(j2, item32.Fields["Tx"].ValueLong(i));
                }

                i++;
            }
        }

        /// <summary>
        /// Sets each control status row's label reference from the home status label whose value
        /// matches the row's value, falling back to the constant status label entry at value + 1,
        /// so value 0 reads entry 1.
        /// </summary>
        private static void SetHomeStatusLabelRefsII(IProvider provider)
        {
            var dbItemSELCALLCONTROLSTATUS = provider.Torso().DSDBM_SELCALL_CONTROL_STATUS;
            var dbItemHOMESTATUSLABELS = provider.Torso().DSDBM_HOME_STATUS_LABELS;
            var dbItemStatusConstLabels = provider.Torso().DSDBM_STATUS_CONST_LABELS;

            // ToDictionary throws ArgumentException if two home status labels share a value, so
            // values must be unique here.
            var hashHomeStatusLabels = dbItemHOMESTATUSLABELS.ToDictionary(l => l.DSDBM_HOME_STATUS_LABELS_VALUE, l => l.DSDBM_HOME_STATUS_LABELS_ALPHA_REF);

            foreach (DSDBM_SELCALL_CONTROL_STATUSRow row in dbItemSELCALLCONTROLSTATUS)
            {
                int labelRef;

                if (hashHomeStatusLabels.TryGetValue(row.DSDBM_SELCALL_CTRL_STATUS_VALUE, out labelRef))
                {
                    row.DSDBM_SELCALL_CTRL_STATUS_LABEL_REF = labelRef;
                }
                else
                {
                    row.DSDBM_SELCALL_CTRL_STATUS_LABEL_REF = dbItemStatusConstLabels[row.DSDBM_SELCALL_CTRL_STATUS_VALUE + 1].DSDBM_STATUS_CONST_LABELS_ALPHA_REF;
                }
            }
        }

        /// <summary>
        /// Writes the 1115 working set back as the current selcall's entries and then rebuilds 32
        /// from 1111. The current selcall number is read from record 1 of 1107.
        /// </summary>
        public static void SetGenerateControlStatus(IProvider provider)
        {
            int i;
            var SelcallId = provider.Field("1107.CURRENTSELCALLNUMBER").ValueLong(1);
            IDbItem item1111 = provider.Items[1111];
            // Deletes run from the last record down, so removing record i does not shift the
            // records still to be checked.
            for (i = item1111.RecordCount; i >= 1; i += -1)
            {
                if (item1111.Fields["SelcallId"].ValueLong(i) == SelcallId)
                {
                    item1111.DeleteRecord(i);
                }
            }

            // Every 1115 record is appended to 1111 tagged with the current selcall, so that
            // selcall's old entries are fully replaced while entries of other selcalls are kept.
            i = 1;
            while (true)
            {
                if (i > provider.Items[1115].RecordCount)
                {
                    break;
                }

                int NewRec = item1111.AddRecord();
                item1111.Fields["SelcallId"].ValueLong(NewRec, SelcallId);
                item1111.Fields["ValueTracker"].ValueLong(NewRec, provider.Field("1115.ValueTracker").ValueLong(i));
                item1111.Fields["Type"].ValueLong(NewRec, provider.Field("1115.Type").ValueLong(i));
                item1111.Fields["Label"].ValueString(NewRec, provider.Field("DSDBM_1115_LABEL").ValueString(i));
                item1111.Fields["Rx"].ValueLong(NewRec, provider.Field("1115.Rx").ValueLong(i));
                item1111.Fields["Tx"].ValueLong(NewRec, provider.Field("1115.Tx").ValueLong(i));
                i++;
            }

            // 32 is rebuilt grouped by SelcallId ascending, which gives GetGenerateControlStatus
            // the runs of equal SignalSystemId that reuse one lookup. Example: 1111 SelcallIds 2,
            // 1, 2 yield 32 records from 1111 records 2, 1 and 3 in that order.
            provider.Items[32].EmptyItem(true);
            SelcallId = 1;
            while (true)
            {
                // The outer bound is the record capacity of 32, so 1111 entries tagged with a
                // higher SelcallId are not copied back.
                if (SelcallId > provider.Items[32].MaxRecords)
                {
                    break;
                }

                i = 1;
                while (true)
                {
                    if (i > item1111.RecordCount)
                    {
                        break;
                    }

                    if (item1111.Fields["SelcallId"].ValueLong(i) == SelcallId)
                    {
                        int NewRec = provider.Items[32].AddRecord();
                        // SelcallId is a 1-based position in 29, as assigned by
                        // GetGenerateControlStatus, so the signal system id is read back from the
                        // 29 record at that position.
                        provider.Items[32].Fields["SignalSystemId"].ValueLong(NewRec, provider.Field("29.SignalSystemId").ValueLong(SelcallId));
                        provider.Items[32].Fields["ValueTracker"].ValueLong(NewRec, item1111.Fields["ValueTracker"].ValueLong(i));
                        provider.Items[32].Fields["Type"].ValueLong(NewRec, item1111.Fields["Type"].ValueLong(i));
                        provider.Items[32].Fields["Label"].ValueString(NewRec, item1111.Fields["Label"].ValueString(i));
                        provider.Items[32].Fields["Rx"].ValueLong(NewRec, item1111.Fields["Rx"].ValueLong(i));
                        provider.Items[32].Fields["Tx"].ValueLong(NewRec, item1111.Fields["Tx"].ValueLong(i));
                    }
                    i++;
                }

                SelcallId++;
            }
        }

        /// <summary>
        /// Copies Value into ValueTracker for one 32 record, only when its signal system exists in
        /// 29 and the 'S' count that CommonGlobals.CharCount returns for that system's
        /// DerivedTxFormat is 1 or 2; any other count leaves ValueTracker unchanged.
        /// </summary>
        public static void GetControlStatusValue(IProvider provider, int recordNr)
        {
            var value = provider.Field("32.Value").ValueLong(recordNr);
            // i ends one past RecordCount when no 29 record matches, which the check below uses as
            // the not-found signal.
            var i = 0;
            for (i = 1; i <= provider.Items[29].RecordCount; i++)
            {
                if (provider.Field("29.SignalSystemId").ValueLong(i) ==
                    provider.Field("32.SignalSystemID").ValueLong(recordNr))
                {
                    break;
                }
            }

            if (i > provider.Items[29].RecordCount)
            {
                return;
            }

            switch (CommonGlobals.CharCount(provider.Field("29.DerivedTxFormat").ValueString(i), 'S'))
            {
                case 1:
                    provider.Field("32.ValueTracker").ValueLong(recordNr, value);
                    break;

                case 2:
                    provider.Field("32.ValueTracker").ValueLong(recordNr, value);
                    break;

            }
        }

        /// <summary>
        /// Mirror of GetControlStatusValue: ValueTracker is copied into Value, gated on the 'S'
        /// count of DerivedRxFormat instead of DerivedTxFormat.
        /// </summary>
        public static void SetControlStatusValue(IProvider provider, int recordNr)
        {
            var value = provider.Field("32.ValueTracker").ValueLong(recordNr);
            var i = 0;
            for (i = 1; i <= provider.Items[29].RecordCount; i++)
            {
                if (provider.Field("29.SignalSystemId").ValueLong(i) ==
                    provider.Field("32.SignalSystemID").ValueLong(recordNr))
                {
                    break;
                }
            }

            if (i > provider.Items[29].RecordCount)
            {
                return;
            }

            switch (CommonGlobals.CharCount(provider.Field("29.DerivedRxFormat").ValueString(i), 'S'))
            {
                case 1:
                    provider.Field("32.Value").ValueLong(recordNr, value);
                    break;

                case 2:
                    provider.Field("32.Value").ValueLong(recordNr, value);
                    break;
            }
        }

        /// <summary>
        /// Label is set to the fixed text before the search, so the record gets that text whether
        /// or not a matching 29 record exists.
        /// </summary>
        public static void GetControlStatusLabel(IProvider provider, int recordNr)
        {
            var statusLabel = "TEST StatLabel";
            provider.Field("32.Label").ValueString(recordNr, statusLabel);
            var i = 0;
            for (i = 1; i <= provider.Items[29].RecordCount; i++)
            {
                if (provider.Field("29.SignalSystemId").ValueLong(i) ==
                    provider.Field("32.SignalSystemID").ValueLong(recordNr))
                {
                    break;
                }
            }

            if (i > provider.Items[29].RecordCount)
            {
                return;
            }

            provider.Field("32.Label").ValueString(recordNr, statusLabel);
        }

        /// <summary>
        /// Writes a 32 record's Label back to itself when its signal system is found in 29, leaving
        /// the text as it was.
        /// </summary>
        public static void SetControlStatusLabel(IProvider provider, int recordNr)
        {
            string tempLabel = provider.Field("32.Label").ValueString(recordNr);
            int i = 0;
            for (i = 1; i <= provider.Items[29].RecordCount; i++)
            {
                if (provider.Field("29.SignalSystemId").ValueLong(i) ==
                    provider.Field("32.SignalSystemID").ValueLong(recordNr))
                {
                    break;
                }
            }
            if (i > provider.Items[29].RecordCount)
            {
                return;
            }

            provider.Field("32.Label").ValueString(recordNr, tempLabel);
        }

        /// <summary>
        /// Invoke to calculate label index from value.
        /// </summary>
        /// <param name="provider">Provider</param>
        public static void SetControlStatusLabelRef(IProvider provider)
        {
            // Only alpha labels of the home status type are candidates, and their 1-based record
            // numbers become zero-based references below.
            var dbItemSelcallControlStatus = provider.Torso().DSDBM_SELCALL_CONTROL_STATUS;
            var listAlphaLabels = provider.Torso().DSDBM_ALPHA_LABELS.Where(label => label.DSDBM_ALPHA_LABEL_TYPE ==
                dsdbm_alphaLabelType_t.DSDBM_HOME_STATUS_LABELS);

            foreach (DSDBM_SELCALL_CONTROL_STATUSRow row in dbItemSelcallControlStatus)
            {
                // A home status label whose value equals the row's value takes precedence over any
                // text match; if several share the value, the first one wins.
                var labelsFound = provider.Torso().DSDBM_HOME_STATUS_LABELS
                   .Where(label => label.DSDBM_HOME_STATUS_LABELS_VALUE ==
                                   row.DSDBM_SELCALL_CTRL_STATUS_VALUE)
                   .Select(label => label.DSDBM_HOME_STATUS_LABELS_ALPHA_REF);
                if (labelsFound.Any())
                {
                    row.DSDBM_SELCALL_CTRL_STATUS_LABEL_REF = labelsFound.FirstOrDefault();
                }
                else
                {
                    var valueStatus = row.DSDBM_SELCALL_CTRL_STATUS_TYPE;
                    var ctrlStatusLabel = row.DSDBM_SELCALL_CTRL_STATUS_LABEL;
                    // The constant label is looked up even when the row has its own label, so a
                    // control type with no resource text throws ArgumentOutOfRangeException here.
                    var constLabel = GetConstStatusLabel(dbItemSelcallControlStatus.DbItem, valueStatus);

                    if (string.IsNullOrEmpty(ctrlStatusLabel))
                    {
                        ctrlStatusLabel = constLabel;
                    }

                    // Stores RecordNumber - 1 as a zero-based reference, so a matching label at
                    // record 3 gives 2. If no alpha label text matches, the row keeps its existing
                    // reference.
                    var refAlphaLabels = listAlphaLabels
                        .Where(label => label.DSDBM_ALPHA_LABEL_LABEL == ctrlStatusLabel)
                        .Select(label => label.RecordNumber - 1);

                    if (refAlphaLabels.Any())
                    {
                        row.DSDBM_SELCALL_CTRL_STATUS_LABEL_REF = refAlphaLabels.FirstOrDefault();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the resource text for a control type, evaluated inside RunForRadioLanguage of
        /// the item's first field. Listed types map to named resources; any other type is looked up
        /// by its enum name through the resource manager, and a missing or empty result throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string GetConstStatusLabel(IDbItem item, rdclcm_controlType_t status)
        {
            var constLabel = item.Fields.First().RunForRadioLanguage(() =>
            {
                switch (status)
                {
                    case rdclcm_controlType_t.DSDBM_SELCALL_PRIORITY_CALL:
                        return TerminalSupportSoftwareResources.Properties.Resources.PriorityCall;
                    case rdclcm_controlType_t.DSDBM_SELCALL_QUIET_INTERROG:
                        return TerminalSupportSoftwareResources.Properties.Resources.QuietInterrog;
                    case rdclcm_controlType_t.DSDBM_SELCALL_OUTPUT_1_ON:
                        return TerminalSupportSoftwareResources.Properties.Resources.Output1On;
                    case rdclcm_controlType_t.DSDBM_SELCALL_OUTPUT_2_ON:
                        return TerminalSupportSoftwareResources.Properties.Resources.Output2On;
                    case rdclcm_controlType_t.DSDBM_SELCALL_OUTPUT_3_ON:
                        return TerminalSupportSoftwareResources.Properties.Resources.Output3On;
                    case rdclcm_controlType_t.DSDBM_SELCALL_OUTPUT_1_OFF:
                        return TerminalSupportSoftwareResources.Properties.Resources.Output1Off;
                    case rdclcm_controlType_t.DSDBM_SELCALL_OUTPUT_2_OFF:
                        return TerminalSupportSoftwareResources.Properties.Resources.Output2Off;
                    case rdclcm_controlType_t.DSDBM_SELCALL_OUTPUT_3_OFF:
                        return TerminalSupportSoftwareResources.Properties.Resources.Output3Off;
                    case rdclcm_controlType_t.DSDBM_SELCALL_FULL_STUN:
                        return TerminalSupportSoftwareResources.Properties.Resources.FullStun;
                    case rdclcm_controlType_t.DSDBM_SELCALL_TRANSMIT_STUN:
                        return TerminalSupportSoftwareResources.Properties.Resources.TransmitStun;
                    case rdclcm_controlType_t.DSDBM_SELCALL_REVIVE:
                        return TerminalSupportSoftwareResources.Properties.Resources.Revive;
                    case rdclcm_controlType_t.DSDBM_SELCALL_EMERGENCY:
                        return TerminalSupportSoftwareResources.Properties.Resources.Emergency;
                    case rdclcm_controlType_t.DSDBM_SELCALL_CALL_DIVERSION:
                        return TerminalSupportSoftwareResources.Properties.Resources.CallDiversion;
                    case rdclcm_controlType_t.DSDBM_SELCALL_STATUS_0:
                        return TerminalSupportSoftwareResources.Properties.Resources.Status0;
                    case rdclcm_controlType_t.DSDBM_SELCALL_NO_STATUS:
                        return TerminalSupportSoftwareResources.Properties.Resources.NoStatus;
                    default:
                        return TerminalSupportSoftwareResources.Properties.Resources.ResourceManager.GetString(status.ToString());
                }
            });

            if (string.IsNullOrEmpty(constLabel)) throw new ArgumentOutOfRangeException(nameof(status));
            return constLabel;
        }
    }
}
