/*
 * Translates selcall settings between stored numeric lists and the editable strings of derived
 * fields, in both directions. The Get methods read item 29, 30 or 49 records and write a string
 * into the derived field. The Set methods parse that string and write the numeric list back.
 * Format codes map one character per code, and tone sequences go through the SelcallUtils of the
 * T8200 support base. Fixed-format bursts of item 30 are first matched to their item 29 record.
 * They then pass through the status-burst mapping, which depends on how many 'S' characters that
 * record's TxFormat_t9k holds, and, for display only, through the group-tone replacement.
 */
using System;
using Types;
using XpaCore;
using Types.Vector;
using TerminalSupportSoftwareResources;
using Tiers.T8200;

namespace Tiers.T8100
{
    static class SelcallSetup
    {
        /// <summary>
        /// Builds the letter string for a stored Tx or Rx format list of the given item 29 record.
        /// For example, the list [0, 1, 2] becomes "RCS", and an empty list gives an empty string.
        /// Any other field id, or any code outside 0 to 4, throws ArgumentException before anything
        /// is written.
        /// </summary>
        public static void GetSelcallFormat(IProvider provider, string derivedFieldId, int recordNr)
        {
            VLong format = null;
            int i;
            string tx = string.Empty;
            switch (derivedFieldId)
            {
                case "29.DerivedTxFormat":                    
                    format = provider.Items[29].Fields["TxFormat"].ValueNumList(recordNr);
                    break;
                case "29.DerivedRxFormat":                    
                    format = provider.Items[29].Fields["RxFormat"].ValueNumList(recordNr);
                    break;
                default:
                    throw new ArgumentException($"Field {derivedFieldId} not found during GetSelcallFormat mapping");
            }

            tx = string.Empty;
            if (format.Count != 0)
            {
                // Each code appends exactly one character, so the string length equals the list
                // length.
                for (i = 0; i <= format.Count - 1; i++)
                {
                    int fmt = format[i];
                    switch (fmt)
                    {
                        case 0: tx = tx + "R"; break;
                        case 1: tx = tx + "C"; break;
                        case 2: tx = tx + "S"; break;
                        case 3: tx = tx + "-"; break;
                        case 4: tx = tx + "B"; break;
                        default:
                            throw new ArgumentException($"Invalid Selcall format {format[i].ToString()}");
                    }
                }
            }

            provider.Field(derivedFieldId).ValueString(recordNr, tx);
        }

        /// <summary>
        /// Fills a derived tone field with the text form of a numeric tone list. Ids that are not
        /// listed in the switch leave the derived field untouched.
        /// </summary>
        public static void GetSelcallTone(IProvider provider, string derivedFieldId, int recordNr)
        {
            VLong toneSequenceNumbers = null;
            string TxtString = string.Empty;
            string fieldName = string.Empty;
            int stateUsed = 0;
            int stsRecNr = 0;
            SelcallUtils sUtils = TierSupportHelpers.SupportBase(provider).T8200.SelcallUtils;

            switch (derivedFieldId)
            {
                case "29.DerivedRxDecode1":
                    toneSequenceNumbers = provider.Field("29.RxSeqOne").ValueNumList(recordNr);
                    TxtString = sUtils.NumarrayToString(toneSequenceNumbers);
                    provider.Field(derivedFieldId).ValueString(recordNr, TxtString);
                    break;
                case "29.DerivedRxDecode2":
                    toneSequenceNumbers = provider.Field("29.RxSeqTwo").ValueNumList(recordNr);
                    TxtString = sUtils.NumarrayToString(toneSequenceNumbers);
                    provider.Field(derivedFieldId).ValueString(recordNr, TxtString);
                    break;
                case "29.DerivedRMRBurst":
                    toneSequenceNumbers = provider.Field("29.RMRBurst").ValueNumList(recordNr);
                    TxtString = sUtils.NumarrayToString(toneSequenceNumbers);
                    provider.Field(derivedFieldId).ValueString(recordNr, TxtString);
                    break;
                case "30.UGBurstSeq":
                    toneSequenceNumbers = provider.Field("30.FixedFormatBurstSeq").ValueNumList(recordNr);
                    TxtString = sUtils.NumarrayToString(toneSequenceNumbers);
                    // find matching '29' record for this '30' record
                    stsRecNr = FixedFormatBursts.GetSigSysRecNrForFixedFormBurst(provider, recordNr);
                    // When the matched item 29 record number exceeds that item's record count,
                    // nothing is written and the derived field keeps its previous value.
                    if (provider.Items[29].RecordCount >= stsRecNr) // only map if it exists
                    {
                        stateUsed = provider.Items[30].Fields["FixedFormatBurstType"].ValueLong(recordNr);        
                        // The status mapping runs before the group-tone replacement, so the
                        // replacement sees the already converted status text.
                        TxtString = MapStatusBurstToUI(TxtString, provider.Field("TxFormat_t9k").ValueString(stsRecNr), (FixedFormatBurstType)stateUsed);
                        TxtString = MapBurstToUI(provider, stsRecNr, TxtString, stateUsed);
                        provider.Field(derivedFieldId).ValueString(recordNr, TxtString);
                    }
                    break;
                case "49.FreeFormBurstB_UI":
                case "49.FreeFormBurstR1_UI":
                case "49.FreeFormBurstR2_UI":
                case "49.FreeFormBurstR3_UI":
                    // The source field is the derived id without its _UI suffix; for example,
                    // 49.FreeFormBurstB_UI reads 49.FreeFormBurstB.
                    fieldName = derivedFieldId.Replace("_UI", "");
                    toneSequenceNumbers = provider.Field(fieldName).ValueNumList(recordNr);
                    TxtString = sUtils.NumarrayToString(toneSequenceNumbers);
                    provider.Field(derivedFieldId).ValueString(recordNr, TxtString);
                    break;
            }
        }

        /// <summary>
        /// Reverse of GetSelcallFormat: each known letter becomes its code, and any other character
        /// is dropped rather than rejected, so "R-xB" stores [0, 3, 4].
        /// </summary>
        public static void SetSelcallFormat(IProvider provider, string derivedFieldId, int recordNr)
        {
            VLong selFormat = new VLong();
            int formatSetting = 0;
            string selFormatString = provider.Field(derivedFieldId).ValueString(recordNr);

            selFormat.Capacity = 62;
            foreach (char c in selFormatString)
            {
                switch (c)
                {
                    case 'R':
                        formatSetting = 0;
                        break;
                    case 'C':
                        formatSetting = 1;
                        break;
                    case 'S':
                        formatSetting = 2;
                        break;
                    case '-':
                        formatSetting = 3;
                        break;
                    case 'B':
                        formatSetting = 4;
                        break;
                    default:
                        formatSetting = -1;
                        break;
                }
                if (formatSetting != -1)
                {
                    selFormat.Add(formatSetting);
                }
            }

            // The string is parsed before the id is checked, so an unknown id still throws, and
            // nothing is stored.
            switch (derivedFieldId)
            {
                case "29.DerivedTxFormat":                    
                    provider.Field("29.TxFormat").ValueNumList(recordNr, selFormat);
                    break;
                case "29.DerivedRxFormat":                    
                    provider.Field("29.RxFormat").ValueNumList(recordNr, selFormat);
                    break;
                default:
                    throw new ArgumentException($"Field {derivedFieldId} not found during SetSelcallFormat mapping");
            }
        }

        /// <summary>
        /// Writes a derived tone string back as a numeric tone list. Unlike GetSelcallTone, it
        /// switches on the bare field name without the item prefix, and names it does not list are
        /// ignored.
        /// </summary>
        public static void SetSelcallTone(IProvider provider, IDbField field, int recordNr)
        {
            VLong toneSequenceNumbers = null;
            string TxtString = field.ValueString(recordNr);
            string fieldName = string.Empty;
            int stateUsed = 0;
            int stsRecNr = 0;
            SelcallUtils sUtils = TierSupportHelpers.SupportBase(provider).T8200.SelcallUtils;

            // The text Undefined, in any letter case, is treated as an empty sequence before
            // conversion.
            if (CommonGlobals.EqualsIgnoreCaseInvariant(TxtString, "Undefined"))
            {
                TxtString = string.Empty;
            }

            switch (field.FieldName)
            {
                case "DerivedRxDecode1":
                    toneSequenceNumbers = sUtils.StringToNumarray(TxtString);
                    provider.Field("29.RxSeqOne").ValueNumList(recordNr, toneSequenceNumbers);
                    break;
                case "DerivedRxDecode2":
                    toneSequenceNumbers = sUtils.StringToNumarray(TxtString);
                    provider.Field("29.RxSeqTwo").ValueNumList(recordNr, toneSequenceNumbers);
                    break;
                case "DerivedRMRBurst":
                    toneSequenceNumbers = sUtils.StringToNumarray(TxtString);
                    provider.Field("29.RMRBurst").ValueNumList(recordNr, toneSequenceNumbers);
                    break;
                case "UGBurstSeq":
                    // find matching '29' record for this '30' record
                    stsRecNr = FixedFormatBursts.GetSigSysRecNrForFixedFormBurst(provider, recordNr);
                    stateUsed = provider.Items[30].Fields["FixedFormatBurstType"].ValueLong(recordNr);     
                    // Status bursts are turned back into stored form, using the TxFormat_t9k of
                    // the matched item 29 record, before the text is converted to numbers.
                    TxtString = MapStatusBurstFromUI(TxtString, provider.Field("TxFormat_t9k").ValueString(stsRecNr), (FixedFormatBurstType)stateUsed);
                    toneSequenceNumbers = sUtils.StringToNumarray(TxtString);
                    provider.Field("30.FixedFormatBurstSeq").ValueNumList(recordNr, toneSequenceNumbers);
                    break;
                case "FreeFormBurstB_UI":
                case "FreeFormBurstR1_UI":
                case "FreeFormBurstR2_UI":
                case "FreeFormBurstR3_UI":
                    toneSequenceNumbers = sUtils.StringToNumarray(TxtString);
                    // The target is the field name without its _UI suffix, looked up directly in
                    // item 49.
                    fieldName = field.FieldName.Replace("_UI", "");
                    provider.Items[49].Fields[fieldName].ValueNumList(recordNr, toneSequenceNumbers);
                    break;
            }
        }

        /// <summary>
        /// Converts a stored status burst to its displayed form; other burst types pass through
        /// unchanged. A doubled VV or QQ collapses to a single letter. With exactly one 'S' in
        /// txFormat, any other non-empty tone is converted from hex to numeric text, and with zero
        /// or several 'S' characters it is returned as is.
        /// </summary>
        public static string MapStatusBurstToUI(string selcallTone, string txFormat, FixedFormatBurstType burstType = FixedFormatBurstType.Status)
        {
            if (burstType == FixedFormatBurstType.Status)
            {
                if (selcallTone == "VV") { selcallTone = "V"; }
                if (selcallTone == "QQ") { selcallTone = "Q"; }
                if (selcallTone != "V" && selcallTone != "Q")
                {
                    switch (CommonGlobals.CharCount(txFormat, 'S'))
                    {
                        case 1:
                            if (!string.IsNullOrEmpty(selcallTone))
                            {
                                selcallTone = CommonGlobals.ConvertHexToNumeric(selcallTone);
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            return selcallTone;
        }

        /// <summary>
        /// Reverses MapStatusBurstToUI for status bursts, keyed on the number of 'S' characters in
        /// txFormat. No 'S' clears the tone. One 'S' parses a non-empty tone other than V or Q as a
        /// decimal integer, throwing FormatException if it is not one, and returns its hex form.
        /// Two 'S' expand V to VV, so a UI V is stored as VV and shown again as V; three or more
        /// leave the tone unchanged.
        /// </summary>
        public static string MapStatusBurstFromUI(string selcallTone, string txFormat, FixedFormatBurstType burstType = FixedFormatBurstType.Status)
        {
            if (burstType == FixedFormatBurstType.Status)
            {
                switch (CommonGlobals.CharCount(txFormat, 'S'))
                {
                    case 0:
                        selcallTone = string.Empty;
                        break;
                    case 1:
                        if (!string.IsNullOrEmpty(selcallTone) && selcallTone != "V" && selcallTone != "Q")
                        {
                            selcallTone = CommonGlobals.ToHex(int.Parse(selcallTone), -1);
                        }
                        break;
                    case 2:
                        if (selcallTone == "V") { selcallTone = "VV"; }
                        if (selcallTone == "Q") { selcallTone = "QQ"; }
                        break;
                    default:
                        break;
                }
            }

            return selcallTone;
        }

        /// <summary>
        /// Prepares a fixed-format burst for display by replacing the record's group tone, in hex,
        /// with G. A selcall record number of 0 yields an empty string, and burst types of 3 or
        /// more are returned unchanged. The group tone is read from item 31 at the same record
        /// number as the item 29 record.
        /// </summary>
        public static string MapBurstToUI(IProvider provider, int selcallNr, string burst, int burstType)
        {
            string GroupToneHex = null;
            string display = string.Empty;
            
            if (selcallNr == 0) return display;
            if (burstType >= 3) return burst;

            IDbItem groupItem = provider.Items[31];
            // With no group-tone records the result equals the burst.
            display = burst;
            if (groupItem.RecordCount != 0)
            {
                GroupToneHex = CommonGlobals.ToHex(groupItem.Fields["GroupTone"].ValueLong(selcallNr), -1);
                // Replace substitutes every match, so a burst containing the group-tone text twice
                // shows two G characters.
                display = burst.Replace(GroupToneHex, "G");
            }
            return display;
        }
    }
}
